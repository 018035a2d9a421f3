/*
 * Turns a row of buttons into a single-choice selector of character types. Each button broadcasts
 * its type through one static event shared by all instances, and every subscribed instance
 * compares that type with its own to switch its highlight on or off. The matching button also
 * hands itself to SelectTeamRootView.
 */
namespace DalneLio.Px.Office
{
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.Events;

    public class TypeItemButton : MonoBehaviour
    {
        [SerializeField] private Image HighLight;
        [SerializeField] private Image Icon;
        public Text Name;
        public int characterType;
        /// <summary>
        /// 静态事件
        /// </summary>
        public static MessageEvent<int> SelectItemEvent = new MessageEvent<int>();

        void Awake()
        {
            SelectItemEvent.AddListener(OnSelectItem);
        }

        void OnDestroy()
        {
            SelectItemEvent.RemoveListener(OnSelectItem);
        }

        public void InitTypeItemButton(int characterT, Sprite typeSprite, string typeName)
        {
            GetComponent<Button>().onClick.AddListener(OnClick);
            characterType = characterT;
            Name.text = typeName;
            Icon.sprite = typeSprite;
        }

        void Destroy()
        {
            GetComponent<Button>().onClick.RemoveListener(OnClick);
        }

        void OnClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            SelectItemEvent.Invoke(characterType);
        }



        /// <summary>
        /// Without a HighLight image the button neither lights up nor reports itself to
        /// SelectTeamRootView.
        /// </summary>
        void OnSelectItem(int ID)
        {
            if (HighLight == null)
            {
                return;
            }
            if (ID == characterType)
            {
                SelectTeamRootView.Instance.OnSelectTypeClassButtonClick(this);
                HighLight.gameObject.SetActive(true);
            }
            else
            {
                HighLight.gameObject.SetActive(false);
            }
        }
    }
}
