/*
 * Resolves and hooks the parameterless instance method MoveNext of
 * UIManager+<GoToProfileMenu>d__196 in Assembly-CSharp through MonoDetour. Target performs the
 * lookup by name and throws if anything is missing. The four helpers call Target and register the
 * caller's delegate or IL manipulator with the given manager, or with the default one. The file
 * turns off warning CS0108 and restores it at the end.
 */
#pragma warning disable CS0108
#nullable enable
namespace Md.UIManager
{
internal static class _GoToProfileMenu_d__196
{
    internal static class MoveNext
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Like Prefix, this creates a PrefixDetour, but the hook returns a ReturnFlow and sees the
        /// bool by ref.
        /// </summary>
        public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// The manipulator edits the IL body of MoveNext. applyByDefault and config pass straight
        /// through to the manager.
        /// </summary>
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        public delegate void PostfixSignature(object self, ref bool returnValue);
        /// <summary>
        /// Prefix hooks of this shape get only the instance and cannot touch the return value.
        /// </summary>
        public delegate void PrefixSignature(object self);

        public static System.Reflection.MethodBase Target()
        {
            var type = System.Type.GetType("UIManager+<GoToProfileMenu>d__196, Assembly-CSharp");
            // Without this check, the null type would fail later in GetMethod with a less specific
            // error.
            if (type is null) throw new System.Exception("Missing Type: 'UIManager+<GoToProfileMenu>d__196'");
            var method = type.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Array.Empty<System.Type>(), null);
            // Reached when the type exists but has no matching instance MoveNext with no
            // parameters declared on it.
            if (method is null) throw new System.MissingMethodException("UIManager+<GoToProfileMenu>d__196", "MoveNext");
            return method;
        }
    }
}
}
#pragma warning restore CS0108
