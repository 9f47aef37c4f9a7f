/*
 * Provides entry points for attaching MonoDetour hooks to the MoveNext method of thirteen nested
 * types inside GameManager, each found by its reflection name in Assembly-CSharp. Each outer
 * static class stands for one nested type, and its inner MoveNext class holds the hook signatures,
 * three registration methods and a Target resolver. Every registration call first runs Target to
 * look up the type and method, then passes the resulting MethodBase, the caller's delegate, config
 * and applyByDefault to either the supplied manager or DefaultMonoDetourManager.Instance. No state
 * is kept between calls, so lookup and any lookup failure happen again on each registration.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using UnityEngine;

namespace Md.GameManager {
    /// <summary>
    /// Stands for the nested type whose reflection name is given in the Target string below. The
    /// class name only mirrors that string with the angle brackets replaced, because such brackets
    /// cannot appear in a C# identifier.
    /// </summary>
    internal static class _LoadSceneAdditive_d__348 {
        /// <summary>
        /// Groups everything aimed at one method, the parameterless instance MoveNext, so callers
        /// write _LoadSceneAdditive_d__348.MoveNext.Prefix(...) and similar.
        /// </summary>
        internal static class MoveNext {
            /// <summary>
            /// The instance arrives as object because the target type's name contains angle
            /// brackets and cannot be written as a type in C# source; a hook that needs its fields
            /// must reach them through reflection or an IL hook.
            /// </summary>
            public delegate void PrefixSignature(object self);
            /// <summary>
            /// MoveNext returns bool, and the hook gets that value by ref, so it can read what
            /// MoveNext produced and may assign a different value before it returns to the caller.
            /// </summary>
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// Runs before the body of MoveNext on every call to MoveNext, not once per start of
            /// the routine, so a hook that should act a single time has to track that itself. When
            /// manager is null, the shared DefaultMonoDetourManager.Instance takes it. The
            /// null-forgiving config! only silences the nullable warning; a null config still
            /// reaches Hook unchanged. If Target throws, the exception leaves this method and no
            /// hook is created.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Same path as Prefix, but registered as a PostfixDetour, so the delegate runs after
            /// the MoveNext body and sees its bool result by ref.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Hands the manipulator the IL of MoveNext to rewrite, instead of running a delegate
            /// around it. This is the way in when a change must happen in the middle of the method
            /// or must touch fields that the object-typed self hides.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// Looks the target up again on every call, with no caching; callers that register many
            /// hooks pay for the reflection each time. Type.GetType with an assembly-qualified name
            /// returns null when the type is missing, and the ?? turns that into an Exception
            /// naming the type. The + in the name is the reflection separator for a nested type, so
            /// the string means a type declared inside GameManager.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<LoadSceneAdditive>d__348, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<LoadSceneAdditive>d__348'");
                // DeclaredOnly plus Instance with both Public and NonPublic matches a MoveNext
                // declared on this type itself at any visibility, and Type.EmptyTypes limits the
                // match to the overload with no parameters. If none matches, a
                // MissingMethodException reports the type and method names.
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<LoadSceneAdditive>d__348", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Same layout as the class above, aimed at the nested type named in its Target string; its
    /// hooks are separate from those of the ByMenu variant further down, because each resolves its
    /// own type.
    /// </summary>
    internal static class _PauseGameToggle_d__461 {
        internal static class MoveNext {
            /// <summary>
            /// Self is object here for the same reason as above: the target type has no name that
            /// C# source can spell.
            /// </summary>
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// A prefix on this MoveNext fires on each call, so one run of the routine can trigger
            /// it several times.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// The ref bool lets a postfix see the value this MoveNext returned and replace it.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Use this overload when a delegate around the whole MoveNext is too coarse and
            /// specific instructions must be changed.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// The nested type name and the number after d__ must match the loaded assembly
            /// exactly; a different suffix makes GetType return null and this method throw.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<PauseGameToggle>d__461, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<PauseGameToggle>d__461'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<PauseGameToggle>d__461", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Targets a nested type different from the one above; a hook placed here does not fire for
    /// that one and the reverse also holds.
    /// </summary>
    internal static class _PauseGameToggleByMenu_d__460 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// Resolution happens inside this call, so a missing type surfaces here as an exception
            /// rather than at load time.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// The postfix delegate must match PostfixSignature exactly, including the ref on the
            /// bool, for the delegate to convert.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// The manipulator is forwarded unchanged; what it edits and when the edit is applied
            /// are decided by the manager and applyByDefault.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// The string passed to GetType carries the assembly name, so the lookup only succeeds
            /// when Assembly-CSharp can be loaded.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<PauseGameToggleByMenu>d__460, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<PauseGameToggleByMenu>d__460'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<PauseGameToggleByMenu>d__460", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Hooks for the nested type named in Target below; the hazard variant that follows is a
    /// separate type with its own hooks.
    /// </summary>
    internal static class _PlayerDead_d__245 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// Both the manager and the config default to null; only the manager falls back to the
            /// default instance here, while config is passed on as is.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Adding a postfix does not stop MoveNext from running; it only adds code after it
            /// that can see and set the result.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// The returned MonoDetourHook is the only handle to this registration that this code
            /// gives back, so callers that need to reach the hook later must hold on to it.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// Both lookup failures throw, so Target never returns null to the registration
            /// methods.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<PlayerDead>d__245, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<PlayerDead>d__245'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<PlayerDead>d__245", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Separate from the class above even though the names start alike; each resolves only the type
    /// spelled in its own Target string.
    /// </summary>
    internal static class _PlayerDeadFromHazard_d__246 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// Forwards to Hook&lt;PrefixDetour&gt;, where the type argument picks the detour kind
            /// and the delegate shape must agree with it.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Forwards to Hook&lt;PostfixDetour&gt;; passing a delegate with the prefix shape will
            /// not compile because the parameter is typed PostfixSignature.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Unlike the other two methods, this calls the manager's ILHook method directly rather
            /// than Hook with a detour type.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// A MissingMethodException from here means the type exists but has no parameterless
            /// instance MoveNext declared on it.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<PlayerDeadFromHazard>d__246, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<PlayerDeadFromHazard>d__246'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<PlayerDeadFromHazard>d__246", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Hooks for the nested type whose reflection name appears in Target below.
    /// </summary>
    internal static class _QuitGame_d__483 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// Passing a custom manager puts the hook under that manager instead of the shared
            /// default instance.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// The value seen by ref is the bool MoveNext computed for this one call, not a result
            /// for the routine as a whole.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// As with the other registrations, Target is evaluated before the manager is touched,
            /// so a lookup failure leaves the manager unchanged.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// Lookup uses the exact reflection name string, so the match is case-sensitive and
            /// exact.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<QuitGame>d__483, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<QuitGame>d__483'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<QuitGame>d__483", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Hooks for the nested type named in Target below, in the same shape as the classes above.
    /// </summary>
    internal static class _ReturnToMainMenu_d__479 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// The applyByDefault flag is passed straight through; this method adds no logic of its
            /// own around it.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// A postfix that assigns returnValue changes what the caller of MoveNext receives on
            /// that call.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Forwards the same Target() result used by the prefix and postfix, so all three kinds
            /// of hook land on one method.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// The message on the plain Exception repeats the type name without the assembly part,
            /// which the caller sees when the type cannot be found.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<ReturnToMainMenu>d__479, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<ReturnToMainMenu>d__479'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<ReturnToMainMenu>d__479", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Hooks for the nested type named in Target below; the start-new-game class that follows
    /// targets a different type.
    /// </summary>
    internal static class _RunContinueGame_d__474 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// The prefix delegate takes only self, so it cannot see or alter a return value; use
            /// Postfix for that.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// The config argument may carry hook options for the manager; null is passed on
            /// without a substitute.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// IL edits made here apply to every instance of the nested type, because they change
            /// the shared MoveNext method.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// GetMethod returns null rather than throwing when nothing matches, which is why the
            /// ?? throw is needed to report the failure.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<RunContinueGame>d__474, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<RunContinueGame>d__474'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<RunContinueGame>d__474", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Hooks for the nested type whose reflection name is in Target below.
    /// </summary>
    internal static class _RunStartNewGame_d__472 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// Calling this twice registers two hooks, since nothing here checks for an existing
            /// registration.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Use this to observe or change the bool from each MoveNext call of this type.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// The manipulator is of type ILManipulationInfo.Manipulator from MonoDetour.Cil, the
            /// namespace imported at the top.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// Lookup is repeated for every registration, so each call pays the reflection cost
            /// again.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<RunStartNewGame>d__472, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<RunStartNewGame>d__472'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<RunStartNewGame>d__472", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// One of two classes for nested types sharing the SetTimeScale name; they differ only in the
    /// d__ suffix, and each hooks only the type its own string names.
    /// </summary>
    internal static class _SetTimeScale_d__463 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// Hooking this class does not touch the type behind _SetTimeScale_d__465, so both must
            /// be hooked if both should be affected.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// The postfix sees the bool from this type's MoveNext only.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// IL rewritten here belongs to the d__463 type alone.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// The suffix 463 in this string is what tells it apart from the sibling below;
            /// changing it retargets the hook.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<SetTimeScale>d__463, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<SetTimeScale>d__463'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<SetTimeScale>d__463", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Sibling of the class above, targeting the other nested type with the same base name and the
    /// suffix 465.
    /// </summary>
    internal static class _SetTimeScale_d__465 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// Registers on the d__465 type's MoveNext, separately from any prefix on the d__463
            /// type.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Same shape as the sibling's postfix, but bound to a different method.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Any manipulator written for the sibling must be checked against this method's own IL
            /// before reuse.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// A mismatch in the suffix would throw here with the type name in the message, not
            /// fall back to the sibling.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<SetTimeScale>d__465, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<SetTimeScale>d__465'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<SetTimeScale>d__465", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Hooks for the nested type named in Target below.
    /// </summary>
    internal static class _SkipCutsceneNoMash_d__381 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// Each call to this type's MoveNext runs the prefix first.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// The returnValue seen here is the bool from the same call the prefix came before.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Pass a manager to keep this IL hook apart from those on the default instance.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// The type is found by name at run time, so a compile-time reference to
            /// Assembly-CSharp is not needed for this lookup.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<SkipCutsceneNoMash>d__381, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<SkipCutsceneNoMash>d__381'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<SkipCutsceneNoMash>d__381", "MoveNext");
            }
        }
    }
}
namespace Md.GameManager {
    /// <summary>
    /// Hooks for the nested type named in Target below, the last of the thirteen.
    /// </summary>
    internal static class _TransitionScene_d__242 {
        internal static class MoveNext {
            public delegate void PrefixSignature(object self);
            public delegate void PostfixSignature(object self, ref bool returnValue);
            /// <summary>
            /// As elsewhere, the manager is the given one or the default instance, and the hook
            /// starts from the MethodBase that Target returns.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Registers after-code on this MoveNext that receives its bool result by ref.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config!, applyByDefault);
            }

            /// <summary>
            /// Gives IL-level access to this MoveNext for changes a prefix or postfix cannot make.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig config = null, bool applyByDefault = true, MonoDetourManager manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config!, applyByDefault);
            }

            /// <summary>
            /// Throws rather than returning null, so each caller either gets a valid MethodBase or
            /// an exception naming the missing type or method.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("GameManager+<TransitionScene>d__242, Assembly-CSharp") ?? throw new Exception("Missing Type: 'GameManager+<TransitionScene>d__242'");
                return type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null) ?? throw new MissingMethodException("GameManager+<TransitionScene>d__242", "MoveNext");
            }
        }
    }
}
