/*
 * Describes one crowdfunding tier. The constructor finds the template whose Id and Index both
 * match. The tier's status compares the shared model's Progress with that template's Pepole value,
 * and the Gotten flag takes precedence over both.
 */
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using System;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ActivityCrowdfundingData
    {
        int _crowdfundingId;
        ActivityCrowdfundingTemplate _template;
        ActivityCrowdfundingModel _model;

        public int Index;
        public bool Gotten;


        public ActivityCrowdfundingData(ActivityCrowdfundingModel model, int crowdfundingId, int index, bool gotten)
        {
            _model = model;
            // List.Find returns the first template that matches both the crowdfunding id and the
            // tier index.
            _template = SingletonBase<TemplateCenter>.Instance.ActivityCrowdfundingTemplates.Find((ActivityCrowdfundingTemplate x) =>
            {
                return x.Id == crowdfundingId && x.Index == index;
            });

            Index = index;

            Gotten = gotten;
        }

        public GetStatus GetStatus
        {
            get
            {
                if (Gotten)
                    return GetStatus.Gotten;
                
                // For example, with Pepole 5, a Progress of 4 gives UnableGet and a Progress of 5
                // gives GetAble.
                return _progress < NeedProgress? GetStatus.UnableGet : GetStatus.GetAble;
            }
        }

        public string Info
        {
            get
            {
                return _template.Text;

            }
        }

       
        public List<ItemModel> Rewards
        {
            get
            {
                return _template.Reward;
            }
        }
        
        int NeedProgress
        {
            get
            {
                return _template.Pepole;
            }
        }

        /// <summary>
        /// Progress is read live from the shared model, so every tier's status follows model
        /// updates without being rebuilt.
        /// </summary>
        int _progress
        {
            get
            {
                return _model.Progress;
            }
        }


    }
}
