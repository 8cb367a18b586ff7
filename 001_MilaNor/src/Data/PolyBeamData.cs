/*
 * A poly beam that runs through the points of its contour.
 */
using Tekla.Structures.Model;

namespace MilaNor.Data
{
    public class PolyBeamData : PartData
    {
        public Contour Contour { get; set; }
    }
}
