/*
 * One hook of a rebar table row: its angle, bending radius and length.
 */
namespace MilaNor.Files
{
    public struct HookData
    {
        public double Angle;

        public double BendingRadius;

        public double Length;
    }
}
