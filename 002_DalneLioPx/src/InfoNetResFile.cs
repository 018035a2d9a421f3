/*
 * Describes one downloadable resource file through five string members that JsonFx reads and
 * writes. Size and last-modified time are kept as strings, not numbers. Each value can be reached
 * either through its property or through a matching get/set method pair, and both routes use the
 * same auto-property.
 */
using JsonFx.Json;

namespace DalneLio.Px {

    /// <summary>
    /// With JsonOptIn, JsonFx serializes only members that carry JsonMember, so the get/set methods
    /// below never appear in the JSON.
    /// </summary>
    [JsonOptIn]
    public class InfoNetResFile {

        /// <summary>
        /// 文件名
        /// </summary>
        [JsonMember]
        public string fileName { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        [JsonMember]
        public string filePath { get; set; }

        /// <summary>
        /// md5
        /// </summary>
        [JsonMember]
        public string fileMD5 { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        [JsonMember]
        public string fileSize { get; set; }

        /// <summary>
        /// 文件最后修改时间
        /// </summary>
        [JsonMember]
        public string fileLastModifyTime { get; set; }

        /// <summary>
        /// The parameter order (name, path, size, time, MD5) differs from the order of the fields,
        /// so callers must pass size and time before the MD5.
        /// </summary>
        public InfoNetResFile(string fileName,string filePath,string fileSize,string fileLastModifyTime,string fileMD5) {
            this.fileName = fileName;
            this.filePath = filePath;
            this.fileMD5 = fileMD5;
            this.fileSize = fileSize;
            this.fileLastModifyTime = fileLastModifyTime;
        }

        /// <summary>
        /// An empty constructor lets an instance be created first and filled member by member,
        /// which JSON deserialization needs.
        /// </summary>
        public InfoNetResFile() { }

        public static InfoNetResFile GetDefaultResourceInfoNetResFiles()
        {
            // Builds the entry for "resource.ini" at the root path with size "1", leaving the
            // modification time and MD5 empty.
            return new InfoNetResFile("resource.ini", "/resource.ini", "1", string.Empty, string.Empty);
        }

        public string getFileName() {
            return fileName;
        }

        public void setFileName(string fileName) {
            this.fileName = fileName;
        }

        public string getFilePath() {
            return filePath;
        }

        public void setFilePath(string filePath) {
            this.filePath = filePath;
        }

        public string getFileLastModifyTime() {
            return fileLastModifyTime;
        }

        public void setFileLastModifyTime(string fileLastModifyTime) {
            this.fileLastModifyTime = fileLastModifyTime;
        }

        public string getFileMD5() {
            return fileMD5;
        }

        public void setFileMD5(string fileMD5) {
            this.fileMD5 = fileMD5;
        }

        public string getFileSize() {
            return fileSize;
        }

        public void setFileSize(string fileSize) {
            this.fileSize = fileSize;
        }
    }
}
