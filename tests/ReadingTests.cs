/*
 * Plays the note-reading games through the Player. The shown note is read from the script's slider
 * and turned into a key name by Note, so a test can press the right or a wrong key whatever note
 * was drawn. It then checks the printed lines and the combo record and best time saved in
 * PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public partial class Jobs
{
    LectureSol StartLectureSol(int combomax)
    {
        // Both records are saved values, so setting them first keeps each test independent of
        // earlier runs.
        PlayerPrefs.SetInt("combomax", combomax);
        PlayerPrefs.SetFloat("tempsmin", 0);
        LectureSol game = Add<LectureSol>();
        // 24 is the highest key Note can name.
        Send("notemax 24");
        Send("notealea");
        return game;
    }

    /// <summary>
    /// Presses the key of the note on screen.
    /// </summary>
    string[] Hit(LectureSol game)
    {
        return Send("Jouer" + Note(game.notepartoch.value));
    }

    [Fact]
    public void LectureSolKeyOfTheShownNoteExtendsTheCombo()
    {
        PlayerPrefs.SetInt("combomax", 0);
        LectureSol game = Add<LectureSol>();
        Send("notemax 24");
        string[] shown = Send("notealea");
        string note = Note(game.notepartoch.value);
        // The drawn note is the object moved to y 356; after the right key it goes to 2000 and the
        // next note takes its place.
        Assert.Equal(new[] { "n" + note + " at (0, 356)" }, shown);

        string[] lines = Send("Jouer" + note);
        string next = Note(game.notepartoch.value);
        Assert.NotEqual(note, next);
        Assert.Equal(new[]
        {
            "plays " + note, "fond turns RGBA(0, 255, 0, 100)", "combomaxtxt: Combo Max : 1",
            "tempsparnot: Temps par note : 0", "countsText: Combo : 1", "n" + note + " at (0, 2000)", "n" + next + " at (0, 356)",
        }, lines);
    }

    [Fact]
    public void LectureSolWrongKeyResetsTheComboAndTheTimer()
    {
        LectureSol game = StartLectureSol(5);
        Hit(game);
        Send("frame 1");
        float shown = game.notepartoch.value;
        // shown % 24 + 1 is the next key up, wrapping 24 to 1, so it is never the shown one: 7
        // gives 8, 24 gives 1.
        string wrong = Note(shown % 24 + 1);
        Assert.Equal(new[]
        {
            "plays " + wrong, "fond turns RGBA(255, 0, 0, 1)", "tempsparnot: Temps par note : 0", "countsText: Combo : 0",
        }, Send("Jouer" + wrong));
        Assert.Equal(0, game.compteurtmp);
        Assert.Equal(shown, game.notepartoch.value);
    }

    [Fact]
    public void LectureSolSavesAComboAboveTheRecordAndABestTimePastThreeNotes()
    {
        LectureSol game = StartLectureSol(1);
        // With a record of 1, the first hit's combo of 1 is not above it; the second hit's 2 is.
        Assert.DoesNotContain(Hit(game), line => line.StartsWith("combomaxtxt"));
        Assert.Contains("combomaxtxt: Combo Max : 2", Hit(game));
        Assert.Equal(2, PlayerPrefs.GetInt("combomax"));

        Send("frame 0.5");
        Assert.DoesNotContain(Hit(game), line => line.StartsWith("tempsparnotemin"));
        Assert.Equal(0, PlayerPrefs.GetFloat("tempsmin"));
        Send("frame 0.5");
        // The expected 0.25s equals the one second of frames spread over the four hits so far; the
        // later 2-second frame must not replace it.
        Assert.Contains("tempsparnotemin: Meilleur temps par note : 0.25s", Hit(game));
        Assert.Equal(0.25f, PlayerPrefs.GetFloat("tempsmin"));
        Send("frame 2");
        Assert.DoesNotContain(Hit(game), line => line.StartsWith("tempsparnotemin"));
        Assert.Equal(0.25f, PlayerPrefs.GetFloat("tempsmin"));
    }

    /// <summary>
    /// The button named by the shown image, such as "Fa" for "nfadies4 at (0, 200)": a sharp is
    /// its base note.
    /// </summary>
    static string Button(string[] lines)
    {
        string image = lines.Single(line => line.EndsWith(" at (0, 200)"));
        // The line is "n", the note and " at ...", so Substring drops the leading n and the octave
        // digit: "nfadies4" gives "fadies", then "fa", then "Fa".
        string name = image.Substring(1, image.IndexOf(' ') - 2).Replace("dies", "");
        return char.ToUpper(name[0]) + name.Substring(1);
    }

    [Fact]
    public void LectureSansPianoTheShownNotesNameAddsToTheComboAndDrawsANewNote()
    {
        Add<LectureSansPiano>();
        Send("notemax 24");
        string[] lines = Send("notealea");
        for (int combo = 1; combo <= 30; combo++)
        {
            // Each press draws a new note, so the next button is read from this press's lines.
            lines = Send(Button(lines));
            Assert.Equal("countsText: Combo : " + combo, lines[0]);
        }
        // Any base name other than the shown one is a wrong answer.
        string wrong = new[] { "Do", "Re", "Mi", "Fa", "Sol", "La", "Si" }.First(other => other != Button(lines));
        Assert.Equal(new[] { "countsText: Combo : 0" }, Send(wrong));
    }

    [Fact]
    public void SolSonPianoShowsANoteEveryThreeSeconds()
    {
        Add<SolSonPiano>();
        Send("notemax 24");
        Assert.Equal(new[] { "countsText: 100" }, Send("frame 1"));
        Assert.Equal(new[] { "countsText: 200" }, Send("frame 1"));
        string[] lines = Send("frame 1");
        Assert.Equal("countsText: 300", lines[0]);
        // On the third one-second frame, 24 note objects must move to 2000 and exactly one to (0,
        // 0).
        Assert.Equal(24, lines.Count(line => line.EndsWith(" at (0, 2000)")));
        Assert.Single(lines, line => line.EndsWith(" at (0, 0)"));
    }
}
