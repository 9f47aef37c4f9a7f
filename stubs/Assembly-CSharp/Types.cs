// Stand-in for the game's and Unity's plain types that the hook helpers name (neither is to be had
// here). The helpers import UnityEngine.SceneManagement, UnityEngine.Events, GlobalSettings and
// TeamCherry.Localization and use nothing from them: one empty type each lets those imports resolve.
public class SceneLoad { }

namespace GlobalEnums
{
    public enum GameState { }
}

namespace UnityEngine.UI
{
    public class Selectable { }
}

namespace UnityEngine.EventSystems
{
    public class BaseEventData { }

    public enum MoveDirection { Left, Up, Right, Down, None }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { }
}

namespace UnityEngine.Events
{
    public class UnityEvent { }
}

namespace GlobalSettings
{
    public static class Settings { }
}

namespace TeamCherry.Localization
{
    public static class Language { }
}
