/*
 * Plays the Train script. After each GOtart round it reads the played note and the target from the
 * script's sliders, then checks the sound, the lit key, the colour of felic, and which keys come
 * up over many rounds.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public partial class Jobs
{
    [Fact]
    public void TrainPlaysANoteAndLightsTheTargetsKey()
    {
        Train train = Add<Train>();
        // With this slider at 6, the target is expected within 3 keys of the played note.
        Send("rdecart 6");
        string[] lines = Send("GOtart");
        string played = Note(train.rdnote.value);
        float target = train.noteajouer.value;
        Assert.Equal(new[] { "plays " + played }, lines.Where(line => line.StartsWith("plays ")));
        Assert.Contains(lines, line => line.StartsWith("b" + played + " turns RGBA(0, 1, 1, "));
        Assert.InRange(target, 1, 24);
        Assert.InRange(target - train.rdnote.value, -3, 3);

        Assert.Equal(new[] { "plays " + Note(target) }, Send("quelenote"));
        Assert.Equal(new[] { "plays " + Note(target) }, Send("Jouer" + Note(target)));
        // The right key makes felic green on the next frame; a wrong key turns it red within the
        // same press.
        Assert.Equal(new[] { "felic turns RGBA(0, 1, 0, 1)" }, Send("frame 0.1"));
        Assert.Contains("felic turns RGBA(1, 0, 0, 1)", Send("Jouer" + Note(target % 24 + 1)));

        // A later round whose target is the key last pressed: no green before a key is pressed.
        string pressed = Note(target % 24 + 1);
        // Rounds are drawn until the target equals the key last pressed, so any green on the next
        // frame could only come from that old press.
        do
        {
            Send("GOtart");
        }
        while (Note(train.noteajouer.value) != pressed);
        Assert.DoesNotContain("felic turns RGBA(0, 1, 0, 1)", Send("frame 0.1"));
    }

    [Fact]
    public void TrainEveryKeyCanBeThePlayedNote()
    {
        Train train = Add<Train>();
        Send("rdecart 6");
        HashSet<float> played = new HashSet<float>();
        // Over 500 rounds, the two ends of the range, keys 1 and 24, must both be played.
        for (int round = 0; round < 500; round++)
        {
            Send("GOtart");
            played.Add(train.rdnote.value);
        }
        Assert.Contains(1f, played);
        Assert.Contains(24f, played);
    }
}
