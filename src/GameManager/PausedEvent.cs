using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class PausedEvent
{
    internal static class Invoke
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            // Each call resolves Target afresh and passes config and applyByDefault through
            // unchanged. The returned hook is the caller's handle to the registration.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // Matching by the bool parameter list selects exactly one overload. DeclaredOnly keeps
            // methods of base types out of the search.
            var result = typeof(global::GameManager.PausedEvent).GetMethod("Invoke", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, [typeof(bool)], null);

            if (result == null)
            {
                // GetMethod yields null when no method matches. Throwing here stops registration
                // with the member named in the message.
                throw new System.MissingMethodException("GameManager+PausedEvent", "Invoke");
            }

            return result;

        }
        /// <summary>
        /// isPaused is a ref parameter, so a handler can inspect and reassign the value Invoke was
        /// called with.
        /// </summary>
        public delegate void PrefixSignature(global::GameManager.PausedEvent self, ref bool isPaused);
        public delegate void PostfixSignature(global::GameManager.PausedEvent self, ref bool isPaused);
    }
}
