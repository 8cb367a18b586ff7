/*
 * The program's own message texts are kept in a store that is not part of these sources, and they
 * are not decoded here: each phrase gives a placeholder that names its number, such as p523.
 */
namespace EdgePlastenerPlugins
{
    internal static class Messages
    {
        internal static string Phase(int number)
        {
            return "p" + number;
        }
    }
}
