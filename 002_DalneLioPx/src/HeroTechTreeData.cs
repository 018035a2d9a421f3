/*
 * Gathers the techs listed in a tech tree template as HeroTechData objects and sums their
 * current-level points and gold. The shared dataDic keeps one HeroTechData per tech id across
 * trees. Existing entries are reused, and missing ones are created at level 0 and added, so trees
 * built later share the same instance and see its level changes.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class HeroTechTreeData
    {
        private HeroTechTreeTemplate _template;

        public List<HeroTechData> Datas = new List<HeroTechData>();

        public HeroTechTreeData(int treeId, ref Dictionary<int, HeroTechData> dataDic)
        {
            _template = SingletonBase<TemplateCenter>.Instance.HeroTechTreeDic[treeId];
            for (int i = 0; i < _template.Techs.Length; i++)
            {
                var techId = _template.Techs[i];
                // Reuse keeps a tech that appears in several trees counted from one object.
                if (dataDic.ContainsKey(techId))
                    Datas.Add(dataDic[techId]);
                else
                {
                    HeroTechData data = new HeroTechData(_template.Techs[i], 0);
                    Datas.Add(data);
                    dataDic.Add(techId, data);
                }
            }
        }
        public string TreeName { get { return _template.Name; } }

        /// <summary>
        /// 科技树总积分
        /// </summary>
        public int TotalPoint
        {
            get
            {
                int value = 0;
                for (int i = 0; i < Datas.Count; i++)
                {
                    // CurrentLevelTemplate returns null at level 0, so the skip comes before
                    // TotalPoints or TotalGold is read.
                    if (Datas[i].Level <= 0)//避免为0的异常
                        continue;
                    // HeroTechData.IsOpen compares this sum against PreTreePoints to unlock techs
                    // that depend on this tree.
                    value += Datas[i].CurrentLevelTemplate.TotalPoints;
                }
                return value;
            }
        }

        /// <summary>
        /// 科技树消耗总金币
        /// </summary>
        public int TotalGold
        {
            get
            {
                int value = 0;
                for (int i = 0; i < Datas.Count; i++)
                {
                    if (Datas[i].Level <= 0)//避免为0的异常
                        continue;
                    value += Datas[i].CurrentLevelTemplate.TotalGold;
                }
                return value;
            }
        }
    }
}
