/*
 * Wraps MonoDetour hook creation for MoveNext, with no parameters, on
 * UIManager+<GoToMenuCredits>d__223 from Assembly-CSharp. The four public helpers differ only in
 * detour kind and delegate shape. Each one resolves its target through Target, and each one uses
 * the manager it is given, or the default instance when that is null.
 */
#pragma warning disable CS0108
#nullable enable
namespace Md.UIManager
{
internal static class _GoToMenuCredits_d__223
{
    internal static class MoveNext
    {
        /// <summary>
        /// The prefix delegate receives only the instance, not the bool that MoveNext returns.
        /// </summary>
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// The detour kind matches Prefix. The ControlFlowPrefixSignature delegate additionally
        /// returns a ReturnFlow and gets the bool result by ref.
        /// </summary>
        public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        public delegate void PostfixSignature(object self, ref bool returnValue);
        public delegate void PrefixSignature(object self);

        public static System.Reflection.MethodBase Target()
        {
            // The ", Assembly-CSharp" part makes GetType look in that assembly. A bare type name
            // would search only the calling assembly and the core library.
            var type = System.Type.GetType("UIManager+<GoToMenuCredits>d__223, Assembly-CSharp");
            if (type is null) throw new System.Exception("Missing Type: 'UIManager+<GoToMenuCredits>d__223'");
            // Both NonPublic and Public are set, so MoveNext is found whatever its visibility, as
            // long as it is an instance method declared on this type.
            var method = type.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Array.Empty<System.Type>(), null);
            if (method is null) throw new System.MissingMethodException("UIManager+<GoToMenuCredits>d__223", "MoveNext");
            return method;
        }
    }
}
}
#pragma warning restore CS0108
