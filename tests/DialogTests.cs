/*
 * Opens plugin dialogs the way the host creates them, shows them and pumps pending window
 * messages, then reads their controls through private fields by reflection and clicks their
 * buttons. A new test class instance runs its constructor before each test, so each test starts
 * with no saved host attributes. Apply and Modify write into the static
 * PluginFormBase.HostAttributes, and Get reads them back into the fields. The material picker is
 * opened from inside a button click, so a timer is needed to reach that dialog while the click is
 * still running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Xunit;

namespace Tests
{
    /// <summary>The dialogs as the host creates them, shown under a display (Xvfb in CI).</summary>
    public class DialogTests
    {
        /// <summary>
        /// HostAttributes is static and outlives a test, since the values written by Apply in one
        /// test would otherwise be read by Get in the next.
        /// </summary>
        public DialogTests()
        {
            PluginFormBase.HostAttributes.Clear();
        }

        private static T Get<T>(object form, string field)
        {
            // Finds public and non-public instance fields by name; a misspelt name makes GetField
            // give null and the GetValue call throw, and a field of another type fails the cast.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static Form Open(string plugin)
        {
            // Show raises the form's Load on first display, and DoEvents runs the queued messages,
            // so the controls are filled before any assertion reads them.
            Form form = PluginHost.Program.CreateDialog(plugin);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static void Click(Control buttons, string text)
        {
            // Single throws when no button, or more than one, carries that text anywhere under the
            // given control, so the label must be unique there.
            Descendants(buttons).OfType<Button>().Single(b => b.Text == text).PerformClick();
            Application.DoEvents();
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Depth first: each child comes before its own children, and all nested levels are
            // searched.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        [Fact]
        public void SandwichDialogLoadsTabsPicturesAndMaterials()
        {
            using (Form form = Open("CyrilixSandwich"))
            {
                Assert.Equal(2, Get<TabControl>(form, "mainTabControl").TabCount);
                Assert.Equal(3, Get<ImageListComboBox>(form, "leftTypeComboBox").ImageList.Images.Count);
                Assert.Equal(3, Get<ImageListComboBox>(form, "rightTypeComboBox").ImageList.Images.Count);
                Assert.Equal(new[] { "C25/30", "C30/37", "C35/45", "C40/50" }, Get<List<MaterialItem>>(form, "primaryMaterials").Select(m => m.MaterialName));
                Assert.Equal(new[] { "EPS", "XPS", "MINERAL_WOOL" }, Get<List<MaterialItem>>(form, "secondaryMaterials").Select(m => m.MaterialName));
                foreach (string name in new[] { "leftPictureBox", "middlePictureBox", "rightPictureBox" })
                {
                    PictureBox picture = Get<PictureBox>(form, name);
                    Assert.Equal(Color.Transparent, picture.BackColor);
                    Assert.Equal(0, ((Bitmap)picture.Image).GetPixel(0, 0).A);
                }
            }
        }

        [Fact]
        public void TypeListsLockAndUnlockFields()
        {
            using (Form form = Open("CyrilixSandwich"))
            {
                foreach (string side in new[] { "left", "right" })
                {
                    ImageListComboBox types = Get<ImageListComboBox>(form, side + "TypeComboBox");
                    for (int index = 0; index < 3; index++)
                    {
                        types.SelectedIndex = index;
                        // Index 0 leaves FirstTextBox editable and SecondCheckBox enabled; index 1
                        // locks both and still leaves the code, name and extra controls as at
                        // index 0; index 2 also locks CodeTextBox and ExtraTextBox3 stays
                        // editable, while NameCheckBox turns off and ExtraCheckBox1 turns on.
                        Assert.Equal(index != 0, Get<TextBox>(form, side + "FirstTextBox").ReadOnly);
                        Assert.Equal(index == 0, Get<CheckBox>(form, side + "SecondCheckBox").Enabled);
                        Assert.Equal(index == 2, Get<TextBox>(form, side + "CodeTextBox").ReadOnly);
                        Assert.Equal(index != 2, Get<CheckBox>(form, side + "NameCheckBox").Enabled);
                        Assert.Equal(index != 2, Get<TextBox>(form, side + "ExtraTextBox3").ReadOnly);
                        Assert.Equal(index == 2, Get<CheckBox>(form, side + "ExtraCheckBox1").Enabled);
                    }
                }
            }
        }

        [Fact]
        public void MaterialPickIsTakenOnOkOnly()
        {
            using (Form form = Open("CyrilixSandwich"))
            {
                TextBox left = Get<TextBox>(form, "leftMaterialTextBox");
                left.Text = "C30/37";
                // The dialog preselects what the text box already holds, and only OK copies the
                // new pick back; the Cancel below leaves "C40/50" in place.
                Assert.Equal("C30/37", PickMaterial(form, "leftMaterialButton", "C40/50", "OK"));
                Assert.Equal("C40/50", left.Text);
                PickMaterial(form, "leftMaterialButton", "C25/30", "Cancel");
                Assert.Equal("C40/50", left.Text);
                PickMaterial(form, "secondaryMaterialButton", "XPS", "OK");
                Assert.Equal("XPS", Get<TextBox>(form, "secondaryMaterialTextBox").Text);
            }
        }

        // Clicks the "..." button; once the material dialog is open, picks and closes it. Gives the preselection.
        private static string PickMaterial(Form form, string button, string material, string close)
        {
            // A Windows Forms timer ticks on the UI thread, so its ticks still arrive while the
            // button's click handler runs the material dialog's own message loop; it checks every
            // 50 ms until that dialog exists.
            Timer timer = new Timer { Interval = 50 };
            string preselected = null;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.OfType<ZalviRix.Sandwich.MaterialSelectionForm>().FirstOrDefault();
                if (dialog == null) return;
                // Stopped before the dialog is closed, so no further tick can act on a closing or
                // later form.
                timer.Stop();
                ListBox list = Get<ListBox>(dialog, "materialListBox");
                preselected = list.SelectedItem as string;
                list.SelectedItem = material;
                Click(dialog, close);
            };
            timer.Start();
            // The tick must run before PerformClick returns, since the timer is disposed right
            // after; if no dialog ever opens, the result stays null.
            Get<Button>(form, button).PerformClick();
            timer.Dispose();
            return preselected;
        }

        [Fact]
        public void EdgeDialogListsDetailsAndItsButtonsReachTheBase()
        {
            // No using block here, because clicking OK closes the form at the end of the test.
            Form form = Open("CyrilixEdgePlastener");
            ComboBox details = Get<ComboBox>(form, "componentCB");
            Assert.Equal(new object[] { "Drip 30 x 30", "Site seal at DimA", "Chamfer 20", "Nose with site cast and recess" }, details.Items.Cast<object>());
            Assert.Equal(0, details.SelectedIndex);
            Assert.Empty(ZalviRix.EdgePlastener.Data.XmlHelperData.GetXmlElementsByName("s50"));

            Control buttons = Get<Control>(form, "okApplyModifyGetOnOffCancel");
            TextBox dimA = Get<TextBox>(form, "dimATextBox");
            dimA.Text = "12";
            // Apply stores the text "12" under the attribute name "s25" in the host attributes.
            Click(buttons, "Apply");
            Assert.Equal("12", PluginFormBase.HostAttributes["s25"]);
            dimA.Text = "7";
            // Get reloads the stored "12" and overwrites the unsaved "7".
            Click(buttons, "Get");
            Assert.Equal("12", dimA.Text);
            CheckBox filter = Get<CheckBox>(form, "dimACheckBox");
            bool was = filter.Checked;
            Click(buttons, "On/off");
            Assert.NotEqual(was, filter.Checked);
            dimA.Text = "9";
            Click(buttons, "Modify");
            Assert.Equal("9", PluginFormBase.HostAttributes["s25"]);
            Click(buttons, "OK");
            // OK may either dispose the form or just hide it; both count as closed.
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
