using System;
using System.Collections.Generic;

namespace FrameWork.GlobalCommon.CommonClass.Authorize
{
    /// <summary>
    /// Decrypted blacklist. Despite its name, MacCode is compared against LicenseFile.FileGUID, and
    /// a match rejects the licence.
    /// </summary>
    public class LicBlack
    {
        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileType { get; set; }

        /// <summary>
        /// 文件生成时间
        /// </summary>
        public DateTime ExportTime { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 被禁用的许可证GUID列表
        /// </summary>
        public List<string> MacCode { get; set; } = new List<string>();
    }
}
