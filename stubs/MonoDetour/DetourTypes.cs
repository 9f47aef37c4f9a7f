// Part of the MonoDetour stand-in: the detour kinds a hook is made with, and the answer of a
// control-flow prefix.
namespace MonoDetour.DetourTypes;

/// <summary>The hook runs before the target.</summary>
public class PrefixDetour { }

/// <summary>The hook runs after the target, and sees its result.</summary>
public class PostfixDetour { }

/// <summary>What a control-flow prefix returns: whether the target still runs.</summary>
public enum ReturnFlow
{
    None,
    SkipOriginal,
}
