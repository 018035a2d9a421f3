/*
 * Carries what OfficeView needs to open: the hero id, the character function, whether to start on
 * the team list or the attribute panel, and extra data passed on to that panel.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class OfficeViewOpenParam : INodeViewParam
    {
        /// <summary>
        /// A negative value, as CreateParamWithoutId gives, means the first hero in the list.
        /// </summary>
        public int Id;
        public CharFuncEnum CharFunc;
        public EnterAttrributeUI UIEnum;
        public object extrasData;
        public OfficeViewOpenParam(int id, CharFuncEnum charFunc, EnterAttrributeUI enterUIEnum = EnterAttrributeUI.SelectTeam,object extrasData = null)
        {
            Id = id;
            CharFunc = charFunc;
            UIEnum = enterUIEnum;
            this.extrasData = extrasData;
        }
    }
}
