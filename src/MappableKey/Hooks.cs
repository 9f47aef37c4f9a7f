/*
 * Exposes typed entry points for attaching MonoDetour hooks to instance methods of the game's
 * MappableKey and UIManager classes, one static class per target method. Each class finds its
 * target through reflection in Target(), then passes it with a caller-supplied delegate to a
 * MonoDetourManager as a prefix, a control-flow prefix, a postfix or an IL manipulation. The
 * delegate types fix each hook's shape: the instance comes first as self, then the method's
 * parameters and, where there is one, its return value, all by ref. Nothing is cached, so every
 * registering call repeats the lookup. HideCurrentMenu also offers hooks on its iterator's
 * MoveNext.
 */
using System;
using System.Reflection;
using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using MonoMod.Utils;
using UnityEngine.EventSystems;

namespace Md.MappableKey {
    /// <summary>
    /// Hook helpers for MappableKey.OnCancel(BaseEventData); the type is written as
    /// global::MappableKey throughout because, inside namespace Md.MappableKey, the bare name
    /// MappableKey would resolve to the namespace itself.
    /// </summary>
    internal static class OnCancel {
        /// <summary>
        /// Registers the delegate to run before the original body; when no manager is passed, the
        /// shared DefaultMonoDetourManager.Instance is used, and with applyByDefault left true the
        /// hook is applied as soon as it is created.
        /// </summary>
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Uses the same PrefixDetour kind as Prefix; only the delegate type differs, and its
        /// ReturnFlow result lets the hook steer whether the original body still runs.
        /// </summary>
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Registers the delegate to run after the original body; since eventData is passed by ref,
        /// the postfix sees the argument as it stands at that point.
        /// </summary>
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        /// <summary>
        /// Hands the target to the manipulator as IL instead of wrapping it, for changes a prefix
        /// or postfix cannot express.
        /// </summary>
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Looks up OnCancel by exact signature: DeclaredOnly skips inherited members, Instance
        /// excludes statics, and the single BaseEventData type selects that overload; a null result
        /// is turned into MissingMethodException, so a renamed or changed target fails when a hook
        /// is created rather than as a later null reference.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::MappableKey).GetMethod(
                "OnCancel",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                null,
                new Type[] { typeof(BaseEventData) },
                null)
            ?? throw new MissingMethodException("MappableKey", "OnCancel");

        /// <summary>
        /// eventData is by ref so a prefix can replace the argument the original method receives.
        /// </summary>
        public delegate void PrefixSignature(global::MappableKey self, ref BaseEventData eventData);
        /// <summary>
        /// Same parameters as PrefixSignature; the ReturnFlow return is what ControlFlowPrefix
        /// relies on.
        /// </summary>
        public delegate ReturnFlow ControlFlowPrefixSignature(global::MappableKey self, ref BaseEventData eventData);
        public delegate void PostfixSignature(global::MappableKey self, ref BaseEventData eventData);
    }

    /// <summary>
    /// Hook helpers for MappableKey.OnEnable, which takes no parameters, so its delegates carry
    /// only self.
    /// </summary>
    internal static class OnEnable {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// An empty type array matches only the parameterless overload of OnEnable declared on
        /// MappableKey itself.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::MappableKey).GetMethod(
                "OnEnable",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                null,
                Array.Empty<Type>(),
                null)
            ?? throw new MissingMethodException("MappableKey", "OnEnable");

        /// <summary>
        /// With no parameters and a void target, the prefix receives nothing but the instance.
        /// </summary>
        public delegate void PrefixSignature(global::MappableKey self);
        public delegate ReturnFlow ControlFlowPrefixSignature(global::MappableKey self);
        public delegate void PostfixSignature(global::MappableKey self);
    }

    /// <summary>
    /// Hook helpers for MappableKey.SetupRefs; the class name also appears under Md.UIManager, and
    /// the two are kept apart only by their namespaces.
    /// </summary>
    internal static class SetupRefs {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Fails with MissingMethodException if MappableKey does not itself declare a parameterless
        /// instance SetupRefs.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::MappableKey).GetMethod(
                "SetupRefs",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                null,
                Array.Empty<Type>(),
                null)
            ?? throw new MissingMethodException("MappableKey", "SetupRefs");

        public delegate void PrefixSignature(global::MappableKey self);
        public delegate ReturnFlow ControlFlowPrefixSignature(global::MappableKey self);
        public delegate void PostfixSignature(global::MappableKey self);
    }

    /// <summary>
    /// Hook helpers for MappableKey.Start, laid out like the other parameterless targets.
    /// </summary>
    internal static class Start {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// DeclaredOnly means a Start inherited from a base class is not found, and the lookup
        /// throws instead.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::MappableKey).GetMethod(
                "Start",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                null,
                Array.Empty<Type>(),
                null)
            ?? throw new MissingMethodException("MappableKey", "Start");

        public delegate void PrefixSignature(global::MappableKey self);
        public delegate ReturnFlow ControlFlowPrefixSignature(global::MappableKey self);
        public delegate void PostfixSignature(global::MappableKey self);
    }

    /// <summary>
    /// Hook helpers for MappableKey.OnSubmit(BaseEventData), shaped like the OnCancel helpers.
    /// </summary>
    internal static class OnSubmit {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// The BaseEventData parameter type must match exactly; an overload taking a derived event
        /// type would not be selected.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::MappableKey).GetMethod(
                "OnSubmit",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                null,
                new Type[] { typeof(BaseEventData) },
                null)
            ?? throw new MissingMethodException("MappableKey", "OnSubmit");

        /// <summary>
        /// By-ref eventData lets a prefix substitute the event before the original handler reads
        /// it.
        /// </summary>
        public delegate void PrefixSignature(global::MappableKey self, ref BaseEventData eventData);
        public delegate ReturnFlow ControlFlowPrefixSignature(global::MappableKey self, ref BaseEventData eventData);
        public delegate void PostfixSignature(global::MappableKey self, ref BaseEventData eventData);
    }
}

namespace Md.UIManager {
    /// <summary>
    /// Hook helpers for UIManager.Awake; global::UIManager is required because namespace
    /// Md.UIManager would otherwise shadow the type name.
    /// </summary>
    internal static class Awake {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Resolves the parameterless instance Awake declared on UIManager, throwing
        /// MissingMethodException if it is absent.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::UIManager).GetMethod(
                "Awake",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                null,
                Array.Empty<Type>(),
                null)
            ?? throw new MissingMethodException("UIManager", "Awake");

        public delegate void PrefixSignature(global::UIManager self);
        public delegate ReturnFlow ControlFlowPrefixSignature(global::UIManager self);
        public delegate void PostfixSignature(global::UIManager self);
    }

    /// <summary>
    /// Hook helpers for UIManager.SetupRefs, distinct from Md.MappableKey.SetupRefs, which targets
    /// the other class.
    /// </summary>
    internal static class SetupRefs {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Same exact-signature lookup as the other Target methods, against UIManager this time.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::UIManager).GetMethod(
                "SetupRefs",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                null,
                Array.Empty<Type>(),
                null)
            ?? throw new MissingMethodException("UIManager", "SetupRefs");

        public delegate void PrefixSignature(global::UIManager self);
        public delegate ReturnFlow ControlFlowPrefixSignature(global::UIManager self);
        public delegate void PostfixSignature(global::UIManager self);
    }

    /// <summary>
    /// Hook helpers for UIManager.Start; like SetupRefs, this name is reused in both namespaces.
    /// </summary>
    internal static class Start {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Throws MissingMethodException if UIManager has no parameterless instance Start of its
        /// own.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::UIManager).GetMethod(
                "Start",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                null,
                Array.Empty<Type>(),
                null)
            ?? throw new MissingMethodException("UIManager", "Start");

        public delegate void PrefixSignature(global::UIManager self);
        public delegate ReturnFlow ControlFlowPrefixSignature(global::UIManager self);
        public delegate void PostfixSignature(global::UIManager self);
    }

    /// <summary>
    /// Hook helpers for UIManager.HideCurrentMenu, which returns an IEnumerator; the plain hooks
    /// act on the call that creates the enumerator, while the MoveNext variants act on each step of
    /// the iteration itself.
    /// </summary>
    internal static class HideCurrentMenu {
        public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
        public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);

        /// <summary>
        /// Resolves the iterator method itself; its body only builds and returns the enumerator, so
        /// prefix and postfix here run once per call, not once per step.
        /// </summary>
        public static MethodBase Target()
            => typeof(global::UIManager).GetMethod(
                "HideCurrentMenu",
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly,
                null,
                Array.Empty<Type>(),
                null)
            ?? throw new MissingMethodException("UIManager", "HideCurrentMenu");

        /// <summary>
        /// The cast is needed because Target() returns MethodBase while GetStateMachineTarget
        /// extends MethodInfo; the result is the state machine's MoveNext, which holds the
        /// iterator's actual logic.
        /// </summary>
        public static MethodInfo StateMachineTarget()
            => ((MethodInfo)Target()).GetStateMachineTarget();

        /// <summary>
        /// Runs before every MoveNext call, meaning before each resumption of the iteration, not
        /// only once at the start.
        /// </summary>
        public static MonoDetourHook PrefixMoveNext(PrefixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(StateMachineTarget(), hook, config, applyByDefault);
        /// <summary>
        /// A control-flow prefix on MoveNext; through continueEnumeration and the ReturnFlow it
        /// returns, it can affect whether the iteration goes on without running that step of the
        /// original.
        /// </summary>
        public static MonoDetourHook ControlFlowPrefixMoveNext(ControlFlowPrefixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(StateMachineTarget(), hook, config, applyByDefault);
        /// <summary>
        /// Runs after every MoveNext; continueEnumeration carries that step's result, false once
        /// the iteration has finished.
        /// </summary>
        public static MonoDetourHook PostfixMoveNext(PostfixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(StateMachineTarget(), hook, config, applyByDefault);
        /// <summary>
        /// IL-level access to MoveNext, where the iterator's body and its resume points actually
        /// live.
        /// </summary>
        public static MonoDetourHook ILHookMoveNext(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
            => (manager ?? DefaultMonoDetourManager.Instance).ILHook(StateMachineTarget(), manipulator, config, applyByDefault);

        /// <summary>
        /// Unlike the other classes, the control-flow prefix and postfix here take the returned
        /// enumerator by ref, while the plain prefix sees only self.
        /// </summary>
        public delegate void PrefixSignature(global::UIManager self);
        /// <summary>
        /// A control-flow prefix can assign returnValue, so the caller can be handed a different
        /// enumerator in place of the original.
        /// </summary>
        public delegate ReturnFlow ControlFlowPrefixSignature(global::UIManager self, ref System.Collections.IEnumerator returnValue);
        /// <summary>
        /// The postfix gets the enumerator the method produced and can wrap or replace it before
        /// the caller starts iterating.
        /// </summary>
        public delegate void PostfixSignature(global::UIManager self, ref System.Collections.IEnumerator returnValue);
        /// <summary>
        /// SpeakableEnumerator wraps the state-machine instance, typed with object? as the
        /// enumerator's Current and UIManager as the instance the iterator runs on.
        /// </summary>
        public delegate void PrefixMoveNextSignature(MonoDetour.Reflection.Unspeakable.SpeakableEnumerator<object?, global::UIManager> self);
        /// <summary>
        /// continueEnumeration stands in for MoveNext's bool result, which a hook can set when it
        /// changes the flow.
        /// </summary>
        public delegate ReturnFlow ControlFlowPrefixMoveNextSignature(MonoDetour.Reflection.Unspeakable.SpeakableEnumerator<object?, global::UIManager> self, ref bool continueEnumeration);
        /// <summary>
        /// Receives MoveNext's result by ref, so a postfix can read or overwrite whether the
        /// enumeration continues.
        /// </summary>
        public delegate void PostfixMoveNextSignature(MonoDetour.Reflection.Unspeakable.SpeakableEnumerator<object?, global::UIManager> self, ref bool continueEnumeration);
    }
}
