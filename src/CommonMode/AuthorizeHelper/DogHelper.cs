/*
 * Wraps the HASP API around one static session object. Each Login replaces that object with a new
 * Hasp bound to a feature, and GetMemory and Logout act on whichever session the most recent Login
 * created, so calls must follow that order. Both logins search only the license manager on the
 * local host, as localScope specifies. The overload with an out parameter also lists the IDs of
 * attached keys through GetInfo.
 */
using Aladdin.HASP;
using Frame.Utilities.Helper;
using System;

namespace FrameWork.GlobalCommon.CommonMode.AuthorizeHelper
{
    public class DogHelper
    {
        private static Hasp hasp = new Hasp();
        public const string localScope = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" +
            " <haspscope>" +
            "    <license_manager hostname =\"localhost\" />" +
            " </haspscope>";

        private const string vendorCodeString = "YOUR_HASP_VENDOR_CODE";

        /// <summary>
        /// 登录加密狗
        /// </summary>
        /// <param name=featureId>授权ID</param>
        /// <returns></returns>
        public static bool Login(int featureId)
        {
            HaspFeature feature = HaspFeature.FromFeature(featureId);
            hasp = new Hasp(feature);
            var st = hasp.Login(vendorCodeString, localScope);
            return st == HaspStatus.StatusOk ? true : false;
        }

        /// <summary>
        /// 登录加密狗
        /// </summary>
        /// <param name=featureId>授权ID</param>
        /// <returns></returns>
        public static bool Login(int featureId, out string[] dogId)
        {
            // This overload does not use featureId. dogId stays null if the login fails or GetInfo
            // cannot read the key list.
            dogId = null;
            HaspFeature feature = HaspFeature.FromFeature(0);//LicenseManager可知0为通用ID，读取所有加密狗ID都用0
            hasp = new Hasp(feature);
            var st = hasp.Login(vendorCodeString, localScope);
            if (st == HaspStatus.StatusOk)
            {
                GetInfo(vendorCodeString, out dogId);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 读取密钥盒数据区
        /// </summary>
        /// <param name="haspFileId"></param>
        /// <param name="startIndext"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static byte[] GetMemory(HaspFileId haspFileId, int startIndext = 0, int count = 112)
        {
            var file = hasp.GetFile(haspFileId);     // 获取值为 HaspFile
            // Returns null without reading when no session is open, for example after Logout or a
            // failed Login.
            if (!file.IsLoggedIn())
            {
                return null;
            }

            // 读取数据，设置起始位置
            var staty = HaspStatus.UnknownVcode;
            // Reads count bytes starting at startIndext, which by default means 112 bytes from
            // offset 0. Any status other than StatusOk gives null rather than a partial buffer.
            Int32 length = count;                                    // 读取密钥盒数据区中内存的大小
            byte[] data = new byte[length];                          // 局部变量，保存读取的数据
            staty = file.Read(data, startIndext, length);        // 第一个参数数据存储的位置，第二个参数起始地址
            if (staty != HaspStatus.StatusOk)
            {
                return null;
            }
            return data;
        }

        public static bool Logout()
        {
            // With no open session, this reports success without calling the API.
            if (hasp == null || !hasp.IsLoggedIn())
                return true;

            var st = hasp.Logout();
            return st == HaspStatus.StatusOk ? true : false;
        }
        /// <summary>
        /// 获取加密狗序列号
        /// </summary>
        public static void GetInfo(string verCode, out string[] dogid)
        {
            dogid = null;
            // The query asks for each key's id and type and for its features' ids, under the root
            // hasp_info. XmlHelper then collects the id values into dogid.
            var xml = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?>" +
                "<haspformat root=\"hasp_info\">" +
                "    <hasp>" +
                "        <attribute name=\"id\" />" +
                "        <attribute name=\"type\" />" +
                "        <feature>" +
                "            <attribute name=\"id\" />" +
                "        </feature>" +
                "    </hasp>" +
                "</haspformat>";

            string info = "";

            var st = Hasp.GetInfo(localScope, xml, verCode, ref info);
            if (st == HaspStatus.StatusOk)
            {
                dogid = XmlHelper.GetXmlDogIdsByXml(info, "hasp_info", "id");
            }
            else
                info = null;
        }
    }
}
