/*
 * Plays queued marquee messages one at a time in a single text line. New messages join a list kept
 * sorted by MarqueeData's own comparison. Each message slides horizontally and holds for two
 * seconds, then a copy of the text rises and is destroyed before the next one starts. The isBusy
 * flag serializes playback, and entering PVP combat hides the marquee until combat completes and
 * playback resumes.
 */
using UnityEngine;
using System.Collections.Generic;
using DalneLio;
using DalneLio.Px;
using UnityEngine.UI;
using DG.Tweening;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.Events;

public class ScrollerManager : MonoBehaviour
{
    public Text _ContentText;
    public RectTransform _parentRT;

    public GameObject _myObj;
    private bool isForbidden;
    public bool isBusy;

    /// <summary>
    /// Set in Start, so it is null until this component has started.
    /// </summary>
    public static ScrollerManager Instance;
    void Start()
    {
        Instance = this;
        SingletonBase<GlobalMessage>.Instance.CombatEnterPVPEvent.AddListener(SetForbidden);
        SingletonBase<GlobalMessage>.Instance.CombatCompleteEvent.AddListener(RePlay);
        SingletonBase<GlobalMessage>.Instance.NewMarqueeDataArriveEvent.AddListener(ScrollerNewContentNotify);
    }
    void SetForbidden()
    {
        isForbidden = true;
    }
    void RePlay()
    {
        isForbidden = false;
        Play();
    }
    private List<MarqueeData> _contents = new List<MarqueeData>();
    public void ScrollerNewContentNotify(MarqueeData content)
    {
        _contents.Add(content);
        _contents.Sort((MarqueeData itema, MarqueeData itmeB) => { return itema.CompareTo(itmeB); });
        Play();
    }
    void Play()
    {        
        if (_contents.Count > 0 && isBusy==false)
        {
            // When messages are queued but playback is forbidden, the marquee is hidden and the
            // queue is kept for RePlay.
            if (isForbidden)
            {
                _myObj.SetActive(false);
                return;
            }
            isBusy = true;
            _ContentText.text =_contents[0].Content;
            _ContentText.gameObject.SetActive(true);
            _ContentText.transform.localPosition = new Vector3(0, 0, 0);
            // Slides from x 0 to the parent width minus the text's preferred width over 4 seconds:
            // width 600 with text 900 ends at x -300, and with text 400 at x 200.
            _ContentText.transform.DOLocalMoveX(_parentRT.rect.width-_ContentText.preferredWidth, 4,false).OnComplete(() =>
            {
                DOVirtual.DelayedCall(2f, () => 
                {
                    GameObject copy = GameObject.Instantiate(_ContentText.gameObject);
                    copy.transform.SetParent(_parentRT,false);
                    copy.transform.localPosition = _ContentText.transform.localPosition;

                    _ContentText.gameObject.SetActive(false);

                    // The copy rises 36 units and is destroyed while the original stays hidden,
                    // ready to be reset for the next message.
                    copy.transform.DOLocalMoveY(_ContentText.transform.localPosition.y + 36, 0.4f,false).OnComplete(()=> 
                    {
                        UnityEngine.GameObject.Destroy(copy);
                        if (_contents.Count > 0)
                        {
                            DOVirtual.DelayedCall(0.5f, () =>
                            {
                                isBusy = false;
                                Play();
                            });                            
                        }
                        else
                        {
                            isBusy = false;
                            Play();
                        }

                        
                    });
                });
            });
            // The message leaves the queue as soon as it starts, so the count checked in the
            // callbacks covers only messages still waiting.
            _contents.RemoveAt(0);
            _myObj.SetActive(true);
        }
        else if(_contents.Count<=0)
        {
            _myObj.SetActive(false);
        }
    }
}
