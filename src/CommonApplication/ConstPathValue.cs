/*
 * Holds a second set of path strings for configuration, license, encryption-temp and library-list
 * files. They are built once at type initialization from the per-user application-data folder, the
 * executable's folder or the current directory. APPDATA_PATH and DogConfigPath use the same
 * expressions as in ApplicationConstants, so both classes resolve to the same locations.
 * AuthorizingHelper reads the license from LicenseConfigPath and the blocked-GUID list from
 * LicenseBlackConfigPath.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FrameWork.GlobalCommon.CommonApplication
{
    public class ConstPathValue
    {
        /// <summary>
        /// The constructor has nothing to set up; every member is static and is reached through the
        /// type name.
        /// </summary>
        public ConstPathValue() { }
        /// <summary>
        /// FrameWork数据区域
        /// </summary>
        public static readonly string APPDATA_PATH = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\NovaLCT 2022\";

        /// <summary>
        /// Config路径
        /// </summary>
        public static readonly string CONFIG_FOLDER = APPDATA_PATH + "Config\\";

        public static readonly string APPLICATION_CONFIG_FILE = Application.StartupPath + @"\ToolConfig.ini";

        /// <summary>
        /// Resolved against the current directory at initialization, so it equals the
        /// ApplicationConstants value only when both classes initialize under the same working
        /// directory.
        /// </summary>
        public static readonly string DogConfigPath = Path.Combine(Environment.CurrentDirectory + "\\Resource\\Config\\DogConfig.dog");

        public static readonly string SoftPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        public static readonly string LicenseConfigPath = Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLisence\\CybeNex\\LicenseConfig.lic");
        public static readonly string LicenseBlackConfigPath = Path.Combine(Environment.CurrentDirectory + "\\Resource\\Config\\blackLics.xml");
        public static readonly string LicenseConfigPathDic = Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLisence\\CybeNex\\");
        public static readonly string EncryTempDic = Path.Combine(SoftPath + "\\SyveTra 2022\\EncryTemp");
        public static readonly string ImageQualityPath = Path.Combine(SoftPath + "\\SyveTra 2022\\EncryTemp\\ImageQuality.img");

        public static readonly string ModuleFolderPath = Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\ModuleLib\\ModuleFolder.txt");

        public static readonly string CabinteFolderPath = Path.Combine(SoftPath + "\\SyveTra 2022\\CabinetToolLibConfig\\CabinetLib\\CabinetLibFolder.txt");
        public static readonly string ThresholdValueConfigPath = Path.Combine(Application.StartupPath + "\\Resource\\Config\\ThresholdValue.xml");
        public static readonly string CMDFilePath = Path.Combine(SoftPath + "\\SyveTra 2022\\Command\\");

        public static readonly string EqumentNSCardTypeXMLPath = Path.Combine(Application.StartupPath + "\\Resource\\Config\\NSCardTypeXML.xml");
    }
}
