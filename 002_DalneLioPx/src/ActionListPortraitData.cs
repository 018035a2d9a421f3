/*
 * Holds one entry of the view's action list: which side acted and an icon path. The side is set
 * from a boolean offensive flag.
 */
using com.zenvovex.px.protocol.protobuf;
using System;
namespace DalneLio.Px
{
    public class ActionListPortraitData
    {
        public ActionListType Type;
        public string IconPath;

        public ActionListPortraitData()
        {
        }

        /// <summary>
        /// True maps to Offensive and false to Defense. No other ActionListType value is set here.
        /// </summary>
        public void SetTypeWithOffensive(bool isOffensive)
        {
            if (isOffensive)
            {
                Type = ActionListType.Offensive;
            }
            else
            {
                Type = ActionListType.Defense;
            }
        }

        public void SetIconPathWithOffensive(bool isOffensive, int index)
        {
        }
    }
}
