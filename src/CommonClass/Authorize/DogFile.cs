using System;
using System.Collections.Generic;

namespace FrameWork.GlobalCommon.CommonClass.Authorize
{
    /// <summary>
    /// Decrypted contents of the dongle config file. DogList maps a dongle id, as reported by the
    /// HASP runtime, to the rights for that dongle.
    /// </summary>
    public class DogFile
    {
        /// <summary>
        /// 文件GUID
        /// </summary>
        public string FileGUID { get; set; }

        /// <summary>
        /// 加密狗授权列表
        /// </summary>
        public Dictionary<string,Authorizing> DogList { get; set; }

		/// <summary>
		/// 文件生成时间
		/// </summary>
		public DateTime ExportTime { get; set; }
		/// <summary>
		/// 加密狗授权版本
		/// </summary>
		public string DogVersion { get; set; }
    }
}
