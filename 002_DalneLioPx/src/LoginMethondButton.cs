/*
 * Represents one login method as a button. InitView stores the account handler and the root
 * callback, loads the icon from Resources under a path built from the handler's platform info, and
 * sets the label. On click, a guest handler first needs confirmation in a two-button dialog. A
 * confirmed guest or any other handler becomes AccountModel's handler before the root callback
 * runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{

    public class LoginMethondButton : MonoBehaviour
    {
        private AbstractAccountHandler _accountHandler;
        private UnityEngine.Events.UnityAction _onClickRootListener;

        public Text LoginInfo;
        public Image Icon;


        public void InitView(AbstractAccountHandler accountHandler, UnityEngine.Events.UnityAction onClickRootListener)
        {
            _accountHandler = accountHandler;
            _onClickRootListener = onClickRootListener;

            // For example, platform info "x" loads the sprite at Resources path
            // Login/Methond/methond_x.
            Icon.sprite = UnityEngine.Resources.Load<UnityEngine.Sprite>("Login/Methond/methond_" + accountHandler.GetPlatformInfo());
            LoginInfo.text = accountHandler.GetLoginMethondName();
            transform.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(OnClick);
        }

        private void OnClick()
        {
            if (_accountHandler is GuestAccountHandler)
            {
                // The second action is null, so declining the dialog leaves the current account
                // handler unchanged and skips the callback.
                Singleton<GlobalDialogPannel>.Instance.Show2Button(TxtConst.Instance.GuestLoginTips,TxtConst.Instance.GuestLoginMethond,TxtConst.Instance.AccountLoginMethondTipsForGuest, ()=>{
                    SingletonBase<AccountModel>.Instance.AccountHandler = _accountHandler;
                    _onClickRootListener.SafeInvoke();
                },null);
            }
            else
            {
                SingletonBase<AccountModel>.Instance.AccountHandler = _accountHandler;
                _onClickRootListener.SafeInvoke();
            }
        }
    }
}
