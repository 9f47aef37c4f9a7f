/*
 * Checks the generated Md hook helpers end to end: a test hooks a target through a helper, calls
 * the target directly, and checks the argument, result, Log entries or call counts the hook
 * produced. Detours keeps its patches per target method for the whole process, so a hook left
 * applied would still fire in later tests. A hook made without a manager goes to
 * DefaultMonoDetourManager.Instance and has to be undone by hand. Coroutines are drained with Run
 * so that every MoveNext hook fires. The last two tests use reflection to check that each helper
 * finds its target and that a missing target fails while the hook is being made.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Loader;
using MonoDetour;
using MonoDetour.DetourTypes;
using MonoDetour.HookGen;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

// Patches are process-wide, so no two tests may hook at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GameHooks.Tests;

/// <summary>
/// The hook helpers as a mod calls them, against the game stand-in. Each test hooks through its own
/// manager, whose hooks are undone when the test ends.
/// </summary>
public sealed class HookTests : IDisposable
{
    readonly MonoDetourManager manager = new();

    /// <summary>
    /// xUnit builds a new HookTests for every test and disposes it afterwards, even when the test
    /// fails, so hooks from a failed test are still undone.
    /// </summary>
    public void Dispose() => manager.UndoHooks();

    /// <summary>
    /// Drives the coroutine to its end on the calling thread, ignoring Current and never stepping
    /// into a yielded IEnumerator. Each coroutine hooked below yields once, so this makes two
    /// MoveNext calls, true then false.
    /// </summary>
    static void Run(IEnumerator coroutine)
    {
        while (coroutine.MoveNext()) { }
    }

    [Fact]
    public void Prefix_changes_the_argument_the_method_receives()
    {
        // The prefix ignores the instance and gets the argument by reference. Detours copies what
        // the prefix writes back into the argument array, so MoveOption runs with Right although
        // Up was passed.
        Md.UnityEngine.UI.MenuOptionHorizontal.MoveOption.Prefix((_, ref dir) => dir = MoveDirection.Right, manager: manager);
        var option = new MenuOptionHorizontal();

        Assert.True(option.MoveOption(MoveDirection.Up));
        Assert.Equal(["MoveOption Right"], option.Log);
    }

    [Fact]
    public void Prefix_of_a_static_method_gets_its_argument_without_self()
    {
        Selectable asked = new(), given = new();
        // A static target has no instance, so the delegate's only parameter is the argument, and
        // Detours copies arguments from position 0 instead of 1. Highlighted is static and
        // outlives the test, so the assertion relies on this call overwriting it.
        Md.UIManager.HighlightSelectableNoSound.Prefix((ref selectable) => selectable = given, manager: manager);

        UIManager.HighlightSelectableNoSound(asked);

        Assert.Same(given, UIManager.Highlighted);
    }

    [Fact]
    public void Postfix_sees_and_replaces_the_result()
    {
        var seen = new List<bool>();
        // UIGoBack returns bool, so Detours uses its result-taking postfix: the hook sees the
        // original's true, and the false it writes is what the caller receives.
        Md.UIManager.UIGoBack.Postfix((_, ref returnValue) => { seen.Add(returnValue); returnValue = false; }, manager: manager);
        var ui = new UIManager();

        Assert.False(ui.UIGoBack());
        Assert.Equal([true], seen);
        Assert.Equal(["UIGoBack"], ui.Log);
    }

    [Fact]
    public void ControlFlowPrefix_decides_whether_the_method_runs()
    {
        var flow = ReturnFlow.None;
        // The closure reads flow at each call, so changing it between calls switches the behaviour
        // without hooking again.
        Md.UIManager.UIGoBack.ControlFlowPrefix((_, ref returnValue) => { returnValue = false; return flow; }, manager: manager);
        var ui = new UIManager();

        // With None the original still runs afterwards, and its true replaces the false the prefix
        // wrote.
        Assert.True(ui.UIGoBack());
        flow = ReturnFlow.SkipOriginal;
        // With SkipOriginal the original is skipped, so the prefix's false is returned and Log
        // keeps only the first call.
        Assert.False(ui.UIGoBack());
        Assert.Equal(["UIGoBack"], ui.Log);
    }

    [Fact]
    public void ILHook_edits_the_method_body_until_undone()
    {
        // Every load of the constant 1 in UIGoBack becomes a load of 0, so its return true gives
        // false.
        Md.UIManager.UIGoBack.ILHook(info =>
        {
            foreach (var instruction in info.Context.Instructions)
                if (instruction.opcode == OpCodes.Ldc_I4_1) instruction.opcode = OpCodes.Ldc_I4_0;
        }, manager: manager);
        var ui = new UIManager();

        Assert.False(ui.UIGoBack());
        // Removing the target's last hook unpatches it, so the next call runs the unchanged body.
        manager.UndoHooks();
        Assert.True(ui.UIGoBack());
    }

    [Fact]
    public void Hooks_on_a_named_coroutine_fire_on_every_step()
    {
        var steps = new List<bool>();
        int prefixes = 0;
        // The helper class name follows the state machine <FadeInSprite>d__280 with its brackets
        // replaced. Each coroutine yields once and then ends, so the postfix sees true and then
        // false, and the prefix counts 2.
        Md.UIManager._FadeInSprite_d__280.MoveNext.Postfix((_, ref returnValue) => steps.Add(returnValue), manager: manager);
        Md.GameManager._QuitGame_d__483.MoveNext.Prefix(_ => prefixes++, manager: manager);

        Run(new UIManager().FadeInSprite());
        Run(new GameManager().QuitGame());

        Assert.Equal([true, false], steps);
        Assert.Equal(2, prefixes);
    }

    [Fact]
    public void MoveNext_hooks_see_the_running_coroutine_and_can_end_it()
    {
        var ui = new UIManager();
        var menu = new MenuScreen { name = "options" };
        var seen = new List<(UIManager Owner, object Current, bool Continue)>();
        // Detours wraps the state machine when the delegate's self type differs from it. The
        // wrapper gives Owner, the UIManager that started the coroutine, and Current, the last
        // yielded value, which is menu here.
        Md.UIManager.ShowMenu.PostfixMoveNext((self, ref continueEnumeration) => seen.Add((self.Owner, self.Current, continueEnumeration)), manager: manager);
        // Skipping the original and setting continueEnumeration to false ends HideMenu on its
        // first step without running its body, so Log gets no HideMenu entry.
        Md.UIManager.HideMenu.ControlFlowPrefixMoveNext((_, ref continueEnumeration) => { continueEnumeration = false; return ReturnFlow.SkipOriginal; }, manager: manager);

        Run(ui.ShowMenu(menu));
        Run(ui.HideMenu(menu, true));

        // Both entries come from ShowMenu: first the step that yielded menu, then the final step
        // that returned false.
        Assert.Equal(2, seen.Count);
        Assert.Equal((ui, menu, true), seen[0]);
        Assert.False(seen[1].Continue);
        Assert.Equal(["ShowMenu options"], ui.Log);
    }

    [Fact]
    public void An_event_Invoke_hook_is_made_on_the_delegate_and_undone()
    {
        // Target() resolves to the Invoke method declared on the nested delegate type itself. The
        // hook is only made and undone; the test passes if neither step throws.
        Assert.Equal(typeof(GameManager.PausedEvent), Md.GameManager.PausedEvent.Invoke.Target().DeclaringType);

        var hook = Md.GameManager.PausedEvent.Invoke.Prefix((_, ref isPaused) => { }, manager: manager);

        hook.Undo();
    }

    [Fact]
    public void A_manager_undoes_its_own_hooks_and_no_others()
    {
        int mine = 0, shared = 0;
        Md.MappableKey.Start.Prefix(_ => mine++, manager: manager);
        // Without a manager argument the hook goes to the default manager, which Dispose does not
        // touch, so the finally block undoes it.
        Md.MappableKey.Start.Prefix(_ => shared++);
        var key = new MappableKey();
        try
        {
            // Trace: the first Start fires both hooks (1, 1). After this test's manager is undone,
            // only shared fires (1, 2). After the default manager is undone, neither fires, while
            // the original runs on all three calls.
            key.Start();
            manager.UndoHooks();
            key.Start();
        }
        finally
        {
            DefaultMonoDetourManager.Instance.UndoHooks();
        }
        key.Start();

        Assert.Equal((1, 2), (mine, shared));
        Assert.Equal(3, key.Log.Count);
    }

    [Fact]
    public void A_hook_made_with_applyByDefault_false_waits_for_Apply()
    {
        int calls = 0;
        // The hook is built but not applied, so the first OnEnable fires nothing and only the call
        // after Apply counts.
        var hook = Md.MappableKey.OnEnable.Postfix(_ => calls++, applyByDefault: false, manager: manager);
        var key = new MappableKey();

        key.OnEnable();
        hook.Apply();
        key.OnEnable();

        Assert.Equal(1, calls);
    }

    [Fact]
    public void Every_helper_target_resolves_on_the_game()
    {
        // Collects every helper type with a static, parameterless Target or StateMachineTarget
        // method, and each must return a member of the game classes. NotEmpty stops the test from
        // passing when nothing is found.
        var lookups = typeof(Md.GameManager.Awake).Assembly.GetTypes()
            .SelectMany(type => new[] { type.GetMethod("Target"), type.GetMethod("StateMachineTarget") })
            .OfType<MethodInfo>()
            .ToList();

        Assert.NotEmpty(lookups);
        Assert.All(lookups, lookup => Assert.NotNull(lookup.Invoke(null, null)));
    }

    [Fact]
    public void A_missing_game_member_throws_before_a_hook_is_made()
    {
        // Loads a second copy of the helper assembly into a context whose Assembly-CSharp has an
        // empty GameManager, so every member lookup the helpers make fails.
        var game = new GameWithEmptyGameManager();
        var helpers = game.LoadFromAssemblyPath(typeof(Md.GameManager.Awake).Assembly.Location);
        // Calls a helper's Prefix by reflection with null for its first two arguments. Reflection
        // wraps what Prefix throws in a TargetInvocationException, so the inner exception is the
        // helper's own error.
        Exception Prefix(string helper) => Assert.Throws<TargetInvocationException>(
            () => helpers.GetType(helper)!.GetMethod("Prefix")!.Invoke(null, [null, null, true, manager])).InnerException!;

        var missingMethod = Assert.IsType<MissingMethodException>(Prefix("Md.GameManager.Awake"));
        Assert.Contains("GameManager.Awake", missingMethod.Message);
        // A coroutine helper fails on the nested state machine type, which reflection names with
        // the + separator.
        Assert.Equal("Missing Type: 'GameManager+<QuitGame>d__483'", Prefix("Md.GameManager._QuitGame_d__483+MoveNext").Message);
        // The context is collectible, so unloading it lets both loaded assemblies be collected.
        game.Unload();
    }

    /// <summary>A game whose Assembly-CSharp holds nothing but an empty GameManager.</summary>
    sealed class GameWithEmptyGameManager : AssemblyLoadContext
    {
        readonly Assembly game;

        public GameWithEmptyGameManager() : base(isCollectible: true)
        {
            // Builds Assembly-CSharp in memory against the running core library, holding one empty
            // public GameManager.
            var builder = new PersistedAssemblyBuilder(new AssemblyName("Assembly-CSharp"), typeof(object).Assembly);
            builder.DefineDynamicModule("Assembly-CSharp").DefineType("GameManager", TypeAttributes.Public).CreateType();
            var image = new MemoryStream();
            builder.Save(image);
            // Save leaves the stream at its end, so it is rewound for the load to start at the
            // first byte.
            image.Position = 0;
            game = LoadFromStream(image);
        }

        /// <summary>
        /// Only Assembly-CSharp is redirected. Returning null for any other name lets the default
        /// context resolve it, so the helpers bind to the same MonoDetour and runtime as the test.
        /// </summary>
        protected override Assembly? Load(AssemblyName name) => name.Name == "Assembly-CSharp" ? game : null;
    }
}
