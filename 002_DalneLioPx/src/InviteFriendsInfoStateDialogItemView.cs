/*
 * One friend entry in the invite-friends dialog. InitView stores the SocialFriendData, starts
 * downloading the head image and fills the name, level, server and inviter marker. The head icon
 * stays hidden from Awake until a download succeeds. Clicking the entry opens player details for
 * the friend's RoleInfo.
 */
using System.Collections;
using UnityEngine.Experimental.Networking;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class InviteFriendsInfoStateDialogItemView : MonoBehaviour
    {

        public Text NameText;
        public Text LevelText;
        public Text ServerNameText;
        public Image HeadIcon;
        public Button MyBtn;
        public GameObject thisInviteObj;
        private SocialFriendData _data;

        private void Awake()
        {
            HeadIcon.enabled = false;
        }
        public void InitView(SocialFriendData data)
        {
            _data = data;

            CoroutineUtil.StartMonoCoroutine(LoadImageFromNet());

            thisInviteObj.SetActive(data.IsInviter);
            NameText.text = _data.SocialName;
            LevelText.text = _data.RoleInfo.Level.ToString();
            ServerNameText.text = _data.ServerName;
        }

        private IEnumerator LoadImageFromNet()
        {
            // The using block disposes of the request once the coroutine has read the result.
            using (var www = UnityWebRequest.GetTexture(_data.SocialHeadUrl))
            {
                yield return www.Send();

                // A failed download is only logged, and the head icon stays hidden.
                if (www.isError)
                {
                    Debug.Log(www.error);
                }
                else
                {
                    var myTexture = ((DownloadHandlerTexture)www.downloadHandler).texture;
                    // Builds the sprite from the full texture with a centered pivot.
                    HeadIcon.sprite = Sprite.Create(myTexture, new Rect(0, 0, myTexture.width, myTexture.height), new Vector2(0.5f, 0.5f));
                    HeadIcon.enabled = true;
                }
            }
        }

        // Use this for initialization
        void Start()
        {
            MyBtn.onClick.AddListener(MyBtn_Click);
        }

        private void MyBtn_Click()
        {
            PlayerDetailsDialog.Craete(ActivityView.Instance.transform, _data.RoleInfo);
        }

    }
}
