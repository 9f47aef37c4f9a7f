/*
 * Gives MonoDetour hook helpers for the parameterless instance MoveNext of
 * UIManager+<GoToMainMenu>d__195 in Assembly-CSharp. Prefix, ControlFlowPrefix, Postfix and ILHook
 * each resolve the target through Target on every call. A missing type or method therefore shows
 * up as an exception when a hook is created, not when the class loads. Warning CS0108, for a
 * member hiding an inherited one, is turned off here and restored at the end.
 */
#pragma warning disable CS0108
#nullable enable
namespace Md.UIManager
{
internal static class _GoToMainMenu_d__195
{
    internal static class MoveNext
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Registered as a PostfixDetour. The delegate gets the instance and the bool that MoveNext
        /// returns, by ref.
        /// </summary>
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Takes a Manipulator that edits the IL of MoveNext instead of wrapping the call. The
        /// default manager is used when none is passed.
        /// </summary>
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// self is typed object because the target type is reached only through its name string,
        /// with no compile-time reference to it.
        /// </summary>
        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        public delegate void PostfixSignature(object self, ref bool returnValue);
        public delegate void PrefixSignature(object self);

        public static System.Reflection.MethodBase Target()
        {
            var type = System.Type.GetType("UIManager+<GoToMainMenu>d__195, Assembly-CSharp");
            if (type is null) throw new System.Exception("Missing Type: 'UIManager+<GoToMainMenu>d__195'");
            var method = type.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Array.Empty<System.Type>(), null);
            // Reaching this line means the type resolved but declares no parameterless instance
            // MoveNext.
            if (method is null) throw new System.MissingMethodException("UIManager+<GoToMainMenu>d__195", "MoveNext");
            return method;
        }
    }
}
}
#pragma warning restore CS0108
