using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class EnterSceneEvent
{
    internal static class Invoke
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            // A prefix runs before the original body. Target is looked up again on each call, so a
            // missing method surfaces as an exception at registration.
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
            // The lookup needs an instance method named Invoke, declared on this type itself, that
            // takes no parameters. Any other overload is ignored.
            var result = typeof(global::GameManager.EnterSceneEvent).GetMethod("Invoke", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null);

            if (result == null)
            {
                // GetMethod returns null instead of throwing. This turns that null into a
                // MissingMethodException, so the hook is never registered against nothing.
                throw new System.MissingMethodException("GameManager+EnterSceneEvent", "Invoke");
            }

            return result;

        }
        public delegate void PrefixSignature(global::GameManager.EnterSceneEvent self);
        public delegate void PostfixSignature(global::GameManager.EnterSceneEvent self);
    }
}
