namespace NORTANIX
{
    partial class ObjEdit
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.comboBoxEditSCHRefObjs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSCHRefObjs.Properties.Buttons")))) });
            this.comboBoxEditSCHRefObjs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.gridLookUpEditSCHExpect, "gridLookUpEditSCHExpect");
            this.gridLookUpEditSCHExpect.Name = "gridLookUpEditSCHExpect";
            this.gridLookUpEditSCHExpect.Properties.AllowFocused = false;
            this.gridLookUpEditSCHExpect.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.gridLookUpEditSCHExpect.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridLookUpEditSCHExpect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditSCHExpect.Properties.Buttons")))) });
            this.gridLookUpEditSCHExpect.Properties.NullText = resources.GetString("gridLookUpEditSCHExpect.Properties.NullText");
            this.gridLookUpEditSCHExpect.Properties.NullValuePrompt = resources.GetString("gridLookUpEditSCHExpect.Properties.NullValuePrompt");
            this.gridLookUpEditSCHExpect.Properties.PopupFormSize = new System.Drawing.Size(0, 95);
            this.gridLookUpEditSCHExpect.Properties.PopupView = this.gridLookUpEditExpectView;
            this.gridLookUpEditSCHExpect.Properties.EditValueChanged += new System.EventHandler(this.gridLookUpEditSCHExpect_Properties_EditValueChanged);
            resources.ApplyResources(this.gridLookUpEditExpectView, "gridLookUpEditExpectView");
            this.gridLookUpEditExpectView.DetailHeight = 223;
            this.gridLookUpEditExpectView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditExpectView.Name = "gridLookUpEditExpectView";
            this.gridLookUpEditExpectView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditExpectView.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.gridLookUpEditSCHWeek, "gridLookUpEditSCHWeek");
            this.gridLookUpEditSCHWeek.Name = "gridLookUpEditSCHWeek";
            this.gridLookUpEditSCHWeek.Properties.AllowFocused = false;
            this.gridLookUpEditSCHWeek.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.gridLookUpEditSCHWeek.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridLookUpEditSCHWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditSCHWeek.Properties.Buttons")))) });
            this.gridLookUpEditSCHWeek.Properties.NullText = resources.GetString("gridLookUpEditSCHWeek.Properties.NullText");
            this.gridLookUpEditSCHWeek.Properties.NullValuePrompt = resources.GetString("gridLookUpEditSCHWeek.Properties.NullValuePrompt");
            this.gridLookUpEditSCHWeek.Properties.PopupFormSize = new System.Drawing.Size(0, 115);
            this.gridLookUpEditSCHWeek.Properties.PopupView = this.gridLookUpEditWeekView;
            this.gridLookUpEditSCHWeek.EditValueChanged += new System.EventHandler(this.gridLookUpEditSCHWeek_EditValueChanged);
            resources.ApplyResources(this.gridLookUpEditWeekView, "gridLookUpEditWeekView");
            this.gridLookUpEditWeekView.DetailHeight = 223;
            this.gridLookUpEditWeekView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditWeekView.Name = "gridLookUpEditWeekView";
            this.gridLookUpEditWeekView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditWeekView.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.textEditSCHEffDate, "textEditSCHEffDate");
            this.textEditSCHEffDate.Name = "textEditSCHEffDate";
            this.textEditSCHEffDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditSCHEffDate.Properties.ReadOnly = true;
            this.textEditSCHEffDate.Properties.UseReadOnlyAppearance = false;
            this.textEditSCHEffDate.Tag = "Name";
            resources.ApplyResources(this.labelControlSCHDesc, "labelControlSCHDesc");
            this.labelControlSCHDesc.Name = "labelControlSCHDesc";
            resources.ApplyResources(this.labelControlSCHObjs, "labelControlSCHObjs");
            this.labelControlSCHObjs.Name = "labelControlSCHObjs";
            resources.ApplyResources(this.labelControlSCHSpecial, "labelControlSCHSpecial");
            this.labelControlSCHSpecial.Name = "labelControlSCHSpecial";
            resources.ApplyResources(this.labelControlSCHWeek, "labelControlSCHWeek");
            this.labelControlSCHWeek.Name = "labelControlSCHWeek";
            resources.ApplyResources(this.labelControlSCHEffect, "labelControlSCHEffect");
            this.labelControlSCHEffect.Name = "labelControlSCHEffect";
            resources.ApplyResources(this.comboBoxEditSCHPriority, "comboBoxEditSCHPriority");
            this.comboBoxEditSCHPriority.Name = "comboBoxEditSCHPriority";
            this.comboBoxEditSCHPriority.Properties.AllowFocused = false;
            this.comboBoxEditSCHPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditSCHPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSCHPriority.Properties.Buttons")))) });
            this.comboBoxEditSCHPriority.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditSCHPriority.Properties.Items"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items1"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items2"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items3"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items4"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items5"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items6"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items7"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items8"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items9"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items10"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items11"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items12"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items13"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items14"),
            resources.GetString("comboBoxEditSCHPriority.Properties.Items15")});
            this.comboBoxEditSCHPriority.Properties.ReadOnly = true;
            this.comboBoxEditSCHPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditSCHPriority.Properties.UseReadOnlyAppearance = false;
            resources.ApplyResources(this.labelControlSCHPriority, "labelControlSCHPriority");
            this.labelControlSCHPriority.Name = "labelControlSCHPriority";
            resources.ApplyResources(this.comboBoxEditSCHOutSer, "comboBoxEditSCHOutSer");
            this.comboBoxEditSCHOutSer.Name = "comboBoxEditSCHOutSer";
            this.comboBoxEditSCHOutSer.Properties.AllowFocused = false;
            this.comboBoxEditSCHOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditSCHOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditSCHOutSer.Properties.Buttons")))) });
            this.comboBoxEditSCHOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditSCHOutSer.Properties.Items"),
            resources.GetString("comboBoxEditSCHOutSer.Properties.Items1")});
            this.comboBoxEditSCHOutSer.Properties.ReadOnly = true;
            this.comboBoxEditSCHOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditSCHOutSer.Properties.UseReadOnlyAppearance = false;
            resources.ApplyResources(this.labelControlSCHOutSer, "labelControlSCHOutSer");
            this.labelControlSCHOutSer.Name = "labelControlSCHOutSer";
            resources.ApplyResources(this.memoExEditSCHDesc, "memoExEditSCHDesc");
            this.memoExEditSCHDesc.Name = "memoExEditSCHDesc";
            this.memoExEditSCHDesc.Properties.AllowFocused = false;
            this.memoExEditSCHDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditSCHDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditSCHDesc.Properties.Buttons")))) });
            this.memoExEditSCHDesc.Properties.ReadOnly = true;
            this.memoExEditSCHDesc.Properties.ShowIcon = false;
            this.memoExEditSCHDesc.Properties.UseReadOnlyAppearance = false;
            this.memoExEditSCHDesc.Tag = "Desc";
            resources.ApplyResources(this.textEditSCHName, "textEditSCHName");
            this.textEditSCHName.Name = "textEditSCHName";
            this.textEditSCHName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditSCHName.Properties.ReadOnly = true;
            this.textEditSCHName.Properties.UseReadOnlyAppearance = false;
            this.textEditSCHName.Tag = "Name";
            resources.ApplyResources(this.labelControlSCHName, "labelControlSCHName");
            this.labelControlSCHName.Name = "labelControlSCHName";
            resources.ApplyResources(this.tabNavigationPagePGM, "tabNavigationPagePGM");
            this.tabNavigationPagePGM.Controls.Add(this.panelControlPGMSet);
            this.tabNavigationPagePGM.Name = "tabNavigationPagePGM";
            this.tabNavigationPagePGM.Tag = "PGM";
            resources.ApplyResources(this.panelControlPGMSet, "panelControlPGMSet");
            this.panelControlPGMSet.Controls.Add(this.textEditProgramRefer);
            this.panelControlPGMSet.Controls.Add(this.labelControl5);
            this.panelControlPGMSet.Controls.Add(this.labelControlTriggerObject);
            this.panelControlPGMSet.Controls.Add(this.spinEditPGMInter);
            this.panelControlPGMSet.Controls.Add(this.radioGroupType);
            this.panelControlPGMSet.Controls.Add(this.labelControlPGMInter);
            this.panelControlPGMSet.Controls.Add(this.labelControlType);
            this.panelControlPGMSet.Controls.Add(this.labelControlPgm);
            this.panelControlPGMSet.Controls.Add(this.memoExEditPGMPgm);
            this.panelControlPGMSet.Controls.Add(this.comboBoxEditPGMOutSer);
            this.panelControlPGMSet.Controls.Add(this.labelControlPGMDesc);
            this.panelControlPGMSet.Controls.Add(this.comboBoxEditPGMChge);
            this.panelControlPGMSet.Controls.Add(this.labelControlPGMChge);
            this.panelControlPGMSet.Controls.Add(this.labelControlPGMOutSer);
            this.panelControlPGMSet.Controls.Add(this.memoExEditPGMDesc);
            this.panelControlPGMSet.Controls.Add(this.textEditPGMName);
            this.panelControlPGMSet.Controls.Add(this.labelControlPGMName);
            this.panelControlPGMSet.Name = "panelControlPGMSet";
            this.textEditProgramRefer.AllowDrop = true;
            resources.ApplyResources(this.textEditProgramRefer, "textEditProgramRefer");
            this.textEditProgramRefer.Name = "textEditProgramRefer";
            this.textEditProgramRefer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditProgramRefer.Properties.ReadOnly = true;
            this.textEditProgramRefer.Properties.UseReadOnlyAppearance = false;
            this.textEditProgramRefer.Tag = "ProgramReferRefer";
            this.textEditProgramRefer.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelControlProgram_DragEnter);
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            resources.ApplyResources(this.labelControlTriggerObject, "labelControlTriggerObject");
            this.labelControlTriggerObject.Name = "labelControlTriggerObject";
            resources.ApplyResources(this.spinEditPGMInter, "spinEditPGMInter");
            this.spinEditPGMInter.Name = "spinEditPGMInter";
            this.spinEditPGMInter.Properties.AllowFocused = false;
            this.spinEditPGMInter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditPGMInter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditPGMInter.Properties.Buttons")))) });
            this.spinEditPGMInter.Properties.IsFloatValue = false;
            this.spinEditPGMInter.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditPGMInter.Properties.MaxValue = new decimal(new int[] {
            31536000,
            0,
            0,
            0});
            this.spinEditPGMInter.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            resources.ApplyResources(this.radioGroupType, "radioGroupType");
            this.radioGroupType.Name = "radioGroupType";
            this.radioGroupType.Properties.AllowFocused = false;
            this.radioGroupType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupType.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items"), resources.GetString("radioGroupType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items2"), resources.GetString("radioGroupType.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items4"), resources.GetString("radioGroupType.Properties.Items5"))});
            this.radioGroupType.SelectedIndexChanged += new System.EventHandler(this.radioGroupType_SelectedIndexChanged);
            this.radioGroupType.MouseEnter += new System.EventHandler(this.radioGroupType_MouseEnter);
            this.radioGroupType.MouseLeave += new System.EventHandler(this.radioGroupType_MouseLeave);
            resources.ApplyResources(this.labelControlPGMInter, "labelControlPGMInter");
            this.labelControlPGMInter.Name = "labelControlPGMInter";
            resources.ApplyResources(this.labelControlType, "labelControlType");
            this.labelControlType.Name = "labelControlType";
            resources.ApplyResources(this.labelControlPgm, "labelControlPgm");
            this.labelControlPgm.Name = "labelControlPgm";
            resources.ApplyResources(this.memoExEditPGMPgm, "memoExEditPGMPgm");
            this.memoExEditPGMPgm.Name = "memoExEditPGMPgm";
            this.memoExEditPGMPgm.Properties.AllowFocused = false;
            this.memoExEditPGMPgm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditPGMPgm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditPGMPgm.Properties.Buttons")))) });
            this.memoExEditPGMPgm.Properties.PopupFormSize = new System.Drawing.Size(248, 64);
            this.memoExEditPGMPgm.Properties.ReadOnly = true;
            this.memoExEditPGMPgm.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoExEditPGMPgm.Properties.ShowIcon = false;
            this.memoExEditPGMPgm.Properties.UseReadOnlyAppearance = false;
            this.memoExEditPGMPgm.Properties.WordWrap = false;
            resources.ApplyResources(this.comboBoxEditPGMOutSer, "comboBoxEditPGMOutSer");
            this.comboBoxEditPGMOutSer.Name = "comboBoxEditPGMOutSer";
            this.comboBoxEditPGMOutSer.Properties.AllowFocused = false;
            this.comboBoxEditPGMOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPGMOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPGMOutSer.Properties.Buttons")))) });
            this.comboBoxEditPGMOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPGMOutSer.Properties.Items"),
            resources.GetString("comboBoxEditPGMOutSer.Properties.Items1")});
            this.comboBoxEditPGMOutSer.Properties.ReadOnly = true;
            this.comboBoxEditPGMOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditPGMOutSer.Properties.UseReadOnlyAppearance = false;
            resources.ApplyResources(this.labelControlPGMDesc, "labelControlPGMDesc");
            this.labelControlPGMDesc.Name = "labelControlPGMDesc";
            resources.ApplyResources(this.comboBoxEditPGMChge, "comboBoxEditPGMChge");
            this.comboBoxEditPGMChge.Name = "comboBoxEditPGMChge";
            this.comboBoxEditPGMChge.Properties.AllowFocused = false;
            this.comboBoxEditPGMChge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditPGMChge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPGMChge.Properties.Buttons")))) });
            this.comboBoxEditPGMChge.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPGMChge.Properties.Items"),
            resources.GetString("comboBoxEditPGMChge.Properties.Items1"),
            resources.GetString("comboBoxEditPGMChge.Properties.Items2"),
            resources.GetString("comboBoxEditPGMChge.Properties.Items3"),
            resources.GetString("comboBoxEditPGMChge.Properties.Items4"),
            resources.GetString("comboBoxEditPGMChge.Properties.Items5")});
            this.comboBoxEditPGMChge.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.labelControlPGMChge, "labelControlPGMChge");
            this.labelControlPGMChge.Name = "labelControlPGMChge";
            resources.ApplyResources(this.labelControlPGMOutSer, "labelControlPGMOutSer");
            this.labelControlPGMOutSer.Name = "labelControlPGMOutSer";
            resources.ApplyResources(this.memoExEditPGMDesc, "memoExEditPGMDesc");
            this.memoExEditPGMDesc.Name = "memoExEditPGMDesc";
            this.memoExEditPGMDesc.Properties.AllowFocused = false;
            this.memoExEditPGMDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditPGMDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditPGMDesc.Properties.Buttons")))) });
            this.memoExEditPGMDesc.Properties.ShowIcon = false;
            this.memoExEditPGMDesc.Tag = "Desc";
            resources.ApplyResources(this.textEditPGMName, "textEditPGMName");
            this.textEditPGMName.Name = "textEditPGMName";
            this.textEditPGMName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditPGMName.Tag = "Name";
            resources.ApplyResources(this.labelControlPGMName, "labelControlPGMName");
            this.labelControlPGMName.Name = "labelControlPGMName";
            resources.ApplyResources(this.tabNavigationPageLOOP, "tabNavigationPageLOOP");
            this.tabNavigationPageLOOP.Controls.Add(this.panelControlLOOP);
            this.tabNavigationPageLOOP.Name = "tabNavigationPageLOOP";
            this.tabNavigationPageLOOP.Tag = "LOOP";
            resources.ApplyResources(this.panelControlLOOP, "panelControlLOOP");
            this.panelControlLOOP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLOOP.Controls.Add(this.panelControlLOOPPID);
            this.panelControlLOOP.Controls.Add(this.panelControlLOOPSet);
            this.panelControlLOOP.Name = "panelControlLOOP";
            resources.ApplyResources(this.panelControlLOOPPID, "panelControlLOOPPID");
            this.panelControlLOOPPID.AllowDrop = true;
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPOrgObj);
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPDObj);
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPIObj);
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPPObj);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPOrgValue);
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPSetObj);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPSetObj);
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPInObj);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPRealObj);
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPOutObj);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPOutObj);
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPBias);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPBias);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPDObj);
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPD);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPD);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPIObj);
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPI);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPI);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPPObj);
            this.panelControlLOOPPID.Controls.Add(this.textEditLOOPP);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPP);
            this.panelControlLOOPPID.Controls.Add(this.comboBoxEditLOOPDirect);
            this.panelControlLOOPPID.Controls.Add(this.labelControlLOOPDirect);
            this.panelControlLOOPPID.Name = "panelControlLOOPPID";
            this.panelControlLOOPPID.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelControlLOOPPID_DragEnter);
            this.textEditLOOPOrgObj.AllowDrop = true;
            resources.ApplyResources(this.textEditLOOPOrgObj, "textEditLOOPOrgObj");
            this.textEditLOOPOrgObj.Name = "textEditLOOPOrgObj";
            this.textEditLOOPOrgObj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPOrgObj.Properties.ReadOnly = true;
            this.textEditLOOPOrgObj.Properties.UseReadOnlyAppearance = false;
            this.textEditLOOPOrgObj.Tag = "OrgObj";
            this.textEditLOOPOrgObj.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditLOOPOrgObj_DragEnter);
            this.textEditLOOPOrgObj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditLOOPOrgObj_KeyUp);
            this.textEditLOOPDObj.AllowDrop = true;
            resources.ApplyResources(this.textEditLOOPDObj, "textEditLOOPDObj");
            this.textEditLOOPDObj.Name = "textEditLOOPDObj";
            this.textEditLOOPDObj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPDObj.Properties.ReadOnly = true;
            this.textEditLOOPDObj.Properties.UseReadOnlyAppearance = false;
            this.textEditLOOPDObj.Tag = "";
            this.textEditLOOPDObj.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditLOOPDObj_DragEnter);
            this.textEditLOOPDObj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditLOOPDObj_KeyUp);
            this.textEditLOOPIObj.AllowDrop = true;
            resources.ApplyResources(this.textEditLOOPIObj, "textEditLOOPIObj");
            this.textEditLOOPIObj.Name = "textEditLOOPIObj";
            this.textEditLOOPIObj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPIObj.Properties.ReadOnly = true;
            this.textEditLOOPIObj.Properties.UseReadOnlyAppearance = false;
            this.textEditLOOPIObj.Tag = "";
            this.textEditLOOPIObj.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditLOOPIObj_DragEnter);
            this.textEditLOOPIObj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditLOOPIObj_KeyUp);
            this.textEditLOOPPObj.AllowDrop = true;
            resources.ApplyResources(this.textEditLOOPPObj, "textEditLOOPPObj");
            this.textEditLOOPPObj.Name = "textEditLOOPPObj";
            this.textEditLOOPPObj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPPObj.Properties.ReadOnly = true;
            this.textEditLOOPPObj.Properties.UseReadOnlyAppearance = false;
            this.textEditLOOPPObj.Tag = "";
            this.textEditLOOPPObj.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditLOOPPObj_DragEnter);
            this.textEditLOOPPObj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditLOOPPObj_KeyUp);
            resources.ApplyResources(this.labelControlLOOPOrgValue, "labelControlLOOPOrgValue");
            this.labelControlLOOPOrgValue.Name = "labelControlLOOPOrgValue";
            this.textEditLOOPSetObj.AllowDrop = true;
            resources.ApplyResources(this.textEditLOOPSetObj, "textEditLOOPSetObj");
            this.textEditLOOPSetObj.Name = "textEditLOOPSetObj";
            this.textEditLOOPSetObj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPSetObj.Properties.ReadOnly = true;
            this.textEditLOOPSetObj.Properties.UseReadOnlyAppearance = false;
            this.textEditLOOPSetObj.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditLOOPSetObj_DragEnter);
            this.textEditLOOPSetObj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditLOOPSetObj_KeyUp);
            resources.ApplyResources(this.labelControlLOOPSetObj, "labelControlLOOPSetObj");
            this.labelControlLOOPSetObj.Name = "labelControlLOOPSetObj";
            this.textEditLOOPInObj.AllowDrop = true;
            resources.ApplyResources(this.textEditLOOPInObj, "textEditLOOPInObj");
            this.textEditLOOPInObj.Name = "textEditLOOPInObj";
            this.textEditLOOPInObj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPInObj.Properties.ReadOnly = true;
            this.textEditLOOPInObj.Properties.UseReadOnlyAppearance = false;
            this.textEditLOOPInObj.Tag = "InObj";
            this.textEditLOOPInObj.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditLOOPInObj_DragEnter);
            resources.ApplyResources(this.labelControlLOOPRealObj, "labelControlLOOPRealObj");
            this.labelControlLOOPRealObj.Name = "labelControlLOOPRealObj";
            this.textEditLOOPOutObj.AllowDrop = true;
            resources.ApplyResources(this.textEditLOOPOutObj, "textEditLOOPOutObj");
            this.textEditLOOPOutObj.Name = "textEditLOOPOutObj";
            this.textEditLOOPOutObj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPOutObj.Properties.ReadOnly = true;
            this.textEditLOOPOutObj.Properties.UseReadOnlyAppearance = false;
            this.textEditLOOPOutObj.Tag = "OutObj";
            this.textEditLOOPOutObj.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditLOOPOutObj_DragEnter);
            resources.ApplyResources(this.labelControlLOOPOutObj, "labelControlLOOPOutObj");
            this.labelControlLOOPOutObj.Name = "labelControlLOOPOutObj";
            resources.ApplyResources(this.textEditLOOPBias, "textEditLOOPBias");
            this.textEditLOOPBias.Name = "textEditLOOPBias";
            this.textEditLOOPBias.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPBias.Tag = "Bias";
            resources.ApplyResources(this.labelControlLOOPBias, "labelControlLOOPBias");
            this.labelControlLOOPBias.Name = "labelControlLOOPBias";
            resources.ApplyResources(this.labelControlLOOPDObj, "labelControlLOOPDObj");
            this.labelControlLOOPDObj.Name = "labelControlLOOPDObj";
            resources.ApplyResources(this.textEditLOOPD, "textEditLOOPD");
            this.textEditLOOPD.Name = "textEditLOOPD";
            this.textEditLOOPD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPD.Tag = "DT";
            resources.ApplyResources(this.labelControlLOOPD, "labelControlLOOPD");
            this.labelControlLOOPD.Name = "labelControlLOOPD";
            resources.ApplyResources(this.labelControlLOOPIObj, "labelControlLOOPIObj");
            this.labelControlLOOPIObj.Name = "labelControlLOOPIObj";
            resources.ApplyResources(this.textEditLOOPI, "textEditLOOPI");
            this.textEditLOOPI.Name = "textEditLOOPI";
            this.textEditLOOPI.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPI.Tag = "IT";
            resources.ApplyResources(this.labelControlLOOPI, "labelControlLOOPI");
            this.labelControlLOOPI.Name = "labelControlLOOPI";
            resources.ApplyResources(this.labelControlLOOPPObj, "labelControlLOOPPObj");
            this.labelControlLOOPPObj.Name = "labelControlLOOPPObj";
            resources.ApplyResources(this.textEditLOOPP, "textEditLOOPP");
            this.textEditLOOPP.Name = "textEditLOOPP";
            this.textEditLOOPP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPP.Tag = "PP";
            resources.ApplyResources(this.labelControlLOOPP, "labelControlLOOPP");
            this.labelControlLOOPP.Name = "labelControlLOOPP";
            resources.ApplyResources(this.comboBoxEditLOOPDirect, "comboBoxEditLOOPDirect");
            this.comboBoxEditLOOPDirect.Name = "comboBoxEditLOOPDirect";
            this.comboBoxEditLOOPDirect.Properties.AllowFocused = false;
            this.comboBoxEditLOOPDirect.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditLOOPDirect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLOOPDirect.Properties.Buttons")))) });
            this.comboBoxEditLOOPDirect.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditLOOPDirect.Properties.Items"),
            resources.GetString("comboBoxEditLOOPDirect.Properties.Items1")});
            this.comboBoxEditLOOPDirect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.labelControlLOOPDirect, "labelControlLOOPDirect");
            this.labelControlLOOPDirect.Name = "labelControlLOOPDirect";
            resources.ApplyResources(this.panelControlLOOPSet, "panelControlLOOPSet");
            this.panelControlLOOPSet.Controls.Add(this.textEditLOOPEnbObj);
            this.panelControlLOOPSet.Controls.Add(this.labelControlLOOPDesc);
            this.panelControlLOOPSet.Controls.Add(this.comboBoxEditLOOPPriority);
            this.panelControlLOOPSet.Controls.Add(this.labelControlLOOPPriority);
            this.panelControlLOOPSet.Controls.Add(this.labelControlLOOPEnable);
            this.panelControlLOOPSet.Controls.Add(this.textEditLOOPMin);
            this.panelControlLOOPSet.Controls.Add(this.textEditLOOPMax);
            this.panelControlLOOPSet.Controls.Add(this.labelControlLOOPMax);
            this.panelControlLOOPSet.Controls.Add(this.labelControlLOOPMin);
            this.panelControlLOOPSet.Controls.Add(this.spinEditLOOPUpInter);
            this.panelControlLOOPSet.Controls.Add(this.comboBoxEditLOOPOutSer);
            this.panelControlLOOPSet.Controls.Add(this.labelControlLOOPUpInter);
            this.panelControlLOOPSet.Controls.Add(this.labelControlLOOPOutSer);
            this.panelControlLOOPSet.Controls.Add(this.memoExEditLOOPDesc);
            this.panelControlLOOPSet.Controls.Add(this.textEditLOOPName);
            this.panelControlLOOPSet.Controls.Add(this.labelControlLOOPName);
            this.panelControlLOOPSet.Name = "panelControlLOOPSet";
            this.textEditLOOPEnbObj.AllowDrop = true;
            resources.ApplyResources(this.textEditLOOPEnbObj, "textEditLOOPEnbObj");
            this.textEditLOOPEnbObj.Name = "textEditLOOPEnbObj";
            this.textEditLOOPEnbObj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPEnbObj.Properties.ReadOnly = true;
            this.textEditLOOPEnbObj.Properties.UseReadOnlyAppearance = false;
            this.textEditLOOPEnbObj.Tag = "EnbObj";
            this.textEditLOOPEnbObj.DragEnter += new System.Windows.Forms.DragEventHandler(this.textEditLOOPEnbObj_DragEnter);
            this.textEditLOOPEnbObj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textEditLOOPEnbObj_KeyUp);
            resources.ApplyResources(this.labelControlLOOPDesc, "labelControlLOOPDesc");
            this.labelControlLOOPDesc.Name = "labelControlLOOPDesc";
            resources.ApplyResources(this.comboBoxEditLOOPPriority, "comboBoxEditLOOPPriority");
            this.comboBoxEditLOOPPriority.Name = "comboBoxEditLOOPPriority";
            this.comboBoxEditLOOPPriority.Properties.AllowFocused = false;
            this.comboBoxEditLOOPPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditLOOPPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLOOPPriority.Properties.Buttons")))) });
            this.comboBoxEditLOOPPriority.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items1"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items2"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items3"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items4"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items5"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items6"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items7"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items8"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items9"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items10"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items11"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items12"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items13"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items14"),
            resources.GetString("comboBoxEditLOOPPriority.Properties.Items15")});
            this.comboBoxEditLOOPPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            resources.ApplyResources(this.labelControlLOOPPriority, "labelControlLOOPPriority");
            this.labelControlLOOPPriority.Name = "labelControlLOOPPriority";
            resources.ApplyResources(this.labelControlLOOPEnable, "labelControlLOOPEnable");
            this.labelControlLOOPEnable.Name = "labelControlLOOPEnable";
            resources.ApplyResources(this.textEditLOOPMin, "textEditLOOPMin");
            this.textEditLOOPMin.Name = "textEditLOOPMin";
            this.textEditLOOPMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPMin.Tag = "MinOut";
            resources.ApplyResources(this.textEditLOOPMax, "textEditLOOPMax");
            this.textEditLOOPMax.Name = "textEditLOOPMax";
            this.textEditLOOPMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPMax.Tag = "MaxOut";
            resources.ApplyResources(this.labelControlLOOPMax, "labelControlLOOPMax");
            this.labelControlLOOPMax.Name = "labelControlLOOPMax";
            resources.ApplyResources(this.labelControlLOOPMin, "labelControlLOOPMin");
            this.labelControlLOOPMin.Name = "labelControlLOOPMin";
            resources.ApplyResources(this.spinEditLOOPUpInter, "spinEditLOOPUpInter");
            this.spinEditLOOPUpInter.Name = "spinEditLOOPUpInter";
            this.spinEditLOOPUpInter.Properties.AllowFocused = false;
            this.spinEditLOOPUpInter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spinEditLOOPUpInter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLOOPUpInter.Properties.Buttons")))) });
            this.spinEditLOOPUpInter.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditLOOPUpInter.Properties.IsFloatValue = false;
            this.spinEditLOOPUpInter.Properties.MaskSettings.Set("mask", "N00");
            this.spinEditLOOPUpInter.Properties.MaxValue = new decimal(new int[] {
            31536000,
            0,
            0,
            0});
            this.spinEditLOOPUpInter.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            resources.ApplyResources(this.comboBoxEditLOOPOutSer, "comboBoxEditLOOPOutSer");
            this.comboBoxEditLOOPOutSer.Name = "comboBoxEditLOOPOutSer";
            this.comboBoxEditLOOPOutSer.Properties.AllowFocused = false;
            this.comboBoxEditLOOPOutSer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditLOOPOutSer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditLOOPOutSer.Properties.Buttons")))) });
            this.comboBoxEditLOOPOutSer.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditLOOPOutSer.Properties.Items"),
            resources.GetString("comboBoxEditLOOPOutSer.Properties.Items1")});
            this.comboBoxEditLOOPOutSer.Properties.ReadOnly = true;
            this.comboBoxEditLOOPOutSer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditLOOPOutSer.Properties.UseReadOnlyAppearance = false;
            resources.ApplyResources(this.labelControlLOOPUpInter, "labelControlLOOPUpInter");
            this.labelControlLOOPUpInter.Name = "labelControlLOOPUpInter";
            resources.ApplyResources(this.labelControlLOOPOutSer, "labelControlLOOPOutSer");
            this.labelControlLOOPOutSer.Name = "labelControlLOOPOutSer";
            resources.ApplyResources(this.memoExEditLOOPDesc, "memoExEditLOOPDesc");
            this.memoExEditLOOPDesc.Name = "memoExEditLOOPDesc";
            this.memoExEditLOOPDesc.Properties.AllowFocused = false;
            this.memoExEditLOOPDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoExEditLOOPDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditLOOPDesc.Properties.Buttons")))) });
            this.memoExEditLOOPDesc.Properties.ShowIcon = false;
            this.memoExEditLOOPDesc.Tag = "Desc";
            resources.ApplyResources(this.textEditLOOPName, "textEditLOOPName");
            this.textEditLOOPName.Name = "textEditLOOPName";
            this.textEditLOOPName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEditLOOPName.Tag = "Name";
            resources.ApplyResources(this.labelControlLOOPName, "labelControlLOOPName");
            this.labelControlLOOPName.Name = "labelControlLOOPName";
            resources.ApplyResources(this.tabNavigationPageAV, "tabNavigationPageAV");
            this.tabNavigationPageAV.Controls.Add(this.panelControlAVSet);
            this.tabNavigationPageAV.Name = "tabNavigationPageAV";
            this.tabNavigationPageAV.Tag = "AV";
            resources.ApplyResources(this.panelControlAVSet, "panelControlAVSet");
            this.panelControlAVSet.Controls.Add(this.memoExEditAVDesc);
            this.panelControlAVSet.Controls.Add(this.comboBoxEditAVDesc);
            this.panelControlAVSet.Controls.Add(this.textEditAVMinValue);
            this.panelControlAVSet.Controls.Add(this.textEditAVMaxValue);
            this.panelControlAVSet.Controls.Add(this.labelControlAVMax);
            this.panelControlAVSet.Controls.Add(this.labelControlAVMin);
            this.panelControlAVSet.Controls.Add(this.textEditAVPriority);
            this.panelControlAVSet.Controls.Add(this.treeListLookUpEditAVPriority);
            this.panelControlAVSet.Controls.Add(this.labelControlAVPriority);
            this.panelControlAVSet.Controls.Add(this.textEditAVCOVTime);
            this.panelControlAVSet.Controls.Add(this.labelControlAVCOVTime);
            this.panelControlAVSet.Controls.Add(this.textEditAVCOVInc);
            this.panelControlAVSet.Controls.Add(this.labelControlAVCOVInc);
            this.panelControlAVSet.Controls.Add(this.comboBoxEditAVUnit);
            this.panelControlAVSet.Controls.Add(this.comboBoxEditAVDevBind);
            this.panelControlAVSet.Controls.Add(this.labelControlAVDevBind);
            this.panelControlAVSet.Controls.Add(this.textEditAVReDft);
            this.panelControlAVSet.Controls.Add(this.labelControlAVReDft);
            this.panelControlAVSet.Controls.Add(this.labelControlAVUnit);
            this.panelControlAVSet.Controls.Add(this.comboBoxEditAVLSave);
            this.panelControlAVSet.Controls.Add(this.labelControlAVLSave);
            this.panelControlAVSet.Controls.Add(this.labelControlAVDesc);
            this.panelControlAVSet.Controls.Add(this.textEditAVName);
            this.panelControlAVSet.Controls.Add(this.labelControlAVName);
            this.panelControlAVSet.Name = "panelControlAVSet";
            resources.ApplyResources(this.memoExEditAVDesc, "memoExEditAVDesc");
            this.memoExEditAVDesc.Name = "memoExEditAVDesc";
            this.memoExEditAVDesc.Properties.AllowFocused = false;
            this.memoExEditAVDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoExEditAVDesc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("memoExEditAVDesc.Properties.Buttons"))), resources.GetString("memoExEditAVDesc.Properties.Buttons1"), ((int)(resources.GetObject("memoExEditAVDesc.Properties.Buttons2"))), ((bool)(resources.GetObject("memoExEditAVDesc.Properties.Buttons3"))), ((bool)(resources.GetObject("memoExEditAVDesc.Properties.Buttons4"))), ((bool)(resources.GetObject("memoExEditAVDesc.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("memoExEditAVDesc.Properties.Buttons6"), resources.GetObject("memoExEditAVDesc.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("memoExEditAVDesc.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("memoExEditAVDesc.Properties.Buttons9"))))});
            this.memoExEditAVDesc.Properties.ShowIcon = false;
            this.memoExEditAVDesc.Tag = "Desc";
            resources.ApplyResources(this.comboBoxEditAVDesc, "comboBoxEditAVDesc");
            this.comboBoxEditAVDesc.Name = "comboBoxEditAVDesc";
            this.comboBoxEditAVDesc.Properties.AllowFocused = false;
            this.comboBoxEditAVDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        }
    }
}
