// Stand-in for the HASP dongle runtime: the key's memory files.
namespace Aladdin.HASP
{
    public enum HaspFileId
    {
        ReadWriteFile
    }
}
