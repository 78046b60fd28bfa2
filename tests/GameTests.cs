/*
 * Runs the game without Unity through the stub Player. Load builds a scene's scripts and runs
 * their Start, Frame sets the frame time and runs Update, and the asserts then read the UI fields
 * that the scripts wrote. The requested scene and the quit flag are shared static state, and Load
 * clears requested.
 */
using UnityEngine;
using Xunit;
using static Player;
using static UnityEngine.SceneManagement.SceneManager;

public class GameTests
{
    [Fact]
    public void TapsAndLosing()
    {
        var clicker = (Clicker)Load(1);
        Frame(1);
        Assert.Equal(1, clicker.bar.fillAmount);
        clicker.AddMoney();
        clicker.AddMoney();
        Frame(1);
        Assert.Equal("Score: 2", clicker.moneyText.text);
        Assert.Equal(0.8f, clicker.bar.fillAmount);
        Frame(4);
        Frame(0);
        // The loop makes 48 taps, which with the 2 above gives 50 in all.
        for (var tap = 2; tap < 50; tap++)
            clicker.AddMoney();
        Frame(0);
        Assert.Equal((true, false), (clicker.endscreen_lose.active, clicker.endscreen_win.active));
    }

    [Fact]
    public void Winning()
    {
        var clicker = (Clicker)Load(1);
        for (var tap = 0; tap < 50; tap++)
            clicker.AddMoney();
        // Fifty taps and then 18 seconds of frames must show the win screen and leave the lose
        // screen hidden.
        Frame(9);
        Frame(9);
        Assert.Equal((true, false), (clicker.endscreen_win.active, clicker.endscreen_lose.active));
    }

    [Fact]
    public void Buttons()
    {
        new MainMenu().PlayGame();
        Assert.Equal(1, requested);
        new backbutton().gobacktomainmenu();
        Assert.Equal(0, requested);
        new backbutton().playagain();
        Assert.Equal(1, requested);
        new MainMenu().QUITGAME();
        Assert.True(Application.quit);
    }
}
