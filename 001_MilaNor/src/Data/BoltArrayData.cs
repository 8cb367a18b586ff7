/*
 * A bolt group between the parts of two other records, found by their Ids, with its distances and
 * the further parts to bolt.
 */
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace MilaNor.Data
{
    public class BoltArrayData : ModelObjectData
    {
        /// <summary>
        /// Bolt starts as true, so a record that never sets it still asks for bolts; every other
        /// flag starts false.
        /// </summary>
        public bool Bolt { get; set; } = true;
        public double BoltSize { get; set; }
        public string BoltStandard { get; set; }
        public BoltArray.BoltTypeEnum BoltType { get; set; }
        public double CutLength { get; set; }
        public double ExtraLength { get; set; }
        public double Length { get; set; }
        public double Tolerance { get; set; }
        public double SlottedHoleX { get; set; }
        public double SlottedHoleY { get; set; }
        public bool Hole1 { get; set; }
        public bool Hole2 { get; set; }
        public bool Hole3 { get; set; }
        public bool Hole4 { get; set; }
        public bool Hole5 { get; set; }
        public BoltArray.BoltHoleTypeEnum HoleType { get; set; }
        public bool Nut1 { get; set; }
        public bool Nut2 { get; set; }
        public bool Washer1 { get; set; }
        public bool Washer2 { get; set; }
        public bool Washer3 { get; set; }
        public BoltArray.BoltRotateSlotsEnum RotateSlots { get; set; }
        public BoltArray.BoltThreadInMaterialEnum ThreadInMaterial { get; set; }
        /// <summary>
        /// FirstPosition, SecondPosition and the two Offset properties have no initializer and stay
        /// null until set.
        /// </summary>
        public Point FirstPosition { get; set; }
        public Point SecondPosition { get; set; }
        public Offset StartPointOffset { get; set; }
        public Offset EndPointOffset { get; set; }
        /// <summary>
        /// Position and the two part references start as new objects, so object initializers can
        /// set their members. PartToBeBolted and PartToBoltTo name other records by Id, which is
        /// written only once those records are inserted, so those records must go in first.
        /// </summary>
        public Position Position { get; set; } = new Position();
        public ModelObjectData PartToBeBolted { get; set; } = new ModelObjectData();
        public ModelObjectData PartToBoltTo { get; set; } = new ModelObjectData();
        /// <summary>
        /// OtherParts and both distance lists start empty, never null, so callers can Add to them
        /// directly.
        /// </summary>
        public List<ModelObjectData> OtherParts { get; set; } = new List<ModelObjectData>();
        public List<double> DistanceX { get; set; } = new List<double>();
        public List<double> DistanceY { get; set; } = new List<double>();
    }
}
