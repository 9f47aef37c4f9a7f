/*
 * Provides hook entry points for the MoveNext method of seven nested types of UIManager, each
 * found only by a name string in the Assembly-CSharp assembly. Every entry point resolves its
 * target through Target, takes the passed manager or falls back to the shared
 * DefaultMonoDetourManager.Instance, and hands the target, the caller's delegate, the config and
 * the applyByDefault flag to that manager, returning the MonoDetourHook it creates. Prefix and
 * ControlFlowPrefix both register a PrefixDetour and differ only in delegate shape, Postfix
 * registers a PostfixDetour, and ILHook passes an IL manipulator instead of a delegate. No state
 * is kept between calls: each registration repeats the reflection lookup, so a missing type or
 * method surfaces as an exception when a hook is requested.
 */
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.SceneManagement;
using InControl;
using UnityEngine.UI;
using GlobalSettings;
using TeamCherry.Localization;

#pragma warning disable CS0436

namespace Md.UIManager
{
    /// <summary>
    /// Hooks for MoveNext of the UIManager nested type whose name string is in Target below; the
    /// inner class is named after the method so calls read as
    /// _EmergencyReturnToMainMenu_d__221.MoveNext.Prefix(...).
    /// </summary>
    static class _EmergencyReturnToMainMenu_d__221
    {
        /* UIManager.<EmergencyReturnToMainMenu>d__221 */
        internal static class MoveNext
        {
            /// <summary>
            /// Runs before each MoveNext call and receives only the instance, so it cannot see or
            /// change the bool MoveNext returns; config and applyByDefault are forwarded unchanged.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                // A null manager falls back to the shared default, so every caller that passes
                // none registers on that one manager.
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            /// <summary>
            /// Also registered as a PrefixDetour, but its delegate returns a ReturnFlow and takes
            /// the result by ref, so it can set the bool MoveNext reports and steer whether the
            /// original body runs.
            /// </summary>
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            /// <summary>
            /// Runs after MoveNext; returnValue holds the bool it produced, which under the
            /// IEnumerator contract is true while more steps remain, and the hook may overwrite it.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }

            /// <summary>
            /// Rewrites the IL body of MoveNext through the manipulator instead of wrapping it, and
            /// goes through manager.ILHook rather than Hook&lt;T&gt;.
            /// </summary>
            public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.ILHook(Target(), manipulator, config, applyByDefault);
            }

            /// <summary>
            /// Resolves the target by reflection on every call with no caching, so each
            /// registration method pays the full lookup again.
            /// </summary>
            public static MethodBase Target()
            {
                // The string is an assembly-qualified name: '+' separates UIManager from its
                // nested type and ', Assembly-CSharp' names the assembly to search. A type that
                // cannot be found comes back as null and is reported through a plain Exception,
                // not TypeLoadException.
                Type type = Type.GetType(@"UIManager+<EmergencyReturnToMainMenu>d__221, Assembly-CSharp") ?? throw new Exception(@"Missing Type: 'UIManager+<EmergencyReturnToMainMenu>d__221'");
                // DeclaredOnly with both Public and NonPublic finds MoveNext whatever its access,
                // but only when the nested type itself declares it; Type.EmptyTypes selects the
                // parameterless overload, so any other match fails with MissingMethodException.
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null)
                    ?? throw new MissingMethodException(@"UIManager+<EmergencyReturnToMainMenu>d__221", "MoveNext");
                return method;
            }

            /// <summary>
            /// self is typed object because the nested type is known only through its name string,
            /// so hooks must cast or use reflection to reach its members.
            /// </summary>
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        }
    }

    /// <summary>
    /// Same layout as the class above, aimed at the nested type named in its own Target; only the
    /// type string and error messages differ, so a change to hook behaviour has to be copied into
    /// every class here.
    /// </summary>
    static class _FadeInCanvasGroup_d__276
    {
        /* UIManager.<FadeInCanvasGroup>d__276 */
        internal static class MoveNext
        {
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                // Target() runs before the manager does anything, so a missing type or method
                // throws here and no hook is created.
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                // The call is identical to Prefix's; the delegate passed is the only thing that
                // separates the two registrations.
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                // MoveNext is called once per step, so this postfix fires after every step rather
                // than once when the whole sequence ends.
                return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.ILHook(Target(), manipulator, config, applyByDefault);
            }

            public static MethodBase Target()
            {
                // Example: this string parses as type 'UIManager+<FadeInCanvasGroup>d__276' in
                // assembly 'Assembly-CSharp'; the nested name must match exactly, so a renamed
                // nested type makes GetType return null and the throw follows.
                Type type = Type.GetType(@"UIManager+<FadeInCanvasGroup>d__276, Assembly-CSharp") ?? throw new Exception(@"Missing Type: 'UIManager+<FadeInCanvasGroup>d__276'");
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null)
                    ?? throw new MissingMethodException(@"UIManager+<FadeInCanvasGroup>d__276", "MoveNext");
                return method;
            }

            /// <summary>
            /// Unlike the other two delegates, PrefixSignature gets no result slot, because it runs
            /// before MoveNext has produced one.
            /// </summary>
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        }
    }

    /// <summary>
    /// Hooks MoveNext of the nested type named in Target, following the same
    /// resolve-then-hand-to-manager sequence as the classes above.
    /// </summary>
    static class _FadeInCanvasGroupAlpha_d__277
    {
        /* UIManager.<FadeInCanvasGroupAlpha>d__277 */
        internal static class MoveNext
        {
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                // The hook is returned to the caller as a MonoDetourHook; this class keeps no
                // reference to it.
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                // config and applyByDefault are forwarded unchanged, exactly as in the detour
                // methods.
                return manager.ILHook(Target(), manipulator, config, applyByDefault);
            }

            public static MethodBase Target()
            {
                // As in the other classes, the lookup happens at registration time, not when
                // UIManager first uses this nested type.
                Type type = Type.GetType(@"UIManager+<FadeInCanvasGroupAlpha>d__277, Assembly-CSharp") ?? throw new Exception(@"Missing Type: 'UIManager+<FadeInCanvasGroupAlpha>d__277'");
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null)
                    ?? throw new MissingMethodException(@"UIManager+<FadeInCanvasGroupAlpha>d__277", "MoveNext");
                return method;
            }

            /// <summary>
            /// The bool in the postfix and control-flow delegates is MoveNext's own return value,
            /// passed by reference so hooks can replace it.
            /// </summary>
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        }
    }

    /// <summary>
    /// Hooks MoveNext of the nested type named in Target; its entry points behave the same as those
    /// in the classes above.
    /// </summary>
    static class _FadeInSprite_d__280
    {
        /* UIManager.<FadeInSprite>d__280 */
        internal static class MoveNext
        {
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                // Nothing here checks for an existing hook, so each call asks the manager for a
                // new one, even with the same delegate.
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.ILHook(Target(), manipulator, config, applyByDefault);
            }

            public static MethodBase Target()
            {
                // An exception here propagates out of whichever registration method called Target,
                // before any manager call.
                Type type = Type.GetType(@"UIManager+<FadeInSprite>d__280, Assembly-CSharp") ?? throw new Exception(@"Missing Type: 'UIManager+<FadeInSprite>d__280'");
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null)
                    ?? throw new MissingMethodException(@"UIManager+<FadeInSprite>d__280", "MoveNext");
                return method;
            }

            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        }
    }

    /// <summary>
    /// Hooks MoveNext of the nested type named in Target, with the same four registration methods
    /// and three delegate shapes.
    /// </summary>
    static class _FadeOutCanvasGroup_d__278
    {
        /* UIManager.<FadeOutCanvasGroup>d__278 */
        internal static class MoveNext
        {
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                // A ControlFlowPrefix hook that sets returnValue to false reports the sequence as
                // finished to whoever is driving MoveNext, if the ReturnFlow it returns skips the
                // original body.
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.ILHook(Target(), manipulator, config, applyByDefault);
            }

            public static MethodBase Target()
            {
                // The error message repeats the type name without the assembly part, so a failed
                // lookup names only the nested type.
                Type type = Type.GetType(@"UIManager+<FadeOutCanvasGroup>d__278, Assembly-CSharp") ?? throw new Exception(@"Missing Type: 'UIManager+<FadeOutCanvasGroup>d__278'");
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null)
                    ?? throw new MissingMethodException(@"UIManager+<FadeOutCanvasGroup>d__278", "MoveNext");
                return method;
            }

            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        }
    }

    /// <summary>
    /// Hooks MoveNext of the nested type named in Target, built the same way as the other classes
    /// in this namespace.
    /// </summary>
    static class _FadeOutSprite_d__281
    {
        /* UIManager.<FadeOutSprite>d__281 */
        internal static class MoveNext
        {
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                // The hook delegate travels to the manager as-is; its signature must match
                // PrefixSignature exactly, since the parameter type enforces it at compile time.
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.ILHook(Target(), manipulator, config, applyByDefault);
            }

            public static MethodBase Target()
            {
                // The nested type name and the assembly name are both fixed strings, so any change
                // to either requires editing this literal and the messages below it.
                Type type = Type.GetType(@"UIManager+<FadeOutSprite>d__281, Assembly-CSharp") ?? throw new Exception(@"Missing Type: 'UIManager+<FadeOutSprite>d__281'");
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null)
                    ?? throw new MissingMethodException(@"UIManager+<FadeOutSprite>d__281", "MoveNext");
                return method;
            }

            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        }
    }

    /// <summary>
    /// Hooks MoveNext of the last nested type named here; its methods follow the same pattern as
    /// every class above.
    /// </summary>
    static class _GoBackToSaveProfiles_d__224
    {
        /* UIManager.<GoBackToSaveProfiles>d__224 */
        internal static class MoveNext
        {
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                // applyByDefault defaults to true, so a hook created with only a delegate is
                // requested in its applied state.
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }

            public static MonoDetourHook ILHook(MonoDetour.Cil.ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            {
                manager ??= DefaultMonoDetourManager.Instance;
                return manager.ILHook(Target(), manipulator, config, applyByDefault);
            }

            public static MethodBase Target()
            {
                // Resolves the nested type by name within Assembly-CSharp, throwing a plain
                // Exception with the name when it is absent.
                Type type = Type.GetType(@"UIManager+<GoBackToSaveProfiles>d__224, Assembly-CSharp") ?? throw new Exception(@"Missing Type: 'UIManager+<GoBackToSaveProfiles>d__224'");
                // Both BindingFlags.Instance and Type.EmptyTypes are required here: MoveNext is an
                // instance method without parameters, and either flag missing would make the
                // lookup fail.
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null)
                    ?? throw new MissingMethodException(@"UIManager+<GoBackToSaveProfiles>d__224", "MoveNext");
                return method;
            }

            /// <summary>
            /// All three delegates take self as object, so hooks here share the same untyped access
            /// to the state held by the nested type.
            /// </summary>
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            public delegate MonoDetour.DetourTypes.ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
        }
    }
}
