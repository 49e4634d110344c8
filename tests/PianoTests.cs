/*
 * Checks three piano-scene scripts by their console lines: a link opened and a scene loaded, one
 * key's sound, and a picture swap.
 */
using Xunit;

public partial class Jobs
{
    [Fact]
    public void NavigationOpensLinksAndLoadsScenes()
    {
        Add<Navigation>();
        Assert.Equal(new[] { "opens mailto:brirario@mail.example" }, Send("mail"));
        Assert.Equal(new[] { "loads scene LectureSol", "charge at (0, 0)" }, Send("partisol"));
    }

    [Fact]
    public void Gamme34KeyPlaysItsOwnNote()
    {
        Gamme34 piano = Add<Gamme34>();
        Assert.Equal(new[] { "plays fadies4" }, Send("Jouerfadies4"));
        Assert.True(piano.fadies4.isPlaying);
    }

    [Fact]
    public void PianoChangeShowsEachPianoInTurn()
    {
        Add<PianoChange>();
        // Two presses in a row must each show the next piano.
        Assert.Equal(new[] { "Piano shows Piano1" }, Send("ChangeeeeNow"));
        Assert.Equal(new[] { "Piano shows Piano2" }, Send("ChangeeeeNow"));
    }
}
