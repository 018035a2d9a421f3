/*
 * Carries the targets and damages of a knockout for the view and decides how the targets are
 * treated.
 */
using System;
namespace DalneLio.Px
{
    public class KnockoutViewEventData
    {
        public int[] Targets;
        public DamageData[] Damages;
        public KnockoutTargetType TargetType;
        /// <summary>
        /// BossId也在此决定处理方法
        /// </summary>
        /// <param name="id">HeroId或者BossId</param>
        /// <param name="targets"></param>
        /// <param name="damages"></param>
        public KnockoutViewEventData(int id, int[] targets, DamageData[] damages)
        {
            // An id found among hero templates takes the Target of its knockout template; any
            // other id, such as a boss id, is treated as Single.
            TargetType = SingletonBase<TemplateCenter>.Instance.HeroTemplateDic.ContainsKey(id) ?
                            SingletonBase<TemplateCenter>.Instance.CharacterKnockoutTemplateDic[id].Target :
                            KnockoutTargetType.Single;

            Targets = targets;
            Damages = damages;
        }
        
    }
}
