/*
 * Scrolling banner that shows a queue of strings one at a time. InitMarquee copies the given list
 * into a fresh queue and calls Play. Each Play shows the first string, slides it sideways for 4
 * seconds and holds 2 seconds. It then lifts a clone upward, destroys the clone and calls Play
 * again for the next string. The isBusy flag keeps a second chain from starting while one runs,
 * and the banner object is hidden once the queue is empty.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;
using System.Linq;
using DalneLio.Px.Home;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Guild;


namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActivityMarquee ")]
    public class ActivityMarquee : MonoBehaviour
    {
        //跑马灯
        public Text _ContentText;
        public RectTransform _parentRT;
        public GameObject _myObj;
        private List<string> _marqueeList;
        private bool isForbidden = false;//跑马灯功能禁用
        public bool isBusy = false;//跑马灯是唯一位置

        public void InitMarquee(List<string> marqueeList)
        {
            // Replacing the field while a chain runs is picked up by that chain, since its
            // callbacks read _marqueeList when they fire.
            _marqueeList = new List<string>();
            foreach (string _str in marqueeList)
            {
                _marqueeList.Add(_str);
            }

            Play();
        }


        private void Play()
        {
            // A call while busy does nothing; the running chain calls Play again when it ends and
            // takes the next string.
            if (_marqueeList.Count > 0 && isBusy == false)
            {
                //关闭跑马灯
                if (isForbidden)
                {
                    _myObj.SetActive(false);
                    return;
                }

                isBusy = true;
                _ContentText.text = _marqueeList[0];


                _ContentText.gameObject.SetActive(true);
                _ContentText.transform.localPosition = new Vector3(0, 0, 0);
                // The text slides to x equal to the parent width minus the text width; for
                // example, 600 and 800 give -200, bringing the end of a long line into view.
                _ContentText.transform.DOLocalMoveX(_parentRT.rect.width - _ContentText.preferredWidth, 4).OnComplete(() =>
                    {
                        DOVirtual.DelayedCall(2, () =>
                            {
                                // A clone performs the upward exit so the original can be hidden
                                // and reused by the next Play.
                                GameObject obj = GameObject.Instantiate(_ContentText.gameObject);
                                obj.transform.SetParent(_parentRT, false);
                                obj.transform.localPosition = _ContentText.transform.localPosition;
                                _ContentText.gameObject.SetActive(false);

                                obj.transform.DOLocalMoveY(_ContentText.transform.localPosition.y + 36, 0.4f).OnComplete(() =>
                                    {
                                        Destroy(obj);

                                        // This count is taken after the RemoveAt below, which runs
                                        // as soon as the tween starts.
                                        if (_marqueeList.Count > 0)
                                        {
                                            DOVirtual.DelayedCall(0.5f, () =>
                                                {
                                                    isBusy = false;
                                                    Play();
                                                });
                                        }
                                        else
                                        {
                                            // With the queue empty, this Play call falls to the
                                            // last branch and hides the banner.
                                            isBusy = false;
                                            Play();
                                        }
                                    });
                            });
                    });

                // Dequeues right after starting the tweens, not when they finish.
                _marqueeList.RemoveAt(0);

                _myObj.SetActive(true);
            }
            else if (_marqueeList.Count <= 0)
            {
                _myObj.SetActive(false);
            }
        }
    }
}
