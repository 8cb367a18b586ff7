using EdgePlastenerPlugins;

namespace ZalviRix.Sandwich
{
  partial class MainForm
  {
    #region Windows フォーム デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void BuildLayout()
    {
      this.components = new System.ComponentModel.Container();
      this.saveLoad = new Tekla.Structures.Dialog.UIControls.SaveLoad();
      this.actionButtons = new Tekla.Structures.Dialog.UIControls.OkApplyModifyGetOnOffCancel();
      this.checkBox01 = new System.Windows.Forms.CheckBox();
      this.textBox01 = new System.Windows.Forms.TextBox();
      this.textBox02 = new System.Windows.Forms.TextBox();
      this.checkBox02 = new System.Windows.Forms.CheckBox();
      this.fileWatcher = new System.IO.FileSystemWatcher();
      this.label33 = new System.Windows.Forms.Label();
      this.leftExtraTextBox1 = new System.Windows.Forms.TextBox();
      this.leftExtraCheckBox1 = new System.Windows.Forms.CheckBox();
      this.label34 = new System.Windows.Forms.Label();
      this.rightExtraTextBox1 = new System.Windows.Forms.TextBox();
      this.rightExtraCheckBox1 = new System.Windows.Forms.CheckBox();
      this.checkBox18 = new System.Windows.Forms.CheckBox();
      this.checkBox16 = new System.Windows.Forms.CheckBox();
      this.label25 = new System.Windows.Forms.Label();
      this.leftFirstTextBox = new System.Windows.Forms.TextBox();
      this.leftFirstCheckBox = new System.Windows.Forms.CheckBox();
      this.label23 = new System.Windows.Forms.Label();
      this.rightFirstTextBox = new System.Windows.Forms.TextBox();
      this.rightFirstCheckBox = new System.Windows.Forms.CheckBox();
      this.label24 = new System.Windows.Forms.Label();
      this.leftSecondTextBox = new System.Windows.Forms.TextBox();
      this.leftSecondCheckBox = new System.Windows.Forms.CheckBox();
      this.label22 = new System.Windows.Forms.Label();
      this.rightSecondTextBox = new System.Windows.Forms.TextBox();
      this.rightSecondCheckBox = new System.Windows.Forms.CheckBox();
      this.label20 = new System.Windows.Forms.Label();
      this.rightMaterialTextBox = new System.Windows.Forms.TextBox();
      this.checkBox15 = new System.Windows.Forms.CheckBox();
      this.label19 = new System.Windows.Forms.Label();
      this.secondaryMaterialTextBox = new System.Windows.Forms.TextBox();
      this.checkBox14 = new System.Windows.Forms.CheckBox();
      this.rightTypeComboBox = new Tekla.Structures.Dialog.UIControls.ImageListComboBox();
      this.rightTypeImages = new System.Windows.Forms.ImageList(this.components);
      this.label18 = new System.Windows.Forms.Label();
      this.leftMaterialTextBox = new System.Windows.Forms.TextBox();
      this.checkBox13 = new System.Windows.Forms.CheckBox();
      this.leftTypeComboBox = new Tekla.Structures.Dialog.UIControls.ImageListComboBox();
      this.leftTypeImages = new System.Windows.Forms.ImageList(this.components);
      this.label17 = new System.Windows.Forms.Label();
      this.rightPictureBox = new System.Windows.Forms.PictureBox();
      this.middlePictureBox = new System.Windows.Forms.PictureBox();
      this.leftPictureBox = new System.Windows.Forms.PictureBox();
      this.checkBox12 = new System.Windows.Forms.CheckBox();
      this.comboBox01 = new System.Windows.Forms.ComboBox();
      this.label16 = new System.Windows.Forms.Label();
      this.textBox12 = new System.Windows.Forms.TextBox();
      this.checkBox11 = new System.Windows.Forms.CheckBox();
      this.label15 = new System.Windows.Forms.Label();
      this.textBox11 = new System.Windows.Forms.TextBox();
      this.checkBox10 = new System.Windows.Forms.CheckBox();
      this.label14 = new System.Windows.Forms.Label();
      this.textBox10 = new System.Windows.Forms.TextBox();
      this.checkBox09 = new System.Windows.Forms.CheckBox();
      this.label13 = new System.Windows.Forms.Label();
      this.textBox09 = new System.Windows.Forms.TextBox();
      this.checkBox08 = new System.Windows.Forms.CheckBox();
      this.label12 = new System.Windows.Forms.Label();
      this.textBox08 = new System.Windows.Forms.TextBox();
      this.checkBox07 = new System.Windows.Forms.CheckBox();
      this.label11 = new System.Windows.Forms.Label();
      this.textBox07 = new System.Windows.Forms.TextBox();
      this.checkBox06 = new System.Windows.Forms.CheckBox();
      this.label01 = new System.Windows.Forms.Label();
      this.textBox06 = new System.Windows.Forms.TextBox();
      this.checkBox05 = new System.Windows.Forms.CheckBox();
      this.label02 = new System.Windows.Forms.Label();
      this.label03 = new System.Windows.Forms.Label();
      this.label04 = new System.Windows.Forms.Label();
      this.label05 = new System.Windows.Forms.Label();
      this.label06 = new System.Windows.Forms.Label();
      this.label07 = new System.Windows.Forms.Label();
      this.label08 = new System.Windows.Forms.Label();
      this.label09 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.textBox05 = new System.Windows.Forms.TextBox();
      this.checkBox04 = new System.Windows.Forms.CheckBox();
      this.leftCodeTextBox = new System.Windows.Forms.TextBox();
      this.leftCodeCheckBox = new System.Windows.Forms.CheckBox();
      this.leftNameTextBox = new System.Windows.Forms.TextBox();
      this.leftNameCheckBox = new System.Windows.Forms.CheckBox();
      this.textBox04 = new System.Windows.Forms.TextBox();
      this.checkBox17 = new System.Windows.Forms.CheckBox();
      this.rightCodeTextBox = new System.Windows.Forms.TextBox();
      this.rightCodeCheckBox = new System.Windows.Forms.CheckBox();
      this.rightNameTextBox = new System.Windows.Forms.TextBox();
      this.rightNameCheckBox = new System.Windows.Forms.CheckBox();
      this.textBox03 = new System.Windows.Forms.TextBox();
      this.checkBox03 = new System.Windows.Forms.CheckBox();
      this.textBox19 = new System.Windows.Forms.TextBox();
      this.checkBox25 = new System.Windows.Forms.CheckBox();
      this.textBox20 = new System.Windows.Forms.TextBox();
      this.checkBox26 = new System.Windows.Forms.CheckBox();
      this.textBox21 = new System.Windows.Forms.TextBox();
      this.checkBox27 = new System.Windows.Forms.CheckBox();
      this.textBox22 = new System.Windows.Forms.TextBox();
      this.checkBox28 = new System.Windows.Forms.CheckBox();
      this.textBox23 = new System.Windows.Forms.TextBox();
      this.checkBoxSisakuoriStartNo = new System.Windows.Forms.CheckBox();
      this.textBox17 = new System.Windows.Forms.TextBox();
      this.checkBox23 = new System.Windows.Forms.CheckBox();
      this.textBox18 = new System.Windows.Forms.TextBox();
      this.checkBox24 = new System.Windows.Forms.CheckBox();
      this.textBox14 = new System.Windows.Forms.TextBox();
      this.checkBox20 = new System.Windows.Forms.CheckBox();
      this.textBox15 = new System.Windows.Forms.TextBox();
      this.checkBox21 = new System.Windows.Forms.CheckBox();
      this.textBox16 = new System.Windows.Forms.TextBox();
      this.checkBox22 = new System.Windows.Forms.CheckBox();
      this.label30 = new System.Windows.Forms.Label();
      this.label31 = new System.Windows.Forms.Label();
      this.label32 = new System.Windows.Forms.Label();
      this.textBox13 = new System.Windows.Forms.TextBox();
      this.checkBox19 = new System.Windows.Forms.CheckBox();
      this.label29 = new System.Windows.Forms.Label();
      this.label26 = new System.Windows.Forms.Label();
      this.label27 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.mainTabControl = new System.Windows.Forms.TabControl();
      this.firstTabPage = new System.Windows.Forms.TabPage();
      this.label37 = new System.Windows.Forms.Label();
      this.leftExtraTextBox3 = new System.Windows.Forms.TextBox();
      this.leftExtraCheckBox3 = new System.Windows.Forms.CheckBox();
      this.label38 = new System.Windows.Forms.Label();
      this.rightExtraTextBox3 = new System.Windows.Forms.TextBox();
      this.rightExtraCheckBox3 = new System.Windows.Forms.CheckBox();
      this.label36 = new System.Windows.Forms.Label();
      this.leftExtraTextBox2 = new System.Windows.Forms.TextBox();
      this.leftExtraCheckBox2 = new System.Windows.Forms.CheckBox();
      this.label35 = new System.Windows.Forms.Label();
      this.rightExtraTextBox2 = new System.Windows.Forms.TextBox();
      this.rightExtraCheckBox2 = new System.Windows.Forms.CheckBox();
      this.secondaryMaterialButton = new System.Windows.Forms.Button();
      this.rightMaterialButton = new System.Windows.Forms.Button();
      this.leftMaterialButton = new System.Windows.Forms.Button();
      this.secondTabPage = new System.Windows.Forms.TabPage();
      ((System.ComponentModel.ISupportInitialize)(this.fileWatcher)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rightPictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.middlePictureBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.leftPictureBox)).BeginInit();
      this.mainTabControl.SuspendLayout();
      this.firstTabPage.SuspendLayout();
      this.secondTabPage.SuspendLayout();
      this.SuspendLayout();
      // 
      // saveLoad
      // 
      this.structuresExtender.SetAttributeName(this.saveLoad, null);
      this.structuresExtender.SetAttributeTypeName(this.saveLoad, null);
      this.saveLoad.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.structuresExtender.SetBindPropertyName(this.saveLoad, null);
      this.saveLoad.Dock = System.Windows.Forms.DockStyle.Top;
      this.saveLoad.HelpFileType = Tekla.Structures.Dialog.UIControls.SaveLoad.HelpFileTypeEnum.ApplicationDefault;
      this.saveLoad.HelpKeyword = "";
      this.saveLoad.HelpUrl = "";
      this.saveLoad.Location = new System.Drawing.Point(0, 0);
      this.saveLoad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.saveLoad.Name = "saveLoad1";
      this.saveLoad.SaveAsText = "";
      this.saveLoad.Size = new System.Drawing.Size(616, 43);
      this.saveLoad.TabIndex = 0;
      this.saveLoad.UserDefinedHelpFilePath = null;
      // 
      // actionButtons
      // 
      this.structuresExtender.SetAttributeName(this.actionButtons, null);
      this.structuresExtender.SetAttributeTypeName(this.actionButtons, null);
      this.structuresExtender.SetBindPropertyName(this.actionButtons, null);
      this.actionButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.actionButtons.Location = new System.Drawing.Point(0, 557);
      this.actionButtons.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.actionButtons.Name = "okApplyModifyGetOnOffCancel1";
      this.actionButtons.Size = new System.Drawing.Size(616, 29);
      this.actionButtons.TabIndex = 1;
      this.actionButtons.OkClicked += new System.EventHandler(this.OnOkClick);
      this.actionButtons.ApplyClicked += new System.EventHandler(this.OnApplyClick);
      this.actionButtons.ModifyClicked += new System.EventHandler(this.OnModifyClick);
      this.actionButtons.GetClicked += new System.EventHandler(this.OnGetClick);
      this.actionButtons.OnOffClicked += new System.EventHandler(this.OnToggleSelectionClick);
      this.actionButtons.CancelClicked += new System.EventHandler(this.OnCloseClick);
      // 
      // checkBox01
      // 
      this.structuresExtender.SetAttributeName(this.checkBox01, EncodedStrings.ReadString(1691));
      this.structuresExtender.SetAttributeTypeName(this.checkBox01, null);
      this.checkBox01.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox01, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox01, true);
      this.checkBox01.Location = new System.Drawing.Point(519, 167);
      this.checkBox01.Name = "cb_span_user_product_name";
      this.checkBox01.Size = new System.Drawing.Size(15, 14);
      this.checkBox01.TabIndex = 2;
      this.checkBox01.UseVisualStyleBackColor = true;
      // 
      // textBox01
      // 
      this.structuresExtender.SetAttributeName(this.textBox01, EncodedStrings.ReadString(1691));
      this.structuresExtender.SetAttributeTypeName(this.textBox01, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox01, null);
      this.textBox01.Location = new System.Drawing.Point(540, 163);
      this.textBox01.Name = "txt_width_sisakuori";
      this.textBox01.Size = new System.Drawing.Size(54, 20);
      this.textBox01.TabIndex = 3;
      // 
      // textBox02
      // 
      this.structuresExtender.SetAttributeName(this.textBox02, EncodedStrings.ReadString(1814));
      this.structuresExtender.SetAttributeTypeName(this.textBox02, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox02, null);
      this.textBox02.Location = new System.Drawing.Point(540, 187);
      this.textBox02.Name = "txt_height_sisakuori";
      this.textBox02.Size = new System.Drawing.Size(54, 20);
      this.textBox02.TabIndex = 5;
      // 
      // checkBox02
      // 
      this.structuresExtender.SetAttributeName(this.checkBox02, EncodedStrings.ReadString(1814));
      this.structuresExtender.SetAttributeTypeName(this.checkBox02, null);
      this.checkBox02.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox02, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox02, true);
      this.checkBox02.Location = new System.Drawing.Point(519, 190);
      this.checkBox02.Name = "cb_span_user_part_prefix";
      this.checkBox02.Size = new System.Drawing.Size(15, 14);
      this.checkBox02.TabIndex = 4;
      this.checkBox02.UseVisualStyleBackColor = true;
      // 
      // fileWatcher
      // 
      this.fileWatcher.EnableRaisingEvents = true;
      this.fileWatcher.SynchronizingObject = this;
      // 
      // label33
      // 
      this.structuresExtender.SetAttributeName(this.label33, null);
      this.structuresExtender.SetAttributeTypeName(this.label33, null);
      this.label33.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label33, null);
      this.structuresExtender.SetIsFilter(this.label33, true);
      this.label33.Location = new System.Drawing.Point(492, 81);
      this.label33.Name = "label_height";
      this.label33.Size = new System.Drawing.Size(27, 13);
      this.label33.TabIndex = 95;
      this.label33.Text = "高さ";
      // 
      // leftExtraTextBox1
      // 
      this.structuresExtender.SetAttributeName(this.leftExtraTextBox1, EncodedStrings.ReadString(1969));
      this.structuresExtender.SetAttributeTypeName(this.leftExtraTextBox1, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.leftExtraTextBox1, null);
      this.leftExtraTextBox1.Location = new System.Drawing.Point(540, 78);
      this.leftExtraTextBox1.Name = "txt_width_user_part";
      this.leftExtraTextBox1.Size = new System.Drawing.Size(54, 20);
      this.leftExtraTextBox1.TabIndex = 94;
      // 
      // leftExtraCheckBox1
      // 
      this.structuresExtender.SetAttributeName(this.leftExtraCheckBox1, EncodedStrings.ReadString(1969));
      this.structuresExtender.SetAttributeTypeName(this.leftExtraCheckBox1, null);
      this.leftExtraCheckBox1.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.leftExtraCheckBox1, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.leftExtraCheckBox1, true);
      this.leftExtraCheckBox1.Location = new System.Drawing.Point(519, 81);
      this.leftExtraCheckBox1.Name = "cb_span_user_part_start_number";
      this.leftExtraCheckBox1.Size = new System.Drawing.Size(15, 14);
      this.leftExtraCheckBox1.TabIndex = 93;
      this.leftExtraCheckBox1.UseVisualStyleBackColor = true;
      // 
      // label34
      // 
      this.structuresExtender.SetAttributeName(this.label34, null);
      this.structuresExtender.SetAttributeTypeName(this.label34, null);
      this.label34.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label34, null);
      this.structuresExtender.SetIsFilter(this.label34, true);
      this.label34.Location = new System.Drawing.Point(43, 81);
      this.label34.Name = "label_width_sisakuori";
      this.label34.Size = new System.Drawing.Size(21, 13);
      this.label34.TabIndex = 92;
      this.label34.Text = "幅";
      // 
      // rightExtraTextBox1
      // 
      this.structuresExtender.SetAttributeName(this.rightExtraTextBox1, EncodedStrings.ReadString(2144));
      this.structuresExtender.SetAttributeTypeName(this.rightExtraTextBox1, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.rightExtraTextBox1, null);
      this.rightExtraTextBox1.Location = new System.Drawing.Point(91, 78);
      this.rightExtraTextBox1.Name = "txt_end_user_product_name2";
      this.rightExtraTextBox1.Size = new System.Drawing.Size(54, 20);
      this.rightExtraTextBox1.TabIndex = 91;
      // 
      // rightExtraCheckBox1
      // 
      this.structuresExtender.SetAttributeName(this.rightExtraCheckBox1, EncodedStrings.ReadString(2144));
      this.structuresExtender.SetAttributeTypeName(this.rightExtraCheckBox1, null);
      this.rightExtraCheckBox1.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.rightExtraCheckBox1, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.rightExtraCheckBox1, true);
      this.rightExtraCheckBox1.Location = new System.Drawing.Point(70, 81);
      this.rightExtraCheckBox1.Name = "cb_almost_equal_2";
      this.rightExtraCheckBox1.Size = new System.Drawing.Size(15, 14);
      this.rightExtraCheckBox1.TabIndex = 90;
      this.rightExtraCheckBox1.UseVisualStyleBackColor = true;
      // 
      // checkBox18
      // 
      this.structuresExtender.SetAttributeName(this.checkBox18, EncodedStrings.ReadString(2267));
      this.structuresExtender.SetAttributeTypeName(this.checkBox18, null);
      this.checkBox18.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox18, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox18, true);
      this.checkBox18.Location = new System.Drawing.Point(155, 17);
      this.checkBox18.Name = "cb_almost_equal_1";
      this.checkBox18.Size = new System.Drawing.Size(15, 14);
      this.checkBox18.TabIndex = 83;
      this.checkBox18.UseVisualStyleBackColor = true;
      // 
      // checkBox16
      // 
      this.structuresExtender.SetAttributeName(this.checkBox16, EncodedStrings.ReadString(2337));
      this.structuresExtender.SetAttributeTypeName(this.checkBox16, null);
      this.checkBox16.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox16, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox16, true);
      this.checkBox16.Location = new System.Drawing.Point(347, 18);
      this.checkBox16.Name = "cb_span_assembly_type2";
      this.checkBox16.Size = new System.Drawing.Size(15, 14);
      this.checkBox16.TabIndex = 80;
      this.checkBox16.UseVisualStyleBackColor = true;
      // 
      // label25
      // 
      this.structuresExtender.SetAttributeName(this.label25, null);
      this.structuresExtender.SetAttributeTypeName(this.label25, null);
      this.label25.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label25, null);
      this.structuresExtender.SetIsFilter(this.label25, true);
      this.label25.Location = new System.Drawing.Point(423, 436);
      this.label25.Name = "label_item3";
      this.label25.Size = new System.Drawing.Size(92, 13);
      this.label25.TabIndex = 79;
      this.label25.Text = "中梱包アイテム名";
      // 
      // leftFirstTextBox
      // 
      this.structuresExtender.SetAttributeName(this.leftFirstTextBox, EncodedStrings.ReadString(2473));
      this.structuresExtender.SetAttributeTypeName(this.leftFirstTextBox, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.leftFirstTextBox, null);
      this.leftFirstTextBox.Location = new System.Drawing.Point(540, 433);
      this.leftFirstTextBox.Name = "txt_span_user_product_name2";
      this.leftFirstTextBox.Size = new System.Drawing.Size(54, 20);
      this.leftFirstTextBox.TabIndex = 78;
      // 
      // leftFirstCheckBox
      // 
      this.structuresExtender.SetAttributeName(this.leftFirstCheckBox, EncodedStrings.ReadString(2473));
      this.structuresExtender.SetAttributeTypeName(this.leftFirstCheckBox, null);
      this.leftFirstCheckBox.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.leftFirstCheckBox, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.leftFirstCheckBox, true);
      this.leftFirstCheckBox.Location = new System.Drawing.Point(520, 436);
      this.leftFirstCheckBox.Name = "cb_span_user_product_start_number";
      this.leftFirstCheckBox.Size = new System.Drawing.Size(15, 14);
      this.leftFirstCheckBox.TabIndex = 77;
      this.leftFirstCheckBox.UseVisualStyleBackColor = true;
      // 
      // label23
      // 
      this.structuresExtender.SetAttributeName(this.label23, null);
      this.structuresExtender.SetAttributeTypeName(this.label23, null);
      this.label23.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label23, null);
      this.structuresExtender.SetIsFilter(this.label23, true);
      this.label23.Location = new System.Drawing.Point(229, 436);
      this.label23.Name = "label_item1";
      this.label23.Size = new System.Drawing.Size(90, 13);
      this.label23.TabIndex = 76;
      this.label23.Text = "中梱包品番Prefix";
      // 
      // rightFirstTextBox
      // 
      this.structuresExtender.SetAttributeName(this.rightFirstTextBox, EncodedStrings.ReadString(2620));
      this.structuresExtender.SetAttributeTypeName(this.rightFirstTextBox, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.rightFirstTextBox, null);
      this.rightFirstTextBox.Location = new System.Drawing.Point(344, 432);
      this.rightFirstTextBox.Name = "gap_0";
      this.rightFirstTextBox.Size = new System.Drawing.Size(60, 20);
      this.rightFirstTextBox.TabIndex = 75;
      // 
      // rightFirstCheckBox
      // 
      this.structuresExtender.SetAttributeName(this.rightFirstCheckBox, EncodedStrings.ReadString(2620));
      this.structuresExtender.SetAttributeTypeName(this.rightFirstCheckBox, null);
      this.rightFirstCheckBox.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.rightFirstCheckBox, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.rightFirstCheckBox, true);
      this.rightFirstCheckBox.Location = new System.Drawing.Point(324, 435);
      this.rightFirstCheckBox.Name = "cb_span_user_part_name";
      this.rightFirstCheckBox.Size = new System.Drawing.Size(15, 14);
      this.rightFirstCheckBox.TabIndex = 74;
      this.rightFirstCheckBox.UseVisualStyleBackColor = true;
      // 
      // label24
      // 
      this.structuresExtender.SetAttributeName(this.label24, null);
      this.structuresExtender.SetAttributeTypeName(this.label24, null);
      this.label24.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label24, null);
      this.structuresExtender.SetIsFilter(this.label24, true);
      this.label24.Location = new System.Drawing.Point(423, 460);
      this.label24.Name = "label_item2";
      this.label24.Size = new System.Drawing.Size(94, 13);
      this.label24.TabIndex = 73;
      this.label24.Text = "破材アイテム名";
      // 
      // leftSecondTextBox
      // 
      this.structuresExtender.SetAttributeName(this.leftSecondTextBox, EncodedStrings.ReadString(2771));
      this.structuresExtender.SetAttributeTypeName(this.leftSecondTextBox, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.leftSecondTextBox, null);
      this.leftSecondTextBox.Location = new System.Drawing.Point(540, 457);
      this.leftSecondTextBox.Name = "gap_1";
      this.leftSecondTextBox.Size = new System.Drawing.Size(54, 20);
      this.leftSecondTextBox.TabIndex = 72;
      // 
      // leftSecondCheckBox
      // 
      this.structuresExtender.SetAttributeName(this.leftSecondCheckBox, EncodedStrings.ReadString(2771));
      this.structuresExtender.SetAttributeTypeName(this.leftSecondCheckBox, null);
      this.leftSecondCheckBox.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.leftSecondCheckBox, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.leftSecondCheckBox, true);
      this.leftSecondCheckBox.Location = new System.Drawing.Point(520, 460);
      this.leftSecondCheckBox.Name = "cb_span_class";
      this.leftSecondCheckBox.Size = new System.Drawing.Size(15, 14);
      this.leftSecondCheckBox.TabIndex = 71;
      this.leftSecondCheckBox.UseVisualStyleBackColor = true;
      // 
      // label22
      // 
      this.structuresExtender.SetAttributeName(this.label22, null);
      this.structuresExtender.SetAttributeTypeName(this.label22, null);
      this.label22.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label22, null);
      this.structuresExtender.SetIsFilter(this.label22, true);
      this.label22.Location = new System.Drawing.Point(229, 460);
      this.label22.Name = EncodedStrings.ReadString(2874);
      this.label22.Size = new System.Drawing.Size(92, 13);
      this.label22.TabIndex = 70;
      this.label22.Text = EncodedStrings.ReadString(2905);
      // 
      // rightSecondTextBox
      // 
      this.structuresExtender.SetAttributeName(this.rightSecondTextBox, EncodedStrings.ReadString(2940));
      this.structuresExtender.SetAttributeTypeName(this.rightSecondTextBox, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.rightSecondTextBox, null);
      this.rightSecondTextBox.Location = new System.Drawing.Point(344, 456);
      this.rightSecondTextBox.Name = EncodedStrings.ReadString(2971);
      this.rightSecondTextBox.Size = new System.Drawing.Size(60, 20);
      this.rightSecondTextBox.TabIndex = 69;
      // 
      // rightSecondCheckBox
      // 
      this.structuresExtender.SetAttributeName(this.rightSecondCheckBox, EncodedStrings.ReadString(2940));
      this.structuresExtender.SetAttributeTypeName(this.rightSecondCheckBox, null);
      this.rightSecondCheckBox.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.rightSecondCheckBox, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.rightSecondCheckBox, true);
      this.rightSecondCheckBox.Location = new System.Drawing.Point(324, 459);
      this.rightSecondCheckBox.Name = EncodedStrings.ReadString(3006);
      this.rightSecondCheckBox.Size = new System.Drawing.Size(15, 14);
      this.rightSecondCheckBox.TabIndex = 68;
      this.rightSecondCheckBox.UseVisualStyleBackColor = true;
      // 
      // label20
      // 
      this.structuresExtender.SetAttributeName(this.label20, null);
      this.structuresExtender.SetAttributeTypeName(this.label20, null);
      this.label20.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label20, null);
      this.structuresExtender.SetIsFilter(this.label20, true);
      this.label20.Location = new System.Drawing.Point(3, 460);
      this.label20.Name = EncodedStrings.ReadString(3043);
      this.label20.Size = new System.Drawing.Size(93, 13);
      this.label20.TabIndex = 67;
      this.label20.Text = EncodedStrings.ReadString(3090);
      // 
      // rightMaterialTextBox
      // 
      this.structuresExtender.SetAttributeName(this.rightMaterialTextBox, EncodedStrings.ReadString(3127));
      this.structuresExtender.SetAttributeTypeName(this.rightMaterialTextBox, EncodedStrings.ReadString(3162));
      this.structuresExtender.SetBindPropertyName(this.rightMaterialTextBox, null);
      this.rightMaterialTextBox.Location = new System.Drawing.Point(124, 457);
      this.rightMaterialTextBox.Name = "txt_XAssemblyNumber";
      this.rightMaterialTextBox.Size = new System.Drawing.Size(67, 20);
      this.rightMaterialTextBox.TabIndex = 66;
      // 
      // checkBox15
      // 
      this.structuresExtender.SetAttributeName(this.checkBox15, EncodedStrings.ReadString(3127));
      this.structuresExtender.SetAttributeTypeName(this.checkBox15, null);
      this.checkBox15.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox15, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox15, true);
      this.checkBox15.Location = new System.Drawing.Point(103, 460);
      this.checkBox15.Name = "label3";
      this.checkBox15.Size = new System.Drawing.Size(15, 14);
      this.checkBox15.TabIndex = 65;
      this.checkBox15.UseVisualStyleBackColor = true;
      // 
      // label19
      // 
      this.structuresExtender.SetAttributeName(this.label19, null);
      this.structuresExtender.SetAttributeTypeName(this.label19, null);
      this.label19.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label19, null);
      this.structuresExtender.SetIsFilter(this.label19, true);
      this.label19.Location = new System.Drawing.Point(3, 436);
      this.label19.Name = "txt_AAssemblyNumber";
      this.label19.Size = new System.Drawing.Size(91, 13);
      this.label19.TabIndex = 64;
      this.label19.Text = "List出力グループ名";
      // 
      // secondaryMaterialTextBox
      // 
      this.structuresExtender.SetAttributeName(this.secondaryMaterialTextBox, EncodedStrings.ReadString(3365));
      this.structuresExtender.SetAttributeTypeName(this.secondaryMaterialTextBox, EncodedStrings.ReadString(3162));
      this.structuresExtender.SetBindPropertyName(this.secondaryMaterialTextBox, null);
      this.secondaryMaterialTextBox.Location = new System.Drawing.Point(124, 433);
      this.secondaryMaterialTextBox.Name = "label4";
      this.secondaryMaterialTextBox.Size = new System.Drawing.Size(67, 20);
      this.secondaryMaterialTextBox.TabIndex = 63;
      // 
      // checkBox14
      // 
      this.structuresExtender.SetAttributeName(this.checkBox14, EncodedStrings.ReadString(3365));
      this.structuresExtender.SetAttributeTypeName(this.checkBox14, null);
      this.checkBox14.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox14, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox14, true);
      this.checkBox14.Location = new System.Drawing.Point(103, 436);
      this.checkBox14.Name = "txt_DAssemblyNumber";
      this.checkBox14.Size = new System.Drawing.Size(15, 14);
      this.checkBox14.TabIndex = 62;
      this.checkBox14.UseVisualStyleBackColor = true;
      // 
      // rightTypeComboBox
      // 
      this.structuresExtender.SetAttributeName(this.rightTypeComboBox, EncodedStrings.ReadString(2267));
      this.structuresExtender.SetAttributeTypeName(this.rightTypeComboBox, EncodedStrings.ReadString(217));
      this.rightTypeComboBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.rightTypeComboBox.BackColor = System.Drawing.Color.Transparent;
      this.rightTypeComboBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.structuresExtender.SetBindPropertyName(this.rightTypeComboBox, EncodedStrings.ReadString(232));
      this.rightTypeComboBox.DefaultValue = "";
      this.rightTypeComboBox.HoverColor = System.Drawing.Color.DodgerBlue;
      this.rightTypeComboBox.ImageList = null;
      this.rightTypeComboBox.Location = new System.Drawing.Point(173, 17);
      this.rightTypeComboBox.MaximumSize = new System.Drawing.Size(5000, 5000);
      this.rightTypeComboBox.MinimumSize = new System.Drawing.Size(120, 116);
      this.rightTypeComboBox.Name = "imagelistcombobox_layout";
      this.rightTypeComboBox.SelectedIndex = -1;
      this.rightTypeComboBox.SelectedItem = null;
      this.rightTypeComboBox.Size = new System.Drawing.Size(120, 116);
      this.rightTypeComboBox.TabIndex = 61;
      this.rightTypeComboBox.ToolTipText = "";
      this.rightTypeComboBox.ImageListComboBoxSelectedIndexChanged += new System.EventHandler(this.UpdateRightTypeControls);
      // 
      // rightTypeImages
      // 
      this.rightTypeImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
      this.rightTypeImages.ImageSize = new System.Drawing.Size(100, 110);
      this.rightTypeImages.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // label18
      // 
      this.structuresExtender.SetAttributeName(this.label18, null);
      this.structuresExtender.SetAttributeTypeName(this.label18, null);
      this.label18.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label18, null);
      this.structuresExtender.SetIsFilter(this.label18, true);
      this.label18.Location = new System.Drawing.Point(3, 412);
      this.label18.Name = "label_glass_width";
      this.label18.Size = new System.Drawing.Size(91, 13);
      this.label18.TabIndex = 60;
      this.label18.Text = "ガラス幅（下地厚）";
      // 
      // leftMaterialTextBox
      // 
      this.structuresExtender.SetAttributeName(this.leftMaterialTextBox, EncodedStrings.ReadString(3643));
      this.structuresExtender.SetAttributeTypeName(this.leftMaterialTextBox, EncodedStrings.ReadString(3162));
      this.structuresExtender.SetBindPropertyName(this.leftMaterialTextBox, null);
      this.leftMaterialTextBox.Location = new System.Drawing.Point(124, 409);
      this.leftMaterialTextBox.Name = "txt_glass_width";
      this.leftMaterialTextBox.Size = new System.Drawing.Size(67, 20);
      this.leftMaterialTextBox.TabIndex = 59;
      // 
      // checkBox13
      // 
      this.structuresExtender.SetAttributeName(this.checkBox13, EncodedStrings.ReadString(3643));
      this.structuresExtender.SetAttributeTypeName(this.checkBox13, null);
      this.checkBox13.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox13, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox13, true);
      this.checkBox13.Location = new System.Drawing.Point(103, 412);
      this.checkBox13.Name = "cb_span_auto_prefix";
      this.checkBox13.Size = new System.Drawing.Size(15, 14);
      this.checkBox13.TabIndex = 58;
      this.checkBox13.UseVisualStyleBackColor = true;
      // 
      // leftTypeComboBox
      // 
      this.structuresExtender.SetAttributeName(this.leftTypeComboBox, EncodedStrings.ReadString(2337));
      this.structuresExtender.SetAttributeTypeName(this.leftTypeComboBox, EncodedStrings.ReadString(217));
      this.leftTypeComboBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.leftTypeComboBox.BackColor = System.Drawing.Color.Transparent;
      this.leftTypeComboBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.structuresExtender.SetBindPropertyName(this.leftTypeComboBox, EncodedStrings.ReadString(232));
      this.leftTypeComboBox.DefaultValue = "";
      this.leftTypeComboBox.HoverColor = System.Drawing.Color.DodgerBlue;
      this.leftTypeComboBox.ImageList = null;
      this.leftTypeComboBox.Location = new System.Drawing.Point(367, 18);
      this.leftTypeComboBox.MaximumSize = new System.Drawing.Size(5000, 5000);
      this.leftTypeComboBox.MinimumSize = new System.Drawing.Size(120, 116);
      this.leftTypeComboBox.Name = "imagelistcombobox_sandwich";
      this.leftTypeComboBox.SelectedIndex = -1;
      this.leftTypeComboBox.SelectedItem = null;
      this.leftTypeComboBox.Size = new System.Drawing.Size(120, 116);
      this.leftTypeComboBox.TabIndex = 56;
      this.leftTypeComboBox.ToolTipText = "";
      this.leftTypeComboBox.ImageListComboBoxSelectedIndexChanged += new System.EventHandler(this.UpdateLeftTypeControls);
      // 
      // leftTypeImages
      // 
      this.leftTypeImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
      this.leftTypeImages.ImageSize = new System.Drawing.Size(100, 110);
      this.leftTypeImages.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // label17
      // 
      this.structuresExtender.SetAttributeName(this.label17, null);
      this.structuresExtender.SetAttributeTypeName(this.label17, null);
      this.label17.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label17, null);
      this.structuresExtender.SetIsFilter(this.label17, true);
      this.label17.Location = new System.Drawing.Point(204, 323);
      this.label17.Name = "label_item5";
      this.label17.Size = new System.Drawing.Size(122, 13);
      this.label17.TabIndex = 55;
      this.label17.Text = "切断方向・アセンブリタイプ";
      // 
      // rightPictureBox
      // 
      this.structuresExtender.SetAttributeName(this.rightPictureBox, null);
      this.structuresExtender.SetAttributeTypeName(this.rightPictureBox, null);
      this.structuresExtender.SetBindPropertyName(this.rightPictureBox, null);
      this.rightPictureBox.Image = AppResources.FMC_SW_MIDDLE;
      this.rightPictureBox.Location = new System.Drawing.Point(286, 18);
      this.rightPictureBox.Name = "pictureBox2";
      this.rightPictureBox.Size = new System.Drawing.Size(85, 102);
      this.rightPictureBox.TabIndex = 54;
      this.rightPictureBox.TabStop = false;
      // 
      // middlePictureBox
      // 
      this.structuresExtender.SetAttributeName(this.middlePictureBox, null);
      this.structuresExtender.SetAttributeTypeName(this.middlePictureBox, null);
      this.middlePictureBox.BackColor = System.Drawing.SystemColors.Control;
      this.middlePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.structuresExtender.SetBindPropertyName(this.middlePictureBox, null);
      this.middlePictureBox.Image = AppResources.FMC_SW_END1_text;
      this.middlePictureBox.Location = new System.Drawing.Point(213, 131);
      this.middlePictureBox.Name = "pictureBox3";
      this.middlePictureBox.Size = new System.Drawing.Size(224, 180);
      this.middlePictureBox.TabIndex = 53;
      this.middlePictureBox.TabStop = false;
      // 
      // leftPictureBox
      // 
      this.structuresExtender.SetAttributeName(this.leftPictureBox, null);
      this.structuresExtender.SetAttributeTypeName(this.leftPictureBox, null);
      this.leftPictureBox.BackColor = System.Drawing.SystemColors.Control;
      this.leftPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.structuresExtender.SetBindPropertyName(this.leftPictureBox, null);
      this.leftPictureBox.Image = AppResources.FMC_SW_leikkaus_text;
      this.leftPictureBox.Location = new System.Drawing.Point(7, 145);
      this.leftPictureBox.Name = "pictureBox1";
      this.leftPictureBox.Size = new System.Drawing.Size(176, 265);
      this.leftPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.leftPictureBox.TabIndex = 52;
      this.leftPictureBox.TabStop = false;
      // 
      // checkBox12
      // 
      this.structuresExtender.SetAttributeName(this.checkBox12, EncodedStrings.ReadString(4016));
      this.structuresExtender.SetAttributeTypeName(this.checkBox12, null);
      this.checkBox12.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox12, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox12, true);
      this.checkBox12.Location = new System.Drawing.Point(332, 323);
      this.checkBox12.Name = "checkBoxCommentName";
      this.checkBox12.Size = new System.Drawing.Size(15, 14);
      this.checkBox12.TabIndex = 51;
      this.checkBox12.UseVisualStyleBackColor = true;
      // 
      // comboBox01
      // 
      this.structuresExtender.SetAttributeName(this.comboBox01, EncodedStrings.ReadString(4016));
      this.structuresExtender.SetAttributeTypeName(this.comboBox01, EncodedStrings.ReadString(217));
      this.structuresExtender.SetBindPropertyName(this.comboBox01, null);
      this.comboBox01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox01.FormattingEnabled = true;
      this.comboBox01.Items.AddRange(new object[] {
            "X",
            "Z"});
      this.comboBox01.Location = new System.Drawing.Point(353, 320);
      this.comboBox01.MaxDropDownItems = 2;
      this.comboBox01.Name = "comboBox1";
      this.comboBox01.Size = new System.Drawing.Size(74, 21);
      this.comboBox01.TabIndex = 50;
      // 
      // label16
      // 
      this.structuresExtender.SetAttributeName(this.label16, null);
      this.structuresExtender.SetAttributeTypeName(this.label16, null);
      this.label16.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label16, null);
      this.structuresExtender.SetIsFilter(this.label16, true);
      this.label16.Location = new System.Drawing.Point(492, 400);
      this.label16.Name = "label7";
      this.label16.Size = new System.Drawing.Size(14, 13);
      this.label16.TabIndex = 49;
      this.label16.Text = "J";
      // 
      // textBox12
      // 
      this.structuresExtender.SetAttributeName(this.textBox12, EncodedStrings.ReadString(4112));
      this.structuresExtender.SetAttributeTypeName(this.textBox12, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox12, null);
      this.textBox12.Location = new System.Drawing.Point(540, 398);
      this.textBox12.Name = "txt_JMaterial";
      this.textBox12.Size = new System.Drawing.Size(54, 20);
      this.textBox12.TabIndex = 48;
      // 
      // checkBox11
      // 
      this.structuresExtender.SetAttributeName(this.checkBox11, EncodedStrings.ReadString(4112));
      this.structuresExtender.SetAttributeTypeName(this.checkBox11, null);
      this.checkBox11.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox11, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox11, true);
      this.checkBox11.Location = new System.Drawing.Point(519, 401);
      this.checkBox11.Name = "checkBoxJMaterial";
      this.checkBox11.Size = new System.Drawing.Size(15, 14);
      this.checkBox11.TabIndex = 47;
      this.checkBox11.UseVisualStyleBackColor = true;
      // 
      // label15
      // 
      this.structuresExtender.SetAttributeName(this.label15, null);
      this.structuresExtender.SetAttributeTypeName(this.label15, null);
      this.label15.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label15, null);
      this.structuresExtender.SetIsFilter(this.label15, true);
      this.label15.Location = new System.Drawing.Point(492, 368);
      this.label15.Name = "label_OMaterial";
      this.label15.Size = new System.Drawing.Size(20, 13);
      this.label15.TabIndex = 46;
      this.label15.Text = "O上";
      // 
      // textBox11
      // 
      this.structuresExtender.SetAttributeName(this.textBox11, EncodedStrings.ReadString(4231));
      this.structuresExtender.SetAttributeTypeName(this.textBox11, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox11, null);
      this.textBox11.Location = new System.Drawing.Point(540, 366);
      this.textBox11.Name = "txt_OMaterial";
      this.textBox11.Size = new System.Drawing.Size(54, 20);
      this.textBox11.TabIndex = 45;
      // 
      // checkBox10
      // 
      this.structuresExtender.SetAttributeName(this.checkBox10, EncodedStrings.ReadString(4231));
      this.structuresExtender.SetAttributeTypeName(this.checkBox10, null);
      this.checkBox10.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox10, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox10, true);
      this.checkBox10.Location = new System.Drawing.Point(519, 369);
      this.checkBox10.Name = "checkBoxOMaterial";
      this.checkBox10.Size = new System.Drawing.Size(15, 14);
      this.checkBox10.TabIndex = 44;
      this.checkBox10.UseVisualStyleBackColor = true;
      // 
      // label14
      // 
      this.structuresExtender.SetAttributeName(this.label14, null);
      this.structuresExtender.SetAttributeTypeName(this.label14, null);
      this.label14.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label14, null);
      this.structuresExtender.SetIsFilter(this.label14, true);
      this.label14.Location = new System.Drawing.Point(492, 344);
      this.label14.Name = "label_XMaterial";
      this.label14.Size = new System.Drawing.Size(20, 13);
      this.label14.TabIndex = 43;
      this.label14.Text = "X目";
      // 
      // textBox10
      // 
      this.structuresExtender.SetAttributeName(this.textBox10, EncodedStrings.ReadString(4386));
      this.structuresExtender.SetAttributeTypeName(this.textBox10, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox10, null);
      this.textBox10.Location = new System.Drawing.Point(540, 342);
      this.textBox10.Name = "txt_XMaterial";
      this.textBox10.Size = new System.Drawing.Size(54, 20);
      this.textBox10.TabIndex = 42;
      // 
      // checkBox09
      // 
      this.structuresExtender.SetAttributeName(this.checkBox09, EncodedStrings.ReadString(4386));
      this.structuresExtender.SetAttributeTypeName(this.checkBox09, null);
      this.checkBox09.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox09, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox09, true);
      this.checkBox09.Location = new System.Drawing.Point(519, 345);
      this.checkBox09.Name = "checkBoxXMaterial";
      this.checkBox09.Size = new System.Drawing.Size(15, 14);
      this.checkBox09.TabIndex = 41;
      this.checkBox09.UseVisualStyleBackColor = true;
      // 
      // label13
      // 
      this.structuresExtender.SetAttributeName(this.label13, null);
      this.structuresExtender.SetAttributeTypeName(this.label13, null);
      this.label13.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label13, null);
      this.structuresExtender.SetIsFilter(this.label13, true);
      this.label13.Location = new System.Drawing.Point(492, 320);
      this.label13.Name = "label_DMaterial";
      this.label13.Size = new System.Drawing.Size(20, 13);
      this.label13.TabIndex = 40;
      this.label13.Text = "D下";
      // 
      // textBox09
      // 
      this.structuresExtender.SetAttributeName(this.textBox09, EncodedStrings.ReadString(4529));
      this.structuresExtender.SetAttributeTypeName(this.textBox09, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox09, null);
      this.textBox09.Location = new System.Drawing.Point(540, 318);
      this.textBox09.Name = "txt_DMaterial";
      this.textBox09.Size = new System.Drawing.Size(54, 20);
      this.textBox09.TabIndex = 39;
      // 
      // checkBox08
      // 
      this.structuresExtender.SetAttributeName(this.checkBox08, EncodedStrings.ReadString(4529));
      this.structuresExtender.SetAttributeTypeName(this.checkBox08, null);
      this.checkBox08.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox08, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox08, true);
      this.checkBox08.Location = new System.Drawing.Point(519, 321);
      this.checkBox08.Name = "checkBoxDMaterial";
      this.checkBox08.Size = new System.Drawing.Size(15, 14);
      this.checkBox08.TabIndex = 38;
      this.checkBox08.UseVisualStyleBackColor = true;
      // 
      // label12
      // 
      this.structuresExtender.SetAttributeName(this.label12, null);
      this.structuresExtender.SetAttributeTypeName(this.label12, null);
      this.label12.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label12, null);
      this.structuresExtender.SetIsFilter(this.label12, true);
      this.label12.Location = new System.Drawing.Point(492, 290);
      this.label12.Name = "label_CMaterial";
      this.label12.Size = new System.Drawing.Size(20, 13);
      this.label12.TabIndex = 37;
      this.label12.Text = "C前";
      // 
      // textBox08
      // 
      this.structuresExtender.SetAttributeName(this.textBox08, EncodedStrings.ReadString(4694));
      this.structuresExtender.SetAttributeTypeName(this.textBox08, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox08, null);
      this.textBox08.Location = new System.Drawing.Point(540, 288);
      this.textBox08.Name = "txt_CMaterial";
      this.textBox08.Size = new System.Drawing.Size(54, 20);
      this.textBox08.TabIndex = 36;
      // 
      // checkBox07
      // 
      this.structuresExtender.SetAttributeName(this.checkBox07, EncodedStrings.ReadString(4694));
      this.structuresExtender.SetAttributeTypeName(this.checkBox07, null);
      this.checkBox07.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox07, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox07, true);
      this.checkBox07.Location = new System.Drawing.Point(519, 291);
      this.checkBox07.Name = "checkBoxCMaterial";
      this.checkBox07.Size = new System.Drawing.Size(15, 14);
      this.checkBox07.TabIndex = 35;
      this.checkBox07.UseVisualStyleBackColor = true;
      // 
      // label11
      // 
      this.structuresExtender.SetAttributeName(this.label11, null);
      this.structuresExtender.SetAttributeTypeName(this.label11, null);
      this.label11.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label11, null);
      this.structuresExtender.SetIsFilter(this.label11, true);
      this.label11.Location = new System.Drawing.Point(492, 266);
      this.label11.Name = "label_BMaterial";
      this.label11.Size = new System.Drawing.Size(20, 13);
      this.label11.TabIndex = 34;
      this.label11.Text = "B前";
      // 
      // textBox07
      // 
      this.structuresExtender.SetAttributeName(this.textBox07, EncodedStrings.ReadString(4865));
      this.structuresExtender.SetAttributeTypeName(this.textBox07, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox07, null);
      this.textBox07.Location = new System.Drawing.Point(540, 264);
      this.textBox07.Name = "txt_BMaterial";
      this.textBox07.Size = new System.Drawing.Size(54, 20);
      this.textBox07.TabIndex = 33;
      // 
      // checkBox06
      // 
      this.structuresExtender.SetAttributeName(this.checkBox06, EncodedStrings.ReadString(4865));
      this.structuresExtender.SetAttributeTypeName(this.checkBox06, null);
      this.checkBox06.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox06, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox06, true);
      this.checkBox06.Location = new System.Drawing.Point(519, 267);
      this.checkBox06.Name = "checkBoxBMaterial";
      this.checkBox06.Size = new System.Drawing.Size(15, 14);
      this.checkBox06.TabIndex = 32;
      this.checkBox06.UseVisualStyleBackColor = true;
      // 
      // label01
      // 
      this.structuresExtender.SetAttributeName(this.label01, null);
      this.structuresExtender.SetAttributeTypeName(this.label01, null);
      this.label01.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label01, null);
      this.structuresExtender.SetIsFilter(this.label01, true);
      this.label01.Location = new System.Drawing.Point(492, 242);
      this.label01.Name = "label_decimal_point";
      this.label01.Size = new System.Drawing.Size(20, 13);
      this.label01.TabIndex = 31;
      this.label01.Text = "I下";
      // 
      // textBox06
      // 
      this.structuresExtender.SetAttributeName(this.textBox06, EncodedStrings.ReadString(5024));
      this.structuresExtender.SetAttributeTypeName(this.textBox06, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox06, null);
      this.textBox06.Location = new System.Drawing.Point(540, 240);
      this.textBox06.Name = "label_suffix";
      this.textBox06.Size = new System.Drawing.Size(54, 20);
      this.textBox06.TabIndex = 30;
      // 
      // checkBox05
      // 
      this.structuresExtender.SetAttributeName(this.checkBox05, EncodedStrings.ReadString(5024));
      this.structuresExtender.SetAttributeTypeName(this.checkBox05, null);
      this.checkBox05.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox05, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox05, true);
      this.checkBox05.Location = new System.Drawing.Point(519, 243);
      this.checkBox05.Name = "label_prefix";
      this.checkBox05.Size = new System.Drawing.Size(15, 14);
      this.checkBox05.TabIndex = 29;
      this.checkBox05.UseVisualStyleBackColor = true;
      // 
      // label02
      // 
      this.structuresExtender.SetAttributeName(this.label02, null);
      this.structuresExtender.SetAttributeTypeName(this.label02, null);
      this.label02.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label02, null);
      this.structuresExtender.SetIsFilter(this.label02, true);
      this.label02.Location = new System.Drawing.Point(492, 57);
      this.label02.Name = "checkBoxIMaterial";
      this.label02.Size = new System.Drawing.Size(21, 13);
      this.label02.TabIndex = 28;
      this.label02.Text = "M3";
      // 
      // label03
      // 
      this.structuresExtender.SetAttributeName(this.label03, null);
      this.structuresExtender.SetAttributeTypeName(this.label03, null);
      this.label03.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label03, null);
      this.structuresExtender.SetIsFilter(this.label03, true);
      this.label03.Location = new System.Drawing.Point(492, 33);
      this.label03.Name = "checkBoxYMaterial";
      this.label03.Size = new System.Drawing.Size(21, 13);
      this.label03.TabIndex = 27;
      this.label03.Text = "M2";
      // 
      // label04
      // 
      this.structuresExtender.SetAttributeName(this.label04, null);
      this.structuresExtender.SetAttributeTypeName(this.label04, null);
      this.label04.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label04, null);
      this.structuresExtender.SetIsFilter(this.label04, true);
      this.label04.Location = new System.Drawing.Point(492, 9);
      this.label04.Name = "checkBoxMMaterial";
      this.label04.Size = new System.Drawing.Size(21, 13);
      this.label04.TabIndex = 26;
      this.label04.Text = "M1";
      // 
      // label05
      // 
      this.structuresExtender.SetAttributeName(this.label05, null);
      this.structuresExtender.SetAttributeTypeName(this.label05, null);
      this.label05.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label05, null);
      this.structuresExtender.SetIsFilter(this.label05, true);
      this.label05.Location = new System.Drawing.Point(43, 57);
      this.label05.Name = "checkBoxLMaterial";
      this.label05.Size = new System.Drawing.Size(21, 13);
      this.label05.TabIndex = 25;
      this.label05.Text = "F3";
      // 
      // label06
      // 
      this.structuresExtender.SetAttributeName(this.label06, null);
      this.structuresExtender.SetAttributeTypeName(this.label06, null);
      this.label06.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label06, null);
      this.structuresExtender.SetIsFilter(this.label06, true);
      this.label06.Location = new System.Drawing.Point(43, 33);
      this.label06.Name = "checkBoxNMaterial";
      this.label06.Size = new System.Drawing.Size(21, 13);
      this.label06.TabIndex = 24;
      this.label06.Text = "F2";
      // 
      // label07
      // 
      this.structuresExtender.SetAttributeName(this.label07, null);
      this.structuresExtender.SetAttributeTypeName(this.label07, null);
      this.label07.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label07, null);
      this.structuresExtender.SetIsFilter(this.label07, true);
      this.label07.Location = new System.Drawing.Point(43, 9);
      this.label07.Name = "checkBoxOT_MMaterial";
      this.label07.Size = new System.Drawing.Size(21, 13);
      this.label07.TabIndex = 23;
      this.label07.Text = "F1";
      // 
      // label08
      // 
      this.structuresExtender.SetAttributeName(this.label08, null);
      this.structuresExtender.SetAttributeTypeName(this.label08, null);
      this.label08.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label08, null);
      this.structuresExtender.SetIsFilter(this.label08, true);
      this.label08.Location = new System.Drawing.Point(492, 213);
      this.label08.Name = EncodedStrings.ReadString(5441);
      this.label08.Size = new System.Drawing.Size(21, 13);
      this.label08.TabIndex = 22;
      this.label08.Text = EncodedStrings.ReadString(5482);
      // 
      // label09
      // 
      this.structuresExtender.SetAttributeName(this.label09, null);
      this.structuresExtender.SetAttributeTypeName(this.label09, null);
      this.label09.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label09, null);
      this.structuresExtender.SetIsFilter(this.label09, true);
      this.label09.Location = new System.Drawing.Point(492, 189);
      this.label09.Name = EncodedStrings.ReadString(5487);
      this.label09.Size = new System.Drawing.Size(21, 13);
      this.label09.TabIndex = 21;
      this.label09.Text = EncodedStrings.ReadString(5522);
      // 
      // label10
      // 
      this.structuresExtender.SetAttributeName(this.label10, null);
      this.structuresExtender.SetAttributeTypeName(this.label10, null);
      this.label10.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label10, null);
      this.structuresExtender.SetIsFilter(this.label10, true);
      this.label10.Location = new System.Drawing.Point(492, 166);
      this.label10.Name = EncodedStrings.ReadString(5527);
      this.label10.Size = new System.Drawing.Size(21, 13);
      this.label10.TabIndex = 20;
      this.label10.Text = EncodedStrings.ReadString(5568);
      // 
      // textBox05
      // 
      this.structuresExtender.SetAttributeName(this.textBox05, EncodedStrings.ReadString(5573));
      this.structuresExtender.SetAttributeTypeName(this.textBox05, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox05, null);
      this.textBox05.Location = new System.Drawing.Point(540, 54);
      this.textBox05.Name = "txt_UMaterial";
      this.textBox05.Size = new System.Drawing.Size(54, 20);
      this.textBox05.TabIndex = 19;
      // 
      // checkBox04
      // 
      this.structuresExtender.SetAttributeName(this.checkBox04, EncodedStrings.ReadString(5573));
      this.structuresExtender.SetAttributeTypeName(this.checkBox04, null);
      this.checkBox04.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox04, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox04, true);
      this.checkBox04.Location = new System.Drawing.Point(519, 57);
      this.checkBox04.Name = "checkBoxHMaterial";
      this.checkBox04.Size = new System.Drawing.Size(15, 14);
      this.checkBox04.TabIndex = 18;
      this.checkBox04.UseVisualStyleBackColor = true;
      // 
      // leftCodeTextBox
      // 
      this.structuresExtender.SetAttributeName(this.leftCodeTextBox, EncodedStrings.ReadString(5708));
      this.structuresExtender.SetAttributeTypeName(this.leftCodeTextBox, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.leftCodeTextBox, null);
      this.leftCodeTextBox.Location = new System.Drawing.Point(540, 30);
      this.leftCodeTextBox.Name = "txt_SMaterial";
      this.leftCodeTextBox.Size = new System.Drawing.Size(54, 20);
      this.leftCodeTextBox.TabIndex = 17;
      // 
      // leftCodeCheckBox
      // 
      this.structuresExtender.SetAttributeName(this.leftCodeCheckBox, EncodedStrings.ReadString(5708));
      this.structuresExtender.SetAttributeTypeName(this.leftCodeCheckBox, null);
      this.leftCodeCheckBox.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.leftCodeCheckBox, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.leftCodeCheckBox, true);
      this.leftCodeCheckBox.Location = new System.Drawing.Point(519, 33);
      this.leftCodeCheckBox.Name = "checkBoxWMaterial";
      this.leftCodeCheckBox.Size = new System.Drawing.Size(15, 14);
      this.leftCodeCheckBox.TabIndex = 16;
      this.leftCodeCheckBox.UseVisualStyleBackColor = true;
      // 
      // leftNameTextBox
      // 
      this.structuresExtender.SetAttributeName(this.leftNameTextBox, EncodedStrings.ReadString(5825));
      this.structuresExtender.SetAttributeTypeName(this.leftNameTextBox, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.leftNameTextBox, null);
      this.leftNameTextBox.Location = new System.Drawing.Point(540, 6);
      this.leftNameTextBox.Name = "txt_HMaterial";
      this.leftNameTextBox.Size = new System.Drawing.Size(54, 20);
      this.leftNameTextBox.TabIndex = 15;
      // 
      // leftNameCheckBox
      // 
      this.structuresExtender.SetAttributeName(this.leftNameCheckBox, EncodedStrings.ReadString(5825));
      this.structuresExtender.SetAttributeTypeName(this.leftNameCheckBox, null);
      this.leftNameCheckBox.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.leftNameCheckBox, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.leftNameCheckBox, true);
      this.leftNameCheckBox.Location = new System.Drawing.Point(519, 9);
      this.leftNameCheckBox.Name = "checkBoxGMaterial";
      this.leftNameCheckBox.Size = new System.Drawing.Size(15, 14);
      this.leftNameCheckBox.TabIndex = 14;
      this.leftNameCheckBox.UseVisualStyleBackColor = true;
      // 
      // textBox04
      // 
      this.structuresExtender.SetAttributeName(this.textBox04, EncodedStrings.ReadString(5960));
      this.structuresExtender.SetAttributeTypeName(this.textBox04, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox04, null);
      this.textBox04.Location = new System.Drawing.Point(91, 54);
      this.textBox04.Name = "txt_WMaterial";
      this.textBox04.Size = new System.Drawing.Size(54, 20);
      this.textBox04.TabIndex = 13;
      // 
      // checkBox17
      // 
      this.structuresExtender.SetAttributeName(this.checkBox17, EncodedStrings.ReadString(5960));
      this.structuresExtender.SetAttributeTypeName(this.checkBox17, null);
      this.checkBox17.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox17, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox17, true);
      this.checkBox17.Location = new System.Drawing.Point(70, 57);
      this.checkBox17.Name = "checkBoxFMaterial";
      this.checkBox17.Size = new System.Drawing.Size(15, 14);
      this.checkBox17.TabIndex = 12;
      this.checkBox17.UseVisualStyleBackColor = true;
      // 
      // rightCodeTextBox
      // 
      this.structuresExtender.SetAttributeName(this.rightCodeTextBox, EncodedStrings.ReadString(6095));
      this.structuresExtender.SetAttributeTypeName(this.rightCodeTextBox, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.rightCodeTextBox, null);
      this.rightCodeTextBox.Location = new System.Drawing.Point(91, 30);
      this.rightCodeTextBox.Name = "txt_ZMaterial";
      this.rightCodeTextBox.Size = new System.Drawing.Size(54, 20);
      this.rightCodeTextBox.TabIndex = 11;
      // 
      // rightCodeCheckBox
      // 
      this.structuresExtender.SetAttributeName(this.rightCodeCheckBox, EncodedStrings.ReadString(6095));
      this.structuresExtender.SetAttributeTypeName(this.rightCodeCheckBox, null);
      this.rightCodeCheckBox.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.rightCodeCheckBox, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.rightCodeCheckBox, true);
      this.rightCodeCheckBox.Location = new System.Drawing.Point(70, 33);
      this.rightCodeCheckBox.Name = "checkBoxEMaterial";
      this.rightCodeCheckBox.Size = new System.Drawing.Size(15, 14);
      this.rightCodeCheckBox.TabIndex = 10;
      this.rightCodeCheckBox.UseVisualStyleBackColor = true;
      // 
      // rightNameTextBox
      // 
      this.structuresExtender.SetAttributeName(this.rightNameTextBox, EncodedStrings.ReadString(6212));
      this.structuresExtender.SetAttributeTypeName(this.rightNameTextBox, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.rightNameTextBox, null);
      this.rightNameTextBox.Location = new System.Drawing.Point(91, 6);
      this.rightNameTextBox.Name = "txt_VMaterial";
      this.rightNameTextBox.Size = new System.Drawing.Size(54, 20);
      this.rightNameTextBox.TabIndex = 9;
      // 
      // rightNameCheckBox
      // 
      this.structuresExtender.SetAttributeName(this.rightNameCheckBox, EncodedStrings.ReadString(6212));
      this.structuresExtender.SetAttributeTypeName(this.rightNameCheckBox, null);
      this.rightNameCheckBox.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.rightNameCheckBox, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.rightNameCheckBox, true);
      this.rightNameCheckBox.Location = new System.Drawing.Point(70, 9);
      this.rightNameCheckBox.Name = "checkBoxKMaterial";
      this.rightNameCheckBox.Size = new System.Drawing.Size(15, 14);
      this.rightNameCheckBox.TabIndex = 8;
      this.rightNameCheckBox.UseVisualStyleBackColor = true;
      // 
      // textBox03
      // 
      this.structuresExtender.SetAttributeName(this.textBox03, EncodedStrings.ReadString(6347));
      this.structuresExtender.SetAttributeTypeName(this.textBox03, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.textBox03, null);
      this.textBox03.Location = new System.Drawing.Point(540, 211);
      this.textBox03.Name = "txt_EMaterial";
      this.textBox03.Size = new System.Drawing.Size(54, 20);
      this.textBox03.TabIndex = 7;
      // 
      // checkBox03
      // 
      this.structuresExtender.SetAttributeName(this.checkBox03, EncodedStrings.ReadString(6347));
      this.structuresExtender.SetAttributeTypeName(this.checkBox03, null);
      this.checkBox03.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox03, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox03, true);
      this.checkBox03.Location = new System.Drawing.Point(519, 214);
      this.checkBox03.Name = "checkBoxQMaterial";
      this.checkBox03.Size = new System.Drawing.Size(15, 14);
      this.checkBox03.TabIndex = 6;
      this.checkBox03.UseVisualStyleBackColor = true;
      // 
      // textBox19
      // 
      this.structuresExtender.SetAttributeName(this.textBox19, EncodedStrings.ReadString(6470));
      this.structuresExtender.SetAttributeTypeName(this.textBox19, EncodedStrings.ReadString(217));
      this.structuresExtender.SetBindPropertyName(this.textBox19, null);
      this.textBox19.Location = new System.Drawing.Point(438, 56);
      this.textBox19.Name = EncodedStrings.ReadString(6499);
      this.textBox19.Size = new System.Drawing.Size(71, 20);
      this.textBox19.TabIndex = 114;
      // 
      // checkBox25
      // 
      this.structuresExtender.SetAttributeName(this.checkBox25, EncodedStrings.ReadString(6470));
      this.structuresExtender.SetAttributeTypeName(this.checkBox25, null);
      this.checkBox25.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox25, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox25, true);
      this.checkBox25.Location = new System.Drawing.Point(417, 60);
      this.checkBox25.Name = EncodedStrings.ReadString(6542);
      this.checkBox25.Size = new System.Drawing.Size(15, 14);
      this.checkBox25.TabIndex = 113;
      this.checkBox25.UseVisualStyleBackColor = true;
      // 
      // textBox20
      // 
      this.structuresExtender.SetAttributeName(this.textBox20, EncodedStrings.ReadString(6587));
      this.structuresExtender.SetAttributeTypeName(this.textBox20, EncodedStrings.ReadString(217));
      this.structuresExtender.SetBindPropertyName(this.textBox20, null);
      this.textBox20.Location = new System.Drawing.Point(438, 104);
      this.textBox20.Name = EncodedStrings.ReadString(6616);
      this.textBox20.Size = new System.Drawing.Size(71, 20);
      this.textBox20.TabIndex = 112;
      // 
      // checkBox26
      // 
      this.structuresExtender.SetAttributeName(this.checkBox26, EncodedStrings.ReadString(6587));
      this.structuresExtender.SetAttributeTypeName(this.checkBox26, null);
      this.checkBox26.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox26, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox26, true);
      this.checkBox26.Location = new System.Drawing.Point(417, 108);
      this.checkBox26.Name = EncodedStrings.ReadString(6659);
      this.checkBox26.Size = new System.Drawing.Size(15, 14);
      this.checkBox26.TabIndex = 111;
      this.checkBox26.UseVisualStyleBackColor = true;
      // 
      // textBox21
      // 
      this.structuresExtender.SetAttributeName(this.textBox21, EncodedStrings.ReadString(6704));
      this.structuresExtender.SetAttributeTypeName(this.textBox21, EncodedStrings.ReadString(217));
      this.structuresExtender.SetBindPropertyName(this.textBox21, null);
      this.textBox21.Location = new System.Drawing.Point(438, 80);
      this.textBox21.Name = EncodedStrings.ReadString(6727);
      this.textBox21.Size = new System.Drawing.Size(71, 20);
      this.textBox21.TabIndex = 110;
      // 
      // checkBox27
      // 
      this.structuresExtender.SetAttributeName(this.checkBox27, EncodedStrings.ReadString(6704));
      this.structuresExtender.SetAttributeTypeName(this.checkBox27, null);
      this.checkBox27.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox27, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox27, true);
      this.checkBox27.Location = new System.Drawing.Point(417, 84);
      this.checkBox27.Name = EncodedStrings.ReadString(6764);
      this.checkBox27.Size = new System.Drawing.Size(15, 14);
      this.checkBox27.TabIndex = 109;
      this.checkBox27.UseVisualStyleBackColor = true;
      // 
      // textBox22
      // 
      this.structuresExtender.SetAttributeName(this.textBox22, EncodedStrings.ReadString(6803));
      this.structuresExtender.SetAttributeTypeName(this.textBox22, EncodedStrings.ReadString(217));
      this.structuresExtender.SetBindPropertyName(this.textBox22, null);
      this.textBox22.Location = new System.Drawing.Point(329, 80);
      this.textBox22.Name = EncodedStrings.ReadString(6838);
      this.textBox22.Size = new System.Drawing.Size(66, 20);
      this.textBox22.TabIndex = 108;
      // 
      // checkBox28
      // 
      this.structuresExtender.SetAttributeName(this.checkBox28, EncodedStrings.ReadString(6803));
      this.structuresExtender.SetAttributeTypeName(this.checkBox28, null);
      this.checkBox28.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox28, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox28, true);
      this.checkBox28.Location = new System.Drawing.Point(308, 84);
      this.checkBox28.Name = EncodedStrings.ReadString(6887);
      this.checkBox28.Size = new System.Drawing.Size(15, 14);
      this.checkBox28.TabIndex = 107;
      this.checkBox28.UseVisualStyleBackColor = true;
      // 
      // textBox23
      // 
      this.structuresExtender.SetAttributeName(this.textBox23, EncodedStrings.ReadString(6938));
      this.structuresExtender.SetAttributeTypeName(this.textBox23, EncodedStrings.ReadString(217));
      this.structuresExtender.SetBindPropertyName(this.textBox23, null);
      this.textBox23.Location = new System.Drawing.Point(329, 32);
      this.textBox23.Name = EncodedStrings.ReadString(6971);
      this.textBox23.Size = new System.Drawing.Size(66, 20);
      this.textBox23.TabIndex = 106;
      // 
      // checkBoxSisakuoriStartNo
      // 
      this.structuresExtender.SetAttributeName(this.checkBoxSisakuoriStartNo, EncodedStrings.ReadString(6938));
      this.structuresExtender.SetAttributeTypeName(this.checkBoxSisakuoriStartNo, null);
      this.checkBoxSisakuoriStartNo.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBoxSisakuoriStartNo, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBoxSisakuoriStartNo, true);
      this.checkBoxSisakuoriStartNo.Location = new System.Drawing.Point(308, 36);
      this.checkBoxSisakuoriStartNo.Name = EncodedStrings.ReadString(7018);
      this.checkBoxSisakuoriStartNo.Size = new System.Drawing.Size(15, 14);
      this.checkBoxSisakuoriStartNo.TabIndex = 105;
      this.checkBoxSisakuoriStartNo.UseVisualStyleBackColor = true;
      // 
      // textBox17
      // 
      this.structuresExtender.SetAttributeName(this.textBox17, EncodedStrings.ReadString(7067));
      this.structuresExtender.SetAttributeTypeName(this.textBox17, EncodedStrings.ReadString(3162));
      this.structuresExtender.SetBindPropertyName(this.textBox17, null);
      this.textBox17.Location = new System.Drawing.Point(211, 80);
      this.textBox17.Name = EncodedStrings.ReadString(7092);
      this.textBox17.Size = new System.Drawing.Size(74, 20);
      this.textBox17.TabIndex = 104;
      // 
      // checkBox23
      // 
      this.structuresExtender.SetAttributeName(this.checkBox23, EncodedStrings.ReadString(7067));
      this.structuresExtender.SetAttributeTypeName(this.checkBox23, null);
      this.checkBox23.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox23, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox23, true);
      this.checkBox23.Location = new System.Drawing.Point(190, 84);
      this.checkBox23.Name = EncodedStrings.ReadString(7131);
      this.checkBox23.Size = new System.Drawing.Size(15, 14);
      this.checkBox23.TabIndex = 103;
      this.checkBox23.UseVisualStyleBackColor = true;
      // 
      // textBox18
      // 
      this.structuresExtender.SetAttributeName(this.textBox18, EncodedStrings.ReadString(7172));
      this.structuresExtender.SetAttributeTypeName(this.textBox18, EncodedStrings.ReadString(3162));
      this.structuresExtender.SetBindPropertyName(this.textBox18, null);
      this.textBox18.Location = new System.Drawing.Point(211, 32);
      this.textBox18.Name = EncodedStrings.ReadString(7203);
      this.textBox18.Size = new System.Drawing.Size(74, 20);
      this.textBox18.TabIndex = 102;
      // 
      // checkBox24
      // 
      this.structuresExtender.SetAttributeName(this.checkBox24, EncodedStrings.ReadString(7172));
      this.structuresExtender.SetAttributeTypeName(this.checkBox24, null);
      this.checkBox24.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox24, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox24, true);
      this.checkBox24.Location = new System.Drawing.Point(190, 36);
      this.checkBox24.Name = EncodedStrings.ReadString(7248);
      this.checkBox24.Size = new System.Drawing.Size(15, 14);
      this.checkBox24.TabIndex = 101;
      this.checkBox24.UseVisualStyleBackColor = true;
      // 
      // textBox14
      // 
      this.structuresExtender.SetAttributeName(this.textBox14, EncodedStrings.ReadString(7295));
      this.structuresExtender.SetAttributeTypeName(this.textBox14, EncodedStrings.ReadString(3162));
      this.structuresExtender.SetBindPropertyName(this.textBox14, null);
      this.textBox14.Location = new System.Drawing.Point(87, 56);
      this.textBox14.Name = EncodedStrings.ReadString(7322);
      this.textBox14.Size = new System.Drawing.Size(85, 20);
      this.textBox14.TabIndex = 100;
      // 
      // checkBox20
      // 
      this.structuresExtender.SetAttributeName(this.checkBox20, EncodedStrings.ReadString(7295));
      this.structuresExtender.SetAttributeTypeName(this.checkBox20, null);
      this.checkBox20.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox20, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox20, true);
      this.checkBox20.Location = new System.Drawing.Point(66, 60);
      this.checkBox20.Name = EncodedStrings.ReadString(7363);
      this.checkBox20.Size = new System.Drawing.Size(15, 14);
      this.checkBox20.TabIndex = 99;
      this.checkBox20.UseVisualStyleBackColor = true;
      // 
      // textBox15
      // 
      this.structuresExtender.SetAttributeName(this.textBox15, EncodedStrings.ReadString(7406));
      this.structuresExtender.SetAttributeTypeName(this.textBox15, EncodedStrings.ReadString(3162));
      this.structuresExtender.SetBindPropertyName(this.textBox15, null);
      this.textBox15.Location = new System.Drawing.Point(87, 80);
      this.textBox15.Name = "txt_user_part_name_2";
      this.textBox15.Size = new System.Drawing.Size(85, 20);
      this.textBox15.TabIndex = 98;
      // 
      // checkBox21
      // 
      this.structuresExtender.SetAttributeName(this.checkBox21, EncodedStrings.ReadString(7406));
      this.structuresExtender.SetAttributeTypeName(this.checkBox21, null);
      this.checkBox21.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox21, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox21, true);
      this.checkBox21.Location = new System.Drawing.Point(66, 84);
      this.checkBox21.Name = "checkBoxEAssemblyNumber";
      this.checkBox21.Size = new System.Drawing.Size(15, 14);
      this.checkBox21.TabIndex = 97;
      this.checkBox21.UseVisualStyleBackColor = true;
      // 
      // textBox16
      // 
      this.structuresExtender.SetAttributeName(this.textBox16, EncodedStrings.ReadString(7499));
      this.structuresExtender.SetAttributeTypeName(this.textBox16, EncodedStrings.ReadString(3162));
      this.structuresExtender.SetBindPropertyName(this.textBox16, null);
      this.textBox16.Location = new System.Drawing.Point(87, 104);
      this.textBox16.Name = "txt_user_part_name_1";
      this.textBox16.Size = new System.Drawing.Size(85, 20);
      this.textBox16.TabIndex = 96;
      // 
      // checkBox22
      // 
      this.structuresExtender.SetAttributeName(this.checkBox22, EncodedStrings.ReadString(7499));
      this.structuresExtender.SetAttributeTypeName(this.checkBox22, null);
      this.checkBox22.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox22, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox22, true);
      this.checkBox22.Location = new System.Drawing.Point(66, 108);
      this.checkBox22.Name = "checkBoxFAssemblyNumber";
      this.checkBox22.Size = new System.Drawing.Size(15, 14);
      this.checkBox22.TabIndex = 95;
      this.checkBox22.UseVisualStyleBackColor = true;
      // 
      // label30
      // 
      this.structuresExtender.SetAttributeName(this.label30, null);
      this.structuresExtender.SetAttributeTypeName(this.label30, null);
      this.label30.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label30, null);
      this.label30.Location = new System.Drawing.Point(435, 11);
      this.label30.Name = "label_prefix6";
      this.label30.Size = new System.Drawing.Size(32, 13);
      this.label30.TabIndex = 94;
      this.label30.Text = "中材";
      // 
      // label31
      // 
      this.structuresExtender.SetAttributeName(this.label31, null);
      this.structuresExtender.SetAttributeTypeName(this.label31, null);
      this.label31.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label31, null);
      this.label31.Location = new System.Drawing.Point(326, 11);
      this.label31.Name = "label_prefix5";
      this.label31.Size = new System.Drawing.Size(69, 13);
      this.label31.TabIndex = 93;
      this.label31.Text = "アセンブリ名備考";
      // 
      // label32
      // 
      this.structuresExtender.SetAttributeName(this.label32, null);
      this.structuresExtender.SetAttributeTypeName(this.label32, null);
      this.label32.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label32, null);
      this.label32.Location = new System.Drawing.Point(208, 11);
      this.label32.Name = "label_prefix4";
      this.label32.Size = new System.Drawing.Size(33, 13);
      this.label32.TabIndex = 92;
      this.label32.Text = "アイテム";
      // 
      // textBox13
      // 
      this.structuresExtender.SetAttributeName(this.textBox13, EncodedStrings.ReadString(7736));
      this.structuresExtender.SetAttributeTypeName(this.textBox13, EncodedStrings.ReadString(3162));
      this.structuresExtender.SetBindPropertyName(this.textBox13, null);
      this.textBox13.Location = new System.Drawing.Point(87, 32);
      this.textBox13.Name = "txt_user_product_name_1";
      this.textBox13.Size = new System.Drawing.Size(85, 20);
      this.textBox13.TabIndex = 91;
      // 
      // checkBox19
      // 
      this.structuresExtender.SetAttributeName(this.checkBox19, EncodedStrings.ReadString(7736));
      this.structuresExtender.SetAttributeTypeName(this.checkBox19, null);
      this.checkBox19.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.checkBox19, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.checkBox19, true);
      this.checkBox19.Location = new System.Drawing.Point(66, 36);
      this.checkBox19.Name = "checkBoxBAssemblyNumber";
      this.checkBox19.Size = new System.Drawing.Size(15, 14);
      this.checkBox19.TabIndex = 90;
      this.checkBox19.UseVisualStyleBackColor = true;
      // 
      // label29
      // 
      this.structuresExtender.SetAttributeName(this.label29, null);
      this.structuresExtender.SetAttributeTypeName(this.label29, null);
      this.label29.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label29, null);
      this.label29.Location = new System.Drawing.Point(84, 11);
      this.label29.Name = "label_prefix3";
      this.label29.Size = new System.Drawing.Size(35, 13);
      this.label29.TabIndex = 4;
      this.label29.Text = "Prefix";
      // 
      // label26
      // 
      this.structuresExtender.SetAttributeName(this.label26, null);
      this.structuresExtender.SetAttributeTypeName(this.label26, null);
      this.label26.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label26, null);
      this.label26.Location = new System.Drawing.Point(6, 107);
      this.label26.Name = "label_suffix8";
      this.label26.Size = new System.Drawing.Size(54, 13);
      this.label26.TabIndex = 3;
      this.label26.Text = "Suffix(製番）";
      // 
      // label27
      // 
      this.structuresExtender.SetAttributeName(this.label27, null);
      this.structuresExtender.SetAttributeTypeName(this.label27, null);
      this.label27.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label27, null);
      this.label27.Location = new System.Drawing.Point(6, 84);
      this.label27.Name = "label_prefix2";
      this.label27.Size = new System.Drawing.Size(52, 13);
      this.label27.TabIndex = 2;
      this.label27.Text = "Suffix(大梱)";
      // 
      // label28
      // 
      this.structuresExtender.SetAttributeName(this.label28, null);
      this.structuresExtender.SetAttributeTypeName(this.label28, null);
      this.label28.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label28, null);
      this.label28.Location = new System.Drawing.Point(6, 61);
      this.label28.Name = "label_prefix1";
      this.label28.Size = new System.Drawing.Size(52, 13);
      this.label28.TabIndex = 1;
      this.label28.Text = "Suffix(中梱)";
      // 
      // label21
      // 
      this.structuresExtender.SetAttributeName(this.label21, null);
      this.structuresExtender.SetAttributeTypeName(this.label21, null);
      this.label21.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label21, null);
      this.label21.Location = new System.Drawing.Point(6, 35);
      this.label21.Name = "txt_YAssemblyNumber";
      this.label21.Size = new System.Drawing.Size(45, 13);
      this.label21.TabIndex = 0;
      this.label21.Text = "List名称";
      // 
      // mainTabControl
      // 
      this.structuresExtender.SetAttributeName(this.mainTabControl, null);
      this.structuresExtender.SetAttributeTypeName(this.mainTabControl, null);
      this.structuresExtender.SetBindPropertyName(this.mainTabControl, null);
      this.mainTabControl.Controls.Add(this.firstTabPage);
      this.mainTabControl.Controls.Add(this.secondTabPage);
      this.mainTabControl.Location = new System.Drawing.Point(2, 49);
      this.mainTabControl.Name = "tabControl1";
      this.mainTabControl.SelectedIndex = 0;
      this.mainTabControl.Size = new System.Drawing.Size(611, 508);
      this.mainTabControl.TabIndex = 10;
      // 
      // firstTabPage
      // 
      this.structuresExtender.SetAttributeName(this.firstTabPage, null);
      this.structuresExtender.SetAttributeTypeName(this.firstTabPage, null);
      this.firstTabPage.BackColor = System.Drawing.SystemColors.Control;
      this.structuresExtender.SetBindPropertyName(this.firstTabPage, null);
      this.firstTabPage.Controls.Add(this.label37);
      this.firstTabPage.Controls.Add(this.leftExtraTextBox3);
      this.firstTabPage.Controls.Add(this.leftExtraCheckBox3);
      this.firstTabPage.Controls.Add(this.label38);
      this.firstTabPage.Controls.Add(this.rightExtraTextBox3);
      this.firstTabPage.Controls.Add(this.rightExtraCheckBox3);
      this.firstTabPage.Controls.Add(this.label36);
      this.firstTabPage.Controls.Add(this.leftExtraTextBox2);
      this.firstTabPage.Controls.Add(this.leftExtraCheckBox2);
      this.firstTabPage.Controls.Add(this.label35);
      this.firstTabPage.Controls.Add(this.rightExtraTextBox2);
      this.firstTabPage.Controls.Add(this.rightExtraCheckBox2);
      this.firstTabPage.Controls.Add(this.secondaryMaterialButton);
      this.firstTabPage.Controls.Add(this.rightMaterialButton);
      this.firstTabPage.Controls.Add(this.leftMaterialButton);
      this.firstTabPage.Controls.Add(this.label33);
      this.firstTabPage.Controls.Add(this.rightTypeComboBox);
      this.firstTabPage.Controls.Add(this.leftExtraTextBox1);
      this.firstTabPage.Controls.Add(this.checkBox02);
      this.firstTabPage.Controls.Add(this.leftExtraCheckBox1);
      this.firstTabPage.Controls.Add(this.checkBox01);
      this.firstTabPage.Controls.Add(this.label34);
      this.firstTabPage.Controls.Add(this.textBox01);
      this.firstTabPage.Controls.Add(this.rightExtraTextBox1);
      this.firstTabPage.Controls.Add(this.textBox02);
      this.firstTabPage.Controls.Add(this.rightExtraCheckBox1);
      this.firstTabPage.Controls.Add(this.checkBox03);
      this.firstTabPage.Controls.Add(this.textBox03);
      this.firstTabPage.Controls.Add(this.rightNameCheckBox);
      this.firstTabPage.Controls.Add(this.checkBox18);
      this.firstTabPage.Controls.Add(this.rightNameTextBox);
      this.firstTabPage.Controls.Add(this.rightCodeCheckBox);
      this.firstTabPage.Controls.Add(this.checkBox16);
      this.firstTabPage.Controls.Add(this.rightCodeTextBox);
      this.firstTabPage.Controls.Add(this.label25);
      this.firstTabPage.Controls.Add(this.checkBox17);
      this.firstTabPage.Controls.Add(this.leftFirstTextBox);
      this.firstTabPage.Controls.Add(this.textBox04);
      this.firstTabPage.Controls.Add(this.leftFirstCheckBox);
      this.firstTabPage.Controls.Add(this.leftNameCheckBox);
      this.firstTabPage.Controls.Add(this.label23);
      this.firstTabPage.Controls.Add(this.leftNameTextBox);
      this.firstTabPage.Controls.Add(this.rightFirstTextBox);
      this.firstTabPage.Controls.Add(this.leftCodeCheckBox);
      this.firstTabPage.Controls.Add(this.rightFirstCheckBox);
      this.firstTabPage.Controls.Add(this.leftCodeTextBox);
      this.firstTabPage.Controls.Add(this.label24);
      this.firstTabPage.Controls.Add(this.checkBox04);
      this.firstTabPage.Controls.Add(this.leftSecondTextBox);
      this.firstTabPage.Controls.Add(this.textBox05);
      this.firstTabPage.Controls.Add(this.leftSecondCheckBox);
      this.firstTabPage.Controls.Add(this.label10);
      this.firstTabPage.Controls.Add(this.label22);
      this.firstTabPage.Controls.Add(this.label09);
      this.firstTabPage.Controls.Add(this.rightSecondTextBox);
      this.firstTabPage.Controls.Add(this.label08);
      this.firstTabPage.Controls.Add(this.rightSecondCheckBox);
      this.firstTabPage.Controls.Add(this.label07);
      this.firstTabPage.Controls.Add(this.label20);
      this.firstTabPage.Controls.Add(this.label06);
      this.firstTabPage.Controls.Add(this.rightMaterialTextBox);
      this.firstTabPage.Controls.Add(this.label05);
      this.firstTabPage.Controls.Add(this.checkBox15);
      this.firstTabPage.Controls.Add(this.label04);
      this.firstTabPage.Controls.Add(this.label19);
      this.firstTabPage.Controls.Add(this.label03);
      this.firstTabPage.Controls.Add(this.secondaryMaterialTextBox);
      this.firstTabPage.Controls.Add(this.label02);
      this.firstTabPage.Controls.Add(this.checkBox14);
      this.firstTabPage.Controls.Add(this.checkBox05);
      this.firstTabPage.Controls.Add(this.textBox06);
      this.firstTabPage.Controls.Add(this.label18);
      this.firstTabPage.Controls.Add(this.label01);
      this.firstTabPage.Controls.Add(this.leftMaterialTextBox);
      this.firstTabPage.Controls.Add(this.checkBox06);
      this.firstTabPage.Controls.Add(this.checkBox13);
      this.firstTabPage.Controls.Add(this.textBox07);
      this.firstTabPage.Controls.Add(this.leftTypeComboBox);
      this.firstTabPage.Controls.Add(this.label11);
      this.firstTabPage.Controls.Add(this.label17);
      this.firstTabPage.Controls.Add(this.checkBox07);
      this.firstTabPage.Controls.Add(this.rightPictureBox);
      this.firstTabPage.Controls.Add(this.textBox08);
      this.firstTabPage.Controls.Add(this.middlePictureBox);
      this.firstTabPage.Controls.Add(this.label12);
      this.firstTabPage.Controls.Add(this.leftPictureBox);
      this.firstTabPage.Controls.Add(this.checkBox08);
      this.firstTabPage.Controls.Add(this.checkBox12);
      this.firstTabPage.Controls.Add(this.textBox09);
      this.firstTabPage.Controls.Add(this.comboBox01);
      this.firstTabPage.Controls.Add(this.label13);
      this.firstTabPage.Controls.Add(this.label16);
      this.firstTabPage.Controls.Add(this.checkBox09);
      this.firstTabPage.Controls.Add(this.textBox12);
      this.firstTabPage.Controls.Add(this.textBox10);
      this.firstTabPage.Controls.Add(this.checkBox11);
      this.firstTabPage.Controls.Add(this.label14);
      this.firstTabPage.Controls.Add(this.label15);
      this.firstTabPage.Controls.Add(this.checkBox10);
      this.firstTabPage.Controls.Add(this.textBox11);
      this.firstTabPage.Location = new System.Drawing.Point(4, 22);
      this.firstTabPage.Name = "tabPageResult";
      this.firstTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.firstTabPage.Size = new System.Drawing.Size(603, 482);
      this.firstTabPage.TabIndex = 1;
      this.firstTabPage.Text = "結果表示";
      // 
      // label37
      // 
      this.structuresExtender.SetAttributeName(this.label37, null);
      this.structuresExtender.SetAttributeTypeName(this.label37, null);
      this.label37.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label37, null);
      this.structuresExtender.SetIsFilter(this.label37, true);
      this.label37.Location = new System.Drawing.Point(492, 129);
      this.label37.Name = "label3b";
      this.label37.Size = new System.Drawing.Size(27, 13);
      this.label37.TabIndex = 110;
      this.label37.Text = "IDリ";
      // 
      // leftExtraTextBox3
      // 
      this.structuresExtender.SetAttributeName(this.leftExtraTextBox3, EncodedStrings.ReadString(8134));
      this.structuresExtender.SetAttributeTypeName(this.leftExtraTextBox3, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.leftExtraTextBox3, null);
      this.leftExtraTextBox3.Location = new System.Drawing.Point(540, 126);
      this.leftExtraTextBox3.Name = "dotX3b";
      this.leftExtraTextBox3.Size = new System.Drawing.Size(54, 20);
      this.leftExtraTextBox3.TabIndex = 109;
      // 
      // leftExtraCheckBox3
      // 
      this.structuresExtender.SetAttributeName(this.leftExtraCheckBox3, EncodedStrings.ReadString(8134));
      this.structuresExtender.SetAttributeTypeName(this.leftExtraCheckBox3, null);
      this.leftExtraCheckBox3.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.leftExtraCheckBox3, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.leftExtraCheckBox3, true);
      this.leftExtraCheckBox3.Location = new System.Drawing.Point(519, 129);
      this.leftExtraCheckBox3.Name = "checkBoxResult3b";
      this.leftExtraCheckBox3.Size = new System.Drawing.Size(15, 14);
      this.leftExtraCheckBox3.TabIndex = 108;
      this.leftExtraCheckBox3.UseVisualStyleBackColor = true;
      // 
      // label38
      // 
      this.structuresExtender.SetAttributeName(this.label38, null);
      this.structuresExtender.SetAttributeTypeName(this.label38, null);
      this.label38.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label38, null);
      this.structuresExtender.SetIsFilter(this.label38, true);
      this.label38.Location = new System.Drawing.Point(43, 129);
      this.label38.Name = "label7e";
      this.label38.Size = new System.Drawing.Size(21, 13);
      this.label38.TabIndex = 107;
      this.label38.Text = "梱包";
      // 
      // rightExtraTextBox3
      // 
      this.structuresExtender.SetAttributeName(this.rightExtraTextBox3, EncodedStrings.ReadString(8309));
      this.structuresExtender.SetAttributeTypeName(this.rightExtraTextBox3, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.rightExtraTextBox3, null);
      this.rightExtraTextBox3.Location = new System.Drawing.Point(91, 126);
      this.rightExtraTextBox3.Name = "txt_result_prefix";
      this.rightExtraTextBox3.Size = new System.Drawing.Size(54, 20);
      this.rightExtraTextBox3.TabIndex = 106;
      // 
      // rightExtraCheckBox3
      // 
      this.structuresExtender.SetAttributeName(this.rightExtraCheckBox3, EncodedStrings.ReadString(8309));
      this.structuresExtender.SetAttributeTypeName(this.rightExtraCheckBox3, null);
      this.rightExtraCheckBox3.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.rightExtraCheckBox3, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.rightExtraCheckBox3, true);
      this.rightExtraCheckBox3.Location = new System.Drawing.Point(70, 129);
      this.rightExtraCheckBox3.Name = "checkBoxResultNo1";
      this.rightExtraCheckBox3.Size = new System.Drawing.Size(15, 14);
      this.rightExtraCheckBox3.TabIndex = 105;
      this.rightExtraCheckBox3.UseVisualStyleBackColor = true;
      // 
      // label36
      // 
      this.structuresExtender.SetAttributeName(this.label36, null);
      this.structuresExtender.SetAttributeTypeName(this.label36, null);
      this.label36.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label36, null);
      this.structuresExtender.SetIsFilter(this.label36, true);
      this.label36.Location = new System.Drawing.Point(492, 105);
      this.label36.Name = "labelResultSuffix";
      this.label36.Size = new System.Drawing.Size(27, 13);
      this.label36.TabIndex = 104;
      this.label36.Text = "IDリ";
      // 
      // leftExtraTextBox2
      // 
      this.structuresExtender.SetAttributeName(this.leftExtraTextBox2, EncodedStrings.ReadString(8452));
      this.structuresExtender.SetAttributeTypeName(this.leftExtraTextBox2, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.leftExtraTextBox2, null);
      this.leftExtraTextBox2.Location = new System.Drawing.Point(540, 102);
      this.leftExtraTextBox2.Name = "txt_result_suffix1";
      this.leftExtraTextBox2.Size = new System.Drawing.Size(54, 20);
      this.leftExtraTextBox2.TabIndex = 103;
      // 
      // leftExtraCheckBox2
      // 
      this.structuresExtender.SetAttributeName(this.leftExtraCheckBox2, EncodedStrings.ReadString(8452));
      this.structuresExtender.SetAttributeTypeName(this.leftExtraCheckBox2, null);
      this.leftExtraCheckBox2.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.leftExtraCheckBox2, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.leftExtraCheckBox2, true);
      this.leftExtraCheckBox2.Location = new System.Drawing.Point(519, 105);
      this.leftExtraCheckBox2.Name = "checkBoxResult1";
      this.leftExtraCheckBox2.Size = new System.Drawing.Size(15, 14);
      this.leftExtraCheckBox2.TabIndex = 102;
      this.leftExtraCheckBox2.UseVisualStyleBackColor = true;
      // 
      // label35
      // 
      this.structuresExtender.SetAttributeName(this.label35, null);
      this.structuresExtender.SetAttributeTypeName(this.label35, null);
      this.label35.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.label35, null);
      this.structuresExtender.SetIsFilter(this.label35, true);
      this.label35.Location = new System.Drawing.Point(43, 105);
      this.label35.Name = EncodedStrings.ReadString(8575);
      this.label35.Size = new System.Drawing.Size(21, 13);
      this.label35.TabIndex = 101;
      this.label35.Text = EncodedStrings.ReadString(8614);
      // 
      // rightExtraTextBox2
      // 
      this.structuresExtender.SetAttributeName(this.rightExtraTextBox2, EncodedStrings.ReadString(8619));
      this.structuresExtender.SetAttributeTypeName(this.rightExtraTextBox2, EncodedStrings.ReadString(341));
      this.structuresExtender.SetBindPropertyName(this.rightExtraTextBox2, null);
      this.rightExtraTextBox2.Location = new System.Drawing.Point(91, 102);
      this.rightExtraTextBox2.Name = EncodedStrings.ReadString(8648);
      this.rightExtraTextBox2.Size = new System.Drawing.Size(54, 20);
      this.rightExtraTextBox2.TabIndex = 100;
      // 
      // rightExtraCheckBox2
      // 
      this.structuresExtender.SetAttributeName(this.rightExtraCheckBox2, EncodedStrings.ReadString(8619));
      this.structuresExtender.SetAttributeTypeName(this.rightExtraCheckBox2, null);
      this.rightExtraCheckBox2.AutoSize = true;
      this.structuresExtender.SetBindPropertyName(this.rightExtraCheckBox2, EncodedStrings.ReadString(176));
      this.structuresExtender.SetIsFilter(this.rightExtraCheckBox2, true);
      this.rightExtraCheckBox2.Location = new System.Drawing.Point(70, 105);
      this.rightExtraCheckBox2.Name = EncodedStrings.ReadString(8691);
      this.rightExtraCheckBox2.Size = new System.Drawing.Size(15, 14);
      this.rightExtraCheckBox2.TabIndex = 99;
      this.rightExtraCheckBox2.UseVisualStyleBackColor = true;
      // 
      // secondaryMaterialButton
      // 
      this.structuresExtender.SetAttributeName(this.secondaryMaterialButton, null);
      this.structuresExtender.SetAttributeTypeName(this.secondaryMaterialButton, null);
      this.structuresExtender.SetBindPropertyName(this.secondaryMaterialButton, null);
      this.secondaryMaterialButton.Location = new System.Drawing.Point(193, 433);
      this.secondaryMaterialButton.Name = "buttonBasePlateToString";
      this.secondaryMaterialButton.Size = new System.Drawing.Size(20, 20);
      this.secondaryMaterialButton.TabIndex = 98;
      this.secondaryMaterialButton.Text = "…";
      this.secondaryMaterialButton.UseVisualStyleBackColor = true;
      this.secondaryMaterialButton.Click += new System.EventHandler(this.OnSecondaryMaterialPickClick);
      // 
      // rightMaterialButton
      // 
      this.structuresExtender.SetAttributeName(this.rightMaterialButton, null);
      this.structuresExtender.SetAttributeTypeName(this.rightMaterialButton, null);
      this.structuresExtender.SetBindPropertyName(this.rightMaterialButton, null);
      this.rightMaterialButton.Location = new System.Drawing.Point(193, 457);
      this.rightMaterialButton.Name = "buttonJoinPartToString";
      this.rightMaterialButton.Size = new System.Drawing.Size(20, 20);
      this.rightMaterialButton.TabIndex = 97;
      this.rightMaterialButton.Text = "…";
      this.rightMaterialButton.UseVisualStyleBackColor = true;
      this.rightMaterialButton.Click += new System.EventHandler(this.OnRightMaterialPickClick);
      // 
      // leftMaterialButton
      // 
      this.structuresExtender.SetAttributeName(this.leftMaterialButton, null);
      this.structuresExtender.SetAttributeTypeName(this.leftMaterialButton, null);
      this.structuresExtender.SetBindPropertyName(this.leftMaterialButton, null);
      this.leftMaterialButton.Location = new System.Drawing.Point(193, 409);
      this.leftMaterialButton.Name = "buttonPartToString";
      this.leftMaterialButton.Size = new System.Drawing.Size(20, 20);
      this.leftMaterialButton.TabIndex = 96;
      this.leftMaterialButton.Text = "…";
      this.leftMaterialButton.UseVisualStyleBackColor = true;
      this.leftMaterialButton.Click += new System.EventHandler(this.OnLeftMaterialPickClick);
      // 
      // secondTabPage
      // 
      this.structuresExtender.SetAttributeName(this.secondTabPage, null);
      this.structuresExtender.SetAttributeTypeName(this.secondTabPage, null);
      this.structuresExtender.SetBindPropertyName(this.secondTabPage, null);
      this.secondTabPage.Controls.Add(this.textBox19);
      this.secondTabPage.Controls.Add(this.label29);
      this.secondTabPage.Controls.Add(this.checkBox25);
      this.secondTabPage.Controls.Add(this.label21);
      this.secondTabPage.Controls.Add(this.textBox20);
      this.secondTabPage.Controls.Add(this.label28);
      this.secondTabPage.Controls.Add(this.checkBox26);
      this.secondTabPage.Controls.Add(this.label27);
      this.secondTabPage.Controls.Add(this.textBox21);
      this.secondTabPage.Controls.Add(this.label26);
      this.secondTabPage.Controls.Add(this.checkBox27);
      this.secondTabPage.Controls.Add(this.checkBox19);
      this.secondTabPage.Controls.Add(this.textBox22);
      this.secondTabPage.Controls.Add(this.textBox13);
      this.secondTabPage.Controls.Add(this.checkBox28);
      this.secondTabPage.Controls.Add(this.label32);
      this.secondTabPage.Controls.Add(this.textBox23);
      this.secondTabPage.Controls.Add(this.label31);
      this.secondTabPage.Controls.Add(this.checkBoxSisakuoriStartNo);
      this.secondTabPage.Controls.Add(this.label30);
      this.secondTabPage.Controls.Add(this.textBox17);
      this.secondTabPage.Controls.Add(this.checkBox22);
      this.secondTabPage.Controls.Add(this.checkBox23);
      this.secondTabPage.Controls.Add(this.textBox16);
      this.secondTabPage.Controls.Add(this.textBox18);
      this.secondTabPage.Controls.Add(this.checkBox21);
      this.secondTabPage.Controls.Add(this.checkBox24);
      this.secondTabPage.Controls.Add(this.textBox15);
      this.secondTabPage.Controls.Add(this.textBox14);
      this.secondTabPage.Controls.Add(this.checkBox20);
      this.secondTabPage.Location = new System.Drawing.Point(4, 22);
      this.secondTabPage.Name = "tabPageEditField";
      this.secondTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.secondTabPage.Size = new System.Drawing.Size(603, 482);
      this.secondTabPage.TabIndex = 0;
      this.secondTabPage.Text = EncodedStrings.ReadString(8905);
      // 
      // MainForm
      // 
      this.structuresExtender.SetAttributeName(this, null);
      this.structuresExtender.SetAttributeTypeName(this, null);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.structuresExtender.SetBindPropertyName(this, null);
      this.ClientSize = new System.Drawing.Size(616, 586);
      this.Controls.Add(this.mainTabControl);
      this.Controls.Add(this.actionButtons);
      this.Controls.Add(this.saveLoad);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "Spn_Division_Form";
      this.Text = "サンドイッチパネル分梱設定";
      this.Load += new System.EventHandler(this.SetupPictures);
      ((System.ComponentModel.ISupportInitialize)(this.fileWatcher)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rightPictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.middlePictureBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.leftPictureBox)).EndInit();
      this.mainTabControl.ResumeLayout(false);
      this.firstTabPage.ResumeLayout(false);
      this.firstTabPage.PerformLayout();
      this.secondTabPage.ResumeLayout(false);
      this.secondTabPage.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

  }
}
