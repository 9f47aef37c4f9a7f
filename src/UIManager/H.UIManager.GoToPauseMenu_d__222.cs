/*
 * Hooks MoveNext, which has no parameters, on the instance type UIManager+<GoToPauseMenu>d__222
 * from Assembly-CSharp. Target finds that method by reflection on each call and throws if the type
 * or the method cannot be found. Each helper calls Target and hands the method, the caller's
 * delegate and the optional config to a MonoDetour manager, falling back to the default instance.
 */
#pragma warning disable CS0108
#nullable enable
namespace Md.UIManager
{
internal static class _GoToPauseMenu_d__222
{
    internal static class MoveNext
    {
        /// <summary>
        /// Prefix registers a PrefixDetour whose hook receives only the instance of the nested
        /// type.
        /// </summary>
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Registered as a PostfixDetour. The delegate shape is PostfixSignature, which carries
        /// returnValue by ref.
        /// </summary>
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// ILHook goes through the manager's ILHook method rather than Hook, and it needs no
        /// delegate signature of its own.
        /// </summary>
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// The delegate for ControlFlowPrefix: it gets the instance and the bool by ref and returns
        /// a ReturnFlow.
        /// </summary>
        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        public delegate void PostfixSignature(object self, ref bool returnValue);
        public delegate void PrefixSignature(object self);

        public static System.Reflection.MethodBase Target()
        {
            // GetType returns null for an unknown name here, which the following check turns into
            // an exception.
            var type = System.Type.GetType("UIManager+<GoToPauseMenu>d__222, Assembly-CSharp");
            if (type is null) throw new System.Exception("Missing Type: 'UIManager+<GoToPauseMenu>d__222'");
            var method = type.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Array.Empty<System.Type>(), null);
            if (method is null) throw new System.MissingMethodException("UIManager+<GoToPauseMenu>d__222", "MoveNext");
            return method;
        }
    }
}
}
#pragma warning restore CS0108
