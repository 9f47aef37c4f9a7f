/*
 * Exposes hook registration for the parameterless instance Invoke method of the game's
 * GameManager.BossLoad type. Prefix, Postfix and ILHook each resolve the method through Target,
 * then register a detour or IL manipulator with the manager passed in, or with
 * DefaultMonoDetourManager.Instance when none is passed. The two delegates set the handler shape:
 * both receive only the instance that Invoke runs on.
 */
using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class BossLoad
{
    internal static class Invoke
    {
        /// <summary>
        /// Target is resolved on every call, so a missing method throws here when the hook is
        /// registered, not when the class loads. config and applyByDefault go to the manager
        /// unchanged, and the returned MonoDetourHook is the handle for the registered hook.
        /// </summary>
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PrefixDetour>(Target(), hook, config, applyByDefault);
        }
        public static MonoDetour.MonoDetourHook Postfix(PostfixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).Hook<MonoDetour.DetourTypes.PostfixDetour>(Target(), hook, config, applyByDefault);
        }
        /// <summary>
        /// The manipulator edits the target's IL body instead of adding a callback before or after
        /// it.
        /// </summary>
        public static MonoDetour.MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
        }

        public static System.Reflection.MethodBase Target()
        {
            // DeclaredOnly skips inherited members, and EmptyTypes matches only the zero-parameter
            // overload of Invoke.
            var result = typeof(global::GameManager.BossLoad).GetMethod("Invoke", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null);

            if (result == null)
            {
                // GetMethod returns null when nothing matches. Throwing here means each
                // registration fails with the type and member named.
                throw new System.MissingMethodException("GameManager+BossLoad", "Invoke");
            }

            return result;

        }
        public delegate void PrefixSignature(global::GameManager.BossLoad self);
        public delegate void PostfixSignature(global::GameManager.BossLoad self);
    }
}
