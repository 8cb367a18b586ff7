/*
 * Test helpers that run a named plug-in through the plug-in host with point picks fed in on
 * redirected standard input, and with name=value fields, and then query the model objects the run
 * produced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tekla.Structures.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs plug-ins as the example host does, on a fresh model, with the given picks.</summary>
    internal static class Host
    {
        internal static bool Run(string picks, string name, params string[] fields)
        {
            TextReader input = Console.In;
            Console.SetIn(new StringReader(picks));
            try
            {
                // Each field must be written name=value; a field without '=' throws, and a
                // repeated name makes ToDictionary throw.
                return PluginHost.Program.RunPlugin(name, fields.ToDictionary(f => f.Split('=')[0], f => f.Split('=')[1]));
            }
            finally
            {
                Console.SetIn(input);
            }
        }

        internal static List<T> All<T>() where T : ModelObject => Model.Objects.OfType<T>().ToList();

        internal static Beam Labelled(string label) => All<Beam>().SingleOrDefault(b => b.Label == label);
    }
}
