using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class _FadeSceneInWithDelay_d__266
{
    internal static class MoveNext
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            // Registration calls Target each time, so a missing type or method throws from this
            // call.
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
            // The nested type is written after "+" and the assembly after the comma. Type.GetType
            // needs both to locate it.
            const string typeName = "GameManager+<FadeSceneInWithDelay>d__266, Assembly-CSharp";

            // A null from Type.GetType means the type was not found, and it becomes an exception
            // with the type name.
            var targetType = System.Type.GetType(typeName) ?? throw new System.Exception("Missing Type: 'GameManager+<FadeSceneInWithDelay>d__266'");

            // DeclaredOnly and EmptyTypes narrow the match to a MoveNext with no parameters
            // declared directly on this type.
            var result = targetType.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null);

            if (result == null)
            {
                throw new System.MissingMethodException("GameManager+<FadeSceneInWithDelay>d__266", "MoveNext");
            }

            return result;
        }
        public delegate void PrefixSignature(object self);
        /// <summary>
        /// The postfix also receives MoveNext's bool result by ref, so it can read or change what
        /// the caller gets back.
        /// </summary>
        public delegate void PostfixSignature(object self, ref bool returnValue);
    }
}
