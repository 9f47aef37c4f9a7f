using MonoDetour.HookGen;
namespace Md.GameManager;

internal static class _FreezeMoment_d__468
{
    internal static class MoveNext
    {
        public static MonoDetour.MonoDetourHook Prefix(PrefixSignature hook, MonoDetour.MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetour.MonoDetourManager? manager = null)
        {
            // Each registration runs Target again, so a missing type or method throws from this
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
            // The segment after "+" is the nested type, and the segment after the comma is the
            // assembly to load it from.
            const string typeName = "GameManager+<FreezeMoment>d__468, Assembly-CSharp";

            // Type.GetType gives null for an unknown type, which the throw turns into an exception
            // carrying the name.
            var targetType = System.Type.GetType(typeName) ?? throw new System.Exception("Missing Type: 'GameManager+<FreezeMoment>d__468'");

            // Only a MoveNext with no parameters, declared on the nested type itself, is accepted.
            var result = targetType.GetMethod("MoveNext", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, System.Type.EmptyTypes, null);

            if (result == null)
            {
                throw new System.MissingMethodException("GameManager+<FreezeMoment>d__468", "MoveNext");
            }

            return result;
        }
        public delegate void PrefixSignature(object self);
        /// <summary>
        /// returnValue carries MoveNext's bool result by ref, so a postfix can inspect or replace
        /// it.
        /// </summary>
        public delegate void PostfixSignature(object self, ref bool returnValue);
    }
}
