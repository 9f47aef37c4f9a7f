/*
 * Offers MonoDetour hook helpers targeting the parameterless instance MoveNext of
 * UIManager+<GoToPlayModeMenu>d__219 in Assembly-CSharp. No target is cached: each of Prefix,
 * ControlFlowPrefix, Postfix and ILHook calls Target, which repeats the reflection lookup. Both
 * the chosen manager and the optional config are forwarded unchanged, and the manager falls back
 * to DefaultMonoDetourManager.Instance when it is null.
 */
#pragma warning disable CS0108
#nullable enable
namespace Md.UIManager
{
internal static class _GoToPlayModeMenu_d__219
{
    internal static class MoveNext
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// This uses the same PrefixDetour type as Prefix. The ControlFlowPrefixSignature delegate
        /// is what lets the hook return a ReturnFlow.
        /// </summary>
        public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// A postfix registered through PostfixDetour. Its hook gets the bool result of MoveNext by
        /// ref.
        /// </summary>
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        /// <summary>
        /// The first parameter is object because the nested type is not referenced at compile time.
        /// </summary>
        public delegate void PostfixSignature(object self, ref bool returnValue);
        public delegate void PrefixSignature(object self);

        public static System.Reflection.MethodBase Target()
        {
            // The assembly-qualified name sends GetType to Assembly-CSharp for the lookup.
            var type = System.Type.GetType("UIManager+<GoToPlayModeMenu>d__219, Assembly-CSharp");
            if (type is null) throw new System.Exception("Missing Type: 'UIManager+<GoToPlayModeMenu>d__219'");
            // DeclaredOnly and Instance restrict the lookup to a non-static MoveNext declared on
            // this type.
            var method = type.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Array.Empty<System.Type>(), null);
            if (method is null) throw new System.MissingMethodException("UIManager+<GoToPlayModeMenu>d__219", "MoveNext");
            return method;
        }
    }
}
}
#pragma warning restore CS0108
