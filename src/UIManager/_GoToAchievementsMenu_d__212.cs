/*
 * Provides hook entry points for the MoveNext method of ten nested types inside UIManager, each of
 * which is found by name at run time in the Assembly-CSharp assembly. Every class has the same
 * shape: Prefix, ControlFlowPrefix, Postfix and ILHook each call Target() to resolve the
 * MethodBase, then pass it with the caller's delegate to the given MonoDetourManager, or to the
 * shared DefaultMonoDetourManager.Instance when none is given. Nothing is cached, so every hook
 * call repeats the reflection lookup. A missing type or method therefore throws from the hook call
 * itself. The hook delegates take self as object because the target type is known only by its
 * string name.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
namespace Md.UIManager {
    /// <summary>
    /// Groups the hooks for UIManager+&lt;GoToAchievementsMenu&gt;d__212; callers write
    /// _GoToAchievementsMenu_d__212.MoveNext.Prefix(...) and so on, so the inner class name mirrors
    /// the hooked method.
    /// </summary>
    internal static class _GoToAchievementsMenu_d__212 {
        internal static class MoveNext {
            /// <summary>
            /// Registers a plain prefix as a PrefixDetour. A null manager falls back to
            /// DefaultMonoDetourManager.Instance, and config and applyByDefault are forwarded
            /// unchanged; the MonoDetourHook returned is the handle the caller keeps.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// Registers through the same Hook&lt;PrefixDetour&gt; call as Prefix, and only the
            /// delegate type differs, so the ControlFlowPrefixSignature shape below sets how this
            /// prefix can act on the call.
            /// </summary>
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// Registers a PostfixDetour; like the other entry points, it calls Target() first, so
            /// a failed lookup throws here before any manager sees the hook.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// Takes an IL manipulator rather than a signature delegate and goes through the
            /// manager's ILHook method instead of Hook&lt;T&gt;, so the body of MoveNext itself is
            /// edited rather than wrapped.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
            }
            /// <summary>
            /// Resolves the method to hook, or throws; it is public so callers can inspect or reuse
            /// the same MethodBase that the four hook methods use.
            /// </summary>
            public static MethodBase Target() {
                // The '+' separates UIManager from the nested type name, and the ",
                // Assembly-CSharp" suffix makes GetType search that assembly. The name contains
                // angle brackets, which are not legal in a C# identifier, so the type cannot be
                // referenced directly and must be found by string.
                Type type = Type.GetType("UIManager+<GoToAchievementsMenu>d__212, Assembly-CSharp");
                // This overload of Type.GetType returns null rather than throwing when the name
                // does not match, so the check turns that into an exception that names the missing
                // type.
                if (type is null) {
                    throw new Exception("Missing Type: 'UIManager+<GoToAchievementsMenu>d__212'");
                }
                // Matches only a parameterless instance MoveNext, public or not, declared on this
                // type itself; DeclaredOnly keeps an inherited MoveNext from being picked up.
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null);
                // A null here means the type exists but has no matching method, which is reported
                // separately from a missing type as a MissingMethodException.
                if (method is null) {
                    throw new MissingMethodException("UIManager+<GoToAchievementsMenu>d__212", "MoveNext");
                }
                return method;
            }
            /// <summary>
            /// self is the instance whose MoveNext is about to run, typed as object because its
            /// class cannot be named in code.
            /// </summary>
            public delegate void PrefixSignature(object self);
            /// <summary>
            /// Returns a ReturnFlow value to the detour, and the ref bool exposes the result
            /// MoveNext returns, so the prefix can set that bool itself.
            /// </summary>
            public delegate ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
            /// <summary>
            /// Receives MoveNext's bool result by ref after the original body has run, so the
            /// postfix can read it or replace it.
            /// </summary>
            public delegate void PostfixSignature(object self, ref bool returnValue);
        }
    }
    /// <summary>
    /// Same layout as the class above, aimed at UIManager+&lt;GoToAdvancedControllerMenu&gt;d__204;
    /// only the type string differs.
    /// </summary>
    internal static class _GoToAdvancedControllerMenu_d__204 {
        internal static class MoveNext {
            /// <summary>
            /// A null manager argument uses DefaultMonoDetourManager.Instance, so hooks made
            /// without a manager all share that single default.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// Shares the PrefixDetour kind with Prefix; what sets it apart is the
            /// ControlFlowPrefixSignature delegate, which can return a flow value and touch the
            /// bool result.
            /// </summary>
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
            }
            /// <summary>
            /// The lookup depends on the exact name, suffix included: for example, if the nested
            /// type were named with a different number, GetType would return null and this throws
            /// "Missing Type".
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("UIManager+<GoToAdvancedControllerMenu>d__204, Assembly-CSharp");
                if (type is null) {
                    throw new Exception("Missing Type: 'UIManager+<GoToAdvancedControllerMenu>d__204'");
                }
                // An empty type array requires zero parameters, so an overload of MoveNext that
                // takes arguments would not match.
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null);
                if (method is null) {
                    throw new MissingMethodException("UIManager+<GoToAdvancedControllerMenu>d__204", "MoveNext");
                }
                return method;
            }
            public delegate void PrefixSignature(object self);
            public delegate ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
            public delegate void PostfixSignature(object self, ref bool returnValue);
        }
    }
    /// <summary>
    /// Hooks for UIManager+&lt;GoToAdvancedVideoMenu&gt;d__208, built the same way as every other
    /// class here.
    /// </summary>
    internal static class _GoToAdvancedVideoMenu_d__208 {
        internal static class MoveNext {
            /// <summary>
            /// Target() runs on every call, so registering the prefix twice performs two separate
            /// reflection lookups of the same method.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// The manipulator receives the IL of the resolved MoveNext; config and applyByDefault
            /// pass straight through to the manager.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
            }
            public static MethodBase Target() {
                // Looked up in Assembly-CSharp by its full nested name, the same pattern as the
                // other nine classes.
                Type type = Type.GetType("UIManager+<GoToAdvancedVideoMenu>d__208, Assembly-CSharp");
                if (type is null) {
                    throw new Exception("Missing Type: 'UIManager+<GoToAdvancedVideoMenu>d__208'");
                }
                // Requires an instance method, so a static MoveNext on the type would not be found
                // and the next check throws.
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null);
                if (method is null) {
                    throw new MissingMethodException("UIManager+<GoToAdvancedVideoMenu>d__208", "MoveNext");
                }
                return method;
            }
            public delegate void PrefixSignature(object self);
            public delegate ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
            /// <summary>
            /// The ref bool is the same value MoveNext returns to its caller, so writing to it
            /// changes what that caller receives.
            /// </summary>
            public delegate void PostfixSignature(object self, ref bool returnValue);
        }
    }
    /// <summary>
    /// Hooks for UIManager+&lt;GoToAudioMenu&gt;d__206; the public surface matches the other
    /// classes so hooks can be swapped between menus by changing only the outer class name.
    /// </summary>
    internal static class _GoToAudioMenu_d__206 {
        internal static class MoveNext {
            /// <summary>
            /// Runs the Target() lookup, then hands the prefix delegate to the chosen manager.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
            }
            /// <summary>
            /// Throws rather than returning null, so a caller never receives a MethodBase it has to
            /// check.
            /// </summary>
            public static MethodBase Target() {
                Type type = Type.GetType("UIManager+<GoToAudioMenu>d__206, Assembly-CSharp");
                if (type is null) {
                    throw new Exception("Missing Type: 'UIManager+<GoToAudioMenu>d__206'");
                }
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null);
                // The MissingMethodException carries the nested type name and "MoveNext" as its
                // class and member names.
                if (method is null) {
                    throw new MissingMethodException("UIManager+<GoToAudioMenu>d__206", "MoveNext");
                }
                return method;
            }
            /// <summary>
            /// self arrives as object, so a hook that needs the instance's fields must reach them
            /// through reflection or a cast to a type it can name.
            /// </summary>
            public delegate void PrefixSignature(object self);
            public delegate ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
            public delegate void PostfixSignature(object self, ref bool returnValue);
        }
    }
    /// <summary>
    /// Hooks for UIManager+&lt;GoToBrightnessMenu&gt;d__210.
    /// </summary>
    internal static class _GoToBrightnessMenu_d__210 {
        internal static class MoveNext {
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// Registered as a PrefixDetour, like Prefix, but with the control-flow delegate shape.
            /// </summary>
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
            }
            public static MethodBase Target() {
                // The GetType argument pairs the nested type name with the assembly name; both
                // parts must match for a non-null result.
                Type type = Type.GetType("UIManager+<GoToBrightnessMenu>d__210, Assembly-CSharp");
                if (type is null) {
                    throw new Exception("Missing Type: 'UIManager+<GoToBrightnessMenu>d__210'");
                }
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null);
                if (method is null) {
                    throw new MissingMethodException("UIManager+<GoToBrightnessMenu>d__210", "MoveNext");
                }
                return method;
            }
            public delegate void PrefixSignature(object self);
            /// <summary>
            /// The delegate must return a ReturnFlow; the bool behind the ref is MoveNext's result.
            /// </summary>
            public delegate ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
            public delegate void PostfixSignature(object self, ref bool returnValue);
        }
    }
    /// <summary>
    /// Hooks for UIManager+&lt;GoToControllerMenu&gt;d__202, same shape as the classes around it.
    /// </summary>
    internal static class _GoToControllerMenu_d__202 {
        internal static class MoveNext {
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// The postfix runs after the original MoveNext body, and it is registered only once
            /// Target() has succeeded.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
            }
            public static MethodBase Target() {
                // Found by its full string name in Assembly-CSharp, since the angle-bracketed name
                // cannot be written as a C# type.
                Type type = Type.GetType("UIManager+<GoToControllerMenu>d__202, Assembly-CSharp");
                if (type is null) {
                    throw new Exception("Missing Type: 'UIManager+<GoToControllerMenu>d__202'");
                }
                // Matches a MoveNext with no parameters, of either visibility, declared on the
                // nested type itself.
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null);
                if (method is null) {
                    throw new MissingMethodException("UIManager+<GoToControllerMenu>d__202", "MoveNext");
                }
                return method;
            }
            public delegate void PrefixSignature(object self);
            public delegate ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
            public delegate void PostfixSignature(object self, ref bool returnValue);
        }
    }
    /// <summary>
    /// Hooks for UIManager+&lt;GoToEngageMenu&gt;d__194.
    /// </summary>
    internal static class _GoToEngageMenu_d__194 {
        internal static class MoveNext {
            /// <summary>
            /// Falls back to DefaultMonoDetourManager.Instance when manager is null.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// An IL manipulator gets the method body of MoveNext and is registered through the
            /// manager's ILHook.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
            }
            public static MethodBase Target() {
                Type type = Type.GetType("UIManager+<GoToEngageMenu>d__194, Assembly-CSharp");
                // Type.GetType returned null, so the nested type name is reported in a plain
                // Exception.
                if (type is null) {
                    throw new Exception("Missing Type: 'UIManager+<GoToEngageMenu>d__194'");
                }
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null);
                if (method is null) {
                    throw new MissingMethodException("UIManager+<GoToEngageMenu>d__194", "MoveNext");
                }
                return method;
            }
            /// <summary>
            /// self is the instance being advanced, passed as object.
            /// </summary>
            public delegate void PrefixSignature(object self);
            public delegate ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
            public delegate void PostfixSignature(object self, ref bool returnValue);
        }
    }
    /// <summary>
    /// Hooks for UIManager+&lt;GoToExtrasContentMenu&gt;d__214.
    /// </summary>
    internal static class _GoToExtrasContentMenu_d__214 {
        internal static class MoveNext {
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// Uses the same detour kind as Prefix; the delegate's ReturnFlow result and ref bool
            /// set the difference.
            /// </summary>
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
            }
            public static MethodBase Target() {
                // The lookup is by exact string, so the name must match character for character,
                // including the angle brackets and the suffix.
                Type type = Type.GetType("UIManager+<GoToExtrasContentMenu>d__214, Assembly-CSharp");
                if (type is null) {
                    throw new Exception("Missing Type: 'UIManager+<GoToExtrasContentMenu>d__214'");
                }
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null);
                if (method is null) {
                    // Reached only when the type was found but has no matching parameterless
                    // instance MoveNext.
                    throw new MissingMethodException("UIManager+<GoToExtrasContentMenu>d__214", "MoveNext");
                }
                return method;
            }
            public delegate void PrefixSignature(object self);
            public delegate ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
            public delegate void PostfixSignature(object self, ref bool returnValue);
        }
    }
    /// <summary>
    /// Hooks for UIManager+&lt;GoToExtrasMenu&gt;d__213, laid out like the class before it.
    /// </summary>
    internal static class _GoToExtrasMenu_d__213 {
        internal static class MoveNext {
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// Target() is resolved anew for this call before the postfix is registered.
            /// </summary>
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
            }
            public static MethodBase Target() {
                Type type = Type.GetType("UIManager+<GoToExtrasMenu>d__213, Assembly-CSharp");
                if (type is null) {
                    throw new Exception("Missing Type: 'UIManager+<GoToExtrasMenu>d__213'");
                }
                // DeclaredOnly limits the search to this type, and the empty type array limits it
                // to the parameterless overload.
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null);
                if (method is null) {
                    throw new MissingMethodException("UIManager+<GoToExtrasMenu>d__213", "MoveNext");
                }
                return method;
            }
            public delegate void PrefixSignature(object self);
            public delegate ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
            /// <summary>
            /// The postfix reads or rewrites the bool MoveNext returned, through the ref parameter.
            /// </summary>
            public delegate void PostfixSignature(object self, ref bool returnValue);
        }
    }
    /// <summary>
    /// Hooks for UIManager+&lt;GoToGameOptionsMenu&gt;d__211, the last class here, with the same
    /// four entry points and three delegate shapes.
    /// </summary>
    internal static class _GoToGameOptionsMenu_d__211 {
        internal static class MoveNext {
            /// <summary>
            /// A null manager means the shared default manager; the returned MonoDetourHook is the
            /// handle for this one registration.
            /// </summary>
            public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
            }
            public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
            }
            /// <summary>
            /// Resolves the method, then registers the IL manipulator on it with the chosen
            /// manager.
            /// </summary>
            public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null) {
                return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
            }
            public static MethodBase Target() {
                // If this name is not found in Assembly-CSharp, GetType gives null and the check
                // below throws.
                Type type = Type.GetType("UIManager+<GoToGameOptionsMenu>d__211, Assembly-CSharp");
                if (type is null) {
                    throw new Exception("Missing Type: 'UIManager+<GoToGameOptionsMenu>d__211'");
                }
                // Public and non-public flags are both set, so the visibility MoveNext is declared
                // with does not affect the match.
                MethodInfo method = type.GetMethod("MoveNext", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null);
                if (method is null) {
                    throw new MissingMethodException("UIManager+<GoToGameOptionsMenu>d__211", "MoveNext");
                }
                return method;
            }
            public delegate void PrefixSignature(object self);
            /// <summary>
            /// Returns a ReturnFlow to the detour and can set MoveNext's bool result through the
            /// ref parameter.
            /// </summary>
            public delegate ReturnFlow ControlFlowPrefixSignature(object self, ref bool returnValue);
            public delegate void PostfixSignature(object self, ref bool returnValue);
        }
    }
}
