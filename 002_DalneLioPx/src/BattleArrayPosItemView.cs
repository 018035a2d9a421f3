/*
 * Acts as a fixed slot anchor in the lineup that turns pointer and drag events into callbacks
 * carrying the slot's index. The root view supplies every callback through InitView. Begin-drag
 * highlights the slot and reports its index, each drag step reports movement, and end-drag reports
 * the drop. Pointer enter is forwarded only between StartHandle and EndHandle, which the root
 * calls on all slots at drag start and drop, so hovering without a drag does nothing. Press and
 * release are forwarded for the press-scale effect.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class BattleArrayPosItemView : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler,
     IPointerEnterHandler,IPointerDownHandler,IPointerUpHandler
{
    public Image ActivityImage;
    /// <summary>
    /// World z of the slot, captured once in Start.
    /// </summary>
    [HideInInspector]
    public float posZ;

    UnityAction _dragUpdate;
    UnityAction _endUnityAction;
    int _index;
    UnityAction<int> _enterAction;
    UnityAction<int> _startUnityAction;
    UnityAction<int> _downAction;
    UnityAction _upAction;

    /// <summary>
    /// Set by StartHandle and cleared by EndHandle; it gates OnPointerEnter.
    /// </summary>
    bool isRunning;


    [ContextMenu("EditorHandle")]
    void EditorHandle()
    {
    }

    private void Awake()
    {
        // All slots start without the highlight.
        SetActivity(false);
    }

    private void Start()
    {
        Debug.Log("Position : " +transform.position);
        posZ = transform.position.z;
    }

    /// <summary>
    /// Begin, drag, end and enter call Invoke directly, so those callbacks must be set before the
    /// first pointer event arrives.
    /// </summary>
    public void InitView(int index, UnityAction dragUpdate, UnityAction<int> enterAction, UnityAction endUnityAction,
        UnityAction<int> startUnityAction,  UnityAction<int> downAction, UnityAction upAction)
    {
        _index =  index;
        _dragUpdate = dragUpdate;
        _enterAction = enterAction;
        _endUnityAction = endUnityAction;
        _startUnityAction = startUnityAction;
        _downAction = downAction;
        _upAction = upAction;
    }

    internal void StartHandle() {
        isRunning = true;
    }

    #region BaseMouseCall
    public void OnBeginDrag(PointerEventData eventData)
    {
        Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.FlipPage);
        SetActivity(true);
        // Sends its own index so the root knows which item is being moved.
        _startUnityAction.Invoke(_index);
        Debug.Log(" 开始拖动 Item ");
    }

    public void OnDrag(PointerEventData eventData)
    {
        _dragUpdate.Invoke();
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        _endUnityAction.Invoke();
        Debug.Log("  结束拖动 Item ");
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
        _downAction.SafeInvoke(_index);
        Debug.Log("  按下了 Item ");
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        Debug.Log("进入了 item " + gameObject.name);
        // Entering a slot while no drag is active is ignored.
        if (!isRunning) {
            return;
        }

        Debug.Log("进入了 item " + gameObject.name);
        _enterAction.Invoke(_index);
    }

    public void EndHandle()
    {
        // Clears both the enter gate and the highlight when the drop ends.
        isRunning = false;
        SetActivity(false);
    }

    public void SetActivity(bool isTrue) {
        // A slot with no ActivityImage assigned simply shows no highlight.
        if (ActivityImage == null) {
            return;
        }
        if (isTrue) {
            ActivityImage.enabled = true;
        }else {
            ActivityImage.enabled = false;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
        _upAction.SafeInvoke();
    }
    #endregion
}
