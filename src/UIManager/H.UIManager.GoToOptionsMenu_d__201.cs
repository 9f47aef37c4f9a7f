/*
 * Provides ways to hook the instance method MoveNext, which has no parameters, of
 * UIManager+<GoToOptionsMenu>d__201 in Assembly-CSharp. Target resolves the method by name through
 * reflection and throws if either the type or the method is absent. Prefix, ControlFlowPrefix,
 * Postfix and ILHook each call Target, then register the caller's delegate with the chosen
 * MonoDetour manager.
 */
#pragma warning disable CS0108
#nullable enable
namespace Md.UIManager
{
internal static class _GoToOptionsMenu_d__201
{
    internal static class MoveNext
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// The hook runs as a prefix of MoveNext, but with the ControlFlowPrefixSignature delegate,
        /// which returns a ReturnFlow.
        /// </summary>
        public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// applyByDefault is passed through to ILHook as it is for the other helpers, so they share
        /// the same defaults.
        /// </summary>
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        /// <summary>
        /// returnValue is by ref so that a postfix can read, or replace, the bool that MoveNext
        /// produced.
        /// </summary>
        public delegate void PostfixSignature(object self, ref bool returnValue);
        public delegate void PrefixSignature(object self);

        public static System.Reflection.MethodBase Target()
        {
            var type = System.Type.GetType("UIManager+<GoToOptionsMenu>d__201, Assembly-CSharp");
            // A plain System.Exception is thrown here with the type name, because GetType gave
            // null rather than an error.
            if (type is null) throw new System.Exception("Missing Type: 'UIManager+<GoToOptionsMenu>d__201'");
            // The null binder and modifiers leave the match to the name, the flags and the empty
            // parameter list.
            var method = type.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Array.Empty<System.Type>(), null);
            if (method is null) throw new System.MissingMethodException("UIManager+<GoToOptionsMenu>d__201", "MoveNext");
            return method;
        }
    }
}
}
#pragma warning restore CS0108
