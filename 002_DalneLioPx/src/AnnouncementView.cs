/*
 * Shows a list of announcements as selectable buttons and fills a detail panel with the chosen
 * one's title, time, text and optional picture. Init rebuilds the buttons from a template list,
 * grows the container height for each entry and then selects index 0. OnSelect highlights the
 * matching button and passes that template to ShowAnnouncement, which loads any picture through a
 * coroutine. Each loaded picture replaces the previous sprite, and the previous texture is
 * destroyed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Net;

namespace DalneLio.Px
{
    public class AnnouncementView : MonoBehaviour
    {
        [SerializeField]
        private Text	    _title;
        [SerializeField]
        private Text	    _time;
        [SerializeField]
        private Text	    _text;
        [SerializeField]
        private GameObject	ButtonsAddRoot;
        [SerializeField]
        private Button	    BtClose;
        [SerializeField]
        private GameObject	AnnouncementBtPrefab;
        [SerializeField]
        private RectTransform   _textArea;
        [SerializeField]
        private Image       _showImage;
        /// <summary>
        /// Parallel to _announcementTemplates: button i displays template i, and OnSelect uses the
        /// same index for both lists.
        /// </summary>
        private List<AnnouncementButtonView>    _announcementButtons;
        private List<AnnouncementTemplate>      _announcementTemplates;
        private Vector2     _textPos;
        private Vector2     _textAreaSize;

        private void Start()
        {
            BtClose.onClick.AddListener (OnClose);
            _textPos = _text.rectTransform.position;
            // The size captured here is restored on every ShowAnnouncement, so each announcement
            // starts from the layout the panel had at startup.
            _textAreaSize = _textArea.sizeDelta;
        }

        public void Init(List<AnnouncementTemplate> announcementTemplates)
        {
            _announcementButtons = new List<AnnouncementButtonView> ();
            _announcementTemplates = announcementTemplates;
            // Destroy is deferred until the end of the frame, so childCount stays the same during
            // this loop and every old button is reached.
            for (int i = 0; i < ButtonsAddRoot.transform.childCount; i++)
            {
                Destroy(ButtonsAddRoot.transform.GetChild(i).gameObject);
            }
            var rect = ButtonsAddRoot.GetComponent<RectTransform> ();
            for (int i = 0; i < announcementTemplates.Count; i++)
            {
                var bt = Utils.AddChild(ButtonsAddRoot, AnnouncementBtPrefab).GetComponent<AnnouncementButtonView> ();
                bt.Init (i, announcementTemplates [i].TypeName, OnSelect);
                _announcementButtons.Add (bt);
                // Height is i*160 + 200, so with three templates the last pass leaves it at 2*160
                // + 200 = 520.
                rect.sizeDelta = new Vector2((rect.sizeDelta.x), (i * 160) + 200);
            }

            OnSelect (0);
        }

        private void OnClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            gameObject.SetActive(false);
        }

        private void OnSelect(int id)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            for (int i = 0; i < _announcementButtons.Count; i++)
            {
                _announcementButtons [i].SetSelect (i == id);
            }
            ShowAnnouncement(_announcementTemplates[id]);
        }

        private void ShowAnnouncement(AnnouncementTemplate announcementTemplate)
        {
            _title.text = announcementTemplate.Title;
            _time.text = announcementTemplate.Time;
            _text.text = announcementTemplate.Text;
            _textArea.sizeDelta = _textAreaSize;
            // The picture is hidden when the new announcement has no image.
            if(announcementTemplate.Image.IsNOTNullOrEmpty())
            {
                // The picture appears only when OnPicLoadSuccess runs with a loaded texture.
                StartCoroutine(NetHttpUtil.GetLocalTexture(announcementTemplate.Image, OnPicLoadSuccess));
            }
            else
            {
                _showImage.enabled = false;
            }
        }

        /// <summary>
        /// A null texture is ignored, so the image keeps whatever state it had.
        /// </summary>
        private void OnPicLoadSuccess(Texture texture)
        {
            if (texture != null)
            {
                if (_showImage.sprite != null)
                {
                    // The previous texture is destroyed before it is replaced, so loaded pictures
                    // do not pile up in memory.
                    Destroy(_showImage.sprite.texture);
                }
                // The cast requires a Texture2D; the rect covers the whole texture and the pivot
                // is the bottom-left corner.
                _showImage.sprite = Sprite.Create((Texture2D) texture, new Rect(0f, 0f, texture.width, texture.height), new Vector2(0f, 0f));
                _showImage.enabled = true;
                _showImage.SetNativeSize();
            }
        }

        private void OnDestroy()
        {
            // Releases the last loaded texture when the view goes away.
            if (_showImage.sprite)
            {
                Destroy(_showImage.sprite.texture);
            }
        }
    }
}
