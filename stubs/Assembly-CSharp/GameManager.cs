// Stand-in for the game's GameManager (the game is not to be had here): the members that the
// Md.GameManager helpers look up, with plain bodies that record each call in Log. The unused fields
// hold the places of the game's other members, so that each coroutine class gets the game's
// compiler-given name <Name>d__N, N being the iterator method's place among the members.
#pragma warning disable CS0169
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Each method here only adds its own name to Log. An iterator method adds it on the first
/// MoveNext, not when called, and then yields null once. So running one to its end takes two
/// MoveNext calls, the first returning true and the second false.
/// </summary>
public class GameManager
{
    public delegate void PausedEvent(bool isPaused);
    public delegate void GameStateEvent(GlobalEnums.GameState gameState);
    public delegate void SceneTransitionFinishEvent();
    public delegate void SceneTransitionBeganDelegate(SceneLoad sceneLoad);
    public delegate void EnterSceneEvent();
    public delegate void BossLoad();

    public readonly List<string> Log = [];

    public void Awake() => Log.Add(nameof(Awake));
    public void Start() => Log.Add(nameof(Start));
    public void OnDisable() => Log.Add(nameof(OnDisable));
    public void OnDestroy() => Log.Add(nameof(OnDestroy));
    int _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26,
        _27, _28, _29, _30, _31, _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42,
        _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58,
        _59, _60, _61, _62, _63, _64, _65, _66, _67, _68, _69, _70, _71, _72, _73, _74,
        _75, _76, _77, _78, _79, _80, _81, _82, _83, _84, _85, _86, _87, _88, _89, _90,
        _91, _92, _93, _94, _95, _96, _97, _98, _99, _100, _101, _102, _103, _104, _105, _106,
        _107, _108, _109, _110, _111, _112, _113, _114, _115, _116, _117, _118, _119, _120, _121, _122,
        _123, _124, _125, _126, _127, _128, _129, _130, _131, _132, _133, _134, _135, _136, _137, _138,
        _139, _140, _141, _142, _143, _144, _145, _146, _147, _148, _149, _150, _151, _152, _153, _154,
        _155, _156, _157, _158, _159, _160, _161, _162, _163, _164, _165, _166, _167, _168, _169, _170,
        _171, _172, _173, _174, _175, _176, _177, _178, _179, _180, _181, _182, _183, _184, _185, _186,
        _187, _188, _189, _190, _191, _192, _193, _194, _195, _196, _197, _198, _199, _200, _201, _202,
        _203, _204, _205, _206, _207, _208, _209, _210, _211, _212, _213, _214, _215, _216, _217, _218,
        _219, _220, _221, _222, _223, _224, _225, _226, _227, _228, _229, _230, _231, _232, _233, _234,
        _235, _236, _237, _238;
    public IEnumerator BeginSceneTransitionRoutine() { Log.Add(nameof(BeginSceneTransitionRoutine)); yield return null; }
    int _240, _241;
    public IEnumerator TransitionScene() { Log.Add(nameof(TransitionScene)); yield return null; }
    int _243, _244;
    public IEnumerator PlayerDead() { Log.Add(nameof(PlayerDead)); yield return null; }
    public IEnumerator PlayerDeadFromHazard() { Log.Add(nameof(PlayerDeadFromHazard)); yield return null; }
    int _247, _248, _249, _250, _251, _252, _253, _254, _255, _256, _257, _258, _259, _260, _261, _262,
        _263, _264, _265;
    public IEnumerator FadeSceneInWithDelay() { Log.Add(nameof(FadeSceneInWithDelay)); yield return null; }
    int _267, _268, _269, _270, _271, _272, _273, _274, _275, _276, _277, _278, _279, _280, _281, _282,
        _283, _284, _285, _286, _287, _288, _289, _290, _291, _292, _293, _294, _295, _296, _297, _298,
        _299, _300, _301, _302, _303, _304, _305, _306, _307, _308, _309, _310, _311, _312, _313, _314,
        _315, _316, _317, _318, _319, _320, _321, _322, _323, _324, _325, _326, _327, _328, _329, _330,
        _331, _332, _333, _334, _335, _336, _337, _338, _339, _340, _341, _342, _343, _344, _345, _346,
        _347;
    public IEnumerator LoadSceneAdditive() { Log.Add(nameof(LoadSceneAdditive)); yield return null; }
    int _349, _350, _351, _352, _353, _354, _355;
    public IEnumerator LoadFirstScene() { Log.Add(nameof(LoadFirstScene)); yield return null; }
    int _357, _358, _359, _360, _361, _362, _363, _364, _365, _366, _367, _368, _369, _370, _371, _372,
        _373, _374, _375, _376, _377, _378, _379, _380;
    public IEnumerator SkipCutsceneNoMash() { Log.Add(nameof(SkipCutsceneNoMash)); yield return null; }
    int _382, _383, _384, _385, _386, _387, _388, _389, _390, _391, _392, _393, _394, _395, _396, _397,
        _398, _399, _400, _401, _402, _403, _404, _405, _406, _407, _408, _409, _410, _411, _412, _413,
        _414, _415, _416, _417, _418, _419, _420, _421, _422, _423, _424, _425, _426, _427, _428, _429,
        _430, _431, _432, _433, _434, _435, _436, _437, _438, _439, _440, _441;
    public IEnumerator LoadGameFromUIRoutine() { Log.Add(nameof(LoadGameFromUIRoutine)); yield return null; }
    public IEnumerator LoadGameFromUIRoutine(int saveSlot) { Log.Add(nameof(LoadGameFromUIRoutine)); yield return null; }
    int _444, _445, _446, _447, _448, _449, _450, _451, _452, _453, _454, _455, _456, _457, _458, _459;
    public IEnumerator PauseGameToggleByMenu() { Log.Add(nameof(PauseGameToggleByMenu)); yield return null; }
    public IEnumerator PauseGameToggle() { Log.Add(nameof(PauseGameToggle)); yield return null; }
    int _462;
    public IEnumerator SetTimeScale(float timeScale) { Log.Add(nameof(SetTimeScale)); yield return null; }
    int _464;
    public IEnumerator SetTimeScale(float timeScale, float duration) { Log.Add(nameof(SetTimeScale)); yield return null; }
    int _466, _467;
    public IEnumerator FreezeMoment() { Log.Add(nameof(FreezeMoment)); yield return null; }
    public IEnumerator FreezeMomentGC() { Log.Add(nameof(FreezeMomentGC)); yield return null; }
    int _470, _471;
    public IEnumerator RunStartNewGame() { Log.Add(nameof(RunStartNewGame)); yield return null; }
    int _473;
    public IEnumerator RunContinueGame() { Log.Add(nameof(RunContinueGame)); yield return null; }
    int _475, _476, _477, _478;
    public IEnumerator ReturnToMainMenu() { Log.Add(nameof(ReturnToMainMenu)); yield return null; }
    int _480, _481, _482;
    public IEnumerator QuitGame() { Log.Add(nameof(QuitGame)); yield return null; }
}
