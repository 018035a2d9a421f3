/*
 * One tab of the server picker. Init stores the tab's index and click callback. ChangeShow shows
 * the selected look only when the given index is the tab's own. A click plays a sound and reports
 * the index.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class ServersSelectTabItemView : MonoBehaviour
	{
		[SerializeField]
		private Text _buttonText;
		[SerializeField]
		private Text _buttonSelectText;
		[SerializeField]
		private GameObject _normal;
		[SerializeField]
		private GameObject _select;
		[SerializeField]
		private Button _button;
		[SerializeField]
		private System.Action<int> _onClickAction;

		/// <summary>
		/// Stays -1 until Init runs, so ChangeShow shows the tab as unselected for any valid index.
		/// </summary>
		private int _id = -1;

		private void Awake()
		{
			if (_button) _button.onClick.AddListener(OnBtn_Click);
		}

		public void Init(int id, string name, System.Action<int> onClickAction)
		{
			_id = id;
			_onClickAction = onClickAction;
			// An empty name keeps the text already on the prefab, which is how tab 0 is created.
			if (!name.IsNullOrEmpty())
			{
				_buttonText.text = name;
				_buttonSelectText.text = name;
			}
		}

		internal void ChangeShow(int index)
		{
			var enable = _id == index;
			_normal.SetActive(!enable);
			_select.SetActive(enable);
		}

		private void OnBtn_Click()
		{
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
			_onClickAction.SafeInvoke(_id);
		}
	} 
}
