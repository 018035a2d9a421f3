/*
 * Shows one game server on a button. SetData stores the server and a click callback, sets the
 * name, and picks the state sprite and the recommend or hot marker. Each click passes the stored
 * server to that callback.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.ConfigFileManager;
using UnityEngine.Events;

namespace DalneLio.Px{
    public class ServerButtonView : MonoBehaviour{
		[SerializeField]private Text _name;
		public Image _stateImg;
		public Sprite _NormalSprite;
		public Sprite _KeepSprite;
		public GameObject _huobaoObj;
		public GameObject _recommondObj;
		public Button button;

        private GameServerData _serverData;
		private UnityAction<GameServerData> _clickAction;

		void Awake(){
			button.onClick.AddListener(()=>{
				_clickAction.SafeInvoke(_serverData);
			});
		}


		public void SetData(GameServerData serverData,UnityAction<GameServerData> clickAction){
			_serverData = serverData;
			_name.text = serverData.name;
			_clickAction = clickAction;
			
			// DeviceState 0 selects _KeepSprite and any other value _NormalSprite; unassigned
			// optional references are skipped.
			if(_stateImg)
				_stateImg.sprite = (serverData.DeviceState == 0) ? _KeepSprite : _NormalSprite;
			
			// SummaryState 0 shows the recommend marker, 1 the hot marker, and any other value
			// neither.
			if(_recommondObj)
				_recommondObj.SetActive(serverData.SummaryState == 0);
			if(_huobaoObj)
				_huobaoObj.SetActive(serverData.SummaryState == 1);
		}

		public GameServerData GetData(){
			return _serverData;
		}

    }
}
