/*
 * Plays the ads scripts through the Player and checks the console lines each action prints and the
 * values it saves, then repeats part of it as a second launch with ads turned off. The expected
 * lines come from the ad stubs, which load at once and never fail.
 */
using UnityEngine;
using Xunit;

public partial class Jobs
{
    [Fact]
    public void AdsShowUntilDisabledAndRewardedVideosGiveGems()
    {
        // PlayerPrefs keeps its values in a file across tests and runs, so these keys are set
        // first to keep the expected lines from depending on an earlier run.
        PlayerPrefs.SetString("AdsStatusIsSet", "");
        PlayerPrefs.SetString("HasLauncedBefore", "Yes");
        PlayerPrefs.SetInt("NumberOfGems", 0);
        Assert.Equal(new[] { "banner shows at Bottom" }, Send("add AdsController"));
        Assert.Equal("Yes", PlayerPrefs.GetString("AdsEnabled"));
        Send("add DemoSceneController");
        Assert.Equal(new[] { "banner hidden", "banière désactivée" }, Send("add Adds"));
        Assert.Equal(new[] { "banner shows at Bottom" }, Send("baniereactive"));
        Assert.Equal(new[] { "banner hidden" }, Send("banieredesact"));

        // The stub's rewarded video raises OnAdRewarded and then OnAdClosed inside Show, so the
        // reward arrives in this same Send: 0 gems becomes 20.
        Assert.Equal(new[] { "rewarded video shows", "gemsNumberText: 20" }, Send("reward"));
        Assert.Equal(20, PlayerPrefs.GetInt("NumberOfGems"));

        string[] interstitial = { "interstitial shows", "interstitial destroyed" };
        // Asserted twice so that a second press must show an interstitial too.
        Assert.Equal(interstitial, Send("normal"));
        Assert.Equal(interstitial, Send("normal"));
        Send("disableAds");
        Assert.Empty(Send("normal"));

        // The next launch, with ads disabled: no banner or interstitial exists for the buttons.
        Object.Destroy(AdsController.instance.gameObject);
        AdsController.instance = null;
        // The value saved by disableAds outlives the destroyed controller, so this add must print
        // nothing.
        Assert.Empty(Send("add AdsController"));
        Assert.Equal(new[] { "banière désactivée" }, Send("add Adds"));
        Assert.Empty(Send("baniereactive"));
        Assert.Empty(Send("disableAds"));
    }

    [Fact]
    public void DemoSceneControllerStartsTheGemsAtZeroOnFirstLaunchOnly()
    {
        // The first add must show 0 although 40 is saved; 40 is saved again before the second add,
        // which must then show it unchanged.
        PlayerPrefs.SetString("HasLauncedBefore", "");
        PlayerPrefs.SetInt("NumberOfGems", 40);
        Assert.Equal(new[] { "gemsNumberText: 0" }, Send("add DemoSceneController"));
        PlayerPrefs.SetInt("NumberOfGems", 40);
        Assert.Equal(new[] { "gemsNumberText: 40" }, Send("add DemoSceneController"));
    }
}
