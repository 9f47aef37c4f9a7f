// Part of the MonoDetour stand-in (with the MonoMod members the helpers use): the default manager,
// the body an IL hook edits, typed access to a running coroutine, and the coroutine of an iterator
// method.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using HarmonyLib;
using MonoMod.Cil;

namespace MonoDetour.HookGen
{
    public static class DefaultMonoDetourManager
    {
        /// <summary>Owns every hook made without a manager of its own.</summary>
        public static MonoDetourManager Instance { get; } = new();
    }
}

namespace MonoDetour.Cil
{
    public class ILManipulationInfo(ILContext context)
    {
        public delegate void Manipulator(ILManipulationInfo info);

        public ILContext Context { get; } = context;
    }
}

namespace MonoMod.Cil
{
    /// <summary>The body of a hooked method, as instructions that a manipulator may edit.</summary>
    public class ILContext(List<CodeInstruction> instructions)
    {
        public List<CodeInstruction> Instructions { get; } = instructions;
    }
}

namespace MonoDetour.Reflection.Unspeakable
{
    /// <summary>A running coroutine, seen with its owner and its current value typed.</summary>
    public class SpeakableEnumerator<TCurrent, TOwner>(object enumerator)
    {
        public TCurrent Current => (TCurrent)((IEnumerator)enumerator).Current!;

        /// <summary>The object whose iterator method made this coroutine.</summary>
        public TOwner Owner => (TOwner)enumerator.GetType().GetField("<>4__this", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)!.GetValue(enumerator)!;
    }
}

namespace MonoMod.Utils
{
    public static class Extensions
    {
        /// <summary>The MoveNext that runs the body of the iterator method <paramref name="method"/>.</summary>
        public static MethodInfo GetStateMachineTarget(this MethodInfo method) => AccessTools.EnumeratorMoveNext(method);
    }
}
