// Stand-in for Tekla Structures (Tekla.Structures.Plugins): the plug-in base class and attributes.
// A field the host did not set holds DefaultInt, DefaultDouble or DefaultString.
using System;
using System.Collections.Generic;

namespace Tekla.Structures.Plugins
{
    public abstract class PluginBase
    {
        public const int DefaultInt = int.MinValue;
        public const double DefaultDouble = int.MinValue;
        public const string DefaultString = "";

        public class InputDefinition
        {
            private readonly object input;

            public InputDefinition(object input)
            {
                this.input = input;
            }

            public object GetInput() => input;
        }

        public abstract List<InputDefinition> DefineInput();

        public abstract bool Run(List<InputDefinition> input);

        public bool IsDefaultValue(int value) => value == DefaultInt;

        public bool IsDefaultValue(double value) => value == DefaultDouble;

        public bool IsDefaultValue(string value) => value == DefaultString;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        public PluginAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PluginUserInterfaceAttribute : Attribute
    {
        public PluginUserInterfaceAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class StructuresFieldAttribute : Attribute
    {
        public StructuresFieldAttribute(string attributeName)
        {
            AttributeName = attributeName;
        }

        public string AttributeName { get; }
    }
}
