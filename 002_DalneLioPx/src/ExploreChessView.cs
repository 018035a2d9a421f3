/*
 * One tile of the explore board, made of a bright brick, a dark brick and a "Chess" child holding
 * a dock image plus a chess sprite created at runtime. Init reads the BrickData to load
 * style-specific sprites, rename exit and key tiles, give key tiles a shadow and effect, and
 * choose bright or dark from data.hide. Clicks start disabled. ShowChess later reveals the tile
 * with a pulse, and ClearShadow removes the key extras. While enabled, the tile hears every
 * EasyTouch tap and reacts only to taps that picked it.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ExploreChessView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _keyEffect;

        private GameObject _chess;
        private Image _brightBrick;
        private Image _darkBrick;
        private Image _chessDock;
        private Image _chessImage;

        private int _blockIndex;

        private GameObject _objShadow;
        private GameObject _objKeyEffect;

        private void OnEnable()
        {
            EasyTouch.On_SimpleTap += OnCheesTouch;
        }

        public void ClearShadow()
        {
            if (_objShadow != null)
            {
                GameObject.Destroy(_objShadow);
                GameObject.Destroy(_objKeyEffect);
            }
        }

        public Image GetChessImage()
        {
            return _chessImage;
        }

        public void Init(int styleId, BrickData data)
        {
            //获取砖块、国际象棋、国际象棋基座
            _brightBrick = this.transform.FindChild("Bright").gameObject.GetComponent<Image>();
            // Children named "Bright", "Dark" and "Chess" must exist; the dock image lives on
            // Chess itself.
            _darkBrick = this.transform.FindChild("Dark").gameObject.GetComponent<Image>();
            _chess = this.transform.FindChild("Chess").gameObject;
            _chessDock = _chess.GetComponent<Image>();
            _chess.SetActive(false);

            //加载国际象棋图片 和 基座
            string dockUrl = "Battle/Explore/Scene_" + styleId + "/scenechess_dock";
            // Sprite paths follow Battle/Explore/Scene_{styleId}/..., so styleId selects the asset
            // folder.
            _chessDock.sprite = Resources.Load<Sprite>(dockUrl);
            _chessDock.SetNativeSize();

            _blockIndex = data.index;
            if (data.type != BlockTypes.Space)
            {
                string chessUrl = "Battle/Explore/Scene_" + styleId + "/scenechess_"+data.type;
                // The sprite name is "scenechess_" followed by the BlockTypes value's name.
                LoadChessImage(chessUrl);
            }
            else
            {
                // Space tiles show neither the dock nor a chess image.
                _chessDock.enabled = false;
                if (_chessImage != null)
                {
                    _chessImage.enabled = false;
                }
            }

            if (data.type == BlockTypes.Export)
            {
                this.gameObject.name = "Exit";
            }

            // Key tiles are not Space, so LoadChessImage has already created _chessImage by this
            // point.
            if (data.type == BlockTypes.Key)
            {
                this.gameObject.name = "Key";
                _chessDock.enabled = false;
                GameObject shadow = Resources.Load<GameObject>("Battle/Explore/Shadow");
                _objShadow = GameObject.Instantiate(shadow) as GameObject;
                _objKeyEffect = Utils.AddChild(this.gameObject, _keyEffect);
                _objKeyEffect.transform.localScale = Vector3.one;
                _objKeyEffect.transform.localPosition = Vector3.zero;
                _objShadow.transform.SetParent(_brightBrick.transform);
                _objShadow.transform.localScale = Vector3.one;
                // The shadow hangs under the bright brick, 50 units below its centre, so it shows
                // only while that brick is active.
                _objShadow.transform.localPosition = new Vector3(0,-50,0);

                _chessImage.SetNativeSize();
                // Shrinks the key sprite to 65% of native size; a 100×120 sprite becomes 65×78.
                _chessImage.rectTransform().sizeDelta = new Vector2(_chessImage.rectTransform().sizeDelta.x * 0.65f, _chessImage.rectTransform().sizeDelta.y * 0.65f);
            }

            //棋砖是否可见
            SetBrickBright(!data.hide);
            //棋子是否可见
            if (!data.hide)
            {
                _chess.SetActive(true);
            }

            // Tiles start unclickable until callers enable the collider with SetClickEnable.
            SetClickEnable(false);
        }

        /// <summary>
        /// Without a tween, the dark brick is simply the opposite of the bright one. With a tween,
        /// the dark brick is shown and faded over 0.5 s, to alpha 1 when isBright is true or to 0
        /// otherwise, then set active to the opposite of isBright.
        /// </summary>
        private void SetBrickBright(bool isBright, bool isTweenBright = false)
        {
            _brightBrick.gameObject.SetActive(isBright);
            if(!isTweenBright)
            {
                _darkBrick.gameObject.SetActive(!isBright);
            }
            else
            {
                float alpha = isBright == false ? 0 : 1;
                _darkBrick.gameObject.SetActive(true);
                _darkBrick.DOFade(alpha, 0.5f).OnComplete(()=> 
                {
                    _darkBrick.gameObject.SetActive(!isBright);
                });
            }
        }

        private void LoadChessImage(string spritePath)
        {
            //加载图片
            GameObject imgObj = new GameObject("img");
            imgObj.transform.SetParent(_chess.transform);
            // Sits 20 units above the dock, inside Chess.
            imgObj.transform.localPosition = new Vector3(0f, 20f,0);
            imgObj.transform.localScale = Vector3.one;
            _chessImage = imgObj.AddComponent<Image>();
            _chessImage.sprite = Resources.Load<Sprite>(spritePath);
            _chessImage.SetNativeSize();

            SetUGUIRenderQueue setUGUIRenderQueue = imgObj.AddComponent<SetUGUIRenderQueue>();
            setUGUIRenderQueue.renderQueue = 3001;
            setUGUIRenderQueue.Reset();

        }

        public void ShowChess(Action onChessShowFinish = null)
        {
            SetBrickBright(true);

            if (_chess != null)
            {
                //播放震袅的效果
                _chess.SetActive(true);   
                if (_chessImage != null)
                {
                    // Scales to 1.2 over 0.3 s and back; two Yoyo loops end at the starting scale.
                    _chessImage.transform.DOScale(new Vector3(1.2f,1.2f,1.2f), 0.3f).SetEase(Ease.InOutElastic).SetLoops(2,LoopType.Yoyo);
                }
            }

            // The callback runs at once, not after the pulse finishes.
            if(onChessShowFinish != null)
            {
                onChessShowFinish();
            }
        }

        public void SetClickEnable(bool isEnable)
        {
            // The tile needs a Collider component.
            this.gameObject.GetComponent<Collider>().enabled = isEnable;
        }

        /// <summary>
        /// Must be run with StartCoroutine; it disables only the chess image and leaves the dock.
        /// </summary>
        public IEnumerator HideChessImg(float delay)
        {
            yield return new WaitForSeconds(delay);

            _chessImage.enabled = false;
        }

        private void OnCheesTouch(Gesture gesture)
        {
            // Every enabled tile receives every tap, so this check limits the sound and log to the
            // tapped tile.
            if(gesture.pickedObject == this.gameObject)
            {
                Singleton<SoundManager>.Instance.Play("Sound/explore/click", 0f);
                Debug.Log("OnCheesTouch:"+_blockIndex);
            }

        }

        private void OnDisable()
        {
            // Pairs with the subscription in OnEnable so that disabled tiles stop receiving taps.
            EasyTouch.On_SimpleTap -= OnCheesTouch;
        }
    }
}
