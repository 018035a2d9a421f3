/*
 * Loads per-level skill costs into a dictionary keyed by level. The five cost columns of each row
 * are read into private fields. They are then copied in skill order 1 to 5 into the SkillCosts
 * list, which is how the costs are reached from outside.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class SkillCostTemplate
    {
        //general
        private const string JsonKeyLevel = "level";
        private const string JsonKeySkillCost = "skill1Cost";
        private const string JsonKeySkill2Cost = "skill2Cost";
        private const string JsonKeySkill3Cost = "skill3Cost";
        private const string JsonKeySkill4Cost = "skill4Cost";
        private const string JsonKeySkill5Cost = "skill5Cost";

        public int Level;
        public List<int> SkillCosts;

        private int _skill1Cost;
        private int _skill2Cost;
        private int _skill3Cost;
        private int _skill4Cost;
        private int _skill5Cost;
        //initialize data
        public static void InitSkillCostTemplateDic(out Dictionary<int, SkillCostTemplate> SkillCostTemplateDic, ConfigFile configFile)
        {
            SkillCostTemplateDic = new Dictionary<int, SkillCostTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                SkillCostTemplate template = new SkillCostTemplate();
                template.Level = configFile.GetValue<int>(i, JsonKeyLevel);
                template._skill1Cost = configFile.GetValue<int>(i, JsonKeySkillCost);
                template._skill2Cost = configFile.GetValue<int>(i, JsonKeySkill2Cost);
                template._skill3Cost = configFile.GetValue<int>(i, JsonKeySkill3Cost);
                template._skill4Cost = configFile.GetValue<int>(i, JsonKeySkill4Cost);
                template._skill5Cost = configFile.GetValue<int>(i, JsonKeySkill5Cost);
                // A fresh list is made for each row, so rows never share a cost list.
                template.SkillCosts = new List<int>();
                // List index is skill number minus one, so SkillCosts[0] is the cost of skill 1
                // and SkillCosts[4] the cost of skill 5. The ints are copied in, so changing the
                // private fields later does not change the list.
                template.SkillCosts.Add(template._skill1Cost);
                template.SkillCosts.Add(template._skill2Cost);
                template.SkillCosts.Add(template._skill3Cost);
                template.SkillCosts.Add(template._skill4Cost);
                template.SkillCosts.Add(template._skill5Cost);

                // A repeated level makes Add throw, so there is one row per level.
                SkillCostTemplateDic.Add(template.Level, template);
            }
        }
    }
}
