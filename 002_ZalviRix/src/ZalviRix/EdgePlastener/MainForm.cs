/*
 * Dialog for the edge plate plugin. Each button handler hands off to the PluginFormBase actions
 * Apply, Modify, Get and ToggleSelection. On Load the detail combo box is filled from the XML
 * detail elements, and on Shown the form calls Get, so values come in after the list exists. Each
 * check box is bound to the same attribute name as the field beside it.
 */
using System.Windows.Forms;
using EdgePlastenerPlugins;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;

namespace ZalviRix.EdgePlastener
{
    public class MainForm : PluginFormBase
    {
        private System.ComponentModel.IContainer components;
        private SaveLoad saveLoad;
        private OkApplyModifyGetOnOffCancel okApplyModifyGetOnOffCancel;
        private CheckBox componentCheckBox;
        private System.IO.FileSystemWatcher fileSystemWatcher;
        private ComboBox componentCB;
        private TextBox endAngleTextBox;
        private CheckBox endAngleCheckBox;
        private TextBox startAngleTextBox;
        private CheckBox startAngleCheckBox;
        private TextBox dimATextBox;
        private CheckBox dimACheckBox;

        public MainForm()
        {
            InitializeComponent();
        }
        private void ApplyClicked(object sender, System.EventArgs e)
        {
            Apply();
        }
        private void CancelClicked(object sender, System.EventArgs e)
        {
            Close();
        }
        private void GetClicked(object sender, System.EventArgs e)
        {
            Get();
        }
        private void ModifyClicked(object sender, System.EventArgs e)
        {
            Modify();
        }
        private void OkClicked(object sender, System.EventArgs e)
        {
            // Apply runs before Close so the values are read while the controls still exist.
            Apply();
            Close();
        }
        private void OnOffClicked(object sender, System.EventArgs e)
        {
            ToggleSelection();
        }
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // Fills the list only when it is empty, so running Load again does not add the names a
            // second time.
            if(componentCB.Items.Count == 0)
            {
                var details = Data.XmlHelperData.GetXmlElementsByName(Constants.CyrilixTableDetailElements.Details);
                foreach (var detail in details)
                {
                    componentCB.Items.Add(detail.GetAttribute(Constants.CyrilixTableDetailAttributes.Name));
                }
                // Sets the combo's bound value to 0 even when no detail elements were found and
                // the list is empty.
                SetAttributeValue(componentCB, 0);
            }
        }
        private void MainForm_Shown(object sender, System.EventArgs e)
        {
            // Runs after Load has filled the list, so a loaded value can match an entry.
            Get();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            saveLoad = new SaveLoad();
            okApplyModifyGetOnOffCancel = new OkApplyModifyGetOnOffCancel();
            componentCheckBox = new CheckBox();
            fileSystemWatcher = new System.IO.FileSystemWatcher();
            componentCB = new ComboBox();
            startAngleCheckBox = new CheckBox();
            startAngleTextBox = new TextBox();
            endAngleTextBox = new TextBox();
            endAngleCheckBox = new CheckBox();
            dimATextBox = new TextBox();
            dimACheckBox = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)fileSystemWatcher).BeginInit();
            SuspendLayout();
            // 
            // saveLoad
            // 
            structuresExtender.SetAttributeName(saveLoad, null);
            structuresExtender.SetAttributeTypeName(saveLoad, null);
            saveLoad.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            structuresExtender.SetBindPropertyName(saveLoad, null);
            saveLoad.Dock = DockStyle.Top;
            saveLoad.HelpFileType = SaveLoad.HelpFileTypeEnum.General;
            saveLoad.HelpKeyword = "";
            saveLoad.HelpUrl = "";
            saveLoad.Location = new System.Drawing.Point(0, 0);
            saveLoad.Margin = new Padding(6, 8, 6, 8);
            saveLoad.Name = EncodedStrings.ReadString(81);
            saveLoad.SaveAsText = "";
            saveLoad.Size = new System.Drawing.Size(782, 66);
            saveLoad.TabIndex = 0;
            saveLoad.UserDefinedHelpFilePath = null;
            // 
            // okApplyModifyGetOnOffCancel
            // 
            structuresExtender.SetAttributeName(okApplyModifyGetOnOffCancel, null);
            structuresExtender.SetAttributeTypeName(okApplyModifyGetOnOffCancel, null);
            structuresExtender.SetBindPropertyName(okApplyModifyGetOnOffCancel, null);
            okApplyModifyGetOnOffCancel.Dock = DockStyle.Bottom;
            okApplyModifyGetOnOffCancel.Location = new System.Drawing.Point(0, 234);
            okApplyModifyGetOnOffCancel.Margin = new Padding(6, 8, 6, 8);
            okApplyModifyGetOnOffCancel.Name = EncodedStrings.ReadString(100);
            okApplyModifyGetOnOffCancel.Size = new System.Drawing.Size(782, 45);
            okApplyModifyGetOnOffCancel.TabIndex = 1;
            okApplyModifyGetOnOffCancel.OkClicked += new System.EventHandler(OkClicked);
            okApplyModifyGetOnOffCancel.ApplyClicked += new System.EventHandler(ApplyClicked);
            okApplyModifyGetOnOffCancel.ModifyClicked += new System.EventHandler(ModifyClicked);
            okApplyModifyGetOnOffCancel.GetClicked += new System.EventHandler(GetClicked);
            okApplyModifyGetOnOffCancel.OnOffClicked += new System.EventHandler(OnOffClicked);
            okApplyModifyGetOnOffCancel.CancelClicked += new System.EventHandler(CancelClicked);
            // 
            // componentCheckBox
            // 
            structuresExtender.SetAttributeName(componentCheckBox, EncodedStrings.ReadString(157));
            structuresExtender.SetAttributeTypeName(componentCheckBox, null);
            componentCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(componentCheckBox, EncodedStrings.ReadString(176));
            structuresExtender.SetIsFilter(componentCheckBox, true);
            componentCheckBox.Location = new System.Drawing.Point(15, 81);
            componentCheckBox.Margin = new Padding(4, 5, 4, 5);
            componentCheckBox.Name = EncodedStrings.ReadString(191);
            componentCheckBox.Size = new System.Drawing.Size(61, 24);
            componentCheckBox.TabIndex = 2;
            componentCheckBox.Text = EncodedStrings.ReadString(210);
            componentCheckBox.UseVisualStyleBackColor = true;
            // 
            // fileSystemWatcher
            // 
            fileSystemWatcher.EnableRaisingEvents = true;
            fileSystemWatcher.SynchronizingObject = this;
            // 
            // componentCB
            // 
            structuresExtender.SetAttributeName(componentCB, EncodedStrings.ReadString(157));
            structuresExtender.SetAttributeTypeName(componentCB, EncodedStrings.ReadString(217));
            structuresExtender.SetBindPropertyName(componentCB, EncodedStrings.ReadString(232));
            componentCB.DropDownStyle = ComboBoxStyle.DropDownList;
            componentCB.FormattingEnabled = true;
            componentCB.Location = new System.Drawing.Point(174, 79);
            componentCB.Name = EncodedStrings.ReadString(259);
            componentCB.Size = new System.Drawing.Size(203, 28);
            componentCB.TabIndex = 3;
            // 
            // startAngleCheckBox
            // 
            structuresExtender.SetAttributeName(startAngleCheckBox, EncodedStrings.ReadString(278));
            structuresExtender.SetAttributeTypeName(startAngleCheckBox, null);
            startAngleCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(startAngleCheckBox, EncodedStrings.ReadString(176));
            structuresExtender.SetIsFilter(startAngleCheckBox, true);
            startAngleCheckBox.Location = new System.Drawing.Point(15, 115);
            startAngleCheckBox.Margin = new Padding(4, 5, 4, 5);
            startAngleCheckBox.Name = EncodedStrings.ReadString(299);
            startAngleCheckBox.Size = new System.Drawing.Size(115, 24);
            startAngleCheckBox.TabIndex = 4;
            startAngleCheckBox.Text = EncodedStrings.ReadString(318);
            startAngleCheckBox.UseVisualStyleBackColor = true;
            // 
            // startAngleTextBox
            // 
            structuresExtender.SetAttributeName(startAngleTextBox, EncodedStrings.ReadString(278));
            structuresExtender.SetAttributeTypeName(startAngleTextBox, EncodedStrings.ReadString(341));
            structuresExtender.SetBindPropertyName(startAngleTextBox, null);
            startAngleTextBox.Location = new System.Drawing.Point(174, 113);
            startAngleTextBox.Name = EncodedStrings.ReadString(354);
            startAngleTextBox.Size = new System.Drawing.Size(203, 26);
            startAngleTextBox.TabIndex = 5;
            // 
            // endAngleTextBox
            // 
            structuresExtender.SetAttributeName(endAngleTextBox, EncodedStrings.ReadString(371));
            structuresExtender.SetAttributeTypeName(endAngleTextBox, EncodedStrings.ReadString(341));
            structuresExtender.SetBindPropertyName(endAngleTextBox, null);
            endAngleTextBox.Location = new System.Drawing.Point(174, 145);
            endAngleTextBox.Name = EncodedStrings.ReadString(388);
            endAngleTextBox.Size = new System.Drawing.Size(203, 26);
            endAngleTextBox.TabIndex = 7;
            // 
            // endAngleCheckBox
            // 
            structuresExtender.SetAttributeName(endAngleCheckBox, EncodedStrings.ReadString(371));
            structuresExtender.SetAttributeTypeName(endAngleCheckBox, null);
            endAngleCheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(endAngleCheckBox, EncodedStrings.ReadString(176));
            structuresExtender.SetIsFilter(endAngleCheckBox, true);
            endAngleCheckBox.Location = new System.Drawing.Point(15, 147);
            endAngleCheckBox.Margin = new Padding(4, 5, 4, 5);
            endAngleCheckBox.Name = EncodedStrings.ReadString(405);
            endAngleCheckBox.Size = new System.Drawing.Size(109, 24);
            endAngleCheckBox.TabIndex = 6;
            endAngleCheckBox.Text = EncodedStrings.ReadString(424);
            endAngleCheckBox.UseVisualStyleBackColor = true;
            // 
            // dimATextBox
            // 
            structuresExtender.SetAttributeName(dimATextBox, EncodedStrings.ReadString(25));
            structuresExtender.SetAttributeTypeName(dimATextBox, EncodedStrings.ReadString(341));
            structuresExtender.SetBindPropertyName(dimATextBox, null);
            dimATextBox.Location = new System.Drawing.Point(174, 177);
            dimATextBox.Name = EncodedStrings.ReadString(443);
            dimATextBox.Size = new System.Drawing.Size(203, 26);
            dimATextBox.TabIndex = 9;
            // 
            // dimACheckBox
            // 
            structuresExtender.SetAttributeName(dimACheckBox, EncodedStrings.ReadString(25));
            structuresExtender.SetAttributeTypeName(dimACheckBox, null);
            dimACheckBox.AutoSize = true;
            structuresExtender.SetBindPropertyName(dimACheckBox, EncodedStrings.ReadString(176));
            structuresExtender.SetIsFilter(dimACheckBox, true);
            dimACheckBox.Location = new System.Drawing.Point(15, 179);
            dimACheckBox.Margin = new Padding(4, 5, 4, 5);
            dimACheckBox.Name = EncodedStrings.ReadString(460);
            dimACheckBox.Size = new System.Drawing.Size(125, 24);
            dimACheckBox.TabIndex = 8;
            dimACheckBox.Text = EncodedStrings.ReadString(485);
            dimACheckBox.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            structuresExtender.SetAttributeName(this, null);
            structuresExtender.SetAttributeTypeName(this, null);
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            structuresExtender.SetBindPropertyName(this, null);
            ClientSize = new System.Drawing.Size(782, 279);
            Controls.Add(dimATextBox);
            Controls.Add(dimACheckBox);
            Controls.Add(endAngleTextBox);
            Controls.Add(endAngleCheckBox);
            Controls.Add(startAngleTextBox);
            Controls.Add(startAngleCheckBox);
            Controls.Add(componentCB);
            Controls.Add(okApplyModifyGetOnOffCancel);
            Controls.Add(saveLoad);
            Controls.Add(componentCheckBox);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = EncodedStrings.ReadString(508);
            Text = EncodedStrings.ReadString(525);
            Load += new System.EventHandler(MainForm_Load);
            Shown += new System.EventHandler(MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)fileSystemWatcher).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
