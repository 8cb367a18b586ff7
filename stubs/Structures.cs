// Stand-in for Tekla Structures (Tekla.Structures): identifiers and advanced options, the latter
// read from environment variables of the option's name.
using System;

namespace Tekla.Structures
{
    public class Identifier
    {
        public int ID;

        public Identifier() { }

        public Identifier(int id)
        {
            ID = id;
        }

        public bool IsValid() => ID > 0;
    }

    public static class TeklaStructuresSettings
    {
        public static bool GetAdvancedOption(string name, ref string value)
        {
            string text = Environment.GetEnvironmentVariable(name);
            value = text ?? string.Empty;
            return text != null;
        }

        public static bool GetAdvancedOption(string name, ref int value)
        {
            string text = null;
            bool found = GetAdvancedOption(name, ref text) && int.TryParse(text, out value);
            if (!found) value = 0;
            return found;
        }

        public static bool GetAdvancedOption(string name, ref bool value)
        {
            string text = null;
            bool found = GetAdvancedOption(name, ref text) && bool.TryParse(text, out value);
            if (!found) value = false;
            return found;
        }
    }
}
