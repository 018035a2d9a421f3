/*
 * Slides a tabbed window in and out over a darkened backdrop: character info, settings and, while
 * its activity is open, a gift-bag exchange view. OpenWindow shows the first tab, moves the window
 * to its on-screen Y and fades in the mask. When the move ends it turns off the home world root
 * and fires AfterOpenWindow. CloseWindow reverses this and resets the info and settings views so
 * their data reloads on the next open. Both methods share one _isTweening flag, which drops any
 * call that arrives while a slide is running.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;

namespace DalneLio.Px.Home
{
    [UnityEngine.AddComponentMenu("DalneLio/Px/ ChaInfoAndSettingWindowView ")]
    public class ChaInfoAndSettingWindowView : MonoBehaviour
    {
        public System.Action AfterOpenWindow;

        [SerializeField]
        private CharacterInfoView characterInfo;
        [SerializeField]
        private SettingView setting;
        [SerializeField]
        private Transform mainWindowTR;
        [SerializeField]
        private float _windowOutScenePosY;
        [SerializeField]
        private float _windowInScenePosY;

        private const float _bgMaskAlpha = 0.6f;

        private Text _activedButtonTxt;
        private Text _inactivedButtonTxt;
        private RectTransform _activedButtonRT;
        private RectTransform _inactivedButtonRT;
        private Vector2 _chaButtonPos;
        private Vector2 _setButtonPos;
        private string _chaButtonString;
        private string _setButtonString;
        private Tweener _openTweener;
        private Tweener _closeTweener;

        private Tweener _bgMaskFadeInTweener;
        private Tweener _bgMaskFadeOutTweener;

        private Image _bgMask;
        private Button _closeButton;
        private bool _isTweening;

        public List<GameObject> NormalTabs;
        public List<GameObject> SelectTabs;
        public List<GameObject> Containers;

        private int currentShowType;

        public void Awake()
        {
            // The mask Image and close Button sit on this same object, so a click anywhere on the
            // backdrop closes the window.
            _bgMask = GetComponent<Image>();
            _closeButton = GetComponent<Button>();
            _closeButton.onClick.AddListener(CloseWindow);
            // Runs once per instance, so the gift tab is removed at most once.
            RefreshGiftLable();
        }

        public void OnDestroy()
        {
            if (_openTweener != null)
            {
                _openTweener.Kill();
            }
            if (_closeTweener != null)
            {
                _closeTweener.Kill();
            }
            if (_bgMaskFadeInTweener != null)
            {
                _bgMaskFadeInTweener.Kill();
            }
            if (_bgMaskFadeOutTweener != null)
            {
                _bgMaskFadeOutTweener.Kill();
            }
        }

        private void _setLabelView(int openType)
        {
            // SelectTabs and Containers are paired by index, and the loop is bounded by
            // SelectTabs, so Containers needs at least as many entries.
            for (int i = 0; i < SelectTabs.Count; i++)
            {
                SelectTabs[i].gameObject.SetActive(i == openType);
                Containers[i].gameObject.SetActive(i == openType);
            }

            for (int i = 0; i < NormalTabs.Count; i++)
            {
                NormalTabs[i].gameObject.SetActive(!(i == openType));
            }
        }

        private void RefreshGiftLable()
        {
            Dictionary<int, Dictionary<int, ActivityTypeInfoTemplate>> activityTypeInfoDic = TemplateCenter.Instance.ActivityTypeInfoTemplateDic;

            // The gift tab stays only if activity type 0 has an open entry with id 19. The
            // short-circuit checks keep the nested lookups from throwing on a missing key.
            bool isActivityGiftBag = activityTypeInfoDic.ContainsKey(0)
                                   && activityTypeInfoDic[0].ContainsKey(19)
                                   && activityTypeInfoDic[0][19].IsOpen;
            if (!isActivityGiftBag)
            {
                // Index 2 is the gift tab. Its normal tab is hidden before it leaves the list,
                // because afterwards _setLabelView no longer touches it.
                SelectTabs.RemoveAt(2);
                NormalTabs[2].gameObject.SetActive(false);
                NormalTabs.RemoveAt(2);
            }

        }

        public void ChangeShowType(int showType)
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonTab);
            currentShowType = showType;
            _setLabelView(showType);
            switch (currentShowType)
            {
                // Each case matches a tab index. Case 0 may set AfterOpenWindow through
                // CharacterInfoView.InitIfNeed.
                case 0:
                    Containers[0].GetComponent<CharacterInfoView>().Display();
                    break;
                case 1:
                    Containers[1].GetComponent<SettingView>().Display();
                    break;
                case 2:
                    Containers[2].GetComponent<GiftBagExchangeActivityView>().Init(19);
                    break;
            }
        }

        public void OpenWindow()
        {
            if (_isTweening)
            {
                return;
            }
            _isTweening = true;
            gameObject.SetActive(true);
            // This runs before the tween starts, so the info view can register AfterOpenWindow in
            // time for the completion callback.
            ChangeShowType(0);

            _openTweener = mainWindowTR.DOLocalMoveY(_windowInScenePosY, 0.1f).SetEase(Ease.Linear).OnComplete(
                () =>
                {
                    HomeView.Instance.EnableWorldRoot(false);
                    _isTweening = false;
                    AfterOpenWindow.SafeInvoke();
                });

            _bgMaskFadeInTweener = _bgMask.DOFade(_bgMaskAlpha, 0.1f);

        }

        public void CloseWindow()
        {
            if (_isTweening)
            {
                return;
            }
            _isTweening = true;
            // The world root is re-enabled at the start of the close but disabled only after the
            // open finishes, so it stays enabled during both slides.
            HomeView.Instance.EnableWorldRoot(true);

            _closeTweener = mainWindowTR.DOLocalMoveY(_windowOutScenePosY, 0.1f).SetEase(Ease.Linear).OnComplete(
                () =>
                {
                    gameObject.SetActive(false);
                    _isTweening = false;
                    // Clearing the init flags makes the next Display reread player data and
                    // settings.
                    characterInfo.DisposeInit();
                    setting.DisposeInit();
                });

            _bgMaskFadeOutTweener = _bgMask.DOFade(0f, 0.1f);
        }
    }
}
