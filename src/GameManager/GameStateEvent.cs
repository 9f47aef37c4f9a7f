using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class GameStateEvent
{
    internal static class Invoke
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            // Target runs again for each registration, so a missing method throws here rather than
            // when the class is first used.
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
            // The parameter array pins the one-argument GameState overload. An Invoke with
            // different parameters, or one inherited from a base type, is not matched.
            var result = typeof(global::GameManager.GameStateEvent).GetMethod("Invoke", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, [typeof(GlobalEnums.GameState)], null);

            if (result == null)
            {
                // A null from GetMethod becomes a MissingMethodException that names the type and
                // method.
                throw new System.MissingMethodException("GameManager+GameStateEvent", "Invoke");
            }

            return result;

        }
        /// <summary>
        /// gameState is passed by ref, so a handler reads the argument the event carries and can
        /// also reassign it.
        /// </summary>
        public delegate void PrefixSignature(global::GameManager.GameStateEvent self, ref GlobalEnums.GameState gameState);
        public delegate void PostfixSignature(global::GameManager.GameStateEvent self, ref GlobalEnums.GameState gameState);
    }
}
