/*
 * Calls the MilaNor library as a caller does: reads the rebar table that ships beside this example
 * (the model folder's Folder_CYRILIX_DB.xml, with MODEL_PATH naming the folder) and looks a bar up,
 * and parses a multi-value input field with its repeat notation.
 */
using System;
using System.IO;
using MilaNor.Files;
using MilaNor.Inp;

namespace LibraryExample
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Environment.SetEnvironmentVariable("MODEL_PATH", AppDomain.CurrentDomain.BaseDirectory);
            RebarDatabase table = new RebarDatabase();
            RebarDatabaseRow row = table.GetRebarData("SD345", "D13", RebarUsageType.Main);
            Console.WriteLine("D13 SD345 main bar: code {0}, area {1} mm2, 90 degree hook length {2}", row.Code, row.Area, row.Hook90.Length);

            MultiValueField<double> spacings = new MultiValueField<double>(args.Length > 0 ? args[0] : "3*2.5 1");
            Console.WriteLine("Values of \"{0}\": {1}", spacings.Input, spacings);
            Console.WriteLine("Value 2: {0}, value 10 (past the end): {1}", spacings.GetValue(2), spacings.GetValue(10));
        }
    }
}
