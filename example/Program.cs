// Plays the engine's part for one frame: dotnet run -- WIDTH HEIGHT [TOUCH_X TOUCH_Y]
using System;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
string[] buttons = { "_START_GAME", "_HELP", "_ABOUT", "_EXIT" };
float band = Screen.height / 4f;
// With height 720, band is 180, so _START_GAME covers y 540 to 720 and _EXIT 0 to 180; xMin stays
// 0, so each band is full width.
for (int i = 0; i < 4; i++)
    Physics.colliders.Add(new Collider { name = buttons[i], xMax = Screen.width, yMin = (3 - i) * band, yMax = (4 - i) * band });
// A touch is added only when both coordinates are given, always as a Began touch.
if (args.Length > 3)
    Input.touches.Add(new Touch { phase = TouchPhase.Began, position = new Vector2 { x = float.Parse(args[2]), y = float.Parse(args[3]) } });

var pin = new CamButtonControl();
var size = new ScreenDimension();
var tester = new teste();
pin.Update();
new MainMenu().Update();
size.Update();
tester.Update();

// Invariant formatting keeps a dot as the decimal separator whatever the culture.
Console.WriteLine(FormattableString.Invariant($"Pinned: ({pin.transform.position.x}, {pin.transform.position.y})"));
Console.WriteLine(size.transform.guiText.text);
Console.WriteLine("Tap: " + tester.transform.guiText.text);
Console.WriteLine(Application.quitCalled ? "Quit" : "Loaded: " + (Application.loadedLevel ?? "nothing"));
