/*
 * Plain texts of the edge detail plug-in: the two picker prompts, and the element and attribute of
 * edgeData that the dialog lists the details by.
 */
namespace EdgePlastenerPlugins
{
    internal static class Constants
    {
        internal static class Picker
        {
            internal const string PickFirstPoint = "Pick first point";
            internal const string PickSecondPoint = "Pick second point";
        }

        internal static class CyrilixTableDetailElements
        {
            internal const string Details = "Details";
        }

        internal static class CyrilixTableDetailAttributes
        {
            internal const string Name = "Name";
        }
    }
}
