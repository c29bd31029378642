namespace FrameWork.GlobalCommon.CommonClass.Authorize
{
    /// <summary>
    /// Feature rights granted by a dongle entry or a licence file. The initialisers are the values
    /// used when no source applies.
    /// </summary>
    public class Authorizing
    {
		/// <summary>
		/// 厂商名字
		/// </summary>
		public string FactoryName { get; set; }

		/// <summary>
		/// 使用者名字
		/// </summary>
		public string UserName { get; set; }
		/// <summary>
		/// 使用者号码
		/// </summary>
		public string UserPhoneNumber { get; set; }
		/// <summary>
		/// 启动项
		/// </summary>
		public bool StartEnable { get; set; } = true;
		/// <summary>
		/// 连接项
		/// </summary>
		public bool LinkEnable { get; set; } = true;

		/// <summary>
		/// 扫描板连接数量
		/// </summary>
		public int LinkNum { get; set; } = -1;

		/// <summary>
		/// 是否允许使用点检工具
		/// </summary>
		public bool SampleCheckEnable { get; set; } = true;

		/// <summary>
		/// 允许使用点检工具数量
		/// </summary>
		public int SampleCheckNum { get; set; } = 4;

		/// <summary>
		/// 是否允许使用固化工具
		/// </summary>
		public bool SampleSolidifyEnable { get; set; } = true;

		/// <summary>
		/// 允许使用固化工具数量
		/// </summary>
		public int SampleSolidifyNum { get; set; } = 4;

		/// <summary>
		/// 是否允许使用创建节点项目
		/// </summary>
		public bool CreateProjectEnable { get; set; } = true;

		/// <summary>
		/// 是否允许使用创建NCP项目
		/// </summary>
		public bool CreateNCPEnable { get; set; } = false;

		/// <summary>
		/// 是否允许使用厂家名称编辑
		/// </summary>
		public bool EditFactoryNameEnable { get; set; } = false;

		/// <summary>
		/// 允许生成授权文件的数量
		/// </summary>
		public int AllowNumLicNum { get; set; } = 2;
	}
}
