/*
 * Drives the popcorn activity page for one type id. InitView reads that type's
 * ActivityFixedTimeRewardModel, enables or greys out the claim button by its status, runs a
 * countdown while the model reports time left, and loads the activity picture. When the countdown
 * ends or a claim returns, InitView runs again, so the page keeps redrawing itself from the model.
 * The stored countdown coroutine is stopped before each restart, so only one timer updates the
 * text.
 */
using System.Collections;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// 爆米花活动界面
    /// </summary>
    public class PopCornActivityView : BaseActivityView
    {
        [SerializeField] private Button _luxuryGetButton;

        [SerializeField] private Text _cutdownText;
        [SerializeField] private Image _pic;

        private ActivityFixedTimeRewardModel _model;

        private IEnumerator countdownTime;

        public void InitView()
        {
            // TypeId must be a key of FixedTimeRewardModelDic, or the dictionary lookup throws.
            _model = SingletonBase<ActivityModel>.Instance.FixedTimeRewardModelDic[TypeId];

            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }

            if (_model.GetAbleStatus == GetStatus.GetAble)
            {
                // Clearing the material restores the normal look, while the gray material together
                // with the disabled Button blocks clicks when nothing is claimable.
                _luxuryGetButton.GetComponent<Image>().material = null;
                _luxuryGetButton.enabled = true;
            }
            else
            {
                _luxuryGetButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
                _luxuryGetButton.enabled = false;
            }

            // The countdown text is shown only while CountDown is above zero.
            _cutdownText.gameObject.SetActive(_model.CountDown > 0);
            if (_model.CountDown > 0)
            {
                CountDownTime();
            }
            var textureUrl = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(TypeId)[0];
            StartCoroutine(NetHttpUtil.GetLocalTexture(textureUrl, OnPicLoadSuccess));
        }

        private void CountDownTime()
        {
            if (countdownTime != null)
            {
                StopCoroutine(countdownTime);
            }
            // On finish, InitView rereads the model, which may turn the claim button on; each tick
            // writes the remaining time, coloured green, into the localized countdown format.
            countdownTime = TimeUtility.Countdown(_model.CountDown, null, string.Empty, () => { InitView(); },
                times => { _cutdownText.text = string.Format(TxtConst.Instance.ActivityPopcornCutdown, 
                    times.SetGreenColor()); });
            StartCoroutine(countdownTime);
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            // The sprite is made for each newly loaded texture; the previous one and its texture
            // are destroyed.
            if (_pic.sprite != null && _pic.sprite.texture != texture)
            {
                var oldSprite = _pic.sprite;
                _pic.sprite = null;
                Destroy(oldSprite.texture);
                Destroy(oldSprite);
            }

            // Reached with a null sprite on the first load or after the old one was released; if
            // the same texture arrives again, the existing sprite is kept.
            if (_pic.sprite == null)
            {
                _pic.sprite = Sprite.Create((Texture2D)texture,
                    new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            }

            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        void OnDestroy()
        {

            if (_pic != null && _pic.sprite != null)
            {
                Destroy(_pic.sprite.texture);
            }
        }

        private void OnBtLuxuryGet()
        {
            _model.GetPopcorn(OnGetLuxuryAward);
        }

        private void OnGetLuxuryAward(ResponseInfo info, int num)
        {
            if (info.Status == RequestStatus.SUCCESS)
            {

                // Red dots are refreshed from the server, and InitView runs again once they are
                // back.
                ActivityView.NetRefreshDots(InitView);
                TipsUtility.WarningTips(string.Format(TxtConst.Instance.ActivityPopcornGetRewardTips, num));
            }
            else
            {
                TipsUtility.WarningTips(info.Msg);
            }

            // InitView also runs at once on both success and failure, so the button follows the
            // model without waiting for the refresh.
            InitView();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            // TypeId is set before InitView because InitView looks up the model by it.
            TypeId = typeId;
            _luxuryGetButton.onClick.AddListener(OnBtLuxuryGet);
            InitView();
        }
    }
}
