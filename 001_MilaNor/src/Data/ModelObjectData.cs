/*
 * The record behind every model object that Modelling.Insert builds: Id is written back after a
 * successful insert, so later records can refer to the object, and Label is set when given.
 */
namespace MilaNor.Data
{
    public class ModelObjectData
    {
        public int Id { get; set; }

        public string Label { get; set; }
    }
}
