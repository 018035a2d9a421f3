/*
 * Holds one page of payment items and slides it horizontally with DOTween. Init clones the item
 * template once per parameter into the content transform. Each of the four animations places the
 * page at a start x, tweens localPosition to an end x over _time seconds, and shows _mask until
 * the tween completes. Forward moves go right to left and back moves go left to right, so one page
 * leaves as the next arrives.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;


namespace DalneLio.Px
{
  [AddComponentMenu("DalneLio/Px/ BluePayScrollView ")]
  public class BluePayScrollView : MonoBehaviour
  {
    [SerializeField]
    private Transform _content;
    [SerializeField]
    private GameObject _itemGo;
    [SerializeField]
    private GameObject _mask;

    /// <summary>
    /// Duration in seconds shared by all four slides.
    /// </summary>
    private float _time = 0.25f;

    public void Init(List<BluePayItem.BluePayItemParam> list)
    {
      foreach (var bluePayItemParam in list)
      {
        var itemInstance = Instantiate(_itemGo);
        // Clones copy the template's active state, so each one is activated explicitly.
        itemInstance.SetActive(true);
        // Passing false keeps local values, and the resets then place each item at its layout
        // origin whatever the template's transform.
        itemInstance.transform.SetParent(_content, false);
        itemInstance.transform.localScale = Vector3.one;
        itemInstance.transform.localPosition = Vector3.zero;
        itemInstance.GetComponent<BluePayItem>().Init(bluePayItemParam);
      }
    }

    public void GenerateAnimationIn(Action onComplete)
    {
      _mask.SetActive(true);
      // Enters from x = 680 to 0, while the covered page runs GenerateAnimationOut from 0 to -680.
      transform.localPosition = new Vector3(680, 0, 0);
      DOTween.To(() => transform.localPosition, x => transform.localPosition = x, new Vector3(0, 0, 0), _time)
              .OnComplete(() =>
              {
                // The callback runs before the mask is hidden; GenerateScrollView and
                // OnClickBackBtn pass null here.
                onComplete.SafeInvoke();
                _mask.SetActive(false);
              });
    }

    public void GenerateAnimationOut(Action onComplete)
    {
      _mask.SetActive(true);
      transform.localPosition = new Vector3(0, 0, 0);
      DOTween.To(() => transform.localPosition, x => transform.localPosition = x, new Vector3(-680, 0, 0), _time)
              .OnComplete(() =>
              {
                onComplete.SafeInvoke();
                _mask.SetActive(false);
              });
    }

    public void BackAnimationIn(Action onComplete)
    {
      _mask.SetActive(true);
      // Back moves mirror the forward ones: the revealed page returns from -680 and the removed
      // page exits to +680.
      transform.localPosition = new Vector3(-680, 0, 0);
      DOTween.To(() => transform.localPosition, x => transform.localPosition = x, new Vector3(0, 0, 0), _time)
              .OnComplete(() =>
              {
                onComplete.SafeInvoke();
                _mask.SetActive(false);
              });
    }

    public void BackAnimationOut(Action onComplete)
    {
      _mask.SetActive(true);
      transform.localPosition = new Vector3(0, 0, 0);
      DOTween.To(() => transform.localPosition, x => transform.localPosition = x, new Vector3(680, 0, 0), _time)
              .OnComplete(() =>
              {
                onComplete.SafeInvoke();
                _mask.SetActive(false);
              });
    }
  }
}
