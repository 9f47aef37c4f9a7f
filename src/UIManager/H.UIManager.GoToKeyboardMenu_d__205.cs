/*
 * Builds MonoDetour hooks on the parameterless instance method MoveNext of the nested type
 * UIManager+<GoToKeyboardMenu>d__205 in Assembly-CSharp. Each helper calls Target, which looks
 * that method up again by reflection on every call. It then passes the method and the caller's
 * delegate to the given manager, or to the default manager if none is given.
 */
#pragma warning disable CS0108
#nullable enable
namespace Md.UIManager
{
internal static class _GoToKeyboardMenu_d__205
{
    internal static class MoveNext
    {
        /// <summary>
        /// A null manager falls back to DefaultMonoDetourManager.Instance, and the returned hook is
        /// the caller's handle to the installed detour.
        /// </summary>
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// This is also registered as a PrefixDetour. Only the delegate differs from Prefix: it
        /// returns a ReturnFlow and takes the bool result of MoveNext by ref.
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
            // Type.GetType returns null instead of throwing when the assembly-qualified name does
            // not resolve, so the next line raises an exception that names the missing type.
            var type = System.Type.GetType("UIManager+<GoToKeyboardMenu>d__205, Assembly-CSharp");
            if (type is null) throw new System.Exception("Missing Type: 'UIManager+<GoToKeyboardMenu>d__205'");
            // The empty type array matches only a MoveNext with no parameters, and DeclaredOnly
            // skips any MoveNext that is inherited.
            var method = type.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Array.Empty<System.Type>(), null);
            if (method is null) throw new System.MissingMethodException("UIManager+<GoToKeyboardMenu>d__205", "MoveNext");
            return method;
        }
    }
}
}
#pragma warning restore CS0108
