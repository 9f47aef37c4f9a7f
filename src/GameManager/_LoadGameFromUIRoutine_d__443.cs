using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class _LoadGameFromUIRoutine_d__443
{
    internal static class MoveNext
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            // Each registration resolves the type and method again, so a missing one throws from
            // here.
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
            // This name differs from the similar one in _LoadGameFromUIRoutine_d__442 only in its
            // numeric suffix, so each class resolves a distinct nested type.
            const string typeName = "GameManager+<LoadGameFromUIRoutine>d__443, Assembly-CSharp";

            // If Type.GetType cannot find the name it returns null, and this turns that into an
            // exception naming the type.
            var targetType = System.Type.GetType(typeName) ?? throw new System.Exception("Missing Type: 'GameManager+<LoadGameFromUIRoutine>d__443'");

            // The lookup accepts only a parameterless MoveNext declared directly on the nested
            // type.
            var result = targetType.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null);

            if (result == null)
            {
                throw new System.MissingMethodException("GameManager+<LoadGameFromUIRoutine>d__443", "MoveNext");
            }

            return result;
        }
        public delegate void PrefixSignature(object self);
        /// <summary>
        /// A postfix gets MoveNext's bool result by ref and can overwrite what the caller receives.
        /// </summary>
        public delegate void PostfixSignature(object self, ref bool returnValue);
    }
}
