/*
 * Runs a debug command panel. The typed line goes to DebugModel.CheatAction, whose callback writes
 * either a done message or the returned error into the info text. Return submits, Escape hides the
 * panel, and Close slides it between two heights.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace DalneLio.Px
{
    public class DebugView : MonoBehaviour
    {
        public Button Submmit;
        public InputField CommandLine;
        public Text CommandInfo;
        public Button Close;
        private bool isMini;

        void OnSubmmit()
        {
            CommandInfo.text = "进行中……";
            DebugModel.CheatAction(CommandLine.text, (ri) =>
            {
                if (ri.IsSuccess)
                {
                    CommandInfo.text = "完成啦";
                }
                else
                {
                    CommandInfo.text = ri.Msg;
                }
            });
        }

        void Start()
        {
            // The panel starts in the mini state, so the first Close press tweens it to local y
            // 330 over half a second, the next press to 755, and so on alternately.
            this.isMini = true;
            this.Submmit.onClick.AddListener(this.OnSubmmit);

            this.Close.onClick.AddListener(() =>
            {
                if (this.isMini)
                {
                    this.transform.DOLocalMoveY(330, 0.5f);
                }
                else
                {
                    this.transform.DOLocalMoveY(755, 0.5f);
                }
                this.isMini = !this.isMini;
            });
        }

        void OnEnable()
        {
            // Focuses the input field each time the panel is shown.
            EventSystem.current.SetSelectedGameObject(this.CommandLine.gameObject);
        }

        void Update()
        {
            if (Input.GetKeyDown(KeyCode.Return))
            {
                this.OnSubmmit();
            }
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                this.gameObject.SetActive(false);
            }
        }

    }
}
