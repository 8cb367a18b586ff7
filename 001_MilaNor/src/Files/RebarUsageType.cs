/*
 * Names the two uses of a reinforcing bar: main bar, or tie or stirrup.
 */
namespace MilaNor.Files
{
    public enum RebarUsageType
    {
        Main,
        TieOrStirrup
    }
}
