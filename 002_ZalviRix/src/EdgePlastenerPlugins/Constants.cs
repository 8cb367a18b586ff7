/*
 * Texts of the edge detail plug-in: the two picker prompts, and the element and attribute of
 * edgeData that the dialog lists the details by; the element is the one the plug-in reads its
 * details from.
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
            internal static readonly string Details = EncodedStrings.ReadString(1);
        }

        internal static class CyrilixTableDetailAttributes
        {
            internal const string Name = "Name";
        }
    }
}
