using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class SceneTransitionFinishEvent
{
    internal static class Invoke
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            // A postfix runs after the original body. As with Prefix, Target is resolved for each
            // call, and config and applyByDefault are forwarded unchanged.
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // EmptyTypes restricts the match to the zero-argument Invoke, and DeclaredOnly ignores
            // any Invoke inherited from a base type.
            var result = typeof(global::GameManager.SceneTransitionFinishEvent).GetMethod("Invoke", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null);

            if (result == null)
            {
                // GetMethod returns null when nothing matches, so this check makes a missing
                // method fail loudly, naming the type and member.
                throw new System.MissingMethodException("GameManager+SceneTransitionFinishEvent", "Invoke");
            }

            return result;

        }
        public delegate void PrefixSignature(global::GameManager.SceneTransitionFinishEvent self);
        public delegate void PostfixSignature(global::GameManager.SceneTransitionFinishEvent self);
    }
}
