// Part of the MonoDetour stand-in: the applied hooks of each target method, run through one
// Lib.Harmony patch per target. The patch is made anew whenever the target's hooks change, so that
// IL manipulators are run on the original body each time.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using HarmonyLib;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoMod.Cil;

namespace MonoDetour;

static class Detours
{
    static readonly Harmony harmony = new("MonoDetour");
    static readonly Dictionary<MethodBase, List<MonoDetourHook>> applied = [];

    internal static void Apply(MonoDetourHook hook) => Change(hook, hooks => { if (!hooks.Contains(hook)) hooks.Add(hook); });

    internal static void Undo(MonoDetourHook hook) => Change(hook, hooks => hooks.Remove(hook));

    static void Change(MonoDetourHook hook, System.Action<List<MonoDetourHook>> change)
    {
        lock (applied)
        {
            var target = hook.Target;
            if (!applied.TryGetValue(target, out var hooks)) applied[target] = hooks = [];
            int before = hooks.Count;
            change(hooks);
            if (hooks.Count == before) return;
            harmony.Unpatch(target, HarmonyPatchType.All, harmony.Id);
            if (hooks.Count == 0) return;
            bool returns = target is MethodInfo method && method.ReturnType != typeof(void);
            harmony.Patch(target,
                prefix: Patch(hooks, HookKind.Prefix, returns ? nameof(PrefixWithResult) : nameof(Prefix)),
                postfix: Patch(hooks, HookKind.Postfix, returns ? nameof(PostfixWithResult) : nameof(Postfix)),
                transpiler: Patch(hooks, HookKind.IL, nameof(Transpiler)));
        }
    }

    static HarmonyMethod? Patch(List<MonoDetourHook> hooks, HookKind kind, string patch)
        => hooks.Any(hook => hook.Kind == kind) ? new HarmonyMethod(AccessTools.Method(typeof(Detours), patch)) : null;

    static MonoDetourHook[] Hooks(MethodBase target, HookKind kind)
    {
        lock (applied) return applied.TryGetValue(target, out var hooks) ? hooks.Where(hook => hook.Kind == kind).ToArray() : [];
    }

    static bool Prefix(MethodBase __originalMethod, object? __instance, object?[] __args)
    {
        object? result = null;
        return PrefixWithResult(__originalMethod, __instance, __args, ref result);
    }

    /// <summary>Runs the prefixes; the original runs unless one of them returns SkipOriginal.</summary>
    static bool PrefixWithResult(MethodBase __originalMethod, object? __instance, object?[] __args, ref object? __result)
    {
        bool runOriginal = true;
        foreach (var hook in Hooks(__originalMethod, HookKind.Prefix))
            if (Invoke(hook, __instance, __args, ref __result) is ReturnFlow.SkipOriginal) runOriginal = false;
        return runOriginal;
    }

    static void Postfix(MethodBase __originalMethod, object? __instance, object?[] __args)
    {
        object? result = null;
        PostfixWithResult(__originalMethod, __instance, __args, ref result);
    }

    static void PostfixWithResult(MethodBase __originalMethod, object? __instance, object?[] __args, ref object? __result)
    {
        foreach (var hook in Hooks(__originalMethod, HookKind.Postfix))
            Invoke(hook, __instance, __args, ref __result);
    }

    /// <summary>
    /// IL hooks here get an ILContext over Harmony CodeInstructions with System.Reflection.Emit
    /// opcodes, unlike MonoDetour, whose manipulators work on a MonoMod ILContext over Mono.Cecil
    /// instructions.
    /// </summary>
    static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions, MethodBase original)
    {
        var context = new ILContext(instructions.ToList());
        foreach (var hook in Hooks(original, HookKind.IL))
            ((ILManipulationInfo.Manipulator)hook.Delegate)(new ILManipulationInfo(context));
        return context.Instructions;
    }

    /// <summary>
    /// Calls the hook with the instance, the arguments and the result, in that order, and copies
    /// back what the hook wrote to its by-ref parameters.
    /// </summary>
    static object? Invoke(MonoDetourHook hook, object? instance, object?[] args, ref object? result)
    {
        var parameters = hook.Delegate.GetType().GetMethod("Invoke")!.GetParameters();
        var values = new object?[parameters.Length];
        int first = hook.Target.IsStatic ? 0 : 1;
        if (first == 1)
        {
            var selfType = parameters[0].ParameterType;
            values[0] = selfType.IsInstanceOfType(instance) ? instance : System.Activator.CreateInstance(selfType, instance);
        }
        args.CopyTo(values, first);
        bool takesResult = values.Length > first + args.Length;
        if (takesResult) values[^1] = result;
        var flow = hook.Delegate.DynamicInvoke(values);
        System.Array.Copy(values, first, args, 0, args.Length);
        if (takesResult) result = values[^1];
        return flow;
    }
}
