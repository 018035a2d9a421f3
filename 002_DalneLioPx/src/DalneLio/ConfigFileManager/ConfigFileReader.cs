/*
 * Loads configuration text from .ini files on disk and turns it into ConfigFile tables, as a
 * singleton. GetConfigFile reads from NetResUtil.LocalFilePath and parses the text.
 * GetConfigFileTextFromResource does the same for the Resources folder under Application.dataPath,
 * reading it as a plain file rather than through Resources.Load.
 */
using System.IO;
using UnityEngine;
using DalneLio.Px.Net;
using DalneLio.Px;

namespace DalneLio.ConfigFileManager
{
    /// <summary>
    /// 读取配置文件信息。单例。
    /// </summary>
    public class ConfigFileReader : SingletonBase<ConfigFileReader>
    {
        public ConfigFileReader()
        {

        }

        public string GetConfigFileText(string textFileName)
        {
            string filePath = NetResUtil.LocalFilePath + textFileName + ".ini";
            if (File.Exists(filePath))
            {
                FileStream fs = new FileStream(filePath, FileMode.Open);
                StreamReader sr = new StreamReader(fs);
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                string tempCfg = string.Empty;
                // Lines are appended with no separator, so the result is a single line. For an
                // empty file the first ReadLine gives null, concatenating null adds nothing, and
                // the method returns an empty string.
                string line = sr.ReadLine();
                do
                {
                    tempCfg += line;
                    line = sr.ReadLine();
                }
                while (line != null);
                sr.Close();
                sr.Dispose();
                fs.Close();
                fs.Dispose();
                return tempCfg;
            }
            else
            {
                // A missing file is logged and yields null, which GetConfigFile still passes on to
                // the ConfigFile constructor.
                Debug.LogError(textFileName + "不存在！");
            }
            return null;
        }

        public ConfigFile GetConfigFile(string textFileName)
        {
            string tempCfg = GetConfigFileText(textFileName);
            return GetConfigFileFromText(tempCfg);
        }

        public ConfigFile GetConfigFileFromText(string textConfig)
        {
            return new ConfigFile(textConfig);
        }

        public ConfigFile GetConfigFileTextFromResource(string textFileName)
        {
            string filePath = Application.dataPath + "/Resources/" + textFileName + ".ini";
            if (File.Exists(filePath))
            {
                FileStream fs = new FileStream(filePath, FileMode.Open);
                StreamReader sr = new StreamReader(fs);
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                string tempCfg = string.Empty;
                string line = sr.ReadLine();
                do
                {
                    tempCfg += line;
                    line = sr.ReadLine();
                }
                while (line != null);
                sr.Close();
                sr.Dispose();
                fs.Close();
                fs.Dispose();
                return GetConfigFileFromText(tempCfg);
            }
            else
            {
                // Unlike GetConfigFileText, this logs the full path and returns null without
                // building a ConfigFile.
                Debug.LogError(filePath + "不存在！");
            }
            return null;
        }
    }
}
