using UnityEngine;
using Xunit;

// One class, so no two tests share the stand-in's static state at once.
public class MenuTests
{
    public MenuTests()
    {
        Screen.width = 1280;
        Screen.height = 720;
        Input.touches.Clear();
        Physics.colliders.Clear();
        // The middle band, y 180 to 540, has no collider, so a tap at 360 hits nothing.
        Physics.colliders.Add(new Collider { name = "_START_GAME", xMax = 1280, yMin = 540, yMax = 720 });
        Physics.colliders.Add(new Collider { name = "_EXIT", xMax = 1280, yMax = 180 });
        Application.loadedLevel = null;
        Application.quitCalled = false;
    }

    static void Tap(float y, TouchPhase phase = TouchPhase.Began) =>
        Input.touches.Add(new Touch { phase = phase, position = new Vector2 { x = 640, y = y } });

    [Fact]
    public void CornerPinKeepsZ()
    {
        var pin = new CamButtonControl();
        pin.transform.position.z = 5;
        pin.Update();
        Vector3 p = pin.transform.position;
        // The expected point is 0.15 short of each screen edge, and z keeps the 5 set above.
        Assert.Equal((1279.85f, 719.85f, 5f), (p.x, p.y, p.z));
    }

    [Fact]
    public void MainMenuStartsTheGame()
    {
        Tap(600);
        new MainMenu().Update();
        Assert.Equal("River_Raid_Remake", Application.loadedLevel);
    }

    [Fact]
    public void ScreenDimensionShowsHeightFirst()
    {
        var size = new ScreenDimension();
        size.Update();
        Assert.Equal("H: 720 / W: 1280", size.transform.guiText.text);
    }

    [Fact]
    public void TesteShowsTheTapAndQuits()
    {
        Tap(100);
        var tester = new teste();
        tester.Update();
        Assert.Equal("(640.0, 100.0)", tester.transform.guiText.text);
        Assert.True(Application.quitCalled);
    }

    [Fact]
    public void OnlyABeganTouchCounts()
    {
        Tap(600, TouchPhase.Moved);
        new MainMenu().Update();
        Assert.Null(Application.loadedLevel);
    }

    [Fact]
    public void AMissDoesNothingButTesteShowsIt()
    {
        Tap(360);
        var tester = new teste();
        new MainMenu().Update();
        tester.Update();
        Assert.Equal((null, false), (Application.loadedLevel, Application.quitCalled));
        Assert.Equal("(640.0, 360.0)", tester.transform.guiText.text);
    }

    [Theory]
    [InlineData("_HELP", "Help")]
    [InlineData("_ABOUT", "About")]
    [InlineData("_about", null)]
    public void NamesMatchExactly(string name, string level)
    {
        new MainMenu().changeScreen(name);
        Assert.Equal(level, Application.loadedLevel);
        // Reset between the calls, so the second assertion checks teste's own result and not what
        // MainMenu left.
        Application.loadedLevel = null;
        new teste().changeScreen(name);
        Assert.Equal(level, Application.loadedLevel);
    }
}
