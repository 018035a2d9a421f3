/*
 * Runs the resource hot-update check started from the login view. It asks the resource server for
 * a root URL and reads per-channel settings from a config under that root. Then it either asks for
 * a forced app update or compares the server's file manifest with the files already on disk. Files
 * whose path and MD5 don't both match go into a download list, which StartUpdateResFile fetches
 * one by one into the persistent data folder before fetching the manifest itself. Progress reaches
 * the UI through NetReciverManager at each step and every frame while downloading. The URLs stored
 * in NetConfig and the _downloadFiles list are shared state, so GetResUrl's chain must finish
 * before StartUpdateResFile runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using ICSharpCode.SharpZipLib.Zip;
using JsonFx.Json;
using System.Collections;
using System.Diagnostics;
using DalneLio.Px.Login;

namespace DalneLio.Px.Net
{
    public class NetResUtil : MonoBehaviour
    {
        /// <summary>
        /// Always the persistent data path with a trailing slash, so relative paths and file names
        /// can be appended to it directly.
        /// </summary>
        public static string LocalFilePath
        {
            get
            {
                return GetResLocalSaveFilePath();
            }
        }

        /// <summary>
        /// DownloadNeed and DownloadNoNeed are set after the manifests are compared; Downloading,
        /// DownloadDone and DownloadError are set by the download coroutine and its error handler.
        /// </summary>
        public enum ResDownloadState
        {
            DownloadNeed,
            Downloading,
            DownloadDone,
            DownloadError,
            DownloadNoNeed
        }

        public const string ResJsonName = "resource.ini";
        public const string ChannelConfigName = "channel_config.ini";
        /// <summary>
        /// Set by Init to the local copy of resource.ini; the manifest is downloaded here only
        /// after every listed file has been fetched.
        /// </summary>
        public static string LocalResJsonPath;
        private const string AssetBundleUrl = "assetbundle/";

        private int _allUpdateFileCount;    //一共需要更新文件
        private int _downloadedCount;   //已下载文件数量
        private long _allUpdateFileSize;       //更新文件的大小
        private long _downloadedSize;       //已下载文件大小
        /// <summary>
        /// Whole percent of bytes done, from 0 to 100.
        /// </summary>
        private int _downloadProgress = 0;

        /// <summary>
        /// Starts as DownloadNoNeed so Update reports nothing until a download begins.
        /// </summary>
        ResDownloadState _downloadState = ResDownloadState.DownloadNoNeed;
        LoginView _loginView;
        /// <summary>
        /// Filled by SetDownloadFiles and null until the manifest comparison succeeds, so
        /// SetDownloadState and StartUpdateResFile depend on that step having run.
        /// </summary>
        List<InfoNetResFile> _downloadFiles;

        /// <summary>
        /// Attaches the component to the login view's GameObject so its coroutines and Update run
        /// there, and sets LocalResJsonPath first because later steps read it.
        /// </summary>
        public static NetResUtil Init(LoginView loginView)
        {
            LocalResJsonPath = LocalFilePath + ResJsonName;
            var nru = loginView.gameObject.AddComponent<NetResUtil>();
            nru._loginView = loginView;
            return nru;
        }

        public void CheckUpdateRes()
        {
            GetResUrl();
        }

        /// <summary>
        /// Sends the channel and its version as query values. On success the returned string
        /// becomes the resource root, and the manifest, channel config and asset bundle URLs are
        /// built from it. This happens before the channel config is read, which needs
        /// ChannelConfigUrl. A reply equal to "error" counts as failure, and the retry dialog calls
        /// this method again.
        /// </summary>
        private void GetResUrl()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("channel", Datas.GetDataVersion().Channel);
            dic.Add("version", Datas.GetDataVersion().ChannelDateVersion.ToString());
            StartCoroutine(NetHttpUtil.Instance.HttpGetMethod(NetConfig.ResServerUrl, (ri, res) =>
            {
                if (ri.IsSuccess && !res.Equals("error"))
                {
                    _loginView.SetResVersion(SplitDownloadVersionFromResRootUrl(res));
                    NetConfig.ResRootUrl = res;
                    NetConfig.ResJsonNetUrl = NetConfig.ResRootUrl + ResJsonName;
                    NetConfig.ChannelConfigUrl = NetConfig.ResRootUrl + ChannelConfigName;
                    NetConfig.AssetBundleUrl = NetConfig.ResRootUrl + AssetBundleUrl;
                    CheckChannelConig();
                }
                else
                {
                    // Each failure point appends its own number after the message; every retry in
                    // this chain restarts from GetResUrl.
                    Singleton<GlobalDialogPannel>.Instance.ShowRetry(ErrorConst.ServerGeneralError + '\n' + 1000, GetResUrl);
                }
            },dic, showHint: true));
        }

        private void CheckChannelConig()
        {
            StartCoroutine(NetHttpUtil.Instance.HttpGetMethod(NetConfig.ChannelConfigUrl, (ri, res) =>
            {
                if (ri.IsSuccess)
                {
                    try
                    {
                        // Expected shape is setting name to a map of channel name to value, e.g.
                        // {"payAction": {"default": "...", "someChannel": "..."}}.
                        var resDic = JsonReader.Deserialize<Dictionary<string, Dictionary<string, string>>>(res);
                        string channel = Datas.GetDataVersion().Channel;
                        // A missing setting, a value that doesn't parse as an integer, or a
                        // setting with neither this channel nor "default" throws, which lands in
                        // the catch below and offers a retry.
                        int minimumVersion = Int32.Parse(ReadChannelConfigWithChannel(resDic["CurrentMinimumVersion"], channel));
                        NetConfig.ServerListUrl = ReadChannelConfigWithChannel(resDic["GetServerUrl"], channel);
                        NetConfig.ForceUpdateUrl = ReadChannelConfigWithChannel(resDic["ForceUpdateUrl"], channel);
                        NetConfig.PayActionUrl = ReadChannelConfigWithChannel(resDic["payAction"], channel);
                        // Only the exact text "True" turns this login on.
                        NetConfig.IsOpenFaceBookLogin = ReadChannelConfigWithChannel(resDic["facebook"], channel).Equals("True");
                        MolPayMethond.ApplicationCode = ReadChannelConfigWithChannel(resDic["molparam"], channel);
                        MyCardPayMethond.FacServiceId = ReadChannelConfigWithChannel(resDic["mcparam"], channel);
                        // The check runs after all settings are stored, so they are set even when
                        // a forced update is requested.
                        if (IsNeedForceUpdate(Datas.GetDataVersion().ChannelDateVersion, minimumVersion))
                        {
                            _loginView.AskForceUpdate();
                        }
                        else
                        {
                            SetDownloadFiles(SetDownloadState);
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.LogError(e);
                        Singleton<GlobalDialogPannel>.Instance.ShowRetry(ErrorConst.ServerGeneralError + '\n' + 1002, GetResUrl);
                    }
                }
                else
                {
                    Singleton<GlobalDialogPannel>.Instance.ShowRetry(ErrorConst.ServerGeneralError + '\n' + 1001, GetResUrl);
                }
            }, showHint: true));
        }

        /// <summary>
        /// Falls back to the "default" entry when the channel has no value of its own; if both are
        /// absent the indexer throws KeyNotFoundException.
        /// </summary>
        private string ReadChannelConfigWithChannel(Dictionary<string, string> dic, string channel)
        {
            return dic.ContainsKey(channel) ? dic[channel] : dic["default"];
        }

        /// <summary>
        /// Fetches the server manifest, then scans the local folder and hashes each file, so the
        /// local list reflects what is on disk rather than a saved manifest. The difference becomes
        /// _downloadFiles before onSuccess runs.
        /// </summary>
        private void SetDownloadFiles(UnityAction onSuccess)
        {
            ReadNetResourceJsonFile((ri, netResInfos) =>
            {
                if (ri.IsSuccess)
                {
                    var localResInfos = ReadLocalResourceJsonFile(GetResLocalSaveFilePath());
                    _downloadFiles = GetDownloadFileList(netResInfos, localResInfos);
                    onSuccess();
                }
                else
                {
                    // The retry always passes SetDownloadState, whatever onSuccess was.
                    Singleton<GlobalDialogPannel>.Instance.ShowRetry(ri.Msg, () => { SetDownloadFiles(SetDownloadState); });
                }
            });
        }

        /// <summary>
        /// Both branches report the file count and total size. The size is only summed when
        /// something must be downloaded, so the no-need branch reports the field as it stands, 0
        /// unless an earlier check summed it.
        /// </summary>
        private void SetDownloadState()
        {
            if (_downloadFiles.Count > 0)
            {
                _allUpdateFileSize = CountAllResFileSize(_downloadFiles);
                _downloadState = ResDownloadState.DownloadNeed;
                _allUpdateFileCount = _downloadFiles.Count;
                NetReciverManager.ReceiveDownloadResProgress(_downloadState, _downloadFiles.Count, 0, NetUtil.FormatFileSize(_allUpdateFileSize), string.Empty, _downloadProgress);
            }
            else
            {
                _downloadState = ResDownloadState.DownloadNoNeed;
                NetReciverManager.ReceiveDownloadResProgress(_downloadState, _downloadFiles.Count, 0, NetUtil.FormatFileSize(_allUpdateFileSize), string.Empty, _downloadProgress);
            }
        }

        private bool IsNeedForceUpdate(int subVersion, int minimumVersion)
        {
            // E.g. app version 5 with a minimum of 7 gives -2, so a forced update is needed; equal
            // versions pass.
            return subVersion - minimumVersion < 0;
        }

        /// <summary>
        /// 对比获得更新列表
        /// </summary>
        private List<InfoNetResFile> GetDownloadFileList(List<InfoNetResFile> netResInfos, List<InfoNetResFile> localResInfos)
        {
            // A server file is skipped only when some local entry has both the same relative path
            // and the same MD5, so a changed hash or a new path adds it. This takes net count
            // times local count comparisons.
            List<InfoNetResFile> result = new List<InfoNetResFile>();
            for (int i = 0; i < netResInfos.Count; i++)
            {
                bool isNeedDownload = true;
                for (int j = 0; j < localResInfos.Count; j++)
                {
                    if (netResInfos[i].getFilePath().Equals(localResInfos[j].getFilePath()) &&netResInfos[i].getFileMD5().Equals(localResInfos[j].getFileMD5()))
                    {
                        isNeedDownload = false;
                        break;
                    }
                }
                if (isNeedDownload)
                {
                    result.Add(netResInfos[i]);
                }
            }
            // When anything must be downloaded, the default resource entry is appended too, so the
            // list holds one more item than the changed files.
            if(!result.IsNullOrEmpty())
            {
                result.Add(InfoNetResFile.GetDefaultResourceInfoNetResFiles());
            }
            return result;
        }

        public void UnZipRes( Action onZipDoneCallback)
        {
            // Expects res.zip in the persistent data folder and extracts it into that same folder.
            UnZip(GetResLocalSaveFilePath() + "res.zip", GetResLocalSaveFilePath(), onZipDoneCallback);
        }


        private void UnZip(string zipFilePath, string outputFolder, Action callback)
        {
            // Opening is outside the try, so a missing archive throws straight to the caller.
            FileStream fs = new FileStream(zipFilePath, FileMode.Open);
            ZipInputStream zipInput = new ZipInputStream(fs);

            try
            {
                ZipEntry ze;
                while ((ze = zipInput.GetNextEntry()) != null)
                {
                    // GetDirectoryName on a path ending in a slash yields the folder itself, so
                    // this makes sure the output folder exists.
                    string directoryName = Path.GetDirectoryName(outputFolder);
                    string fileName = Path.GetFileName(ze.Name);
                    if (!Directory.Exists(directoryName))
                    {
                        Directory.CreateDirectory(directoryName);
                    }
                    // Entries with an empty file name are directory entries; their folders are
                    // created when a file inside them is written.
                    if (fileName != String.Empty)
                    {
                        // Resolving the full path collapses ".." segments, so an entry such as
                        // "../x.txt" resolves outside outputFolder and is skipped by the check
                        // below.
                        string entryPath = Path.GetFullPath(outputFolder + ze.Name);
                        if (!IsInsideFolder(entryPath, outputFolder))
                        {
                            Debug.Log("UnZip skipped entry outside output folder: " + ze.Name);
                            continue;
                        }
                        Directory.CreateDirectory(Path.GetDirectoryName(entryPath));
                        FileStream streamWriter = File.Create(entryPath);

                        int size = 2048;
                        byte[] data = new byte[2048];
                        // Copies the entry in 2048-byte chunks; Read returns 0 at the end of the
                        // current entry, not the end of the archive.
                        while ((size = zipInput.Read(data, 0, data.Length)) > 0)
                        {
                            streamWriter.Write(data, 0, size);
                        }
                        streamWriter.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are only logged. The streams are still closed and the callback still
                // runs, so the caller gets the same signal after a partial extraction as after a
                // complete one.
                Debug.Log(e.ToString());
            }

            zipInput.Close();
            fs.Close();
            callback.SafeInvoke();
        }

        /// <summary>
        /// Appending the separator keeps a sibling like "/data/res2/a" from matching the root
        /// "/data/res". The comparison is ordinal, so case must match exactly. An empty folder
        /// means the current directory.
        /// </summary>
        private static bool IsInsideFolder(string fullPath, string folder)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return fullPath.StartsWith(root, StringComparison.Ordinal);
        }

        private static string GetResLocalSaveFilePath()
        {
            return Application.persistentDataPath + "/";
        }

        /// <summary>
        /// 从给定的Url下载文件
        /// </summary>
        IEnumerator DownloadFile(string fileURL, string savePath, ResponseInfo ri)
        {
            
            // The caller passes in ri and reads its Status after this coroutine ends. A WWW error
            // sets a failure status with the error text; otherwise the bytes are written to
            // savePath, replacing any existing file.
            Debug.Log("DownloadFile---->文件开始下载:"+fileURL);
            WWW www = new WWW(fileURL);
            yield return www;
            if (www.error != null)
            {
                Debug.Log("error :" + www.error);
                ri.Status = RequestStatus.CLIENT_FORBIDDEN;
                ri.Msg = www.error;
            }
            else
            {
                // The folder is the part of the path before its last '/', created if absent so
                // WriteAllBytes can write the file.
                string dirPath = savePath.Replace("\\", "/").Substring(0, savePath.LastIndexOf("/"));
                if (!Directory.Exists(dirPath))
                {
                    Directory.CreateDirectory(dirPath);
                }

                File.WriteAllBytes(savePath, www.bytes);
                Debug.Log("DownloadFile---->文件下载成功:" + savePath);
                ri.Status = RequestStatus.SUCCESS;
            }
            www.Dispose();
        }


        /// <summary>
        /// 遍历所有资源目录下的所有文件
        /// </summary>
        private static void GetAllFile(ref List<string> returnList, DirectoryInfo di)
        {
            // Depth-first: this folder's files come first, then each subfolder in turn.
            FileInfo[] fi = di.GetFiles();
            DirectoryInfo[] ChildDir = di.GetDirectories();
            foreach (FileInfo file in fi)
            {
                returnList.Add(file.FullName);
            }
            foreach (DirectoryInfo d in ChildDir)
            {
                GetAllFile(ref returnList, d);
            }
        }

        /// <summary>
        /// 读取网络资源列表
        /// </summary>
        private void ReadNetResourceJsonFile(UnityAction<ResponseInfo, List<InfoNetResFile>> callback)
        {
            StartCoroutine(NetHttpUtil.Instance.HttpGetMethod(NetConfig.ResJsonNetUrl, (ri, res) =>
              {
                  if (ri.IsSuccess)
                  {
                      try
                      {
                          var netFiles = JsonReader.Deserialize<InfoNetResFile[]>(res);
                          var netResList = new List<InfoNetResFile>();
                          for (int i = 0; i < netFiles.Length; i++)
                          {
                              var info = netFiles[i];
                              netResList.Add(info);
                          }
                          callback(ResponseInfo.SuccessCreate(), netResList);
                      }
                      catch
                      {
                          callback(ResponseInfo.ClientForbiddenCreate(ErrorConst.ServerGeneralError + '\n' + 1004), null);
                      }

                  }
                  else
                  {
                      GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.ResResJsonNotFound, ri.Msg);
                      callback(ResponseInfo.ClientForbiddenCreate(ErrorConst.ServerGeneralError + '\n' + 1003), null);
                  }
              }, showHint: true));
        }

        private List<InfoNetResFile> ReadLocalResourceJsonFile(string path)
        {
            List<InfoNetResFile> infoResFilesList = new List<InfoNetResFile>();
            try
            {

                DirectoryInfo dInfo = new DirectoryInfo(path);
                List<string> AllFiles = new List<string>();
                GetAllFile(ref AllFiles, dInfo);
                foreach (string FilePath in AllFiles)
                {
                    // Unity .meta files and names ending in a dot are left out of the comparison.
                    if (!FilePath.EndsWith(".meta") && !FilePath.EndsWith("."))
                    {
                        var fInfo = new FileInfo(FilePath);
                        string fileRelativelyPath = FilePath.Replace("\\", "/");
                        string resSaveLocalPath = GetResLocalSaveFilePath().Replace("\\", "/");
                        // Replacing the root prefix with "/" turns "<root>/assetbundle/a.ab" into
                        // "/assetbundle/a.ab". These paths must match the server manifest's paths
                        // for a file to be skipped.
                        fileRelativelyPath = fileRelativelyPath.Replace(resSaveLocalPath, "/");
                        InfoNetResFile netRes = new InfoNetResFile(fInfo.Name, fileRelativelyPath, fInfo.Length.ToString(), fInfo.LastWriteTime.ToString("yy-MM-dd hh:mm:ss"), Utils.GetMD5HashFromFile(fInfo));
                        infoResFilesList.Add(netRes);
                    }
                }
            }
            catch (Exception e)
            {
                // A failure part-way is only logged and the files read so far are returned, so any
                // files not read will be listed for download.
                Debug.Log("AGEditorUtil:GetFilesInfoByPath--->" + e);
            }
            return infoResFilesList;
        }


        /// <summary>
        /// Pushes progress every frame while the download coroutine runs, because the coroutine
        /// itself only updates the fields.
        /// </summary>
        void Update()
        {
            if (_downloadState == ResDownloadState.Downloading)
            {
                NetReciverManager.ReceiveDownloadResProgress(ResDownloadState.Downloading, _allUpdateFileCount, _downloadedCount, NetUtil.FormatFileSize(_allUpdateFileSize), NetUtil.FormatFileSize(_downloadedSize), _downloadProgress);
            }
        }

        /// <summary>
        /// 开始更新资源
        /// </summary>
        public IEnumerator StartUpdateResFile()
        {
            // Counters are reset at the start of each run. Each yield below waits for the previous
            // DownloadFile to finish, so files are fetched one at a time.
            _downloadedSize = 0;
            _downloadedCount = 0;
            _downloadProgress = 0;
            _downloadState = ResDownloadState.Downloading;
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            for (int i = 0; i < _downloadFiles.Count; i++)
            {
                var ri = new ResponseInfo();
                // The URL is the root plus the file name, and the file is saved under its relative
                // path, which is the same path the local scan later compares.
                yield return StartCoroutine(DownloadFile(NetConfig.ResRootUrl + _downloadFiles[i].getFileName(), GetResLocalSaveFilePath() + _downloadFiles[i].getFilePath(), ri));
                if (ri.IsSuccess)
                {
                    _downloadedSize += long.Parse(_downloadFiles[i].getFileSize());
                    // E.g. 512 of 2048 bytes gives 25; the total comes from the manifest sizes, so
                    // the value depends on those sizes.
                    _downloadProgress = (int)((float.Parse(_downloadedSize.ToString()) / float.Parse(_allUpdateFileSize.ToString())) * 100);
                    //这里会有重复的文件，默认文件
                    if (_downloadedCount < _downloadFiles.Count + 1)
                        _downloadedCount++;
                }
                else
                {
                    stopWatch.Stop();
                    OnDownloadResError(ri.Msg);
                    // Ends the coroutine without fetching the manifest or reporting timing, so the
                    // next check lists again the files not yet saved.
                    yield break;
                }
            }

            var resRi = new ResponseInfo();
            // Fetched last, after every listed file has succeeded.
            yield return StartCoroutine(DownloadFile(NetConfig.ResJsonNetUrl, LocalResJsonPath, resRi));
            if (resRi.IsSuccess)
            {
                _downloadState = ResDownloadState.DownloadDone;
                NetReciverManager.ReceiveDownloadResProgress(_downloadState, _downloadFiles.Count, _downloadFiles.Count, string.Empty, string.Empty, 100);
            }
            else
            {
                stopWatch.Stop();
                OnDownloadResError(resRi.Msg);
            }
            stopWatch.Stop();

            // Reached both after success and after a manifest failure, so the elapsed time is
            // reported in both cases.
            GameAnalytics.Instance().PullResourceTime(stopWatch.ElapsedMilliseconds);
        }

        private void OnDownloadResError(string errorMsg)
        {
            GameAnalytics.Instance().OnErrorHappen(AnalyticErrorEnum.DownloadInterrupt, errorMsg);
            _downloadState = ResDownloadState.DownloadError;
            // Reports the done count and the progress as 0, however far the download got.
            NetReciverManager.ReceiveDownloadResProgress(_downloadState, _downloadFiles.Count, 0, NetUtil.FormatFileSize(_allUpdateFileSize), string.Empty, 0);
        }

        private long CountAllResFileSize(List<InfoNetResFile> resList)
        {
            long allResFileSize = 0;
            for (int i = 0; i < resList.Count; i++)
            {
                allResFileSize += long.Parse(resList[i].getFileSize());
            }
            return allResFileSize;
        }

        /// <summary>
        /// Takes the 9 characters right after the first "Res_" in the root URL, e.g.
        /// ".../Res_123456789/" gives "123456789"; if Substring throws, "E000" is shown instead.
        /// </summary>
        private string SplitDownloadVersionFromResRootUrl(string resUrl)
        {
            string version;
            try
            {
                version = resUrl.Substring(resUrl.IndexOf("Res_") + 4, 9);
            }
            catch (Exception)
            {
                version = "E000";
            }
            return version;
        }
    }
}
