// Stand-in for the game's UIManager (the game is not to be had here): the members that the
// Md.UIManager helpers look up, with plain bodies that record each call in Log. The unused fields
// hold the places of the game's other members, so that each coroutine class gets the game's
// compiler-given name <Name>d__N, N being the iterator method's place among the members.
#pragma warning disable CS0169
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class UIManager
{
    public readonly List<string> Log = [];

    /// <summary>The last selectable that HighlightSelectableNoSound was given.</summary>
    public static Selectable? Highlighted;

    public void Awake() => Log.Add(nameof(Awake));
    public void SetupRefs() => Log.Add(nameof(SetupRefs));
    public void Start() => Log.Add(nameof(Start));
    public void OnDestroy() => Log.Add(nameof(OnDestroy));
    public IEnumerator HideCurrentMenu() { Log.Add(nameof(HideCurrentMenu)); yield return null; }
    public IEnumerator ShowMenu(MenuScreen menu) { Log.Add($"{nameof(ShowMenu)} {menu.name}"); yield return menu; }
    public IEnumerator HideMenu(MenuScreen menu, bool disable) { Log.Add($"{nameof(HideMenu)} {menu.name} {disable}"); yield return menu; }
    public void HideMenuInstant(MenuScreen menu) => Log.Add($"{nameof(HideMenuInstant)} {menu.name}");
    public bool UIGoBack() { Log.Add(nameof(UIGoBack)); return true; }
    public static void HighlightSelectableNoSound(Selectable selectable) => Highlighted = selectable;
    int _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27,
        _28, _29, _30, _31, _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43,
        _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59,
        _60, _61, _62, _63, _64, _65, _66, _67, _68, _69, _70, _71, _72, _73, _74, _75,
        _76, _77, _78, _79, _80, _81, _82, _83, _84, _85, _86, _87, _88, _89, _90, _91,
        _92, _93, _94, _95, _96, _97, _98, _99, _100, _101, _102, _103, _104, _105, _106, _107,
        _108, _109, _110, _111, _112, _113, _114, _115, _116, _117, _118, _119, _120, _121, _122, _123,
        _124, _125, _126, _127, _128, _129, _130, _131, _132, _133, _134, _135, _136, _137, _138, _139,
        _140, _141, _142, _143, _144, _145, _146, _147, _148, _149, _150, _151, _152, _153, _154, _155,
        _156, _157, _158, _159, _160, _161, _162, _163, _164, _165, _166, _167, _168, _169, _170, _171,
        _172, _173, _174, _175, _176, _177, _178, _179, _180, _181, _182, _183, _184, _185, _186, _187,
        _188, _189, _190, _191, _192, _193;
    public IEnumerator GoToEngageMenu() { Log.Add(nameof(GoToEngageMenu)); yield return null; }
    public IEnumerator GoToMainMenu() { Log.Add(nameof(GoToMainMenu)); yield return null; }
    public IEnumerator GoToProfileMenu() { Log.Add(nameof(GoToProfileMenu)); yield return null; }
    int _197, _198, _199, _200;
    public IEnumerator GoToOptionsMenu() { Log.Add(nameof(GoToOptionsMenu)); yield return null; }
    public IEnumerator GoToControllerMenu() { Log.Add(nameof(GoToControllerMenu)); yield return null; }
    public IEnumerator GoToRemapControllerMenu() { Log.Add(nameof(GoToRemapControllerMenu)); yield return null; }
    public IEnumerator GoToAdvancedControllerMenu() { Log.Add(nameof(GoToAdvancedControllerMenu)); yield return null; }
    public IEnumerator GoToKeyboardMenu() { Log.Add(nameof(GoToKeyboardMenu)); yield return null; }
    public IEnumerator GoToAudioMenu() { Log.Add(nameof(GoToAudioMenu)); yield return null; }
    int _207;
    public IEnumerator GoToAdvancedVideoMenu() { Log.Add(nameof(GoToAdvancedVideoMenu)); yield return null; }
    public IEnumerator GoToOverscanMenu() { Log.Add(nameof(GoToOverscanMenu)); yield return null; }
    public IEnumerator GoToBrightnessMenu() { Log.Add(nameof(GoToBrightnessMenu)); yield return null; }
    public IEnumerator GoToGameOptionsMenu() { Log.Add(nameof(GoToGameOptionsMenu)); yield return null; }
    public IEnumerator GoToAchievementsMenu() { Log.Add(nameof(GoToAchievementsMenu)); yield return null; }
    public IEnumerator GoToExtrasMenu() { Log.Add(nameof(GoToExtrasMenu)); yield return null; }
    public IEnumerator GoToExtrasContentMenu() { Log.Add(nameof(GoToExtrasContentMenu)); yield return null; }
    public IEnumerator GoToQuitGamePrompt() { Log.Add(nameof(GoToQuitGamePrompt)); yield return null; }
    int _216, _217, _218;
    public IEnumerator GoToPlayModeMenu() { Log.Add(nameof(GoToPlayModeMenu)); yield return null; }
    int _220;
    public IEnumerator EmergencyReturnToMainMenu() { Log.Add(nameof(EmergencyReturnToMainMenu)); yield return null; }
    public IEnumerator GoToPauseMenu() { Log.Add(nameof(GoToPauseMenu)); yield return null; }
    public IEnumerator GoToMenuCredits() { Log.Add(nameof(GoToMenuCredits)); yield return null; }
    public IEnumerator GoBackToSaveProfiles() { Log.Add(nameof(GoBackToSaveProfiles)); yield return null; }
    int _225, _226, _227, _228, _229, _230, _231, _232, _233, _234, _235, _236, _237, _238, _239, _240,
        _241, _242, _243, _244, _245, _246, _247, _248, _249, _250, _251, _252, _253, _254, _255, _256,
        _257, _258, _259, _260, _261, _262, _263, _264, _265, _266, _267, _268, _269, _270, _271, _272,
        _273, _274, _275;
    public IEnumerator FadeInCanvasGroup() { Log.Add(nameof(FadeInCanvasGroup)); yield return null; }
    public IEnumerator FadeInCanvasGroupAlpha() { Log.Add(nameof(FadeInCanvasGroupAlpha)); yield return null; }
    public IEnumerator FadeOutCanvasGroup() { Log.Add(nameof(FadeOutCanvasGroup)); yield return null; }
    int _279;
    public IEnumerator FadeInSprite() { Log.Add(nameof(FadeInSprite)); yield return null; }
    public IEnumerator FadeOutSprite() { Log.Add(nameof(FadeOutSprite)); yield return null; }
}
