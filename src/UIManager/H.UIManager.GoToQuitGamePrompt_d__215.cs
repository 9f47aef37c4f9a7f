/*
 * Gives MonoDetour hook helpers for the parameterless instance MoveNext of
 * UIManager+<GoToQuitGamePrompt>d__215 in Assembly-CSharp. Target turns the type name and the
 * method name into a MethodBase by reflection, and it throws when either one is missing. Each
 * helper asks Target again, then registers a prefix, a control-flow prefix, a postfix or an IL
 * hook with the given manager or with DefaultMonoDetourManager.Instance.
 */
#pragma warning disable CS0108
#nullable enable
namespace Md.UIManager
{
internal static class _GoToQuitGamePrompt_d__215
{
    internal static class MoveNext
    {
        /// <summary>
        /// The caller's hook receives the instance as object before MoveNext runs.
        /// </summary>
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// The hook is applied as a PostfixDetour and gets the bool by ref, so it can see what
        /// MoveNext produced.
        /// </summary>
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
            => (manager ?? MonoDetour.HookGen.DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// This is the only delegate here that returns a value, a ReturnFlow. The prefix and
        /// postfix delegates return void.
        /// </summary>
        public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        public delegate void PostfixSignature(object self, ref bool returnValue);
        public delegate void PrefixSignature(object self);

        public static System.Reflection.MethodBase Target()
        {
            // If GetType cannot resolve this assembly-qualified name, it yields null, and the next
            // line checks for that.
            var type = System.Type.GetType("UIManager+<GoToQuitGamePrompt>d__215, Assembly-CSharp");
            if (type is null) throw new System.Exception("Missing Type: 'UIManager+<GoToQuitGamePrompt>d__215'");
            // An empty Type array restricts the match to a MoveNext overload with no parameters.
            var method = type.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Array.Empty<System.Type>(), null);
            if (method is null) throw new System.MissingMethodException("UIManager+<GoToQuitGamePrompt>d__215", "MoveNext");
            return method;
        }
    }
}
}
#pragma warning restore CS0108
