using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class SceneTransitionBeganDelegate
{
    internal static class Invoke
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            // The prefix runs before the original body. Target is looked up on every registration,
            // so a missing method throws at this point.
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
            // Only an Invoke declared on this type with exactly one SceneLoad parameter matches.
            // Other overloads and inherited methods are excluded by the parameter list and
            // DeclaredOnly.
            var result = typeof(global::GameManager.SceneTransitionBeganDelegate).GetMethod("Invoke", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, [typeof(SceneLoad)], null);

            if (result == null)
            {
                // GetMethod signals no match with null, which would otherwise reach the manager.
                // This converts it into a MissingMethodException.
                throw new System.MissingMethodException("GameManager+SceneTransitionBeganDelegate", "Invoke");
            }

            return result;

        }
        /// <summary>
        /// sceneLoad is passed by ref, so a handler sees the SceneLoad being handed to the delegate
        /// and can assign a different one.
        /// </summary>
        public delegate void PrefixSignature(global::GameManager.SceneTransitionBeganDelegate self, ref SceneLoad sceneLoad);
        public delegate void PostfixSignature(global::GameManager.SceneTransitionBeganDelegate self, ref SceneLoad sceneLoad);
    }
}
