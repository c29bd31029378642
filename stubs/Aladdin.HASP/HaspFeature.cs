// Stand-in for the HASP dongle runtime: a feature to log in with.
namespace Aladdin.HASP
{
    public struct HaspFeature
    {
        public static HaspFeature FromFeature(int featureId)
        {
            return new HaspFeature();
        }
    }
}
