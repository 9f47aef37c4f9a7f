using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class _LoadGameFromUIRoutine_d__442
{
    internal static class MoveNext
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            // Target's lookups run for every registration, so a renamed type or method throws from
            // this call.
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
            // The name after "+" is the nested type, and the assembly after the comma tells
            // Type.GetType where to look.
            const string typeName = "GameManager+<LoadGameFromUIRoutine>d__442, Assembly-CSharp";

            // Type.GetType returns null for a missing type. This throws an exception that names it
            // instead.
            var targetType = System.Type.GetType(typeName) ?? throw new System.Exception("Missing Type: 'GameManager+<LoadGameFromUIRoutine>d__442'");

            // Only a zero-parameter MoveNext declared on the nested type itself is matched.
            var result = targetType.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null);

            if (result == null)
            {
                throw new System.MissingMethodException("GameManager+<LoadGameFromUIRoutine>d__442", "MoveNext");
            }

            return result;
        }
        public delegate void PrefixSignature(object self);
        /// <summary>
        /// returnValue is MoveNext's bool result passed by ref, so a postfix can read it or
        /// substitute another value.
        /// </summary>
        public delegate void PostfixSignature(object self, ref bool returnValue);
    }
}
