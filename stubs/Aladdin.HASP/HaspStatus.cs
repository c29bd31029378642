// Stand-in for the HASP dongle runtime: call results.
namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk,
        UnknownVcode,
        HaspNotFound
    }
}
