using MonoDetour;
using MonoDetour.Cil;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using MonoDetour.Reflection.Unspeakable;
using MonoMod.Cil;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;

namespace Md.UnityEngine.UI.MenuOptionHorizontal
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="Awake.PrefixSignature"/>
	internal static class Awake
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="Awake.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// With no manager given, the hook is registered on the shared DefaultMonoDetourManager
			// instance, together with every other hook created without a manager. With
			// applyByDefault left true, the hook is applied as soon as it is created.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="Awake.ControlFlowPrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// This uses the same PrefixDetour kind as Prefix. The difference is the
			// ControlFlowPrefixSignature delegate: its ReturnFlow result lets the callback decide
			// whether the original Awake body runs.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="Awake.PostfixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// Target() is resolved again on every call. Each hook creation therefore repeats the
			// reflection lookup and can throw before anything is registered.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic.</para><para>Refer to <see cref="Awake.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// The manipulator edits the body of the method Target() returns, which is the Awake
			// declared on this class.
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
		}

		/// <summary>
		/// Resolves the hooked method by reflection each time it is called; the result is not
		/// cached.
		/// </summary>
		public static MethodBase Target()
		{
			// DeclaredOnly limits the lookup to an Awake declared on MenuOptionHorizontal itself,
			// public or not. An Awake only inherited from a base class is not matched, and the
			// empty type array rules out any overload with parameters.
			var method = typeof(global::UnityEngine.UI.MenuOptionHorizontal).GetMethod(
				"Awake",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[],
				null
			);

			// Throwing here means a renamed or removed Awake stops hook creation at once, with the
			// type and member named, rather than passing a null target to the detour manager.
			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuOptionHorizontal", "Awake");
			return method;
		}

		#pragma warning restore CS1591

		/// <param name="self"> The instance to detour.</param>
		public delegate ReturnFlow ControlFlowPrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);
		
		///<param name="self"> The instance to detour.</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);

		///<param name="self"> The instance to detour.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);
	}
}

namespace Md.UnityEngine.UI.MenuOptionHorizontal
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="OnDisable.PrefixSignature"/>
	internal static class OnDisable
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="OnDisable.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="OnDisable.ControlFlowPrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// Only the instance is passed, because OnDisable takes no arguments and returns
			// nothing. The ReturnFlow result is the only extra this variant offers over Prefix.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="OnDisable.PostfixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic.</para><para>Refer to <see cref="OnDisable.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
		}

		public static MethodBase Target()
		{
			// The lookup accepts public or non-public parameterless instance methods, but only
			// those declared on MenuOptionHorizontal itself.
			var method = typeof(global::UnityEngine.UI.MenuOptionHorizontal).GetMethod(
				"OnDisable",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[],
				null
			);

			// A missing OnDisable surfaces here, before any detour is created.
			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuOptionHorizontal", "OnDisable");
			return method;
		}

		#pragma warning restore CS1591

		/// <param name="self"> The instance to detour.</param>
		public delegate ReturnFlow ControlFlowPrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);
		
		///<param name="self"> The instance to detour.</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);

		///<param name="self"> The instance to detour.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);
	}
}

namespace Md.UnityEngine.UI.MenuOptionHorizontal
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="UpdateText.PrefixSignature"/>
	internal static class UpdateText
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="UpdateText.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="UpdateText.ControlFlowPrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="UpdateText.PostfixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic.</para><para>Refer to <see cref="UpdateText.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
		}

		public static MethodBase Target()
		{
			// UpdateText is matched only as a parameterless instance method declared on this
			// class; an overload taking arguments is not picked up.
			var method = typeof(global::UnityEngine.UI.MenuOptionHorizontal).GetMethod(
				"UpdateText",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[],
				null
			);

			// If UpdateText is not declared here, Prefix, ControlFlowPrefix, Postfix and ILHook
			// all throw before registering anything.
			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuOptionHorizontal", "UpdateText");
			return method;
		}

		#pragma warning restore CS1591

		/// <param name="self"> The instance to detour.</param>
		public delegate ReturnFlow ControlFlowPrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);
		
		///<param name="self"> The instance to detour.</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);

		///<param name="self"> The instance to detour.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);
	}
}

namespace Md.UnityEngine.UI.MenuOptionHorizontal
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="MoveOption.PrefixSignature"/>
	internal static class MoveOption
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="MoveOption.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="MoveOption.ControlFlowPrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// A control-flow prefix also gets returnValue by ref, so a callback that stops the
			// original from running can still set the bool the caller receives.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="MoveOption.PostfixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// The postfix sees the original's bool result through returnValue and may overwrite it
			// before MoveOption returns to its caller.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic.</para><para>Refer to <see cref="MoveOption.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
		}

		public static MethodBase Target()
		{
			// The parameter type array selects MoveOption(MoveDirection). Every hook delegate
			// below mirrors that shape and takes dir by ref, so a prefix can change the direction
			// the original receives.
			var method = typeof(global::UnityEngine.UI.MenuOptionHorizontal).GetMethod(
				"MoveOption",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[typeof(global::UnityEngine.EventSystems.MoveDirection)],
				null
			);

			// Only a one-argument overload taking exactly a MoveDirection matches. An overload
			// with any other parameter list, or a MoveOption that is only inherited from a base
			// type, is not found, so hooking fails here with MissingMethodException instead of
			// attaching to another method.
			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuOptionHorizontal", "MoveOption");
			return method;
		}

		#pragma warning restore CS1591

		/// <param name="self"> The instance to detour.</param>
		public delegate ReturnFlow ControlFlowPrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self, ref global::UnityEngine.EventSystems.MoveDirection dir, ref bool returnValue);
		
		///<param name="self"> The instance to detour.</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuOptionHorizontal self, ref global::UnityEngine.EventSystems.MoveDirection dir, ref bool returnValue);

		///<param name="self"> The instance to detour.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self, ref global::UnityEngine.EventSystems.MoveDirection dir);
	}
}

namespace Md.UnityEngine.UI.MenuOptionHorizontal
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="OnEnable.PrefixSignature"/>
	internal static class OnEnable
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="OnEnable.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="OnEnable.ControlFlowPrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="OnEnable.PostfixSignature"/> for the method signature.</para>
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
			// OnEnable is looked up as a parameterless instance method declared on
			// MenuOptionHorizontal itself; inherited versions are excluded by DeclaredOnly.
			var method = typeof(global::UnityEngine.UI.MenuOptionHorizontal).GetMethod(
				"OnEnable",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[],
				null
			);

			// A missing OnEnable stops hook creation here, with the type and member named in the
			// exception.
			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuOptionHorizontal", "OnEnable");
			return method;
		}

		#pragma warning restore CS1591

		/// <param name="self"> The instance to detour.</param>
		public delegate ReturnFlow ControlFlowPrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);
		
		///<param name="self"> The instance to detour.</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);

		///<param name="self"> The instance to detour.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self);
	}
}

namespace Md.UnityEngine.UI.MenuOptionHorizontal
{
	#pragma warning disable CS1591

	/// <inheritdoc cref="OnSubmit.PrefixSignature"/>
	internal static class OnSubmit
	{
		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="OnSubmit.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Prefix(PrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="OnSubmit.ControlFlowPrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ControlFlowPrefix(ControlFlowPrefixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			// A control-flow prefix here gets the same ref eventData as a plain prefix. OnSubmit
			// returns nothing, so there is no returnValue to fill in when the original does not
			// run.
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PrefixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The callback that receives a <see cref="global::UnityEngine.UI.MenuOptionHorizontal"/>.</para><para>Refer to <see cref="OnSubmit.PostfixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook Postfix(PostfixSignature hook, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).Hook<PostfixDetour>(Target(), hook, config, applyByDefault);
		}

		/// <param name="hook">
		/// <para>The manipulator callback that applies a <see cref="MonoDetour.Cil.ILManipulationInfo.Manipulator"/>'s logic.</para><para>Refer to <see cref="OnSubmit.PrefixSignature"/> for the method signature.</para>
		/// </param>
		public static MonoDetourHook ILHook(ILManipulationInfo.Manipulator manipulator, MonoDetourConfig? config = null, bool applyByDefault = true, MonoDetourManager? manager = null)
		{
			return (manager ?? DefaultMonoDetourManager.Instance).ILHook(Target(), manipulator, config, applyByDefault);
		}

		public static MethodBase Target()
		{
			// The BaseEventData type array picks the one-argument OnSubmit overload. eventData is
			// handed to hooks by ref, so a prefix can replace the event data the original
			// receives.
			var method = typeof(global::UnityEngine.UI.MenuOptionHorizontal).GetMethod(
				"OnSubmit",
				BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
				null,
				[typeof(global::UnityEngine.EventSystems.BaseEventData)],
				null
			);

			// If MenuOptionHorizontal does not itself declare OnSubmit(BaseEventData), every hook
			// method in this class throws here.
			if (method == null) throw new MissingMethodException("UnityEngine.UI.MenuOptionHorizontal", "OnSubmit");
			return method;
		}

		#pragma warning restore CS1591

		/// <param name="self"> The instance to detour.</param>
		public delegate ReturnFlow ControlFlowPrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self, ref global::UnityEngine.EventSystems.BaseEventData eventData);
		
		///<param name="self"> The instance to detour.</param>
		public delegate void PostfixSignature(global::UnityEngine.UI.MenuOptionHorizontal self, ref global::UnityEngine.EventSystems.BaseEventData eventData);

		///<param name="self"> The instance to detour.</param>
		public delegate void PrefixSignature(global::UnityEngine.UI.MenuOptionHorizontal self, ref global::UnityEngine.EventSystems.BaseEventData eventData);
	}
}
