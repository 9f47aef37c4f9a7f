// Stand-in for the game's menu classes (the game is not to be had here): the members that the
// hook helpers look up, with plain bodies that record each call in Log.
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class MenuScreen
{
    public string name = "";
}

public class MappableKey
{
    public readonly List<string> Log = [];

    public void OnCancel(BaseEventData eventData) => Log.Add(nameof(OnCancel));
    public void OnEnable() => Log.Add(nameof(OnEnable));
    public void SetupRefs() => Log.Add(nameof(SetupRefs));
    public void Start() => Log.Add(nameof(Start));
    public void OnSubmit(BaseEventData eventData) => Log.Add(nameof(OnSubmit));
}

namespace UnityEngine.UI
{
    public class MenuSelectable
    {
        public readonly List<string> Log = [];

        public void Awake() => Log.Add(nameof(Awake));
        public void Start() => Log.Add(nameof(Start));
        public void OnEnable() => Log.Add(nameof(OnEnable));
        public void OnCancel(BaseEventData eventData) => Log.Add(nameof(OnCancel));
        public IEnumerator ValidateDeselect(BaseEventData eventData) { Log.Add(nameof(ValidateDeselect)); yield return null; }
    }

    public class MenuOptionHorizontal
    {
        public readonly List<string> Log = [];

        public void Awake() => Log.Add(nameof(Awake));
        public void OnEnable() => Log.Add(nameof(OnEnable));
        public void OnDisable() => Log.Add(nameof(OnDisable));
        public void UpdateText() => Log.Add(nameof(UpdateText));

        /// <summary>A horizontal option moves only left or right.</summary>
        public bool MoveOption(MoveDirection dir)
        {
            Log.Add($"{nameof(MoveOption)} {dir}");
            return dir is MoveDirection.Left or MoveDirection.Right;
        }

        public void OnSubmit(BaseEventData eventData) => Log.Add(nameof(OnSubmit));
    }
}
