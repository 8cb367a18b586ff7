/*
 * What the rebar group, rebar mesh and single rebar records share: the father is the object of
 * another record, found by its Id.
 */
using System.Collections.Generic;
using Tekla.Structures.Model;

namespace MilaNor.Data
{
    public class ReinforcementData : ModelObjectData
    {
        public string Name { get; set; }
        public string Grade { get; set; }
        public int Class { get; set; }
        public ModelObjectData Father { get; set; } = new ModelObjectData();
        public NumberingSeries NumberingSeries { get; set; } = new NumberingSeries();
        public List<double> OnPlaneOffsets { get; set; } = new List<double>();
        public double FromPlaneOffset { get; set; }
        public RebarHookData StartHook { get; set; } = new RebarHookData();
        public RebarHookData EndHook { get; set; } = new RebarHookData();
        public Reinforcement.RebarOffsetTypeEnum StartPointOffsetType { get; set; }
        public double StartPointOffsetValue { get; set; }
    }
}
