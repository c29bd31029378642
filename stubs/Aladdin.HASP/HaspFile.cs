// Stand-in for the HASP dongle runtime: a file of a key that is never attached.
namespace Aladdin.HASP
{
    public class HaspFile
    {
        public bool IsLoggedIn()
        {
            return false;
        }

        public HaspStatus Read(byte[] buffer, int offset, int length)
        {
            return HaspStatus.HaspNotFound;
        }
    }
}
