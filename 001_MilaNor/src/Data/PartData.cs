/*
 * What the beam, contour plate and poly beam records share. Numbering and position start as empty
 * objects, so object initializers can set their members.
 */
using Tekla.Structures.Model;

namespace MilaNor.Data
{
    public class PartData : ModelObjectData
    {
        public string Name { get; set; }

        public string Profile { get; set; }

        public string Material { get; set; }

        public string Class { get; set; }

        public string Finish { get; set; }

        public Part.CastUnitTypeEnum CastUnitType { get; set; }

        public NumberingSeries PartNumber { get; set; } = new NumberingSeries();

        public NumberingSeries AssemblyNumber { get; set; } = new NumberingSeries();

        public Position Position { get; set; } = new Position();
    }
}
