/*
 * The example host: does for the plug-ins what Tekla Structures does, on the stand-in model.
 *   PluginHost NAME [field=value ...] [NAME [field=value ...] ...]
 *     runs each named plug-in in turn: creates its StructuresData with the given fields set (every
 *     other field left unset), constructs the plug-in, calls DefineInput (the picks are read from
 *     standard input) and Run, and then prints every object in the model.
 *   PluginHost --dialog NAME
 *     shows the plug-in's dialog and, when it closes, runs the plug-in with the values that OK or
 *     Apply stored in the host's attribute set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures.Dialog;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Assembly = Tekla.Structures.Model.Assembly;

namespace PluginHost
{
    /// <summary>
    /// Runs plug-ins found by reflection: FindPlugin matches a name to a type, CreatePlugin fills
    /// the type's data object field by field, RunPlugin builds the plug-in and calls DefineInput
    /// and then Run, and PrintModel lists the model once every run is done.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The dialog path runs a Windows Forms message loop, which needs a single-threaded
        /// apartment.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: PluginHost NAME [field=value ...] [NAME ...] | PluginHost --dialog NAME");
                // Exit code 2 means the usage text was printed and nothing was run or printed from
                // the model.
                return 2;
            }
            if (args[0] == "--dialog")
            {
                // A dialog run needs a plug-in name after the flag; with none, args[1] throws.
                Form form = CreateDialog(args[1]);
                Application.Run(form);
                // Application.Run returns only when the form closes, so HostAttributes then holds
                // what the dialog stored, and that same dictionary supplies the run's fields.
                Console.WriteLine("Attribute set: " + string.Join(", ", PluginFormBase.HostAttributes.Select(a => a.Key + "=" + a.Value)));
                RunPlugin(args[1], PluginFormBase.HostAttributes);
            }
            else
            {
                // An argument without '=' starts a new run; one with '=' sets a field of the
                // latest run, split at its first '=', so "P w=100 x=a=b Q" gives P with w=100 and
                // x=a=b, then Q with no fields. A repeated field keeps its last value, and a field
                // before any name makes runs.Last() throw on the empty list.
                var runs = new List<KeyValuePair<string, Dictionary<string, string>>>();
                foreach (string arg in args)
                {
                    int equals = arg.IndexOf('=');
                    if (equals < 0)
                        runs.Add(new KeyValuePair<string, Dictionary<string, string>>(arg, new Dictionary<string, string>()));
                    else
                        runs.Last().Value[arg.Substring(0, equals)] = arg.Substring(equals + 1);
                }
                foreach (var run in runs)
                    RunPlugin(run.Key, run.Value);
            }
            // Reached on both paths, so the dialog run's objects are listed as well.
            PrintModel();
            return 0;
        }

        public static Type FindPlugin(string name)
        {
            // Only the assembly that holds Sandwich.Plugin is searched; types without a Plugin
            // attribute give null and never match, and the first case-sensitive match wins.
            Type found = typeof(Sandwich.Plugin).Assembly.GetTypes()
                .FirstOrDefault(t => t.GetCustomAttribute<PluginAttribute>()?.Name == name);
            if (found == null)
                throw new ArgumentException("No plug-in named " + name);
            return found;
        }

        /// <summary>Creates the dialog that the plug-in's PluginUserInterface attribute names.</summary>
        public static Form CreateDialog(string name)
        {
            Type plugin = FindPlugin(name);
            // The attribute's Description is taken as the full name of the form type in the
            // plug-in's assembly; GetType with true throws when no such type exists.
            string formName = plugin.GetCustomAttribute<PluginUserInterfaceAttribute>().Description;
            return (Form)Activator.CreateInstance(plugin.Assembly.GetType(formName, true));
        }

        /// <summary>Creates the plug-in with its StructuresData; fields not given hold the unset marker.</summary>
        public static PluginBase CreatePlugin(string name, IDictionary<string, string> values)
        {
            Type pluginType = FindPlugin(name);
            // The data type is read from the first parameter of the first public constructor, so
            // that constructor must take the plug-in's data object.
            Type dataType = pluginType.GetConstructors()[0].GetParameters()[0].ParameterType;
            object data = Activator.CreateInstance(dataType);
            foreach (FieldInfo field in dataType.GetFields())
            {
                // Fields without a StructuresField attribute keep what the data type's constructor
                // gave them.
                string attributeName = field.GetCustomAttribute<StructuresFieldAttribute>()?.AttributeName;
                if (attributeName == null)
                    continue;
                string value;
                // An empty value counts as not given. Values are parsed with the invariant
                // culture, so "2.5" works whatever the machine's locale; a value that cannot
                // convert throws. An unset non-string field gets DefaultDouble converted to its
                // type, so an int field receives the rounded value.
                if (values.TryGetValue(attributeName, out value) && value != string.Empty)
                    field.SetValue(data, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
                else if (field.FieldType == typeof(string))
                    field.SetValue(data, PluginBase.DefaultString);
                else
                    field.SetValue(data, Convert.ChangeType(PluginBase.DefaultDouble, field.FieldType, CultureInfo.InvariantCulture));
            }
            return (PluginBase)Activator.CreateInstance(pluginType, data);
        }

        /// <summary>Runs the plug-in in the global work plane, as the host program does.</summary>
        public static bool RunPlugin(string name, IDictionary<string, string> values)
        {
            // The plane is reset to global both before the plug-in is built and after Run, so a
            // plane the plug-in leaves behind cannot shift the next run or PrintModel.
            WorkPlaneHandler workPlane = new Model().GetWorkPlaneHandler();
            workPlane.SetCurrentTransformationPlane(new TransformationPlane());
            PluginBase plugin = CreatePlugin(name, values);
            bool result = plugin.Run(plugin.DefineInput());
            workPlane.SetCurrentTransformationPlane(new TransformationPlane());
            Console.WriteLine(name + ": Run returned " + result);
            return result;
        }

        public static void PrintModel()
        {
            // Each object prints as one line of its type and ID, followed only by the sections
            // that apply to it; an assembly without a main part prints an empty main.
            foreach (ModelObject modelObject in Model.Objects)
            {
                string text = modelObject.GetType().Name + " " + modelObject.Identifier.ID;
                Part part = modelObject as Part;
                if (part != null)
                    text += string.Format(" name={0} profile={1} material={2} class={3} assembly={4}", part.Name,
                        part.Profile.ProfileString, part.Material.MaterialString, part.Class, part.GetAssembly().Identifier.ID);
                Assembly assembly = modelObject as Assembly;
                if (assembly != null)
                    text += string.Format(" name={0} main={1} parts=[{2}] subassemblies=[{3}]", assembly.Name,
                        assembly.GetMainPart()?.Identifier.ID, string.Join(",", assembly.GetSecondaries().Select(p => p.Identifier.ID)),
                        string.Join(",", assembly.GetSubAssemblies().Select(a => a.Identifier.ID)));
                CutPlane cutPlane = modelObject as CutPlane;
                if (cutPlane != null)
                    text += " father=" + cutPlane.Father.Identifier.ID;
                BooleanPart cut = modelObject as BooleanPart;
                if (cut != null)
                    text += " father=" + cut.Father.Identifier.ID;
                if (modelObject.Label != null)
                    text += " label=" + modelObject.Label;
                if (modelObject.GlobalPoints.Count > 0)
                    text += " points " + string.Join(" ", modelObject.GlobalPoints);
                if (modelObject.UserProperties.Count > 0)
                    text += " udas " + string.Join(", ", modelObject.UserProperties.Select(u => u.Key + "=" + u.Value));
                Console.WriteLine(text);
            }
        }
    }
}
