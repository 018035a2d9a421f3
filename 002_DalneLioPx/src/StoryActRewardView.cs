/*
 * Shows the details of one story act and routes play and sweep requests for it. Setting ActId
 * looks up the act's StoryActData in StoryMainView.ActDic and redraws everything through
 * UpdateDisplay. The act's hard flag from the story model decides which panel and title text are
 * used and which sweep buttons appear: 1 and 3 sweeps for hard acts, and 1, 10 and possibly 50 for
 * normal ones. Play and sweep go to the StoryActView singleton. The exception is a hard act whose
 * tries are used up while resets remain; there the reset window opens instead, and its callback
 * redraws this view.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ StoryActRewardView ")]
	public class StoryActRewardView : MonoBehaviour {

		public int ListId = 0;
		private int _actId;
        private RectTransform _rectTransform;

        public Sprite ExploreIcon = null;
        public GameObject NormalGameObject = null;
        public GameObject HardGameObject = null;
        public Text NormalActTitleText = null;
        public Text HardActTitleText = null;
	    /// <summary>
	    /// Points at either the normal or the hard title text and is set only by the IsNard setter,
	    /// so IsNard must be assigned before ActTitle is written.
	    /// </summary>
	    private Text _titleText = null;
        public Text AllowCountText = null;
        public Text ActCombatRatingText = null;
        public Text ActCostPopcornText = null;
        public Image ActHeroImage = null;
        public Button SweepButton = null;

        public Sprite ActGeryStarSprite = null;
        public Sprite ActColourStarSprite = null;

        public Image ActStar0Image = null;
        public Image ActStar1Image = null;
        public Image ActStar2Image = null;

        public Text ActStar0Text = null;
        public Text ActStar1Text = null;
        public Text ActStar2Text = null;

        public ActItemList ActRewardItemListView = null;

	    public Button AllowAdd = null;
        public GameObject Allow = null;
        public Button SweepButton_1 = null;
        public Button SweepButton_2 = null;
        public TextReplaceAdditonal SweepNum1 = null;
        public TextReplaceAdditonal SweepNum2 = null;
        public ResetAllowWindowView Window = null;

        private StoryActData _actData;
        private bool _isHard;

	    /// <summary>
	    /// Assigning triggers a full redraw; the id must be a key in StoryMainView.ActDic,
	    /// otherwise the lookup throws KeyNotFoundException.
	    /// </summary>
	    public int ActId 
	    {
	        get
	        {
	            return _actId;
	        }
            set    
	        {
	            _actId = value;
                UpdateDisplay(_actId);
	        }
	    } 

        public RectTransform rectTransform
        {
            get
            {
                // Caches the cast on first use; if the transform is not a RectTransform, the
                // result is null and the cast is retried on each read.
                return _rectTransform ?? (_rectTransform = transform as RectTransform );
            }
        }

	    private string ActTitle
	    {
            set
            {
                _titleText.text = value;
            }
        }

	    /// <summary>
	    /// The setter swaps the panels and rebinds the sweep button handlers, clearing each button
	    /// first so repeated redraws do not stack clicks.
	    /// </summary>
	    private bool IsNard
	    {
	        get
	        {
	            return _isHard;
	        }
            set
	        {
	            _isHard = value;
                if (value)
                {
                    NormalGameObject.SetActive(false);
                    HardGameObject.SetActive(true);
                    _titleText = HardActTitleText;

                    Allow.gameObject.SetActive(true);

                    SweepButton_1.gameObject.SetActive(true);
                    SweepButton_2.gameObject.SetActive(false);

                    // The label reads 3 to match the SweepAct(3) handler bound to this button
                    // below.
                    SweepNum1.ResetFormat("3");

                    SweepButton.onClick.RemoveAllListeners();
                    SweepButton_1.onClick.RemoveAllListeners();
                    SweepButton.onClick.AddListener(() => { 
                        SweepAct(1); 
                    });
                    SweepButton_1.onClick.AddListener(() =>
                    {
                        SweepAct(3);
                    });
                }
                else
	            {
                    NormalGameObject.SetActive(true);
                    HardGameObject.SetActive(false);
                    _titleText = NormalActTitleText;

                    Allow.gameObject.SetActive(false);


                    SweepButton_1.gameObject.SetActive(true);

                    // The 50-sweep button appears only when the current sweep limit is at least
                    // 50.
                    SweepButton_2.gameObject.SetActive(LimitManager.GetCurrentLimitValue(Limits.SWEEP_STORY_TIMES_LMT) >= 50);
                    SweepNum1.ResetFormat(10.ToString());
                    SweepNum2.ResetFormat(50.ToString()); 

                    SweepButton.onClick.RemoveAllListeners();
                    SweepButton_1.onClick.RemoveAllListeners();
                    SweepButton_2.onClick.RemoveAllListeners();
                    SweepButton.onClick.AddListener(() =>
                    {
                        SweepAct(1);
                    });
                    SweepButton_1.onClick.AddListener(() =>
                    {
                        SweepAct(10);
                    });
                    SweepButton_2.onClick.AddListener(() =>
                    {
                        SweepAct(50);
                    });
	            }
            }
        }

        private Sprite ActHeroIcon
        {
            set
            {
                ActHeroImage.sprite = value;
            }
        } 

        private string AllowCount
        {
            set
            {
                AllowCountText.text = value;
            }
        }

        private int ActCombatRating
        {
            set
            {
                ActCombatRatingText.text = value.ToString();
            }
        }

        private int ActCostPopcorn
        {
            set
            {
                ActCostPopcornText.text = value.ToString();
            }
        }
        
        private bool Star0Unlock
	    {
            set
            {
                // false shows the grey star and true the coloured one; the same rule applies to
                // the other two stars.
                ActStar0Image.sprite = !value ? ActGeryStarSprite : ActColourStarSprite;
            }
        }

        private bool Star1Unlock
	    {
            set
            {
                ActStar1Image.sprite = !value ? ActGeryStarSprite : ActColourStarSprite;
            }
        }

        private bool Star2Unlock
	    {
            set
            {
                ActStar2Image.sprite = !value ? ActGeryStarSprite : ActColourStarSprite;
            }
        }

        private string ActStar0Title
	    {
            set
            {
                ActStar0Text.text = value;
            }
        } 

	    private string ActStar1Title
	    {
            set
            {
                ActStar1Text.text = value;
            }
        } 

	    private string ActStar2Title
	    {
            set
            {
                ActStar2Text.text = value;
            }
        } 

		private List<DalneLio.Px.Item.RewardPreviewData> ActRewardItemList
		{
            set
            {
                ActRewardItemListView.Init(value);
            }
        }

        public void UpdateView()
        {
            UpdateDisplay(_actId);
        }

	    private void UpdateDisplay(int id)
	    {
		    // _actData is kept for CheckAllowBt, PlayAct and SweepAct, which all read it after
		    // this redraw.
		    _actData = StoryMainView.ActDic[id];
		    StoryBattleTemplate actTemplate = _actData.Template;

            // This must run before ActTitle and CheckAllowBt, because it picks _titleText and sets
            // _isHard.
            IsNard = SingletonBase<StoryManagerModel>.Instance.GetStoryModelByActId(id).IsHard;

	        // The sweep buttons turn grey unless the act is passed with a star sum of at least 3;
	        // only the colour changes, and clicks still reach SweepAct.
	        if (!_actData.Passed || _actData.GetStarSum() < 3)
	        {
                SweepButton.image.color = Color.gray;
                SweepButton_1.image.color = Color.gray;
                SweepButton_2.image.color = Color.gray;
            }
            else
	        {
                SweepButton.image.color = Color.white;
                SweepButton_1.image.color = Color.white;
                SweepButton_2.image.color = Color.white;
            }


            ActTitle = actTemplate.Name;
            // The portrait sprite comes from the loaded character bundle through a callback, and
            // the hero image is updated when that callback runs.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(_actData.Template.PortraitId).Portrait,
                s => { ActHeroIcon = s; });
            // Shows remaining over total tries; for example, 5 template tries with 2 used gives
            // "3/5".
            AllowCount = string.Concat(_actData.Template.Times - _actData.Times, "/", _actData.Template.Times);

            ActCombatRating = actTemplate.CombatRating;
            ActCostPopcorn = actTemplate.CostPopcorn;

            CheckAllowBt();

            // The act's Star data must hold at least three entries, one for each star image.
            Star0Unlock = _actData.Star[0];
            Star1Unlock = _actData.Star[1];
            Star2Unlock = _actData.Star[2];

            ActStar0Title = Const.TxtConst.Instance.BattleStar1Condition;
            ActStar1Title = Const.TxtConst.Instance.BattleStar2Condition;
            ActStar2Title = Const.TxtConst.Instance.BattleStar3Condition;

            ActRewardItemList = SingletonBase<StoryManagerModel>.Instance.GetActRewardPreviewDatas(id);
	    }


	    private void CheckAllowBt()
	    {
	        // The button shows only for a hard act with resets left and no tries remaining; for
	        // example, Template.Times 3 with Times 3 gives 0. Removing the handler before adding
	        // it keeps exactly one.
	        if (_isHard && _actData.ResetLastTimes > 0 && _actData.Template.Times - _actData.Times <= 0)
	        {
	            AllowAdd.gameObject.SetActive(true);
                AllowAdd.onClick.RemoveListener(OnAllowAddBtClick);
                AllowAdd.onClick.AddListener(OnAllowAddBtClick);
	        }
	        else
	        {
                AllowAdd.gameObject.SetActive(false);
            }
	    }

        /// <summary>
        /// Passed to the reset window so the view redraws with the new try count after a reset.
        /// </summary>
        private void OnResetAllowTimes()
        {
            UpdateDisplay(_actId);
        }

        private void OnAllowAddBtClick()
	    {
	        Window.Open(_actData, OnResetAllowTimes);
	    }

		public void PlayAct()
		{
		    // This is the same exhausted-hard-act check as in CheckAllowBt; such a play opens the
		    // reset window instead of starting.
		    if (_isHard && _actData.ResetLastTimes > 0 && _actData.Template.Times - _actData.Times <= 0)
		    {
		        Window.Open(_actData, OnResetAllowTimes);
		        return;
		    }

            Singleton<DalneLio.Px.StoryActView>.Instance.PlayAct(_actId, _isHard);
		}

        public void SweepAct(int times)
        {
            if (_isHard && _actData.ResetLastTimes > 0 && _actData.Template.Times - _actData.Times <= 0)
            {
                Window.Open(_actData, OnResetAllowTimes);
                return;
            }

            // Sweeps are forwarded with the chosen count, which is 1, 3, 10 or 50 from the bound
            // buttons.
            Singleton<StoryActView>.Instance.SweepAct(_actId, times);
        }
	}
}
