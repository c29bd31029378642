/*
 * Builds, once at type initialization, the absolute paths and file names the application uses.
 * These are per-user application-data folders with temp files beneath them, and data, config and
 * resource files under the executable's folder. Each value is a static readonly string made by
 * plain concatenation, and later fields reuse earlier ones such as APPDATA_PATH, TEMP_FOLDER and
 * PROGRAM_FATH. Static initializers run in textual order, so a field may only build on fields
 * declared above it; one that referred to a field further down would read null and lose that
 * prefix. Most folder values end with a backslash so a file name can be appended directly, but
 * SoftPath, DESKTOP_PATH and FineGrayOutputFilePath do not.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FrameWork.GlobalCommon.CommonApplication
{
    /// <summary>
    /// Holds nothing but these strings: nothing here creates the folders or checks that the files
    /// exist, so code that writes to these paths must create the directories first.
    /// </summary>
    public static class ApplicationConstants
    {
        /// <summary>
        /// FrameWork数据区域
        /// </summary>
        public static readonly string SoftPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        /// <summary>
        /// APPDATA_PATH数据区域
        /// </summary>
        public static readonly string APPDATA_PATH = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\NovaLCT 2022\";

        /// <summary>
        /// RAM_TABLE_NAME数据区域
        /// </summary>
        public static readonly string RAM_TABLE_NAME_NEW = "NewRamTable.bin";
        /// <summary>
        /// Resolves to the CommonData folder beside the executable plus RAM_TABLE_NAME_NEW. This
        /// works only because that name is declared just above, since initializers run top to
        /// bottom.
        /// </summary>
        public static readonly string CHIP_NEWRAMTABLE_FILENAME = Application.StartupPath + @"\CommonData\" + RAM_TABLE_NAME_NEW;

        /// <summary>
        /// Bare file name; CHIP_RAMTABLE_FILENAME below prefixes it with the CommonData folder, so
        /// renaming it here changes both values.
        /// </summary>
        public static readonly string RAM_TABLE_NAME = "RamTable.bin";

        public static readonly string CHIP_RAMTABLE_FILENAME = Application.StartupPath + @"\CommonData\" + RAM_TABLE_NAME;
        /// <summary>
        /// MyDocument数据区域
        /// </summary>
        public static readonly string MYDOCUMENT_PATH = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\NovaLCT 2022\";

        /// <summary>
        /// Desktop数据区域
        /// </summary>
        public static readonly string DESKTOP_PATH = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        /// <summary>
        /// Temp数据区域
        /// </summary>
        public static readonly string TEMP_FOLDER = APPDATA_PATH + @"Temp\";

        /// <summary>
        /// Temp数据区域
        /// </summary>
        public static readonly string PROGRAM_FOLDER = APPDATA_PATH + @"ProgramTemp\";

        /// <summary>
        /// 软件SendFile目录
        /// </summary>
        public static readonly string SEND_FILE_DIRECTORY = TEMP_FOLDER + @"tampFileData\";

        /// <summary>
        /// 软件配置文件配置文件目录
        /// </summary>
        public static readonly string CONFIG_FILE = TEMP_FOLDER + @"\Config.xml";

        /// <summary>
        /// 软件配置文件配置文件名
        /// </summary>
        public static readonly string CONFIG_FILENAME = @"Config.xml";

        /// <summary>
        /// Temp目录下的OE缓存文件
        /// </summary>
        public static readonly string TEMP_OE_FILE = TEMP_FOLDER + @"TempOEFile.tmp";

        /// <summary>
        /// 暂存Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_GAMMA_FILE = TEMP_FOLDER + @"TempGamma.tmp";

        /// <summary>
        /// 绿灯暂存Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_GREEN_GAMMA_FILE = TEMP_FOLDER + @"TempGreenGamma.tmp";

        /// <summary>
        /// 蓝灯暂存Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_BLUE_GAMMA_FILE = TEMP_FOLDER + @"TempBlueGamma.tmp";

        /// <summary>
        /// 红灯暂存扩展Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_EXTEND_GAMMA_FILE = TEMP_FOLDER + @"TempExtendGamma.tmp";

        /// <summary>
        /// 绿灯暂存扩展Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_EXTEND_GREEN_GAMMA_FILE = TEMP_FOLDER + @"TempExtendGreenGamma.tmp";

        /// <summary>
        /// 蓝灯暂存扩展Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_EXTEND_BLUE_GAMMA_FILE = TEMP_FOLDER + @"TempExtendBlueGamma.tmp";

        /// <summary>
        /// 暂存12位Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_12BITGAMMA_FILE = TEMP_FOLDER + @"Temp12BitGamma.tmp";

        /// <summary>
        /// 绿灯暂存12位Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_GREEN_12BITGAMMA_FILE = TEMP_FOLDER + @"TempGreen12BitGamma.tmp";

        /// <summary>
        /// 蓝灯暂存12位Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_BLUE_12BITGAMMA_FILE = TEMP_FOLDER + @"TempBlue12BitGamma.tmp";

        /// <summary>
        /// 暂存10位Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_10BITGAMMA_FILE = TEMP_FOLDER + @"Temp10BitGamma.tmp";

        /// <summary>
        /// 绿灯暂存10位Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_GREEN_10BITGAMMA_FILE = TEMP_FOLDER + @"TempGreen10BitGamma.tmp";

        /// <summary>
        /// 蓝灯暂存10位Gamma数据的临时文件
        /// </summary>
        public static readonly string TEMP_BLUE_10BITGAMMA_FILE = TEMP_FOLDER + @"TempBlue10BitGamma.tmp";

        /// <summary>
        /// 暂存扫描线优化的数据
        /// </summary>
        public static readonly string TEMP_SCANNER_RUNLINE_FILE = TEMP_FOLDER + @"TempScannerRunLine.tmp";

        /// <summary>
        /// 压缩包内的rbf暂存数据的临时文件
        /// </summary>
        public static readonly string TEMP_BIN_FILE = TEMP_FOLDER + @"temp.bin";

        /// <summary>
        /// Program数据区域
        /// </summary>
        public static readonly string PROGRAM_FATH = Application.StartupPath + @"\";

        /// <summary>
        /// 灰度位文件
        /// </summary>
        public static readonly string GrayBitFileInfo = PROGRAM_FATH + "GrayBitFile.xls";

        /// <summary>
        /// 灰度位配置文件
        /// </summary>
        public static readonly string GrayBitConfigFileInfo = PROGRAM_FATH + "Config\\GrayBitConfigFile.xml";

        /// <summary>
        /// Program数据区域
        /// </summary>
        public static readonly string COMMONDATA_PATH = Application.StartupPath + @"\CommonData\";

        /// <summary>
        /// OE_TABLE_NAME数据区域
        /// </summary>
        public static readonly string NEW_OE_TABLE_NAME = "RamETable.bin";

        /// <summary>
        /// NEW_OE_DISCRIPTION_FILENAME数据区域
        /// </summary>
        public static readonly string NEW_OE_DISCRIPTION_FILENAME = Application.StartupPath + @"\CommonData\" + NEW_OE_TABLE_NAME;

        /// <summary>
        /// Config路径
        /// </summary>
        public static readonly string CONFIG_FOLDER = APPDATA_PATH + "Config\\";

        /// <summary>
        /// 芯片列表路径
        /// </summary>
        public static readonly string ChipConfig = Path.Combine(Application.StartupPath + @"\\Resource\\Config\\ChipConfig.xml");
        /// <summary>
        /// Unlike its neighbours, this path is resolved against Environment.CurrentDirectory as it
        /// stands when the class is first initialized. It points beside the executable only if the
        /// process started with that working directory, and later changes to the current directory
        /// do not affect it. AuthorizingHelper reads the dongle authorization file from here.
        /// </summary>
        public static readonly string DogConfigPath = Path.Combine(Environment.CurrentDirectory + "\\Resource\\Config\\DogConfig.dog");
        /// <summary>
        /// Path.Combine with a single argument returns it unchanged, so the concatenation does all
        /// the work. The trailing backslash lets a DLL name be appended directly.
        /// </summary>
        public static readonly string ChipDLL = Path.Combine(Application.StartupPath + "\\Resource\\ChipLib\\");
        /// <summary>
        /// 控制器列表路径
        /// </summary>
        public static readonly string DeviceConfig = Path.Combine(Application.StartupPath + "\\Resource\\Config\\DeviceConfig.xml");

        /// <summary>
        /// XM11920G Command
        /// </summary>
        public static readonly string CHIP_XM11920G_FILENAME = Application.StartupPath + @"\Resource\CommonData\XM11920GDefault.csv";
        /// <summary>
        /// XM11201G Command
        /// </summary>
        public static readonly string CHIP_XM11201G_FILENAME = Application.StartupPath + @"\Resource\CommonData\XM11201GDefault.csv";

        /// <summary>
        /// XM11202G Command
        /// </summary>
        public static readonly string CHIP_XM11202G_FILENAME = Application.StartupPath + @"\Resource\CommonData\XM11202GDefault.csv";

        /// <summary>
        /// XM10480G Command
        /// </summary>
        public static readonly string CHIP_XM10480G_FILENAME = Application.StartupPath + @"\Resource\CommonData\XM10480GDefault.csv";

        /// <summary>
        /// Same single-argument Path.Combine pattern as above; the doubled backslashes are
        /// regular-string escapes, each giving one separator.
        /// </summary>
        public static readonly string BurnConfig = Path.Combine(Application.StartupPath + "\\Resource\\Config\\BurnConfig.xml");
        public static readonly string FuntionConfig = Path.Combine(Application.StartupPath + "\\Resource\\Config\\FunctionConfig.xml");

        /// <summary>
        /// XML文件，保存芯片信息。
        /// </summary>
        public static readonly string CHIPUSED_FILENAME = "ChipUsed.config";

        public static readonly string ScanBordInfoConfig = Path.Combine(Application.StartupPath + "\\Resource\\Config\\ScanBordInfo.xml");

        //画质引擎执行文件路径名称
        public static readonly string ImageQualityEngineExePath = Application.StartupPath + @"\ImageQualityEngine\QualityAdjust.exe";

        /// <summary>
        /// One fixed file per colour channel in CommonData. Using Application.StartupPath makes
        /// these independent of the current directory, unlike DogConfigPath.
        /// </summary>
        public static readonly string RED_GRAYCOEF_FILENAME = Application.StartupPath + @"\CommonData\Coef_R.bin";
        public static readonly string GREEN_GRAYCOEF_FILENAME = Application.StartupPath + @"\CommonData\Coef_G.bin";
        public static readonly string BLUE_GRAYCOEF_FILENAME = Application.StartupPath + @"\CommonData\Coef_B.bin";

        public static readonly string MAGNITUDE_FILENAME = Application.StartupPath + @"\CommonData\CaliLUTSubSecMagBits.bin";


        public static readonly string XM11202_DETECTPOINT_FILENAME = Application.StartupPath + @"\CommonData\XM11202DetectData.bin";
        /// <summary>
        /// Folder path with a trailing separator, like ChipDLL and GrayGammaFilePath, so file names
        /// are appended without adding one.
        /// </summary>
        public static readonly string FormatBrushFolderPath = Path.Combine(Application.StartupPath + "\\Resource\\FormatBrush\\");

        public static readonly string GrayGammaFilePath = Path.Combine(Application.StartupPath + "\\Resource\\GrayGammaFile\\");

        /// <summary>
        /// Unlike the other folder values, this one has no trailing backslash, so a caller
        /// appending a file name must add the separator or use Path.Combine. It sits inside the
        /// per-user data area, not beside the executable.
        /// </summary>
        public static readonly string FineGrayOutputFilePath = APPDATA_PATH + "ImageEngineTemp\\TestData";
    }
}
