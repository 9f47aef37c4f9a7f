/*
 * Creates MonoDetour hooks for the parameterless instance MoveNext of
 * UIManager+<GoToOverscanMenu>d__209 in Assembly-CSharp. The target is found through reflection by
 * its string name inside Target, and every hook helper calls Target again each time. A caller can
 * supply a config, a manager, and whether the hook applies at once. The three delegate types fix
 * the shapes the caller's hooks must have.
 */
#pragma warning disable CS0108
#nullable enable
namespace Md.UIManager
{
internal static class _GoToOverscanMenu_d__209
{
    internal static class MoveNext
    {
        /// <summary>
        /// When manager is null, DefaultMonoDetourManager.Instance registers the PrefixDetour.
        /// </summary>
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Postfix pairs PostfixDetour with PostfixSignature, so the hook sees the instance and the
        /// bool result by ref.
        /// </summary>
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        public delegate void PostfixSignature(object self, ref bool returnValue);
        /// <summary>
        /// The simplest hook shape: the instance only, as object, and no access to the return
        /// value.
        /// </summary>
        public delegate void PrefixSignature(object self);

        public static System.Reflection.MethodBase Target()
        {
            // The name string must match the nested type exactly, including the d__209 suffix. If
            // it differs, resolution yields null.
            var type = System.Type.GetType("UIManager+<GoToOverscanMenu>d__209, Assembly-CSharp");
            if (type is null) throw new System.Exception("Missing Type: 'UIManager+<GoToOverscanMenu>d__209'");
            // Only a declared instance MoveNext with no parameters qualifies.
            var method = type.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Array.Empty<System.Type>(), null);
            if (method is null) throw new System.MissingMethodException("UIManager+<GoToOverscanMenu>d__209", "MoveNext");
            return method;
        }
    }
}
}
#pragma warning restore CS0108
