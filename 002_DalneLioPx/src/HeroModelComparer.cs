/*
 * Orders heroes by walking a list of sort rules in turn. The first rule under which two heroes
 * differ decides; heroes equal under every rule fall back to ascending Id. An empty rule list
 * means unlock status, then Id. Any exception is logged to the Unity console and rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DalneLio.Px
{
    public class HeroModelComparer:IComparer<HeroModel>
    {   
        private List<HeroSortRule> _sortRules;

        public HeroModelComparer(List<HeroSortRule> rules)
        {
            // An empty list gets the default rules. A non-empty list is kept as the same object,
            // so later edits to it change this comparer's order.
            if (rules.Count <= 0)
            {
                _sortRules = new List<HeroSortRule>();
                _sortRules.Add(HeroSortRule.UnlockStatus);
                _sortRules.Add(HeroSortRule.Id);
            }
            else
            {
                _sortRules = rules;
            }
            
        }

        public int Compare(HeroModel x, HeroModel y)
        {

            try
            {
                for (int i = 0; i < _sortRules.Count; i++)
                {
                    switch (_sortRules[i])
                    {
                        case HeroSortRule.Rating:
                            // A hero without HeroData counts as 0 here and in the other descending
                            // rules, so it goes after heroes with data. Rating uses the cached
                            // CombatRatingWithSort.
                            int xRating = x.HeroData != null ? x.HeroData.CombatRatingWithSort : 0;
                            int yRating = y.HeroData != null ? y.HeroData.CombatRatingWithSort : 0;
                            if (xRating != yRating)
                            {
                                // Negating CompareTo gives descending order: ratings 900 and 700
                                // yield -1, putting the 900 hero first.
                                return -xRating.CompareTo(yRating);
                            }
                            break;
                        case HeroSortRule.Level:
                            int xLevel = x.HeroData != null ? x.HeroData.Level : 0;
                            int yLevel = y.HeroData != null ? y.HeroData.Level : 0;
                            if (xLevel != yLevel)
                            {
                                return -xLevel.CompareTo(yLevel);
                            }
                            break;
                        case HeroSortRule.UnlockStatus:
                            if (x.UnlockStatus != y.UnlockStatus)
                            {
                                // Ascending by the enum's numeric value, so the enum's order sets
                                // which unlock state lists first.
                                return (int)x.UnlockStatus - (int)y.UnlockStatus;
                            }
                            break;
                        case HeroSortRule.Quality:
                            int xQuality = x.HeroData != null ? x.HeroData.QualityCount : 0;
                            int yQuality = y.HeroData != null ? y.HeroData.QualityCount : 0;
                            if (xQuality != yQuality)
                            {
                                return -xQuality.CompareTo(yQuality);
                            }
                            break;
                        case HeroSortRule.Star:
                            int xStar = x.HeroData != null ? x.HeroData.StarCount : 0;
                            int yStar = y.HeroData != null ? y.HeroData.StarCount : 0;
                            if (xStar != yStar)
                            {
                                return -xStar.CompareTo(yStar);
                            }
                            break;
                        case HeroSortRule.Shard:
                            // Descending by shard count, so heroes with more shards come first.
                            if (x.ShardNum != y.ShardNum)
                            {
                                return -x.ShardNum.CompareTo(y.ShardNum);
                            }
                            break;
                        case HeroSortRule.Id:
                            // An Id rule ends the walk at once, so rules listed after it never
                            // run; the subtraction gives ascending Id.
                            return x.Id - y.Id;
                        case HeroSortRule.InCorps:
                            // Members of PlayerCorps.Heros map to 0 and others to 1, so corps
                            // members come first; the membership check runs on every comparison.
                            int xInCorps = PlayerModel.Instance.PlayerCorps.Heros.Contains(x) ? 0 : 1;
                            int yInCorps = PlayerModel.Instance.PlayerCorps.Heros.Contains(y) ? 0 : 1;
                            if (xInCorps != yInCorps)
                            {
                                return xInCorps - yInCorps;
                            }
                            break;
                        default:
                            break;
                    }
                }
                // Reached only when no rule decided the order and no Id rule was listed.
                return x.Id - y.Id;
            }
            catch (Exception e)
            {
                Debug.LogError(e.Message + e.StackTrace);
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
            
        }

    }
}
