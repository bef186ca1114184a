/*
 * Each test redirects the console, clears saved values and the quit flag, and then runs the host
 * loop on typed lines. It compares everything printed: the two GUI lines and one status line per
 * frame. Some tests then call Frame, Status or Load directly on the scene that the run left
 * behind, because the engine state is static.
 */
using UnityEngine;
using Xunit;

// One class, so the tests that share the engine's static state run one at a time.
public class JobsTest {
    const string Select = "Select: Player1 Player2 Player3 Player4, button normal, selectedPlayer 0\n";
    const string Gui = "[Load Level]\n[Level 1]\n";

    // Runs the start on these typed lines, with nothing saved, and returns what it printed.
    static string Run(string input) {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(input));
        PlayerPrefs.DeleteAll();
        Application.quit = false;
        Program.Main();
        return output.ToString();
    }

    [Fact]
    public void ClickOnCharacterSavesItAndMainShowsItAloneThenClearsSettings() =>
        Assert.Equal(Gui + "Main: Player3, selectedPlayer 3\nMain: Player3, selectedPlayer 0\n", Run("click 350 150\n\n"));

    [Fact]
    public void ClickOnEmptySpaceOrFarCharacterSelectsNothing() {
        // The point (5, 5) lies left of and above every player rect.
        Assert.Equal(Gui + Select, Run("click 5 5"));
        ((Collider)GameObject.Find("Player2").components[0]).distance = 1001;
        Program.Frame("click 250 150");
        Assert.Equal(Select, Program.Status() + "\n");
    }

    [Fact]
    public void EscapeQuits() => Assert.Equal(Gui + Select, Run("esc\nclick 350 150"));

    [Theory]
    [InlineData(0, "Player1")]
    [InlineData(5, "Player1 Player2 Player3 Player4")]
    public void MainShowsPlayer1ForNothingSavedAndAllForOutOfRange(int saved, string shown) {
        PlayerPrefs.SetInt("selectedPlayer", saved);
        Program.Load("Main");
        Assert.Equal($"Main: {shown}, selectedPlayer {saved}", Program.Status());
    }

    [Fact]
    public void ButtonShowsHoverWhileHeld() =>
        Assert.Equal("clicked\n" + Gui + Select.Replace("normal", "hover") + "clicked\n" + Gui + Select, Run("press\nrelease"));

    [Fact]
    public void LevelButtonLoadsMain() => Assert.Equal(Gui + "Main: Player1, selectedPlayer 0\n", Run("click 30 50"));
}
