// Stand-in for the HASP dongle runtime: no key is ever attached, so every call refuses.
namespace Aladdin.HASP
{
    public class Hasp
    {
        public Hasp()
        { }

        public Hasp(HaspFeature feature)
        { }

        public HaspStatus Login(string vendorCode, string scope)
        {
            return HaspStatus.HaspNotFound;
        }

        public bool IsLoggedIn()
        {
            return false;
        }

        public HaspStatus Logout()
        {
            return HaspStatus.HaspNotFound;
        }

        public HaspFile GetFile(HaspFileId fileId)
        {
            return new HaspFile();
        }

        public static HaspStatus GetInfo(string scope, string format, string vendorCode, ref string info)
        {
            return HaspStatus.HaspNotFound;
        }
    }
}
