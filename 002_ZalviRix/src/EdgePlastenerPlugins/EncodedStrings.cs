/*
 * The program's own strings are kept in a store that is not part of these sources, and they are
 * not decoded here: each read gives a placeholder that names its number, such as s1100 for
 * ReadString(1100). The data that is read through these names (edgeData) uses the same placeholders.
 */
namespace EdgePlastenerPlugins
{
    internal static class EncodedStrings
    {
        internal static string ReadString(int number)
        {
            return "s" + number;
        }
    }
}
