/*
 * Builds MonoDetour hooks for MoveNext, with no parameters, on the instance type
 * UIManager+<GoToRemapControllerMenu>d__203 from Assembly-CSharp. Every helper resolves the method
 * through Target at call time and then calls Hook or ILHook on the chosen manager. The manager is
 * the default instance when the caller passes null. Warning CS0108 is disabled across the file and
 * re-enabled after it.
 */
#pragma warning disable CS0108
#nullable enable
namespace Md.UIManager
{
internal static class _GoToRemapControllerMenu_d__203
{
    internal static class MoveNext
    {
        /// <summary>
        /// A null manager uses DefaultMonoDetourManager.Instance. The config and the applyByDefault
        /// flag pass through unchanged.
        /// </summary>
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Postfix hooks run as PostfixDetour and take the instance and the bool returned by
        /// MoveNext, by ref.
        /// </summary>
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// ControlFlowPrefix hooks have this shape: the instance, the result by ref, and a
        /// ReturnFlow returned.
        /// </summary>
        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        public delegate void PostfixSignature(object self, ref bool returnValue);
        public delegate void PrefixSignature(object self);

        public static System.Reflection.MethodBase Target()
        {
            var type = System.Type.GetType("UIManager+<GoToRemapControllerMenu>d__203, Assembly-CSharp");
            // The thrown exception names the type that could not be resolved in Assembly-CSharp.
            if (type is null) throw new System.Exception("Missing Type: 'UIManager+<GoToRemapControllerMenu>d__203'");
            // Public and NonPublic together find MoveNext regardless of its access level.
            // DeclaredOnly leaves out methods from base types.
            var method = type.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Array.Empty<System.Type>(), null);
            if (method is null) throw new System.MissingMethodException("UIManager+<GoToRemapControllerMenu>d__203", "MoveNext");
            return method;
        }
    }
}
}
#pragma warning restore CS0108
