/*
 * Lists the given materials by name with the current one chosen; on OK, SelectedMaterial holds the
 * chosen name.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures.Catalogs;

namespace ZalviRix.Sandwich
{
    public class MaterialSelectionForm : Form
    {
        private readonly ListBox materialListBox = new ListBox { Dock = DockStyle.Fill };

        /// <summary>
        /// Lists each material's name in the given order, then selects currentMaterial; if that
        /// name is null or not listed, nothing is selected.
        /// </summary>
        public MaterialSelectionForm(List<MaterialItem> materials, string currentMaterial)
        {
            Text = "Material";
            ClientSize = new System.Drawing.Size(260, 300);
            StartPosition = FormStartPosition.CenterParent;

            foreach (MaterialItem material in materials)
            {
                materialListBox.Items.Add(material.MaterialName);
            }
            materialListBox.SelectedItem = currentMaterial;
            // okButton and cancelButton are declared further down, but field initializers run
            // before this body, so both exist here. Double-clicking a name presses OK.
            materialListBox.DoubleClick += (sender, e) => okButton.PerformClick();

            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            // The panel flows right to left, so Cancel, added first, sits rightmost with OK to its
            // left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(cancelButton);
            buttons.Controls.Add(okButton);

            // Docking lays out the last-added control first, so the Bottom panel takes its strip
            // and the Fill list gets the rest.
            Controls.Add(materialListBox);
            Controls.Add(buttons);
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public string SelectedMaterial
        {
            // Null when nothing is selected, so read it only after the dialog closes with OK.
            get { return materialListBox.SelectedItem as string; }
        }
    }
}
