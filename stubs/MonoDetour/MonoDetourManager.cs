// Stand-in for MonoDetour's MonoDetourManager, MonoDetourHook and MonoDetourConfig (the library is
// not served by any registry here). A manager owns the hooks made through it; Detours.cs hands each
// applied hook on to Lib.Harmony.
using System;
using System.Collections.Generic;
using System.Reflection;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;

namespace MonoDetour;

/// <summary>Settings for a hook; the helpers only pass it through.</summary>
public class MonoDetourConfig { }

public class MonoDetourManager
{
    readonly List<MonoDetourHook> hooks = [];

    /// <summary>
    /// Hooks <paramref name="target"/> with <paramref name="hook"/>, whose parameters are the
    /// instance (for an instance target), the target's arguments by ref, then by ref the result
    /// (for a non-void target). TDetour is <see cref="PrefixDetour"/> or <see cref="PostfixDetour"/>.
    /// </summary>
    public MonoDetourHook Hook<TDetour>(MethodBase target, Delegate hook, MonoDetourConfig? config = null, bool applyByDefault = true)
        => Add(new MonoDetourHook(target, hook, typeof(TDetour) == typeof(PostfixDetour) ? HookKind.Postfix : HookKind.Prefix), applyByDefault);

    public MonoDetourHook ILHook(MethodBase target, ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true)
        => Add(new MonoDetourHook(target, manipulator, HookKind.IL), applyByDefault);

    /// <summary>Undoes every hook made through this manager, and no others.</summary>
    public void UndoHooks()
    {
        foreach (var hook in hooks) hook.Undo();
    }

    MonoDetourHook Add(MonoDetourHook hook, bool applyByDefault)
    {
        hooks.Add(hook);
        if (applyByDefault) hook.Apply();
        return hook;
    }
}

public class MonoDetourHook
{
    internal MonoDetourHook(MethodBase target, Delegate hook, HookKind kind)
    {
        Target = target;
        Delegate = hook;
        Kind = kind;
    }

    internal MethodBase Target { get; }
    internal Delegate Delegate { get; }
    internal HookKind Kind { get; }

    public void Apply() => Detours.Apply(this);
    public void Undo() => Detours.Undo(this);
}

internal enum HookKind { Prefix, Postfix, IL }
