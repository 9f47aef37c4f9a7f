using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class _BeginSceneTransitionRoutine_d__239
{
    internal static class MoveNext
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            // Both lookups in Target run again on each registration, so a renamed type or method
            // surfaces as an exception here.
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
            // "+" separates the outer type from the nested one, and the part after the comma names
            // the assembly to search in.
            const string typeName = "GameManager+<BeginSceneTransitionRoutine>d__239, Assembly-CSharp";

            // Type.GetType returns null if the type is absent, and the null-coalescing throw turns
            // that into an exception naming the type.
            var targetType = System.Type.GetType(typeName) ?? throw new System.Exception("Missing Type: 'GameManager+<BeginSceneTransitionRoutine>d__239'");

            // Only a parameterless MoveNext declared on the nested type itself matches.
            var result = targetType.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null);

            if (result == null)
            {
                throw new System.MissingMethodException("GameManager+<BeginSceneTransitionRoutine>d__239", "MoveNext");
            }

            return result;
        }
        public delegate void PrefixSignature(object self);
        /// <summary>
        /// returnValue is the bool MoveNext returned, passed by ref so a postfix can read or
        /// replace it.
        /// </summary>
        public delegate void PostfixSignature(object self, ref bool returnValue);
    }
}
