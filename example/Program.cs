// The hook helpers and KeyCodeUtil as the mod's own code calls them. The example also plays the
// game's part: it makes the game stand-in's objects and runs their methods and coroutines.
// Usage: dotnet run --project example -- [key name, e.g. RightShift]
using System;
using System.Collections;
using InControl;
using MonoDetour;
using MonoDetour.DetourTypes;
using Silksong.ModMenu.Internal;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

var manager = new MonoDetourManager();
var ui = new UIManager();

// A prefix changes the direction that MoveOption receives.
Md.UnityEngine.UI.MenuOptionHorizontal.MoveOption.Prefix((_, ref dir) => dir = MoveDirection.Right, manager: manager);
var option = new MenuOptionHorizontal();
var moved = option.MoveOption(MoveDirection.Up);
Console.WriteLine($"Prefix: MoveOption(Up) ran as \"{option.Log[^1]}\" and returned {moved}");

// A postfix replaces the result of UIGoBack.
bool fromGame = false;
Md.UIManager.UIGoBack.Postfix((_, ref returnValue) => { fromGame = returnValue; returnValue = !returnValue; }, manager: manager);
var wentBack = ui.UIGoBack();
Console.WriteLine($"Postfix: UIGoBack returned {fromGame}, its caller got {wentBack}");

// A control-flow prefix keeps HideMenuInstant from running.
Md.UIManager.HideMenuInstant.ControlFlowPrefix((_, ref menu) => ReturnFlow.SkipOriginal, manager: manager);
ui.HideMenuInstant(new MenuScreen { name = "pause" });
Console.WriteLine($"ControlFlowPrefix: HideMenuInstant(pause) {(ui.Log.Contains("HideMenuInstant pause") ? "ran" : "was skipped")}");

// A hook on the coroutine class UIManager+<GoToMainMenu>d__195 fires on each step.
int step = 0;
Md.UIManager._GoToMainMenu_d__195.MoveNext.Postfix((_, ref returnValue) => Console.WriteLine($"Coroutine: GoToMainMenu step {++step}, MoveNext returned {returnValue}"), manager: manager);
Run(ui.GoToMainMenu());

// A hook on the coroutine that ShowMenu returns reads it through SpeakableEnumerator.
Md.UIManager.ShowMenu.PostfixMoveNext((self, ref continueEnumeration) =>
    Console.WriteLine($"StateMachineTarget: ShowMenu of {(self.Owner == ui ? "this UIManager" : "another")}, current value {(self.Current as MenuScreen)?.name}, continues {continueEnumeration}"), manager: manager);
Run(ui.ShowMenu(new MenuScreen { name = "options" }));

// A key mapped each way.
var name = args.Length > 0 ? args[0] : "RightShift";
bool isKey = Enum.IsDefined(typeof(Key), name), isKeyCode = Enum.IsDefined(typeof(KeyCode), name);
if (isKey) Console.WriteLine($"KeyCodeUtil: Key.{name} -> KeyCode.{KeyCodeUtil.ToKeyCode(Enum.Parse<Key>(name))}");
if (isKeyCode) Console.WriteLine($"KeyCodeUtil: KeyCode.{name} -> Key.{KeyCodeUtil.ToKey(Enum.Parse<KeyCode>(name))}");
if (!isKey && !isKeyCode) Console.WriteLine($"KeyCodeUtil: \"{name}\" names no InControl key and no Unity key code");

manager.UndoHooks();
Console.WriteLine($"Undone: UIGoBack returns {ui.UIGoBack()} again");

static void Run(IEnumerator coroutine)
{
    while (coroutine.MoveNext()) { }
}
