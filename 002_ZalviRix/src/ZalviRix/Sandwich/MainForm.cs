/*
 * A plugin dialog that loads material lists from the catalog and lets the user pick materials into
 * text boxes. It also locks or unlocks groups of left and right fields according to a type combo
 * box, and sends its buttons to the inherited plugin operations. OnLoad splits catalog items into
 * concrete and misc lists, and the three pick dialogs read those lists, so the lists are empty
 * until the form has loaded. SetupPictures fills the two type image lists once and turns white
 * pixels in the three pictures transparent. The two Update methods keep editable fields consistent
 * with the chosen type.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Dialog;
using EdgePlastenerPlugins;

namespace ZalviRix.Sandwich
{
    public partial class MainForm : PluginFormBase
    {
        /// <summary>
        /// Concrete-type catalog items, filled in OnLoad and offered by both the left and the right
        /// material pick dialogs.
        /// </summary>
        private readonly List<MaterialItem> primaryMaterials;
        /// <summary>
        /// Misc-type catalog items, filled in OnLoad and offered only by the secondary material
        /// pick dialog.
        /// </summary>
        private readonly List<MaterialItem> secondaryMaterials;
        /// <summary>
        /// Container released by Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private SaveLoad saveLoad;
        private OkApplyModifyGetOnOffCancel actionButtons;
        private CheckBox checkBox01;
        private TextBox textBox01;
        private TextBox textBox02;
        private CheckBox checkBox02;
        private FileSystemWatcher fileWatcher;
        private TextBox textBox03;
        private CheckBox checkBox03;
        private TextBox rightNameTextBox;
        private CheckBox rightNameCheckBox;
        private TextBox rightCodeTextBox;
        private CheckBox rightCodeCheckBox;
        private TextBox textBox04;
        private TextBox leftNameTextBox;
        private CheckBox leftNameCheckBox;
        private TextBox leftCodeTextBox;
        private CheckBox leftCodeCheckBox;
        private TextBox textBox05;
        private CheckBox checkBox04;
        private Label label01;
        private TextBox textBox06;
        private CheckBox checkBox05;
        private Label label02;
        private Label label03;
        private Label label04;
        private Label label05;
        private Label label06;
        private Label label07;
        private Label label08;
        private Label label09;
        private Label label10;
        private Label label11;
        private TextBox textBox07;
        private CheckBox checkBox06;
        private Label label12;
        private TextBox textBox08;
        private CheckBox checkBox07;
        private Label label13;
        private TextBox textBox09;
        private CheckBox checkBox08;
        private Label label14;
        private TextBox textBox10;
        private CheckBox checkBox09;
        private Label label15;
        private TextBox textBox11;
        private CheckBox checkBox10;
        private Label label16;
        private TextBox textBox12;
        private CheckBox checkBox11;
        private ComboBox comboBox01;
        private CheckBox checkBox12;
        private PictureBox middlePictureBox;
        private PictureBox leftPictureBox;
        private PictureBox rightPictureBox;
        private Label label17;
        private Label label18;
        private TextBox leftMaterialTextBox;
        private CheckBox checkBox13;
        /// <summary>
        /// Its SelectedIndex (0, 1 or 2) decides which left-side fields UpdateLeftTypeControls
        /// leaves editable; its images come from leftTypeImages.
        /// </summary>
        private ImageListComboBox leftTypeComboBox;
        /// <summary>
        /// Filled by SetupPictures only while still empty, so the images are not added twice.
        /// </summary>
        private ImageList leftTypeImages;
        /// <summary>
        /// The right-hand counterpart of leftTypeComboBox; it drives UpdateRightTypeControls and
        /// gets its images from rightTypeImages.
        /// </summary>
        private ImageListComboBox rightTypeComboBox;
        private Label label19;
        private TextBox secondaryMaterialTextBox;
        private CheckBox checkBox14;
        private Label label20;
        private TextBox rightMaterialTextBox;
        private CheckBox checkBox15;
        private ImageList rightTypeImages;
        private Label label21;
        private Label label22;
        private TextBox rightSecondTextBox;
        private CheckBox rightSecondCheckBox;
        private Label label23;
        private TextBox rightFirstTextBox;
        private CheckBox rightFirstCheckBox;
        private Label label24;
        private TextBox leftSecondTextBox;
        private CheckBox leftSecondCheckBox;
        private Label label25;
        private TextBox leftFirstTextBox;
        private CheckBox leftFirstCheckBox;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private Label label26;
        private Label label27;
        private Label label28;
        private TextBox textBox13;
        private CheckBox checkBox19;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private TextBox textBox14;
        private CheckBox checkBox20;
        private TextBox textBox15;
        private CheckBox checkBox21;
        private TextBox textBox16;
        private CheckBox checkBox22;
        private TextBox textBox17;
        private CheckBox checkBox23;
        private TextBox textBox18;
        private CheckBox checkBox24;
        private TextBox textBox19;
        private CheckBox checkBox25;
        private TextBox textBox20;
        private CheckBox checkBox26;
        private TextBox textBox21;
        private CheckBox checkBox27;
        private TextBox textBox22;
        private CheckBox checkBox28;
        private TextBox textBox23;
        private Label label33;
        private TextBox leftExtraTextBox1;
        private CheckBox leftExtraCheckBox1;
        private Label label34;
        private TextBox rightExtraTextBox1;
        private CheckBox rightExtraCheckBox1;
        private TabControl mainTabControl;
        private TabPage firstTabPage;
        private TabPage secondTabPage;
        public CheckBox checkBoxSisakuoriStartNo;
        private Button rightMaterialButton;
        private Button leftMaterialButton;
        private Button secondaryMaterialButton;
        private Label label35;
        private TextBox rightExtraTextBox2;
        private CheckBox rightExtraCheckBox2;
        private Label label36;
        private TextBox leftExtraTextBox2;
        private CheckBox leftExtraCheckBox2;
        private Label label37;
        private TextBox leftExtraTextBox3;
        private CheckBox leftExtraCheckBox3;
        private Label label38;
        private TextBox rightExtraTextBox3;
        private CheckBox rightExtraCheckBox3;

        public MainForm()
        {
            // Layout is built before the lists exist, so no handler should read the lists during
            // layout.
            this.BuildLayout();
            // The lists are only created here; OnLoad adds to them, so a pick dialog opened before
            // loading would get an empty list.
            primaryMaterials = new List<MaterialItem>();
            secondaryMaterials = new List<MaterialItem>();
        }

        /// <summary>
        /// Base loading runs first. Then every catalog material item is enumerated once: concrete
        /// items go to primaryMaterials, misc items go to secondaryMaterials, and items of any
        /// other type are dropped. The two tests are independent, but an item has one type, so it
        /// lands in at most one list.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CatalogHandler catalogHandler = new CatalogHandler();
            MaterialItemEnumerator materialItems = catalogHandler.GetMaterialItems();
            while (materialItems.MoveNext())
            {
                MaterialItem item = materialItems.Current;
                if (item.Type == MaterialItem.MaterialItemTypeEnum.MATERIAL_CONCRETE)
                {
                    primaryMaterials.Add(item);
                }
                if (item.Type == MaterialItem.MaterialItemTypeEnum.MATERIAL_MISC)
                {
                    secondaryMaterials.Add(item);
                }
            }
        }

        /// <summary>
        /// Each button handler below only forwards to an operation inherited from PluginFormBase.
        /// The form itself holds no plugin logic.
        /// </summary>
        private void OnApplyClick(object sender, EventArgs e)
        {
            this.Apply();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
           Close();
        }

        private void OnGetClick(object sender, EventArgs e)
        {
            this.Get();
        }

        private void OnModifyClick(object sender, EventArgs e)
        {
            this.Modify();
        }

        /// <summary>
        /// Apply runs before Close so the dialog values are stored while the controls still exist.
        /// </summary>
        private void OnOkClick(object sender, EventArgs e)
        {
            this.Apply();
            Close();
        }

        private void OnToggleSelectionClick(object sender, EventArgs e)
        {
            this.ToggleSelection();
        }

        /// <summary>
        /// Selecting each tab page in turn, then going back to the first, makes WinForms create the
        /// controls of pages not yet shown. Images are then set up, and each of the three pictures
        /// has its white pixels made transparent over a transparent back colour so the form
        /// background shows through.
        /// </summary>
        private void SetupPictures(object sender, EventArgs e)
        {
            try
            {
                for (int i = 1; i < this.mainTabControl.TabCount; i++)
                {
                    this.mainTabControl.SelectedIndex = i;
                }
                this.mainTabControl.SelectedIndex = 0;
                // This guard makes the block run once per form even if the handler fires again. It
                // checks only the left list, because both lists are filled together.
                if (leftTypeImages.Images.Count == 0)
                {
                    // Three images are added in a fixed order per side; the Update methods test
                    // indexes 0 and 2 of the matching combo box.
                    leftTypeImages.Images.Add(AppResources.FMC_SW_pieliRightNo);
                    leftTypeImages.Images.Add(AppResources.FMC_SW_pieliRightSmall);
                    leftTypeImages.Images.Add(AppResources.FMC_SW_pieliRightBig);
                    this.leftTypeComboBox.ImageList = this.leftTypeImages;

                    rightTypeImages.Images.Add(AppResources.FMC_SW_pieliLeftNo);
                    rightTypeImages.Images.Add(AppResources.FMC_SW_pieliLeftSmall);
                    rightTypeImages.Images.Add(AppResources.FMC_SW_pieliLeftBig);
                    this.rightTypeComboBox.ImageList = this.rightTypeImages;
                }

                // If a picture box holds no Bitmap, the 'as' cast gives null and MakeTransparent
                // throws. The catch below then shows the message, and the remaining pictures are
                // left unchanged.
                Bitmap leftImage = leftPictureBox.Image as Bitmap;
                leftImage.MakeTransparent(Color.White);
                leftPictureBox.BackColor = Color.Transparent;
                leftPictureBox.Image = leftImage;
                leftPictureBox.Refresh();

                Bitmap middleImage = middlePictureBox.Image as Bitmap;
                middleImage.MakeTransparent(Color.White);
                middlePictureBox.BackColor = Color.Transparent;
                middlePictureBox.Image = middleImage;
                middlePictureBox.Refresh();

                Bitmap rightImage = rightPictureBox.Image as Bitmap;
                rightImage.MakeTransparent(Color.White);
                rightPictureBox.BackColor = Color.Transparent;
                rightPictureBox.Image = rightImage;
                rightPictureBox.Refresh();
            }
            catch (Exception Exc)
            {
                MessageBox.Show(Exc.Message);
            }            
        }

        /// <summary>
        /// Opens a modal pick dialog over the concrete list, preselecting the current text. Only an
        /// OK result writes the choice through SetAttributeValue; cancelling leaves the field as it
        /// was.
        /// </summary>
        private void OnLeftMaterialPickClick(object sender, EventArgs e)
        {
            MaterialSelectionForm dlg = new MaterialSelectionForm(primaryMaterials, leftMaterialTextBox.Text);
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                SetAttributeValue(leftMaterialTextBox, dlg.SelectedMaterial);
            }
            // A form shown with ShowDialog is not disposed on close, so it is released here.
            dlg.Dispose();
        }

        /// <summary>
        /// Applies three rules based on the selected index. Index 0 makes first/second and
        /// code/name editable and locks the extras. Index 1 locks first/second and the extras but
        /// keeps code/name editable. Index 2 locks first/second and code/name and opens the three
        /// extras. With no selection (index -1), the result matches index 1. Text boxes become
        /// read-only while their check boxes are disabled.
        /// </summary>
        private void UpdateLeftTypeControls(object sender, EventArgs e)
        {
            if (leftTypeComboBox.SelectedIndex != 0)
            {
                leftFirstTextBox.ReadOnly = true;
                leftSecondTextBox.ReadOnly = true;
                leftFirstCheckBox.Enabled = false;
                leftSecondCheckBox.Enabled = false;
            }
            else
            {
                leftFirstTextBox.ReadOnly = false;
                leftSecondTextBox.ReadOnly = false;
                leftFirstCheckBox.Enabled = true;
                leftSecondCheckBox.Enabled = true;
            }
            // Only type 2 locks code and name, so types 0 and 1 both keep them editable.
            if (leftTypeComboBox.SelectedIndex == 2)
            {
                leftCodeTextBox.ReadOnly = true;
                leftCodeCheckBox.Enabled = false;
                leftNameTextBox.ReadOnly = true;
                leftNameCheckBox.Enabled = false;
            }
            else
            {
                leftCodeTextBox.ReadOnly = false;
                leftCodeCheckBox.Enabled = true;
                leftNameTextBox.ReadOnly = false;
                leftNameCheckBox.Enabled = true;
            }
            // The early return skips the unlocking block below. Only type 2 reaches it and opens
            // the extra fields.
            if (leftTypeComboBox.SelectedIndex != 2)
            {
                leftExtraTextBox1.ReadOnly = true;
                leftExtraTextBox2.ReadOnly = true;
                leftExtraTextBox3.ReadOnly = true;
                leftExtraCheckBox1.Enabled = false;
                leftExtraCheckBox2.Enabled = false;
                leftExtraCheckBox3.Enabled = false;
                return;
            }
            leftExtraTextBox1.ReadOnly = false;
            leftExtraTextBox2.ReadOnly = false;
            leftExtraTextBox3.ReadOnly = false;
            leftExtraCheckBox1.Enabled = true;
            leftExtraCheckBox2.Enabled = true;
            leftExtraCheckBox3.Enabled = true;
        }

        /// <summary>
        /// Mirrors UpdateLeftTypeControls for the right-side controls with the same index rules.
        /// For example, index 2 locks rightFirst, rightSecond, rightCode and rightName and opens
        /// rightExtra 1 to 3.
        /// </summary>
        private void UpdateRightTypeControls(object sender, EventArgs e)
        {
            if (rightTypeComboBox.SelectedIndex != 0)
            {
                rightFirstTextBox.ReadOnly = true;
                rightSecondTextBox.ReadOnly = true;
                rightFirstCheckBox.Enabled = false;
                rightSecondCheckBox.Enabled = false;
            }
            else
            {
                rightFirstTextBox.ReadOnly = false;
                rightSecondTextBox.ReadOnly = false;
                rightFirstCheckBox.Enabled = true;
                rightSecondCheckBox.Enabled = true;
            }
            if (rightTypeComboBox.SelectedIndex == 2)
            {
                rightCodeTextBox.ReadOnly = true;
                rightCodeCheckBox.Enabled = false;
                rightNameTextBox.ReadOnly = true;
                rightNameCheckBox.Enabled = false;
            }
            else
            {
                rightCodeTextBox.ReadOnly = false;
                rightCodeCheckBox.Enabled = true;
                rightNameTextBox.ReadOnly = false;
                rightNameCheckBox.Enabled = true;
            }
            // Any index other than 2 locks the extras and returns before the unlocking block.
            if (rightTypeComboBox.SelectedIndex != 2)
            {
                rightExtraTextBox1.ReadOnly = true;
                rightExtraTextBox2.ReadOnly = true;
                rightExtraTextBox3.ReadOnly = true;
                rightExtraCheckBox1.Enabled = false;
                rightExtraCheckBox2.Enabled = false;
                rightExtraCheckBox3.Enabled = false;
                return;
            }
            rightExtraTextBox1.ReadOnly = false;
            rightExtraTextBox2.ReadOnly = false;
            rightExtraTextBox3.ReadOnly = false;
            rightExtraCheckBox1.Enabled = true;
            rightExtraCheckBox2.Enabled = true;
            rightExtraCheckBox3.Enabled = true;
        }

        /// <summary>
        /// Same flow as the left pick, still over the concrete list, writing into
        /// rightMaterialTextBox only on OK.
        /// </summary>
        private void OnRightMaterialPickClick(object sender, EventArgs e)
        {
            MaterialSelectionForm dlg = new MaterialSelectionForm(primaryMaterials, rightMaterialTextBox.Text);
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                SetAttributeValue(rightMaterialTextBox, dlg.SelectedMaterial);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Uses the misc list instead of the concrete one. Otherwise it behaves like the left and
        /// right picks.
        /// </summary>
        private void OnSecondaryMaterialPickClick(object sender, EventArgs e)
        {
            MaterialSelectionForm dlg = new MaterialSelectionForm(secondaryMaterials, secondaryMaterialTextBox.Text);
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                SetAttributeValue(secondaryMaterialTextBox, dlg.SelectedMaterial);
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Managed components are released only when disposing is true. The base Dispose always
        /// runs, in both cases.
        /// </summary>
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
    }
}
