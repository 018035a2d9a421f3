/*
 * Loads the level at which each server function opens into a dictionary keyed by the Functions
 * enum. A repeated function id makes Add throw.
 */
using DalneLio.ConfigFileManager;
using System.Collections.Generic;

using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class ServerFunctionTemplate
    {
        //general
        private const string JsonKeyId = "id";
        private const string JsonKeyOpenLevel = "openLevel";

        public Functions Id;
        public int OpenLevel;

        //initialize data
        public static void InitFunctionTemplateDic(out Dictionary<Functions, ServerFunctionTemplate> FunctionTemplateDic, ConfigFile configFile)
        {
            // A new dictionary is made on every call, so an empty table leaves it empty.
            FunctionTemplateDic = new Dictionary<Functions, ServerFunctionTemplate>();
            for (int i = 0; i < configFile.GetRowCount(); i++)
            {
                ServerFunctionTemplate template = new ServerFunctionTemplate();
                template.Id = configFile.GetValue<Functions>(i, JsonKeyId);
                template.OpenLevel = configFile.GetValue<int>(i, JsonKeyOpenLevel);

                FunctionTemplateDic.Add(template.Id, template);
            }
        }
    }
}
