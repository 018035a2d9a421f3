/*
 * Shows a row of star-level toggles and reports the ticked stars when the player confirms. Init
 * stores the close and confirm callbacks and must run before either button is clicked. On confirm
 * the ticked toggle indexes become star numbers, the callback receives them, and the dialog object
 * is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
[RequireComponent (typeof (Canvas), typeof (GraphicRaycaster))]
public class SkillEquipResSoldoutQuickSelectionDialog : MonoBehaviour {
    //--------------UI------------
    public Button _CloseBtn;
    public Button _ConfirmBtn;
    public Toggle[] _RequesStarToggles;
    public Text[] _TogglesLabels;
    //--------------data------------
    private UnityAction _closeBtnAction;
    private UnityAction<List<int>> _confirmBtnAction;
    //--------------method------------
    // Use this for initialization
    void Awake () {
        // Every toggle starts unticked, and each one plays a button sound whenever its value
        // changes, whether it is ticked or unticked.
        for(int i = 0;i < _RequesStarToggles.Length;++i) {
            _RequesStarToggles[i].isOn = false;
            _RequesStarToggles[i].onValueChanged.AddListener((isOn)=>{
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            });
        }
    }
    void Start () {
        _CloseBtn.onClick.AddListener(()=>CloseBtn_Click());
        _ConfirmBtn.onClick.AddListener(()=>ConfirmBtn_Click());
        for(int i = 0;i < _TogglesLabels.Length;++i) {
            // Labels are numbered from one, so label i shows the text template filled with i+1.
            _TogglesLabels[i].text = string.Format(TxtConst.Instance.SkilEquipSoldoutSelectToggleLabel,(i+1));
        }
        Canvas canvas = GetComponent<Canvas>();
        canvas.overrideSorting = true;
        canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
    }

    void ConfirmBtn_Click() {
        List<int> starList = new List<int>();
        for(int i = 0;i < _RequesStarToggles.Length;++i) {
            if (_RequesStarToggles[i].isOn) {
                // Toggle index i stands for star i+1. For example, with toggles 0 and 2 ticked the
                // callback receives [1, 3].
                starList.Add(i + 1);
                Debug.Log(string.Format("全选了{0}星",i+1));
            }
        }
        _confirmBtnAction(starList);
        // The confirm callback runs before Close, so it sees the dialog while it still exists.
        Close();
    }

    void CloseBtn_Click() {
        _closeBtnAction.SafeInvoke();
        Close();
    }

    void Close() {
        Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
        Destroy(gameObject);
    }

    public void Init(UnityAction closeBtnAction,UnityAction<List<int>> confirmBtnAction) {
        _closeBtnAction = closeBtnAction;
        _confirmBtnAction = confirmBtnAction;
    }
}

}
