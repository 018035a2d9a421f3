/*
 * Combines one building type's fixed template, fetched once at construction, with the player's
 * current level to expose name, info, unlock level and a derived status. Status is recomputed on
 * every read, so it follows level changes without any refresh call.
 */
using DalneLio.Px;
using ConfigFile = DalneLio.ConfigFileManager.ConfigFile;

namespace DalneLio.Px
{
    /// <summary>
    ///     每一个子建筑中的可交互部分
    /// </summary>
    public class BuildingData
    {
        /// <summary>
        /// 当前等级 （万年不用的数据）
        /// </summary>
        public int Level;

        /// <summary>
        /// 建筑的Id（建筑类型）
        /// </summary>
        public Buildings Id;

        /// <summary>
        /// 纯数据配置表，不能rename，内部都为常数值
        /// </summary>
        private readonly BuildingTemplate _template;

        private BuildingData()
        {
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="id"></param>
        public BuildingData(Buildings id)
        {
            Id = id;
            // The template is looked up once and kept; PlanetModel.Init only constructs buildings
            // whose id is already a key of BuildingDic.
            _template = TemplateCenter.Instance.BuildingDic[id];
        }

        /// <summary>
        /// 建筑的名字
        /// </summary>
        public string Name
        {
            get { return _template.Name; }
        }

        /// <summary>
        /// 建筑的介绍
        /// </summary>
        public string Info
        {
            get { return _template.Info; }
        }

        /// <summary>
        /// 建筑的解锁等级
        /// </summary>
        public int OpenLevel
        {
            get { return _template.OpenLevel; }
        }

        /// <summary>
        /// 建筑当前的状态
        /// </summary>
        public BuildingStatus Status
        {
            get
            {
                // Only two outcomes exist: with OpenLevel 5, a player at level 4 sees Locked and a
                // player at level 5 sees Idle.
                if (PlayerModel.Instance.Level < OpenLevel)
                {
                    return BuildingStatus.Locked;
                }
                return BuildingStatus.Idle;
            }
        }
    }

}
