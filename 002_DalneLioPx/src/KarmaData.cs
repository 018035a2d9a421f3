/*
 * Represents one karma bond between heroes and reports whether the player owns every hero it
 * lists. IsReach caches only success: once all listed heroes are owned it stays true for the
 * object's lifetime, and a false result is recomputed on each read. HandlerKarmaData turns the
 * bond's percentage into an attribute difference.
 */
using System.Collections.Generic;
using System.Linq;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class KarmaData
    {
        public bool isEquipKarma;
        public bool IsNew;
        public KarmaTemplate Template;
        bool _isReach = false;
        public KarmaData(KarmaTemplate template)
        {
            Template = template;
        }

        public List<bool> HaveHeros
        {
            get
            {
                // Holds one flag per hero id in Template.Heros, in the same order. A hero counts
                // as owned when its model's HeroData is non-null.
                List<bool> values = new List<bool>();
                for (int i = 0; i < Template.Heros.Count(); i++)
                {
                    values.Add(SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(Template.Heros[i]).HeroData != null);
                }
                return values;
            }
        }
        /// <summary>
        /// 是否达成
        /// </summary>
        public bool IsReach
        {
            get
            {
                // Once true, the hero list is not checked again. An empty hero list yields true.
                if (!_isReach)
                {
                    List<bool> values = HaveHeros;
                    for (int i = 0; i < values.Count; i++)
                    {
                        if (!values[i])
                        {
                            _isReach = false;
                            return _isReach;
                        }
                    }
                    _isReach = true;
                }
                return _isReach;
            }
        }

        /// <summary>
        /// 处理因子条件类型的义气效果
        /// </summary>
        public AttributeData HandlerKarmaData(AttributeData oldData)
        {
            // Example: a real value of 100 and an AttributeValue of 0.2 set the attribute to 120.
            // The result is newData - oldData as AttributeData defines it, and the input is left
            // as it was.
            AttributeData newData = oldData.Clone();
            newData.SetValue((PropertyType)Template.AttributeType, newData.GetRealValue((PropertyType)Template.AttributeType) * (Template.AttributeValue + 1));
            return newData - oldData;
        }

        public override bool Equals(object obj)
        {
            KarmaData data = obj as KarmaData;
            // Equality depends only on the template names. A null argument, or one that is not a
            // KarmaData, gives false.
            return data != null && data.Template.Name == this.Template.Name;
        }
    }
}
