using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NORTANIX;
using System.Collections.Concurrent;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;

namespace NORTANIX
{
    public partial class ObjEdit : MyXtraUserControl
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ObjEdit));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlOpt = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReset = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFind = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAction = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlObjs = new DevExpress.XtraGrid.GridControl();
            this.gridViewObjs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPaneObjs = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPageSCH = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlSCHSet = new DevExpress.XtraEditors.PanelControl();
            this.textEditSCHDftOut = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSCHDftOut = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSCHRefObjs = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridLookUpEditSCHExpect = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditExpectView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpEditSCHWeek = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditWeekView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.textEditSCHEffDate = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSCHDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSCHObjs = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSCHSpecial = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSCHWeek = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSCHEffect = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSCHPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlSCHPriority = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSCHOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlSCHOutSer = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditSCHDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.textEditSCHName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSCHName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPagePGM = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlPGMSet = new DevExpress.XtraEditors.PanelControl();
            this.textEditProgramRefer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTriggerObject = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPGMInter = new DevExpress.XtraEditors.SpinEdit();
            this.radioGroupType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlPGMInter = new DevExpress.XtraEditors.LabelControl();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPgm = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditPGMPgm = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditPGMOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPGMDesc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPGMChge = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlPGMChge = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPGMOutSer = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditPGMDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.textEditPGMName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPGMName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageLOOP = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlLOOP = new DevExpress.XtraEditors.PanelControl();
            this.panelControlLOOPPID = new DevExpress.XtraEditors.PanelControl();
            this.textEditLOOPOrgObj = new DevExpress.XtraEditors.TextEdit();
            this.textEditLOOPDObj = new DevExpress.XtraEditors.TextEdit();
            this.textEditLOOPIObj = new DevExpress.XtraEditors.TextEdit();
            this.textEditLOOPPObj = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPOrgValue = new DevExpress.XtraEditors.LabelControl();
            this.textEditLOOPSetObj = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPSetObj = new DevExpress.XtraEditors.LabelControl();
            this.textEditLOOPInObj = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPRealObj = new DevExpress.XtraEditors.LabelControl();
            this.textEditLOOPOutObj = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPOutObj = new DevExpress.XtraEditors.LabelControl();
            this.textEditLOOPBias = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPBias = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLOOPDObj = new DevExpress.XtraEditors.LabelControl();
            this.textEditLOOPD = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPD = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLOOPIObj = new DevExpress.XtraEditors.LabelControl();
            this.textEditLOOPI = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPI = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLOOPPObj = new DevExpress.XtraEditors.LabelControl();
            this.textEditLOOPP = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPP = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditLOOPDirect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlLOOPDirect = new DevExpress.XtraEditors.LabelControl();
            this.panelControlLOOPSet = new DevExpress.XtraEditors.PanelControl();
            this.textEditLOOPEnbObj = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPDesc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditLOOPPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlLOOPPriority = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLOOPEnable = new DevExpress.XtraEditors.LabelControl();
            this.textEditLOOPMin = new DevExpress.XtraEditors.TextEdit();
            this.textEditLOOPMax = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPMax = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLOOPMin = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLOOPUpInter = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditLOOPOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlLOOPUpInter = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLOOPOutSer = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditLOOPDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.textEditLOOPName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLOOPName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageAV = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlAVSet = new DevExpress.XtraEditors.PanelControl();
            this.memoExEditAVDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditAVDesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditAVMinValue = new DevExpress.XtraEditors.TextEdit();
            this.textEditAVMaxValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAVMax = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAVMin = new DevExpress.XtraEditors.LabelControl();
            this.textEditAVPriority = new DevExpress.XtraEditors.TextEdit();
            this.treeListLookUpEditAVPriority = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEditAVTreeList = new DevExpress.XtraTreeList.TreeList();
            this.labelControlAVPriority = new DevExpress.XtraEditors.LabelControl();
            this.textEditAVCOVTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAVCOVTime = new DevExpress.XtraEditors.LabelControl();
            this.textEditAVCOVInc = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAVCOVInc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditAVUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditAVDevBind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlAVDevBind = new DevExpress.XtraEditors.LabelControl();
            this.textEditAVReDft = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAVReDft = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAVUnit = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditAVLSave = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlAVLSave = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAVDesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditAVName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAVName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageBI = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlBISet = new DevExpress.XtraEditors.PanelControl();
            this.memoExEditBIDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditBIDesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBIDevType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBIMinOff = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBIMinOff = new DevExpress.XtraEditors.LabelControl();
            this.textEditBIMinOn = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBIMinOn = new DevExpress.XtraEditors.LabelControl();
            this.textEditBIInactive = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditBIPolarity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBIInavtive = new DevExpress.XtraEditors.LabelControl();
            this.textEditBIActive = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBIActive = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBIDesc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBIOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBIDevBind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBIName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBIPolarity = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBIOutSer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBIDevBind = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBIDevType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBIName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageBO = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlBOSet = new DevExpress.XtraEditors.PanelControl();
            this.memoExEditBODesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditBODesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBOReDft = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBOReDft = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBODevType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBOMinOff = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBOMinOff = new DevExpress.XtraEditors.LabelControl();
            this.textEditBOMinOn = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBOMinOn = new DevExpress.XtraEditors.LabelControl();
            this.textEditBOInactive = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditBOPolarity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBOInactive = new DevExpress.XtraEditors.LabelControl();
            this.textEditBOActive = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBOActive = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBODesc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBOOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBODevBind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBOName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBOPolarity = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBOOutSer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBODevBind = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBODevType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBOName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageBV = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlBVSet = new DevExpress.XtraEditors.PanelControl();
            this.memoExEditBVDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditBVDesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditBVReDft = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBVReDft = new DevExpress.XtraEditors.LabelControl();
            this.textEditBVMinOff = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBVMinOff = new DevExpress.XtraEditors.LabelControl();
            this.textEditBVMinOn = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBVMinOn = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBVDevBind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBVDevBind = new DevExpress.XtraEditors.LabelControl();
            this.textEditBVInactive = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBVInactive = new DevExpress.XtraEditors.LabelControl();
            this.textEditBVActive = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBVActive = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditBVLSave = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlBVLSave = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBVDesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditBVName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBVName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageFILE = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlFileSet = new DevExpress.XtraEditors.PanelControl();
            this.textEditFileName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFileDesc = new DevExpress.XtraEditors.LabelControl();
            this.memoEditFileContent = new DevExpress.XtraEditors.MemoEdit();
            this.comboBoxEditFileSave = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlFileSave = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditFileType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlFileType = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditFileDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControlFileName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageMV = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlMVSet = new DevExpress.XtraEditors.PanelControl();
            this.memoExEditMVDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditMVDesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditMVPriority = new DevExpress.XtraEditors.TextEdit();
            this.treeListLookUpEditMVPriority = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEditMVTreeList = new DevExpress.XtraTreeList.TreeList();
            this.labelControlMVPriority = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMVReDft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMVStates = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMVStates = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMVTooltip = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlMVReDft = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMVDevBind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMVDevBind = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditMVLSave = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMVLSave = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMVDesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditMVName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMVName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageACC = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlACCSet = new DevExpress.XtraEditors.PanelControl();
            this.memoExEditACCDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditACCDesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditACCLSave = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlACCLSave = new DevExpress.XtraEditors.LabelControl();
            this.textEditACCScale = new DevExpress.XtraEditors.TextEdit();
            this.labelControlACCScale = new DevExpress.XtraEditors.LabelControl();
            this.textEditACCMaxValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControlACCMaxValue = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditACCOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlACCOutSer = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditACCDevType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlACCDevType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditACCUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlACCUnit = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditACCDevBind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlACCDevBind = new DevExpress.XtraEditors.LabelControl();
            this.labelControlACCDesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditACCName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlACCName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageTrendlog = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dateEditStop = new DevExpress.XtraEditors.DateEdit();
            this.textEditIntervalOffset = new DevExpress.XtraEditors.SpinEdit();
            this.textEditTrendlogBufferSize = new DevExpress.XtraEditors.SpinEdit();
            this.textEditTrendlogInterval = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.comboBoxEditStopWF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditAlignInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditTrendlogRefer = new DevExpress.XtraEditors.TextEdit();
            this.labelTrendlogRefer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTrendlogName = new DevExpress.XtraEditors.TextEdit();
            this.labelTrendlogName = new DevExpress.XtraEditors.LabelControl();
            this.labelStoptime = new DevExpress.XtraEditors.LabelControl();
            this.labelStarttime = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditTrendlogDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditTrendLogDesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlTrendlogDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTrendlogBfSize = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTrendlogStopWF = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditTrendlogEnable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlTrendlogEnable = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageAI = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlAISet = new DevExpress.XtraEditors.PanelControl();
            this.memoExEditAIDesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditAIDesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditAICOVTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAICOVTime = new DevExpress.XtraEditors.LabelControl();
            this.textEditAICOVInc = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAICOVInc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditAIDevType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditAIUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlAIDesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditAIResolution = new DevExpress.XtraEditors.TextEdit();
            this.textEditAIMinValue = new DevExpress.XtraEditors.TextEdit();
            this.textEditAIMaxValue = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditAIOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditAIDevBind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditAIName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAIUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAIResolution = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAIMax = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAIMin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAIOutSer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAIDevBind = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAIDevType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAIName = new DevExpress.XtraEditors.LabelControl();
            this.tabNavigationPageAO = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panelControlAOSet = new DevExpress.XtraEditors.PanelControl();
            this.memoExEditAODesc = new DevExpress.XtraEditors.MemoExEdit();
            this.comboBoxEditAODesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditAOCOVTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAOCOVTime = new DevExpress.XtraEditors.LabelControl();
            this.textEditAOCOVInc = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAOCOVInc = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditAODevType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditAOUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditAOReDft = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAODesc = new DevExpress.XtraEditors.LabelControl();
            this.textEditAOResolution = new DevExpress.XtraEditors.TextEdit();
            this.textEditAOMinValue = new DevExpress.XtraEditors.TextEdit();
            this.textEditAOMaxValue = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditAOOutSer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditAODevBind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditAOName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAOReDft = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAOUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAOResolution = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAOMax = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAOMin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAOOutSer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAODevBind = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAODevType = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAOName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpt)).BeginInit();
            this.panelControlOpt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlObjs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewObjs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneObjs)).BeginInit();
            this.tabPaneObjs.SuspendLayout();
            this.tabNavigationPageSCH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSCHSet)).BeginInit();
            this.panelControlSCHSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSCHDftOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSCHRefObjs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditSCHExpect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditExpectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditSCHWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditWeekView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSCHEffDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSCHPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSCHOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditSCHDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSCHName.Properties)).BeginInit();
            this.tabNavigationPagePGM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPGMSet)).BeginInit();
            this.panelControlPGMSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProgramRefer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPGMInter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditPGMPgm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPGMOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPGMChge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditPGMDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPGMName.Properties)).BeginInit();
            this.tabNavigationPageLOOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLOOP)).BeginInit();
            this.panelControlLOOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLOOPPID)).BeginInit();
            this.panelControlLOOPPID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPOrgObj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPDObj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPIObj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPPObj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPSetObj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPInObj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPOutObj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPBias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLOOPDirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLOOPSet)).BeginInit();
            this.panelControlLOOPSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPEnbObj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLOOPPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLOOPUpInter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLOOPOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditLOOPDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLOOPName.Properties)).BeginInit();
            this.tabNavigationPageAV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAVSet)).BeginInit();
            this.panelControlAVSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditAVDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAVDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditAVPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditAVTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVCOVTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVCOVInc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAVUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAVDevBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAVLSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAVName.Properties)).BeginInit();
            this.tabNavigationPageBI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBISet)).BeginInit();
            this.panelControlBISet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditBIDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBIDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBIDevType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIMinOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIMinOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBIPolarity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBIOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBIDevBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBIName.Properties)).BeginInit();
            this.tabNavigationPageBO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBOSet)).BeginInit();
            this.panelControlBOSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditBODesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBODesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBODevType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOMinOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOMinOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBOPolarity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBOOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBODevBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBOName.Properties)).BeginInit();
            this.tabNavigationPageBV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBVSet)).BeginInit();
            this.panelControlBVSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditBVDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBVDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVMinOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVMinOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBVDevBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditBVLSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBVName.Properties)).BeginInit();
            this.tabNavigationPageFILE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFileSet)).BeginInit();
            this.panelControlFileSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditFileContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFileSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFileType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditFileDesc.Properties)).BeginInit();
            this.tabNavigationPageMV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMVSet)).BeginInit();
            this.panelControlMVSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditMVDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMVDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMVPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditMVPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditMVTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMVReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMVStates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMVTooltip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMVDevBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMVLSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMVName.Properties)).BeginInit();
            this.tabNavigationPageACC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlACCSet)).BeginInit();
            this.panelControlACCSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditACCDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCLSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCScale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCDevType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditACCDevBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditACCName.Properties)).BeginInit();
            this.tabNavigationPageTrendlog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStop.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIntervalOffset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrendlogBufferSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrendlogInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStopWF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAlignInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrendlogRefer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrendlogName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditTrendlogDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrendLogDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTrendlogEnable.Properties)).BeginInit();
            this.tabNavigationPageAI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAISet)).BeginInit();
            this.panelControlAISet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditAIDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAIDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAICOVTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAICOVInc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAIDevType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAIUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAIResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAIMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAIMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAIOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAIDevBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAIName.Properties)).BeginInit();
            this.tabNavigationPageAO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAOSet)).BeginInit();
            this.panelControlAOSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditAODesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAODesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOCOVTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOCOVInc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAODevType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAOUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOReDft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOResolution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOMinValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAOOutSer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAODevBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAOName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            this.splitContainerControl.Panel1.Controls.Add(this.panelControlOpt);
            // 
            // splitContainerControl.Panel2
            // 
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.Panel2.Controls.Add(this.gridControlObjs);
            this.splitContainerControl.SplitterPosition = 44;
            // 
            // panelControlOpt
            // 
            resources.ApplyResources(this.panelControlOpt, "panelControlOpt");
            this.panelControlOpt.Controls.Add(this.simpleButtonSave);
            this.panelControlOpt.Controls.Add(this.simpleButtonReset);
            this.panelControlOpt.Controls.Add(this.simpleButtonFind);
            this.panelControlOpt.Controls.Add(this.simpleButtonDel);
            this.panelControlOpt.Controls.Add(this.simpleButtonAction);
            this.panelControlOpt.Name = "panelControlOpt";
            // 
            // simpleButtonSave
            // 
            resources.ApplyResources(this.simpleButtonSave, "simpleButtonSave");
            this.simpleButtonSave.AllowFocus = false;
            this.simpleButtonSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonSave.Appearance.Font")));
            this.simpleButtonSave.Appearance.Options.UseFont = true;
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonReset
            // 
            resources.ApplyResources(this.simpleButtonReset, "simpleButtonReset");
            this.simpleButtonReset.AllowFocus = false;
            this.simpleButtonReset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonReset.Appearance.Font")));
            this.simpleButtonReset.Appearance.Options.UseFont = true;
            this.simpleButtonReset.Name = "simpleButtonReset";
            this.simpleButtonReset.Click += new System.EventHandler(this.simpleButtonReset_Click);
            // 
            // simpleButtonFind
            // 
            resources.ApplyResources(this.simpleButtonFind, "simpleButtonFind");
            this.simpleButtonFind.AllowFocus = false;
            this.simpleButtonFind.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonFind.Appearance.Font")));
            this.simpleButtonFind.Appearance.Options.UseFont = true;
            this.simpleButtonFind.Name = "simpleButtonFind";
            this.simpleButtonFind.Click += new System.EventHandler(this.simpleButtonFind_Click);
            // 
            // simpleButtonDel
            // 
            resources.ApplyResources(this.simpleButtonDel, "simpleButtonDel");
            this.simpleButtonDel.AllowFocus = false;
            this.simpleButtonDel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonDel.Appearance.Font")));
            this.simpleButtonDel.Appearance.Options.UseFont = true;
            this.simpleButtonDel.Name = "simpleButtonDel";
            this.simpleButtonDel.Click += new System.EventHandler(this.simpleButtonDel_Click);
            // 
            // simpleButtonAction
            // 
            resources.ApplyResources(this.simpleButtonAction, "simpleButtonAction");
            this.simpleButtonAction.AllowFocus = false;
            this.simpleButtonAction.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButtonAction.Appearance.Font")));
            this.simpleButtonAction.Appearance.Options.UseFont = true;
            this.simpleButtonAction.Name = "simpleButtonAction";
            this.simpleButtonAction.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // gridControlObjs
            // 
            resources.ApplyResources(this.gridControlObjs, "gridControlObjs");
            this.gridControlObjs.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlObjs.EmbeddedNavigator.AccessibleDescription");
            this.gridControlObjs.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlObjs.EmbeddedNavigator.AccessibleName");
            this.gridControlObjs.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlObjs.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlObjs.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlObjs.EmbeddedNavigator.Anchor")));
            this.gridControlObjs.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlObjs.EmbeddedNavigator.BackgroundImage")));
            this.gridControlObjs.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlObjs.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlObjs.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlObjs.EmbeddedNavigator.ImeMode")));
            this.gridControlObjs.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlObjs.EmbeddedNavigator.Margin")));
            this.gridControlObjs.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlObjs.EmbeddedNavigator.MaximumSize")));
            this.gridControlObjs.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlObjs.EmbeddedNavigator.TextLocation")));
            this.gridControlObjs.EmbeddedNavigator.ToolTip = resources.GetString("gridControlObjs.EmbeddedNavigator.ToolTip");
            this.gridControlObjs.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlObjs.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlObjs.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlObjs.EmbeddedNavigator.ToolTipTitle");
            this.gridControlObjs.MainView = this.gridViewObjs;
            this.gridControlObjs.Name = "gridControlObjs";
            this.gridControlObjs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewObjs});
            // 
            // gridViewObjs
            // 
            this.gridViewObjs.AppearancePrint.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewObjs.AppearancePrint.OddRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewObjs.AppearancePrint.OddRow.BackColor2")));
            this.gridViewObjs.AppearancePrint.OddRow.BorderColor = System.Drawing.Color.White;
            this.gridViewObjs.AppearancePrint.OddRow.ForeColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.gridViewObjs, "gridViewObjs");
            this.gridViewObjs.DetailHeight = 223;
            this.gridViewObjs.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewObjs.GridControl = this.gridControlObjs;
            this.gridViewObjs.IndicatorWidth = 49;
            this.gridViewObjs.Name = "gridViewObjs";
            this.gridViewObjs.OptionsFind.FindNullPrompt = "";
            this.gridViewObjs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewObjs.OptionsSelection.MultiSelect = true;
            this.gridViewObjs.OptionsView.ColumnAutoWidth = false;
            this.gridViewObjs.OptionsView.ShowGroupPanel = false;
            this.gridViewObjs.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewObjs_RowClick);
            this.gridViewObjs.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewObjs_CustomDrawRowIndicator);
            this.gridViewObjs.RowStyle += gridViewObjs_RowStyle;
            this.gridViewObjs.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewObjs_ShowingEditor);
            // 
            // tabPaneObjs
            // 
            resources.ApplyResources(this.tabPaneObjs, "tabPaneObjs");
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageSCH);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPagePGM);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageLOOP);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageAV);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageBI);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageBO);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageBV);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageFILE);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageMV);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageACC);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageTrendlog);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageAI);
            this.tabPaneObjs.Controls.Add(this.tabNavigationPageAO);
            this.tabPaneObjs.Name = "tabPaneObjs";
            this.tabPaneObjs.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPageAI,
            this.tabNavigationPageAO,
            this.tabNavigationPageAV,
            this.tabNavigationPageBI,
            this.tabNavigationPageBO,
            this.tabNavigationPageBV,
            this.tabNavigationPageMV,
            this.tabNavigationPageACC,
            this.tabNavigationPagePGM,
            this.tabNavigationPageSCH,
            this.tabNavigationPageLOOP,
            this.tabNavigationPageFILE,
            this.tabNavigationPageTrendlog});
            this.tabPaneObjs.RegularSize = new System.Drawing.Size(1000, 294);
            this.tabPaneObjs.SelectedPage = this.tabNavigationPageAI;
            this.tabPaneObjs.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.tabPaneObjs_SelectedPageChanged);
            // 
            // tabNavigationPageSCH
            // 
            resources.ApplyResources(this.tabNavigationPageSCH, "tabNavigationPageSCH");
            this.tabNavigationPageSCH.Controls.Add(this.panelControlSCHSet);
            this.tabNavigationPageSCH.Name = "tabNavigationPageSCH";
            this.tabNavigationPageSCH.Tag = "SCH";
            // 
            // panelControlSCHSet
            // 
            resources.ApplyResources(this.panelControlSCHSet, "panelControlSCHSet");
            this.panelControlSCHSet.Controls.Add(this.textEditSCHDftOut);
            this.panelControlSCHSet.Controls.Add(this.labelControlSCHDftOut);
            this.panelControlSCHSet.Controls.Add(this.comboBoxEditSCHRefObjs);
            this.panelControlSCHSet.Controls.Add(this.gridLookUpEditSCHExpect);
            this.panelControlSCHSet.Controls.Add(this.gridLookUpEditSCHWeek);
            this.panelControlSCHSet.Controls.Add(this.textEditSCHEffDate);
            this.panelControlSCHSet.Controls.Add(this.labelControlSCHDesc);
            this.panelControlSCHSet.Controls.Add(this.labelControlSCHObjs);
            this.panelControlSCHSet.Controls.Add(this.labelControlSCHSpecial);
            this.panelControlSCHSet.Controls.Add(this.labelControlSCHWeek);
            this.panelControlSCHSet.Controls.Add(this.labelControlSCHEffect);
            this.panelControlSCHSet.Controls.Add(this.comboBoxEditSCHPriority);
            this.panelControlSCHSet.Controls.Add(this.labelControlSCHPriority);
            this.panelControlSCHSet.Controls.Add(this.comboBoxEditSCHOutSer);
            this.panelControlSCHSet.Controls.Add(this.labelControlSCHOutSer);
            this.panelControlSCHSet.Controls.Add(this.memoExEditSCHDesc);
            this.panelControlSCHSet.Controls.Add(this.textEditSCHName);
            this.panelControlSCHSet.Controls.Add(this.labelControlSCHName);
            this.panelControlSCHSet.Name = "panelControlSCHSet";
            // 
            // textEditSCHDftOut
            // 
            resources.ApplyResources(this.textEditSCHDftOut, "textEditSCHDftOut");
            this.textEditSCHDftOut.Name = "textEditSCHDftOut";
            this.textEditSCHDftOut.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEditSCHDftOut.Tag = "ReDft";
            // 
            // labelControlSCHDftOut
            // 
            resources.ApplyResources(this.labelControlSCHDftOut, "labelControlSCHDftOut");
            this.labelControlSCHDftOut.Name = "labelControlSCHDftOut";
            // 
            // comboBoxEditSCHRefObjs
            // 
            resources.ApplyResources(this.comboBoxEditSCHRefObjs, "comboBoxEditSCHRefObjs");
            this.comboBoxEditSCHRefObjs.Name = "comboBoxEditSCHRefObjs";
            this.comboBoxEditSCHRefObjs.Properties.AllowFocused = false;
            this.comboBoxEditSCHRefObjs.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion

    }
}
