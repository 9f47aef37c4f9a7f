using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using MonoDetour.Reflection.Unspeakable;
using MonoMod.Cil;
using MonoMod.Utils;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Md.UnityEngine.UI.MenuSelectable
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="Awake.PrefixSignature"/>
	internal static class Awake
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuSelectable"/>.</para><para>Refer to <see cref="Awake.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// MenuSelectable hooks come in prefix, postfix and IL forms only; there is no
			// ReturnFlow-based control-flow prefix here.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuSelectable"/>.</para><para>Refer to <see cref="Awake.PostfixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic.</para><para>Refer to <see cref="Awake.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
		}

		public static MethodBase Target()
		{
			// Only an Awake with no parameters, declared on MenuSelectable itself, is accepted.
			var method = typeof(global::UnityEngine.UI.MenuSelectable).GetMethod(
				"Awake",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[],
				null
			);

			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuSelectable", "Awake");
			return method;
		}

		#pragma warning restore CS1591

		///<param name="self"> The instance to detour.</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuSelectable self);

		///<param name="self"> The instance to detour.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuSelectable self);
	}
}

namespace Md.UnityEngine.UI.MenuSelectable
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="OnCancel.PrefixSignature"/>
	internal static class OnCancel
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuSelectable"/>.</para><para>Refer to <see cref="OnCancel.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuSelectable"/>.</para><para>Refer to <see cref="OnCancel.PostfixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic.</para><para>Refer to <see cref="OnCancel.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
		}

		public static MethodBase Target()
		{
			// OnCancel is matched by its exact BaseEventData parameter. eventData reaches hooks by
			// ref, so a prefix can replace what the original receives.
			var method = typeof(global::UnityEngine.UI.MenuSelectable).GetMethod(
				"OnCancel",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[typeof(global::UnityEngine.EventSystems.BaseEventData)],
				null
			);

			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuSelectable", "OnCancel");
			return method;
		}

		#pragma warning restore CS1591

		///<param name="self"> The instance to detour.</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuSelectable self, ref global::UnityEngine.EventSystems.BaseEventData eventData);

		///<param name="self"> The instance to detour.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuSelectable self, ref global::UnityEngine.EventSystems.BaseEventData eventData);
	}
}

namespace Md.UnityEngine.UI.MenuSelectable
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="OnEnable.PrefixSignature"/>
	internal static class OnEnable
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuSelectable"/>.</para><para>Refer to <see cref="OnEnable.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuSelectable"/>.</para><para>Refer to <see cref="OnEnable.PostfixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic.</para><para>Refer to <see cref="OnEnable.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
		}

		public static MethodBase Target()
		{
			// OnEnable inherited from a base type is not found, because of DeclaredOnly; the
			// exception below is thrown instead.
			var method = typeof(global::UnityEngine.UI.MenuSelectable).GetMethod(
				"OnEnable",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[],
				null
			);

			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuSelectable", "OnEnable");
			return method;
		}

		#pragma warning restore CS1591

		///<param name="self"> The instance to detour.</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuSelectable self);

		///<param name="self"> The instance to detour.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuSelectable self);
	}
}

namespace Md.UnityEngine.UI.MenuSelectable
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="Start.PrefixSignature"/>
	internal static class Start
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuSelectable"/>.</para><para>Refer to <see cref="Start.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuSelectable"/>.</para><para>Refer to <see cref="Start.PostfixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic.</para><para>Refer to <see cref="Start.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
		}

		public static MethodBase Target()
		{
			// Start is looked up among parameterless instance methods declared on MenuSelectable,
			// whether public or not.
			var method = typeof(global::UnityEngine.UI.MenuSelectable).GetMethod(
				"Start",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[],
				null
			);

			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuSelectable", "Start");
			return method;
		}

		#pragma warning restore CS1591

		///<param name="self"> The instance to detour.</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuSelectable self);

		///<param name="self"> The instance to detour.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuSelectable self);
	}
}

namespace Md.UnityEngine.UI.MenuSelectable
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="ValidateDeselect.PrefixSignature"/>
	internal static class ValidateDeselect
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuSelectable"/>.</para><para>Refer to <see cref="ValidateDeselect.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// A prefix on Target() runs when ValidateDeselect is called, and that call only
			// creates the enumerator. None of the method's body has run yet; per-step logic needs
			// PrefixMoveNext.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuSelectable"/>.</para><para>Refer to <see cref="ValidateDeselect.PostfixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// returnValue here is the IEnumerator just created, and none of the original body has
			// run at this point. Being by ref, it can be replaced with another enumerator before
			// the caller gets it.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic.</para><para>Refer to <see cref="ValidateDeselect.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// This IL hook only reaches the part of ValidateDeselect that creates the enumerator;
			// the per-step logic is reached through ILHookMoveNext.
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that is prepended to the <see cref="System.Collections.IEnumerator"/>'s "MoveNext" method.</para><see cref="PrefixMoveNextSignature"/>.
		/// </param>
		public static MonoDetourHook PrefixMoveNext(PrefixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// This runs before every MoveNext call, that is, before each step of the enumeration,
			// not once per ValidateDeselect call. The callback gets the enumerator wrapped as a
			// SpeakableEnumerator, not the MenuSelectable directly.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>((MethodBase)StateMachineTarget(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that is appended to the <see cref="System.Collections.IEnumerator"/>'s "MoveNext" method.</para><see cref="PostfixMoveNextSignature"/>.
		/// </param>
		public static MonoDetourHook PostfixMoveNext(PostfixMoveNextSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// This runs after each MoveNext. continueEnumeration holds the bool MoveNext returned,
			// and because it is passed by ref, setting it to false makes the enumerator report
			// that it is finished.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>((MethodBase)StateMachineTarget(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic to the <see cref="System.Collections.IEnumerator"/>'s "MoveNext" method.</para>
		/// </param>
		public static MonoDetourHook ILHookMoveNext(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// The manipulator edits MoveNext, where the iterator body lives, not ValidateDeselect,
			// which only builds the enumerator.
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook((MethodBase)StateMachineTarget(), manipulator, config, applyByDefault);
		}

		public static MethodBase Target()
		{
			// The BaseEventData type array picks the one-argument overload, and DeclaredOnly keeps
			// a base class's ValidateDeselect from being matched.
			var method = typeof(global::UnityEngine.UI.MenuSelectable).GetMethod(
				"ValidateDeselect",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[typeof(global::UnityEngine.EventSystems.BaseEventData)],
				null
			);

			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuSelectable", "ValidateDeselect");
			return method;
		}

		/// <summary>
		/// ValidateDeselect returns an IEnumerator, so its body runs in the state machine's
		/// MoveNext, not in the method itself. This resolves that MoveNext so hooks can reach the
		/// code that runs on each step.
		/// </summary>
		public static MethodInfo StateMachineTarget()
		{
			// GetMethod only ever yields a MethodInfo, so this cast holds. GetStateMachineTarget
			// comes from MonoMod.Utils and is called on a MethodInfo. Because Target() is called
			// first, a missing ValidateDeselect throws MissingMethodException here as well.
			return ((MethodInfo)Target()).GetStateMachineTarget();
		}

		#pragma warning restore CS1591

		///<param name="self"> Refer to <see cref="System.Collections.Generic.IEnumerator{T}"/> or <see cref="System.Collections.IEnumerator"/>.</param>
		///<param name="continueEnumeration"> The bool value that is returned by an enumerator.</param>
		public delegate void PostfixMoveNextSignature(SpeakableEnumerator<object, global::UnityEngine.UI.MenuSelectable> self, ref bool continueEnumeration);

		///<param name="self"> The instance to detour.</param>
		///<param name="eventData"> The parameter passed to the original method.</param>
		///<param name="returnValue"> A value returned by the original method</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuSelectable self, ref global::UnityEngine.EventSystems.BaseEventData eventData, ref global::System.Collections.IEnumerator returnValue);

		///<param name="self"> Refer to <see cref="System.Collections.Generic.IEnumerator{T}"/> or <see cref="System.Collections.IEnumerator"/>.</param>
		public delegate void PrefixMoveNextSignature(SpeakableEnumerator<object, global::UnityEngine.UI.MenuSelectable> self);

		///<param name="self"> The instance to detour.</param>
		///<param name="eventData"> The parameter passed to the original method.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuSelectable self, ref global::UnityEngine.EventSystems.BaseEventData eventData);
	}
}
