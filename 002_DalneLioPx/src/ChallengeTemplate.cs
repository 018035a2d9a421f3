/*
 * Reads one challenge definition from a config row: its id, type, type-specific template id and a
 * save flag.
 */
using System;
using DalneLio.Px;
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    /// <summary>
    /// 挑战模板，客户端固定数值
    /// </summary>
    public class ChallengeTemplate
    {
        /// <summary>
        /// 挑战id
        /// </summary>
        public int Id;
        /// <summary>
        /// 挑战类型
        /// </summary>
        public int Type;
        /// <summary>
        /// 挑战类型对应的模板id
        /// </summary>
        public int TypeId;

        public bool Save;

        //对应csv的字段名
        private const string JsonKeyId = "id";
        private const string JsonKeyType = "type";
        private const string JsonKeyTypeId = "typeId";

        public ChallengeTemplate(int id, ConfigFile configFile)
        {
            // Id is taken from the row's id column; the constructor argument only selects which
            // row to read.
            Id = configFile.GetValue<int>(id, JsonKeyId);
            Type = configFile.GetValue<int>(id, JsonKeyType);
            TypeId = configFile.GetValue<int>(id, JsonKeyTypeId);
            // Only a stored 1 turns Save on; 0 or any other value leaves it false.
            Save = configFile.GetValue<int>(id, "save") == 1 ? true : false;
        }
    }
}
