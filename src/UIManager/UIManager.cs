/*
 * Exposes hook entry points for six methods of the game's UIManager type, each in a static class
 * named after its method, so callers write ShowMenu.Prefix(...) or HideMenu.PostfixMoveNext(...).
 * Every entry point finds its target by reflection in Target(), which throws
 * MissingMethodException if that exact signature is absent. It then registers the delegate with
 * the given MonoDetourManager, or with DefaultMonoDetourManager.Instance when none is passed.
 * Besides plain prefix, postfix and IL hooks, there are control-flow prefixes that can stand in
 * for the original call. The two IEnumerator-returning methods also get a second set aimed at
 * their enumerator's MoveNext, because an iterator's body does not run when the method is called.
 */
#pragma warning disable CS1591
#pragma warning disable CS1658
#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS0109

using System;
using System.Collections;
using System.Reflection;
using MonoDetour;

using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using DetourTypes = MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using MonoDetour.Reflection.Unspeakable;
using MonoMod.Utils;
using UnityEngine.UI;
namespace Md.UIManager;
/// <summary>
/// Hooks for UIManager.ShowMenu(MenuScreen), which returns an IEnumerator. Hooks on Target() fire
/// once, when the call produces the enumerator, while the MoveNext variants fire on every step of
/// the iterator's body.
/// </summary>
internal static class ShowMenu
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// ControlFlowPrefix registers the same PrefixDetour as Prefix; only the delegate differs. Its
    /// ReturnFlow result tells MonoDetour whether to go on into the original, and because it also
    /// gets returnValue by ref, it can hand back its own IEnumerator when the original is skipped.
    /// </summary>
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// The postfix runs after the original has returned and sees the enumerator it built through
    /// returnValue, which it may replace; at that point none of the iterator's body has executed
    /// yet.
    /// </summary>
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    /// <summary>
    /// The MoveNext variants target StateMachineTarget() instead of Target(), so they run on each
    /// advance of the enumerator rather than once per ShowMenu call.
    /// </summary>
    public static MonoDetourHook PrefixMoveNext(PrefixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(StateMachineTarget(), hook, config, applyByDefault);
    public static MonoDetourHook ControlFlowPrefixMoveNext(ControlFlowPrefixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(StateMachineTarget(), hook, config, applyByDefault);
    /// <summary>
    /// PostfixMoveNext receives MoveNext's bool result as continueEnumeration; setting it to false
    /// makes the consumer see the sequence as finished.
    /// </summary>
    public static MonoDetourHook PostfixMoveNext(PostfixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(StateMachineTarget(), hook, config, applyByDefault);
    /// <summary>
    /// Manipulates the IL of MoveNext, where the iterator's statements and its yield points
    /// actually live.
    /// </summary>
    public static MonoDetourHook ILHookMoveNext(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(StateMachineTarget(), manipulator, config, applyByDefault);
    public static MethodBase Target()
    {
        // The parameter-type array requires exactly one MenuScreen parameter, and DeclaredOnly
        // limits the search to members declared on UIManager itself, so an inherited or
        // differently typed overload is not matched.
        var target = typeof(global::UIManager).GetMethod("ShowMenu", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(MenuScreen)], null);
        if (target is null) throw new MissingMethodException("UIManager", "ShowMenu");
        return target;
    }

    public static MethodInfo StateMachineTarget()
    {
        // GetStateMachineTarget maps the iterator method to the MoveNext method of the enumerator
        // class behind it; the cast is needed because Target() is typed as MethodBase.
        return ((MethodInfo)Target()).GetStateMachineTarget();
    }

    /// <summary>
    /// The argument is passed by ref so a prefix can swap the MenuScreen before the original uses
    /// it.
    /// </summary>
    public delegate void PrefixSignature(global::UIManager self, ref MenuScreen menu);
    /// <summary>
    /// MoveNext hooks get no menu argument. SpeakableEnumerator&lt;object, UIManager&gt; is their
    /// typed view of the enumerator instance, with object as the yielded item type and UIManager as
    /// the type whose method the iterator belongs to.
    /// </summary>
    public delegate void PrefixMoveNextSignature(SpeakableEnumerator<object, global::UIManager> self);
    public delegate void PostfixSignature(global::UIManager self, ref MenuScreen menu, ref IEnumerator returnValue);
    public delegate void PostfixMoveNextSignature(SpeakableEnumerator<object, global::UIManager> self, ref bool continueEnumeration);
    public delegate ReturnFlow ControlFlowPrefixSignature(global::UIManager self, ref MenuScreen menu, ref IEnumerator returnValue);
    public delegate ReturnFlow ControlFlowPrefixMoveNextSignature(SpeakableEnumerator<object, global::UIManager> self, ref bool continueEnumeration);
}
/// <summary>
/// Hooks for HideMenu(MenuScreen, bool), laid out like ShowMenu, including the MoveNext variants
/// for its IEnumerator result.
/// </summary>
internal static class HideMenu
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static MonoDetourHook PrefixMoveNext(PrefixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(StateMachineTarget(), hook, config, applyByDefault);
    public static MonoDetourHook ControlFlowPrefixMoveNext(ControlFlowPrefixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(StateMachineTarget(), hook, config, applyByDefault);
    public static MonoDetourHook PostfixMoveNext(PostfixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(StateMachineTarget(), hook, config, applyByDefault);
    public static MonoDetourHook ILHookMoveNext(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(StateMachineTarget(), manipulator, config, applyByDefault);
    public static MethodBase Target()
    {
        // Matches only the overload taking a MenuScreen followed by a bool, in that order.
        var target = typeof(global::UIManager).GetMethod("HideMenu", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(MenuScreen), typeof(bool)], null);
        if (target is null) throw new MissingMethodException("UIManager", "HideMenu");
        return target;
    }

    public static MethodInfo StateMachineTarget()
    {
        return ((MethodInfo)Target()).GetStateMachineTarget();
    }

    /// <summary>
    /// disable is the bool argument, exposed by ref alongside menu so a prefix can change either
    /// before the original reads them.
    /// </summary>
    public delegate void PrefixSignature(global::UIManager self, ref MenuScreen menu, ref bool disable);
    public delegate void PrefixMoveNextSignature(SpeakableEnumerator<object, global::UIManager> self);
    public delegate void PostfixSignature(global::UIManager self, ref MenuScreen menu, ref bool disable, ref IEnumerator returnValue);
    public delegate void PostfixMoveNextSignature(SpeakableEnumerator<object, global::UIManager> self, ref bool continueEnumeration);
    /// <summary>
    /// When this prefix skips the original, whatever it leaves in returnValue is the enumerator
    /// HideMenu's caller receives.
    /// </summary>
    public delegate ReturnFlow ControlFlowPrefixSignature(global::UIManager self, ref MenuScreen menu, ref bool disable, ref IEnumerator returnValue);
    public delegate ReturnFlow ControlFlowPrefixMoveNextSignature(SpeakableEnumerator<object, global::UIManager> self, ref bool continueEnumeration);
}
/// <summary>
/// HideMenuInstant returns void, so it has no MoveNext variants, and its postfix and control-flow
/// prefix carry no returnValue.
/// </summary>
internal static class HideMenuInstant
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static MethodBase Target()
    {
        var target = typeof(global::UIManager).GetMethod("HideMenuInstant", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [typeof(MenuScreen)], null);
        if (target is null) throw new MissingMethodException("UIManager", "HideMenuInstant");
        return target;
    }

    public delegate void PrefixSignature(global::UIManager self, ref MenuScreen menu);
    public delegate void PostfixSignature(global::UIManager self, ref MenuScreen menu);
    /// <summary>
    /// With no return value to supply, the ReturnFlow result alone decides whether
    /// HideMenuInstant's body runs.
    /// </summary>
    public delegate ReturnFlow ControlFlowPrefixSignature(global::UIManager self, ref MenuScreen menu);
}
/// <summary>
/// Hooks for the parameterless UIGoBack, which returns bool.
/// </summary>
internal static class UIGoBack
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static MethodBase Target()
    {
        var target = typeof(global::UIManager).GetMethod("UIGoBack", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [], null);
        if (target is null) throw new MissingMethodException("UIManager", "UIGoBack");
        return target;
    }

    public delegate void PrefixSignature(global::UIManager self);
    /// <summary>
    /// returnValue is UIGoBack's bool result; a postfix can overwrite it before the caller reads
    /// it.
    /// </summary>
    public delegate void PostfixSignature(global::UIManager self, ref bool returnValue);
    /// <summary>
    /// When this prefix skips the original, the bool it writes into returnValue becomes the result,
    /// which lets a hook answer UIGoBack without running it.
    /// </summary>
    public delegate ReturnFlow ControlFlowPrefixSignature(global::UIManager self, ref bool returnValue);
}
/// <summary>
/// Same layout for UIManager.OnDestroy, a parameterless void method; it is a separate class from
/// the GameManager OnDestroy hooks because it sits in namespace Md.UIManager.
/// </summary>
internal static class OnDestroy
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static MethodBase Target()
    {
        var target = typeof(global::UIManager).GetMethod("OnDestroy", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [], null);
        if (target is null) throw new MissingMethodException("UIManager", "OnDestroy");
        return target;
    }

    public delegate void PrefixSignature(global::UIManager self);
    public delegate void PostfixSignature(global::UIManager self);
    public delegate ReturnFlow ControlFlowPrefixSignature(global::UIManager self);
}
/// <summary>
/// HighlightSelectableNoSound is static, so none of its delegates has a self parameter, and the
/// Selectable argument comes first.
/// </summary>
internal static class HighlightSelectableNoSound
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static MethodBase Target()
    {
        // BindingFlags.Static takes the place of Instance here; with Instance the lookup would
        // miss this method and Target() would throw.
        var target = typeof(global::UIManager).GetMethod("HighlightSelectableNoSound", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, [typeof(global::UnityEngine.UI.Selectable)], null);
        if (target is null) throw new MissingMethodException("UIManager", "HighlightSelectableNoSound");
        return target;
    }

    /// <summary>
    /// selectable is passed by ref, so a prefix can point the call at a different Selectable.
    /// </summary>
    public delegate void PrefixSignature(ref global::UnityEngine.UI.Selectable selectable);
    public delegate void PostfixSignature(ref global::UnityEngine.UI.Selectable selectable);
    /// <summary>
    /// Since the method returns void, the ReturnFlow result is all this prefix supplies; skipping
    /// the original lets a hook stand in for the method entirely.
    /// </summary>
    public delegate ReturnFlow ControlFlowPrefixSignature(ref global::UnityEngine.UI.Selectable selectable);
}
