/*
 * Supplies display data for a skill equipment suit by forwarding to its template, fetched by id
 * once at construction. Besides name, icon and quality, it exposes the two effect slots Eff2 and
 * Eff4, each as text, type and value. Info is always empty.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class SkillEquipSuitFIE : IFakeItemExtension
    {
        private readonly SkillEquipSuitTemplate _template;

        public SkillEquipSuitFIE(int id)
        {
            _template = SingletonBase<TemplateCenter>.Instance.SkillEquipSuitDic[id];
        }
        public string Eff2 { get {return _template.Eff2Text;} }
        public int Eff2Type { get {return _template.Eff2;} }
        public double Eff2Value { get {return _template.Eff2Value;} }
        public string Eff4 { get {return _template.Eff4Text;} }
        public int Eff4Type { get { return _template.Eff4; } }
        public double Eff4Value { get { return _template.Eff4Value; } }

        public string Name { get { return _template.Name; } }
        public string IconFile { get { return _template.Icon; } }
        public string Info { get { return string.Empty; } }
        public int Quality { get { return _template.Quality; } }
        public string IconFloder { get { return "SkillEquip/SkillEquipIcon/"; } }
    }
}
