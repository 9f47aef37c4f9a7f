/*
 * Pins down KeyCodeUtil's two conversions between InControl's Key and Unity's KeyCode, both by
 * example and by round trip. Same-named keys map across, side-less modifiers become the left key,
 * Windows keys fold into Command, and a value with no match, including an out-of-range cast, gives
 * None.
 */
using System;
using InControl;
using Silksong.ModMenu.Internal;
using UnityEngine;
using Xunit;

namespace GameHooks.Tests;

public class KeyCodeUtilTests
{
    [Theory]
    [InlineData(Key.A, KeyCode.A)]
    [InlineData(Key.Key1, KeyCode.Alpha1)]
    [InlineData(Key.PadEnter, KeyCode.KeypadEnter)]
    [InlineData(Key.Shift, KeyCode.LeftShift)]
    [InlineData(Key.Alt, KeyCode.LeftAlt)]
    [InlineData(Key.Command, KeyCode.LeftCommand)]
    [InlineData(Key.Control, KeyCode.LeftControl)]
    [InlineData((Key)1000, KeyCode.None)]
    public void ToKeyCode_gives_the_Unity_code_of_the_same_key_and_left_for_a_side_less_modifier(Key key, KeyCode expected)
        => Assert.Equal(expected, KeyCodeUtil.ToKeyCode(key));

    [Theory]
    [InlineData(KeyCode.A, Key.A)]
    [InlineData(KeyCode.Keypad0, Key.Pad0)]
    [InlineData(KeyCode.F15, Key.F15)]
    [InlineData(KeyCode.LeftWindows, Key.LeftCommand)]
    [InlineData(KeyCode.RightWindows, Key.RightCommand)]
    [InlineData(KeyCode.Pause, Key.None)]
    [InlineData(KeyCode.F16, Key.None)]
    [InlineData((KeyCode)1000, Key.None)]
    public void ToKey_gives_the_InControl_key_folds_Windows_into_Command_and_drops_the_rest(KeyCode keyCode, Key expected)
        => Assert.Equal(expected, KeyCodeUtil.ToKey(keyCode));

    [Fact]
    public void ToKey_undoes_ToKeyCode_for_every_sided_key()
    {
        foreach (var key in Enum.GetValues<Key>())
            if (key is not (Key.Shift or Key.Alt or Key.Command or Key.Control))
                Assert.Equal(key, KeyCodeUtil.ToKey(KeyCodeUtil.ToKeyCode(key)));
    }
}
