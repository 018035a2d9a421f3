/*
 * Supplies display data for a relic buff by forwarding to the buff template, found by casting the
 * buff type to its integer key; icons resolve under a fixed folder path.
 */
using DalneLio.Px;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class ReliqueBuffFIE : IFakeItemExtension
    {
        private readonly ActivityReliqueBuffTemplate _template;
        public ReliqueBuffType EventType;
        public ReliqueBuffFIE(ReliqueBuffType eventType)
        {
            EventType = eventType;
            _template = SingletonBase<TemplateCenter>.Instance.ReliqueBuffDic[(int)eventType];
        }
        public string Name { get { return _template.Name; } }
        public string IconFile { get { return _template.Icon; } }
        public string Info { get { return _template.Info; } }
        public int Quality { get { return _template.Quality; } }
        public string IconFloder { get { return "Activity/ActivityRelicsExplore/Icon/"; } }
    }
}
