using Frame.Utilities.Helper;
using FrameWork.GlobalCommon.CommonApplication;
using FrameWork.GlobalCommon.CommonMode.AuthorizeHelper;
using Nova.Codec.KeyCodec;
using System;

namespace FrameWork.GlobalCommon.CommonClass.Authorize
{
    /// <summary>
    /// Decrypted licence file. Only FileGUID, EndTime and LimitedModule decide authorisation.
    /// LimitedModule is returned as is, so a file without it yields null rights.
    /// </summary>
    public class LicenseFile
    {
        /// <summary>
		/// 文件GUID
		/// </summary>
		public string FileGUID { get; set; }

        /// <summary>
		/// 许可证授权码
		/// </summary>
		public string MachineCode { get; set; }

		/// <summary>
		/// 最多可生成的授权码数量
		/// </summary>
		public int MachineCodeNum { get; set; }

		/// <summary>
		/// 授权码可授权的时间
		/// </summary>
		public int AuthorzingTime { get; set; }


        /// <summary>
		/// 授权模块列表
		/// </summary>
		public Authorizing LimitedModule { get; set; }

		/// <summary>
		/// 文件开始时间
		/// </summary>
		public DateTime StartTime { get; set; }

		/// <summary>
		/// 文件结束时间
		/// </summary>
		public DateTime EndTime { get; set; }

		/// <summary>
		/// 文件生成时间
		/// </summary>
		public string ExportTime { get; set; }

        /// <summary>
		/// 许可证版本
		/// </summary>
		public string LicenseVersion { get; set; }

        /// <summary>
		/// 用户名称
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// 厂家名称
		/// </summary>
		public string Manufacturer { get; set; }

        /// <summary>
		/// 用户手机号码
		/// </summary>
		public string PhoneNumber { get; set; }
    }
}
