/*
 * Tekla plugin entry point that places edge plates. The constructor wraps the stored attributes in
 * an EdgePlastenerPlugin. DefineInput picks one part and then two points. Run checks for those
 * three inputs, builds the attributes and applies the inputs, and it creates plates only when the
 * result is valid. Errors are shown in a message instead of being passed on.
 */
using MilaNor;
using EdgePlastenerPlugins;
using System.Collections.Generic;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using TS = Tekla.Structures.Geometry3d;

namespace ZalviRix.EdgePlastener
{
    [Plugin("CyrilixEdgePlastener")]
    [PluginUserInterface("ZalviRix.EdgePlastener.MainForm")]
    public class Plugin : PluginBase
    {
        private readonly EdgePlastenerPlugin pluginData;
        public Plugin(StructuresData data)
        {
            try
            {
                pluginData = new EdgePlastenerPlugin(this, data);
            }
            catch (System.Exception e)
            {
                MilaNor.Tools.ShowMessage(e, false, "");
            }
        }

        public override List<InputDefinition> DefineInput()
        {
            var inputs = new List<InputDefinition>();
            try
            {
                var picker = new Picker();
                // The part pick comes first, then the two points.
                var part = picker.PickObject(Picker.PickObjectEnum.PICK_ONE_PART, Constants.Picker.PickFirstPoint);
                var points = picker.PickPoints(Picker.PickPointEnum.PICK_TWO_POINTS, Constants.Picker.PickSecondPoint);

                // Nothing is added until both picks succeed, so a failed pick returns an empty
                // list and not a partial one.
                inputs.Add(new InputDefinition(part.Identifier));
                foreach (TS.Point point in points)
                {
                    inputs.Add(new InputDefinition(point));
                }
            }
            catch (System.Exception e)
            {
                Tools.ShowMessage(e, false, "");
            }
            return inputs;
        }

        public override bool Run(List<InputDefinition> input)
        {
            bool isOk = true;
            try
            {
                // Anything other than one part plus two points ends the run with false and shows
                // no message.
                if (input == null || input.Count != 3) return false;

                pluginData.BuildAttributes();
                pluginData.ApplyInputs(input);

                // Invalid data creates nothing, yet Run still returns true.
                if (pluginData.IsValid)
                {
                    var creator = new Core.EdgePlastener.Creator(pluginData.PlateAttributes);
                    creator.Create();
                }

            }
            catch (System.Exception e)
            {
                Tools.ShowMessage(e, false, "");
                isOk = false;
            }
            return isOk;
        }
    }
}
