using UnityEngine;

namespace DalneLio.Px
{
    /// <summary>A red notification dot: whether it should show now.</summary>
    public interface IDot
    {
        bool HasDot { get; }
    }

    /// <summary>Shows while any of its checks holds (null checks are skipped).</summary>
    public class GeneralDot : IDot
    {
        private readonly BoolGetter[] _checks;

        public GeneralDot(params BoolGetter[] checks)
        {
            _checks = checks;
        }

        public virtual bool HasDot
        {
            get
            {
                for (int i = 0; _checks != null && i < _checks.Length; i++)
                {
                    if (_checks[i] != null && _checks[i]())
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }

    /// <summary>
    /// A dot that also follows the activity type's red-dot type: None never shows, Normal shows by its checks,
    /// Daily and Once also show until the type is seen (today, or ever). The seen day is kept in PlayerPrefs under
    /// the key ActivityModel.RefreshActivityDotByEnterActivity writes.
    /// </summary>
    public class TypeCheckDot : GeneralDot
    {
        private readonly int _typeId;
        private readonly RedDotTypes _redDotType;

        private TypeCheckDot(int typeId, RedDotTypes redDotType, BoolGetter[] checks) : base(checks)
        {
            _typeId = typeId;
            _redDotType = redDotType;
        }

        /// <summary>For an activity type id; the red-dot type comes from its type info (Normal without one).</summary>
        public static TypeCheckDot QuickCreateActivityTypeRedDot(int typeId, params BoolGetter[] checks)
        {
            var info = SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(typeId);
            return new TypeCheckDot(typeId, info == null ? RedDotTypes.Normal : info.RedDotType, checks);
        }

        public static TypeCheckDot QuickCreateNewActivityTypeRedDot(TONewActivitys type, RedDotTypes redDotType,
            params BoolGetter[] checks)
        {
            return new TypeCheckDot(EnumConverter.NewActivitys2TypeId(type), redDotType, checks);
        }

        private string Key
        {
            get { return SingletonBase<AccountModel>.Instance.Account + "ActivityRedDotWithType" + _typeId; }
        }

        private bool Seen
        {
            get
            {
                return PlayerPrefs.HasKey(Key) && (_redDotType == RedDotTypes.Once ||
                    PlayerPrefs.GetInt(Key) == SingletonBase<TimeCenter>.Instance.EpochDate);
            }
        }

        public bool NeedRecord
        {
            get { return (_redDotType == RedDotTypes.Daily || _redDotType == RedDotTypes.Once) && !Seen; }
        }

        public void RecordDot()
        {
            PlayerPrefs.SetInt(Key, SingletonBase<TimeCenter>.Instance.EpochDate);
        }

        public override bool HasDot
        {
            get
            {
                switch (_redDotType)
                {
                    case RedDotTypes.None:
                        return false;
                    case RedDotTypes.Daily:
                    case RedDotTypes.Once:
                        return !Seen || base.HasDot;
                    default:
                        return base.HasDot;
                }
            }
        }
    }
}
