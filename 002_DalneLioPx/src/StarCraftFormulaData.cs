/*
 * A store formula that also counts purchases against the template's limit, adding one after each
 * base formula run.
 */
using UnityEngine;
using DalneLio.Px;

namespace DalneLio.Px
{
    public class StarCraftFormulaData : FormulaData
    {
        public int CurrentTimes;
        public int MaxTimes;

        public StarCraftFormulaData(StarCraftStoreTemplate template, int buyTimes)
            : base(template.Id, template.AllSourceMat, template.Reward)
        {
            CurrentTimes = buyTimes;
            MaxTimes = template.Times;
        }

        public override void DoThisFormulaForData()
        {
            base.DoThisFormulaForData();
            CurrentTimes++;
        }
    }
}
