/*
 * Runs the hollywood root screen. When opened, it animates the window in, shows total attribute
 * bonuses from HollywoodModel and binds each head group view to one hollywood group. It also
 * builds two id lists: every displayed hero in group order, and only the unlocked ones.
 * HollywoodHeroInfoWindow reads these lists through the static Instance to move between heroes.
 * Clicking a head opens that hero's info window as a child and hides the main window. When the
 * info window closes, the totals and heads are refreshed and the main window is shown again.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DalneLio.Px.Guild;

namespace DalneLio.Px
{
	public class HollywoodRootView : NodeView
	{
		[SerializeField] private RectTransform _front;
		[SerializeField] private RectTransform _window;
		[SerializeField] private CanvasGroup _backGround;
		[SerializeField] private Button BtClose;
		[SerializeField] private Button _healpButton;
		public Text[] _UpAttribuTexts;
		public HpllywoodHeadGroupView[] _HeadGroupViews;


		private HollywoodModel _model;
		public List<int> _allShowHeroIds = new List<int>();
		public List<int> _allOwnShowHeroIds = new List<int>();

		/// <summary>
		/// Start stores this instance; before that, Instance falls back to a scene search and logs
		/// an error if none is found.
		/// </summary>
		private static HollywoodRootView _instance;
		public static HollywoodRootView Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = FindObjectOfType(typeof(HollywoodRootView)) as HollywoodRootView;
					if (_instance == null)
					{
						Debug.LogError("An _instance of  HollywoodRootView  is needed in the scene, but there is none.");
					}
				}

				return _instance;
			}
		}

		private void Start()
		{
			_instance = this;
			BtClose.onClick.AddListener(OnBtClose_Click);
			_healpButton.onClick.AddListener(OnHelpButton_Click);
		}

		public void OnBtClose_Click()
        {
			BtClose.interactable = false;
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);

            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

		public void OnHelpButton_Click()
		{
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
           
             CommonHelpDialog.Craete(transform, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.Hollywood));
          
		}

		public override void OnOpen(UnityAction callback, INodeViewParam param = null)
		{
			// The passed callback and re-enabling the close button both wait until the open
			// animation finishes.
			AnimationUtility.AnimaBGfdFGrise(_window.gameObject, _backGround, Vector3.zero,() =>
			{
				callback();
				BtClose.interactable = true;
			});
			_model = SingletonBase<HollywoodModel>.Instance;
			InitView();
		}

		/// <summary>
		/// 刷新总加成属性
		/// </summary>
		private void UpdateTotalAddProperty()
		{
			// Text i shows floats[i] with the i-th attribute template's name, so the texts must
			// follow Atk, Def, Hp order and there can be at most three of them.
			var floats = new float[] {_model.TotalAddtional.Atk, _model.TotalAddtional.Def, _model.TotalAddtional.Hp };
			for (var i = 0;i < _UpAttribuTexts.Length;i++)
			{
				var template = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[i];
				_UpAttribuTexts[i].text = string.Format("{0}+{1}", template.Name, floats[i]);
			}
		}

		/// <summary>
		/// 初始化界面
		/// </summary>
		private void InitView()
		{
			UpdateTotalAddProperty();
			for (var i = 0;i < _HeadGroupViews.Length;i++)
			{
				// Head group views beyond the model's group count get null, which blanks all their
				// items.
				if (i < _model.HollywoodGroups.Count)
				{
					_HeadGroupViews[i].Init(_model.HollywoodGroups[i], OnHeadItem_Click);
				}
				else
				{
					_HeadGroupViews[i].Init(null, OnHeadItem_Click);
				}
			}
			InitHerosID();
		}

		private void InitHerosID()
		{
			// Both lists are cleared first so reopening the screen does not duplicate ids.
			_allShowHeroIds.Clear();
			_allOwnShowHeroIds.Clear();
			for (var i = 0;i < _model.HollywoodGroups.Count;i++)
			{
				for (var y = 0;y < _model.HollywoodGroups[i].Heros.Length;y++)
				{
					var hereId = _model.HollywoodGroups[i].Heros[y];
					_allShowHeroIds.Add(hereId);
					if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(hereId).UnlockStatus == GeneralUnlockStatus.Unlocked)
					{
						_allOwnShowHeroIds.Add(hereId);
					}
				}
			}
		}

		public int GetHeroIDIndex(int id)
		{
			// Returns the position among unlocked heroes up to and including the id. With [A
			// unlocked, B locked, C unlocked], A gives 0, B gives 0 and C gives 1.
			var index = -1;
			for (var i = 0;i < _allShowHeroIds.Count;i++)
			{
				// 判断当前英雄是否解锁， 再确认添加index ， 实现，在当前界面的隔列表索引，是基于已解锁的基础上进行的
				if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(_allShowHeroIds[i]).UnlockStatus == GeneralUnlockStatus.Unlocked)
				{
					index++;
				}

				if (id == _allShowHeroIds[i])
				{
					Debug.Log(index);
					return index;
				}
			}
			// When the id is not shown, the result is the last unlocked position, or -1 if no hero
			// is unlocked.
			Debug.Log(index);
			return index;
		}

		/// <summary>
		/// 头像点击
		/// </summary>
		/// <param name="heroID"></param>
		private void OnHeadItem_Click(int heroID)
		{
			GameObject PrefabObj = Resources.Load<GameObject>("Hollywood/HollywoodHeroInfoWindow");

			GameObject objGO = Utils.AddChild(gameObject, PrefabObj);
			HeroModel heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroID);
			// The main window stays hidden until the info window's close callback shows it again.
			_window.gameObject.SetActive(false);
			objGO.GetComponent<HollywoodHeroInfoWindow>().InitView(heroModel, () => 
			{
				UpdateTotalAddProperty();
				for (var i = 0; i < _HeadGroupViews.Length; i++)
				{
					if (i < _model.HollywoodGroups.Count)
					{
						_HeadGroupViews[i].Init(_model.HollywoodGroups[i], OnHeadItem_Click);
					}
					else
					{
						_HeadGroupViews[i].Init(null, OnHeadItem_Click);
					}
				}

				_window.gameObject.SetActive(true);
			});
		}

		/// <summary>
		/// The close button is disabled only after the close animation completes, just before the
		/// caller's callback.
		/// </summary>
		public override void OnClose(UnityAction callback)
		{
			AnimationUtility.AnimaBGfdFGdecraece(_window.gameObject, _backGround, () =>
			{
				BtClose.interactable = false;
				callback();
			});
		}
	}
}
