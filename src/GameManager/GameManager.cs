/*
 * Wraps four parameterless instance methods of the game's GameManager type in static classes, one
 * per method, through which callers attach MonoDetour prefix, postfix or IL hooks. Every entry
 * point resolves its target by reflection in Target(), which throws MissingMethodException when
 * the method is absent. It then registers the delegate with the supplied MonoDetourManager, or
 * with DefaultMonoDetourManager.Instance when none is given, so callers that pass no manager all
 * share that one.
 */
#pragma warning disable CS1591
#pragma warning disable CS1658
#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS0109

using System;
using System.Reflection;
using MonoDetour;

using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using DetourTypes = MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using MonoDetour.Reflection.Unspeakable;
using MonoMod.Utils;
namespace Md.GameManager;
/// <summary>
/// Hooks for GameManager.Awake; the prefix runs before the original body and the postfix after it,
/// and both receive the instance as self.
/// </summary>
internal static class Awake
{
    /// <summary>
    /// Target() is looked up anew on every call, so a renamed or removed Awake fails here with
    /// MissingMethodException before anything is registered. With applyByDefault left true the hook
    /// takes effect as soon as it is created; the returned MonoDetourHook is the caller's handle to
    /// it.
    /// </summary>
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    /// <summary>
    /// ILHook rewrites the target's IL through the manipulator rather than wrapping the method with
    /// a delegate, so it can alter behaviour partway through the method.
    /// </summary>
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static MethodBase Target()
    {
        // DeclaredOnly plus the empty parameter-type array matches only a parameterless Awake
        // declared on GameManager itself, public or private; an inherited Awake or an overload
        // with parameters is not returned.
        var target = typeof(global::GameManager).GetMethod("Awake", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [], null);
        if (target is null) throw new MissingMethodException("GameManager", "Awake");
        return target;
    }

    /// <summary>
    /// Both delegates take only self because Awake has no parameters and returns void, leaving no
    /// arguments or return value to expose.
    /// </summary>
    public delegate void PrefixSignature(global::GameManager self);
    public delegate void PostfixSignature(global::GameManager self);
}
/// <summary>
/// Same layout, aimed at the parameterless OnDisable declared on GameManager.
/// </summary>
internal static class OnDisable
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static MethodBase Target()
    {
        var target = typeof(global::GameManager).GetMethod("OnDisable", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [], null);
        if (target is null) throw new MissingMethodException("GameManager", "OnDisable");
        return target;
    }

    public delegate void PrefixSignature(global::GameManager self);
    public delegate void PostfixSignature(global::GameManager self);
}
/// <summary>
/// Same layout for Start; a Start with parameters, or one only inherited from a base class, makes
/// Target() throw.
/// </summary>
internal static class Start
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static MethodBase Target()
    {
        var target = typeof(global::GameManager).GetMethod("Start", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [], null);
        if (target is null) throw new MissingMethodException("GameManager", "Start");
        return target;
    }

    public delegate void PrefixSignature(global::GameManager self);
    public delegate void PostfixSignature(global::GameManager self);
}
/// <summary>
/// Same layout for OnDestroy. The UIManager hooks define another OnDestroy class, and the two are
/// kept apart only by their namespaces, Md.GameManager and Md.UIManager.
/// </summary>
internal static class OnDestroy
{
    public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).Hook<DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
    public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
    public static MethodBase Target()
    {
        var target = typeof(global::GameManager).GetMethod("OnDestroy", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [], null);
        if (target is null) throw new MissingMethodException("GameManager", "OnDestroy");
        return target;
    }

    public delegate void PrefixSignature(global::GameManager self);
    public delegate void PostfixSignature(global::GameManager self);
}
