/*
 * A plate made from the points of its contour.
 */
using Tekla.Structures.Model;

namespace MilaNor.Data
{
    public class ContourPlateData : PartData
    {
        public Contour Contour { get; set; }
    }
}
