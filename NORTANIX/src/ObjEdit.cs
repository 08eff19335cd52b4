/*
 * This user control lets the user pick an object type by tab and shows the objects of that type in
 * a grid, with per-type editors laid out on each tab page. The constructor sets the thread culture
 * and hides or disables tabs and editors according to the configured model. It then sizes the
 * layout to the first page and loads that page's table into the grid. The selected page's Tag
 * string sets the current object type. ResetGridControl reloads the grid only when asked for that
 * type, and keeps the bound DataTable in mCurTable. Switching tabs repeats the resize and reload,
 * and EventForward hands data events to dataChanged.
 */
using System;
using System.Web;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SYLETIX;
using PELNOZA;
using ALSADEX;

using CALTATIA;
using Newtonsoft.Json.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;

namespace NORTANIX
{
    public partial class ObjEdit : MyXtraUserControl
    {
        /// <summary>
        /// Public caption text for the control. ClearPageChge declares a local of the same name,
        /// which hides this constant inside that method.
        /// </summary>
        public const string caption = "Edit Object";
        public const string STR_OPT_ADD = "Add";
        public const string STR_OPT_MOD = "Modify";
        /// <summary>
        /// Table currently bound to gridControlObjs, replaced by each ResetGridControl for the
        /// current type. It is set from GetShowTable before the null check, so it can become null
        /// while the grid still shows the previous table.
        /// </summary>
        private DataTable mCurTable = null;

        /// <summary>
        /// Owner object passed to the constructor, stored as a plain object so any caller type
        /// fits.
        /// </summary>
        private object devParent = null;

        /// <summary>
        /// Tab pane whose selected page decides the current object type. Each page's Tag must hold
        /// a string that ObjHelper.Str2ObjType accepts, because GetCurObjType reads it on every
        /// reload.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabPane tabPaneObjs;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageAI;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageSCH;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPagePGM;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageLOOP;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageAO;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageAV;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageBI;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageBO;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageBV;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageFILE;
        private DevExpress.XtraEditors.PanelControl panelControlAISet;
        private DevExpress.XtraEditors.LabelControl labelControlAIDesc;
        private DevExpress.XtraEditors.MemoExEdit memoExEditAIDesc;
        private DevExpress.XtraEditors.TextEdit textEditAIResolution;
        private DevExpress.XtraEditors.TextEdit textEditAIMinValue;
        private DevExpress.XtraEditors.TextEdit textEditAIMaxValue;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAIOutSer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAIDevBind;
        private DevExpress.XtraEditors.TextEdit textEditAIName;
        private DevExpress.XtraEditors.LabelControl labelControlAIUnit;
        private DevExpress.XtraEditors.LabelControl labelControlAIResolution;
        private DevExpress.XtraEditors.LabelControl labelControlAIMax;
        private DevExpress.XtraEditors.LabelControl labelControlAIMin;
        private DevExpress.XtraEditors.LabelControl labelControlAIOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlAIDevBind;
        private DevExpress.XtraEditors.LabelControl labelControlAIDevType;
        private DevExpress.XtraEditors.LabelControl labelControlAIName;
        private DevExpress.XtraEditors.PanelControl panelControlAOSet;
        private DevExpress.XtraEditors.LabelControl labelControlAODesc;
        private DevExpress.XtraEditors.MemoExEdit memoExEditAODesc;
        private DevExpress.XtraEditors.TextEdit textEditAOResolution;
        private DevExpress.XtraEditors.TextEdit textEditAOMinValue;
        private DevExpress.XtraEditors.TextEdit textEditAOMaxValue;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAOOutSer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAODevBind;
        private DevExpress.XtraEditors.TextEdit textEditAOName;
        private DevExpress.XtraEditors.LabelControl labelControlAOReDft;
        private DevExpress.XtraEditors.LabelControl labelControlAOUnit;
        private DevExpress.XtraEditors.LabelControl labelControlAOResolution;
        private DevExpress.XtraEditors.LabelControl labelControlAOMax;
        private DevExpress.XtraEditors.LabelControl labelControlAOMin;
        private DevExpress.XtraEditors.LabelControl labelControlAOOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlAODevBind;
        private DevExpress.XtraEditors.LabelControl labelControlAODevType;
        private DevExpress.XtraEditors.LabelControl labelControlAOName;
        private DevExpress.XtraEditors.PanelControl panelControlAVSet;
        private DevExpress.XtraEditors.LabelControl labelControlAVUnit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAVLSave;
        private DevExpress.XtraEditors.LabelControl labelControlAVLSave;
        private DevExpress.XtraEditors.LabelControl labelControlAVDesc;
        private DevExpress.XtraEditors.MemoExEdit memoExEditAVDesc;
        private DevExpress.XtraEditors.TextEdit textEditAVName;
        private DevExpress.XtraEditors.LabelControl labelControlAVName;
        private DevExpress.XtraEditors.PanelControl panelControlBISet;
        private DevExpress.XtraEditors.TextEdit textEditBIInactive;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBIPolarity;
        private DevExpress.XtraEditors.LabelControl labelControlBIInavtive;
        private DevExpress.XtraEditors.TextEdit textEditBIActive;
        private DevExpress.XtraEditors.LabelControl labelControlBIActive;
        private DevExpress.XtraEditors.LabelControl labelControlBIDesc;
        private DevExpress.XtraEditors.MemoExEdit memoExEditBIDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBIOutSer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBIDevBind;
        private DevExpress.XtraEditors.TextEdit textEditBIName;
        private DevExpress.XtraEditors.LabelControl labelControlBIPolarity;
        private DevExpress.XtraEditors.LabelControl labelControlBIOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlBIDevBind;
        private DevExpress.XtraEditors.LabelControl labelControlBIDevType;
        private DevExpress.XtraEditors.LabelControl labelControlBIName;
        private DevExpress.XtraEditors.PanelControl panelControlBOSet;
        private DevExpress.XtraEditors.TextEdit textEditBOInactive;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBOPolarity;
        private DevExpress.XtraEditors.LabelControl labelControlBOInactive;
        private DevExpress.XtraEditors.TextEdit textEditBOActive;
        private DevExpress.XtraEditors.LabelControl labelControlBOActive;
        private DevExpress.XtraEditors.LabelControl labelControlBODesc;
        private DevExpress.XtraEditors.MemoExEdit memoExEditBODesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBOOutSer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBODevBind;
        private DevExpress.XtraEditors.TextEdit textEditBOName;
        private DevExpress.XtraEditors.LabelControl labelControlBOPolarity;
        private DevExpress.XtraEditors.LabelControl labelControlBOOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlBODevBind;
        private DevExpress.XtraEditors.LabelControl labelControlBODevType;
        private DevExpress.XtraEditors.LabelControl labelControlBOName;
        private DevExpress.XtraEditors.PanelControl panelControlBVSet;
        private DevExpress.XtraEditors.TextEdit textEditBVInactive;
        private DevExpress.XtraEditors.LabelControl labelControlBVInactive;
        private DevExpress.XtraEditors.TextEdit textEditBVActive;
        private DevExpress.XtraEditors.LabelControl labelControlBVActive;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBVLSave;
        private DevExpress.XtraEditors.LabelControl labelControlBVLSave;
        private DevExpress.XtraEditors.LabelControl labelControlBVDesc;
        private DevExpress.XtraEditors.MemoExEdit memoExEditBVDesc;
        private DevExpress.XtraEditors.TextEdit textEditBVName;
        private DevExpress.XtraEditors.LabelControl labelControlBVName;
        private DevExpress.XtraEditors.PanelControl panelControlPGMSet;
        private DevExpress.XtraEditors.LabelControl labelControlPGMDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPGMChge;
        private DevExpress.XtraEditors.LabelControl labelControlPGMChge;
        private DevExpress.XtraEditors.LabelControl labelControlPGMOutSer;
        private DevExpress.XtraEditors.MemoExEdit memoExEditPGMDesc;
        private DevExpress.XtraEditors.TextEdit textEditPGMName;
        private DevExpress.XtraEditors.LabelControl labelControlPGMName;
        private DevExpress.XtraEditors.PanelControl panelControlSCHSet;
        private DevExpress.XtraEditors.LabelControl labelControlSCHDesc;
        private DevExpress.XtraEditors.LabelControl labelControlSCHObjs;
        private DevExpress.XtraEditors.LabelControl labelControlSCHSpecial;
        private DevExpress.XtraEditors.LabelControl labelControlSCHWeek;
        private DevExpress.XtraEditors.LabelControl labelControlSCHEffect;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSCHPriority;
        private DevExpress.XtraEditors.LabelControl labelControlSCHPriority;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSCHOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlSCHOutSer;
        private DevExpress.XtraEditors.MemoExEdit memoExEditSCHDesc;
        private DevExpress.XtraEditors.TextEdit textEditSCHName;
        private DevExpress.XtraEditors.LabelControl labelControlSCHName;
        private DevExpress.XtraEditors.PanelControl panelControlFileSet;
        private DevExpress.XtraEditors.TextEdit textEditFileName;
        private DevExpress.XtraEditors.LabelControl labelControlFileDesc;
        private DevExpress.XtraEditors.MemoEdit memoEditFileContent;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFileSave;
        private DevExpress.XtraEditors.LabelControl labelControlFileSave;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFileType;
        private DevExpress.XtraEditors.LabelControl labelControlFileType;
        private DevExpress.XtraEditors.MemoExEdit memoExEditFileDesc;
        private DevExpress.XtraEditors.LabelControl labelControlFileName;
        /// <summary>
        /// Lower area holding the grid. PageChgeTrim resizes it and moves it to sit just below the
        /// tab pane whenever the page changes.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.PanelControl panelControlOpt;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFind;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAction;
        /// <summary>
        /// Grid that shows mCurTable. Its DataSource is cleared and reassigned on every reload for
        /// the current type.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlObjs;
        /// <summary>
        /// View of the grid. Its columns are cleared on each reload, its indicator width follows
        /// the row count, and the Find button toggles its find panel.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewObjs;
        private DevExpress.XtraEditors.PanelControl panelControlLOOP;
        private DevExpress.XtraEditors.PanelControl panelControlLOOPPID;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPOrgValue;
        private DevExpress.XtraEditors.TextEdit textEditLOOPSetObj;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPSetObj;
        private DevExpress.XtraEditors.TextEdit textEditLOOPInObj;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPRealObj;
        private DevExpress.XtraEditors.TextEdit textEditLOOPOutObj;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPOutObj;
        private DevExpress.XtraEditors.TextEdit textEditLOOPBias;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPBias;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPDObj;
        private DevExpress.XtraEditors.TextEdit textEditLOOPD;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPD;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPIObj;
        private DevExpress.XtraEditors.TextEdit textEditLOOPI;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPI;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPPObj;
        private DevExpress.XtraEditors.TextEdit textEditLOOPP;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPP;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLOOPDirect;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPDirect;
        private DevExpress.XtraEditors.PanelControl panelControlLOOPSet;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLOOPPriority;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPPriority;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPEnable;
        private DevExpress.XtraEditors.TextEdit textEditLOOPMin;
        private DevExpress.XtraEditors.TextEdit textEditLOOPMax;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPMax;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPMin;
        private DevExpress.XtraEditors.SpinEdit spinEditLOOPUpInter;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditLOOPOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPUpInter;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPOutSer;
        private DevExpress.XtraEditors.MemoExEdit memoExEditLOOPDesc;
        private DevExpress.XtraEditors.TextEdit textEditLOOPName;
        private DevExpress.XtraEditors.LabelControl labelControlLOOPName;
        private DevExpress.XtraEditors.TextEdit textEditAOReDft;
        private DevExpress.XtraEditors.TextEdit textEditAVReDft;
        private DevExpress.XtraEditors.LabelControl labelControlAVReDft;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAVDevBind;
        private DevExpress.XtraEditors.LabelControl labelControlAVDevBind;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBVDevBind;
        private DevExpress.XtraEditors.LabelControl labelControlBVDevBind;
        private DevExpress.XtraEditors.LabelControl labelControlBIMinOn;
        private DevExpress.XtraEditors.TextEdit textEditBIMinOn;
        private DevExpress.XtraEditors.TextEdit textEditBIMinOff;
        private DevExpress.XtraEditors.LabelControl labelControlBIMinOff;
        private DevExpress.XtraEditors.TextEdit textEditBOMinOff;
        private DevExpress.XtraEditors.LabelControl labelControlBOMinOff;
        private DevExpress.XtraEditors.TextEdit textEditBOMinOn;
        private DevExpress.XtraEditors.LabelControl labelControlBOMinOn;
        private DevExpress.XtraEditors.TextEdit textEditBVMinOff;
        private DevExpress.XtraEditors.LabelControl labelControlBVMinOff;
        private DevExpress.XtraEditors.TextEdit textEditBVMinOn;
        private DevExpress.XtraEditors.LabelControl labelControlBVMinOn;
        private DevExpress.XtraEditors.TextEdit textEditBVReDft;
        private DevExpress.XtraEditors.LabelControl labelControlBVReDft;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPGMOutSer;
        private DevExpress.XtraEditors.MemoExEdit memoExEditPGMPgm;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAIUnit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAOUnit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAVUnit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAIDevType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAODevType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBIDevType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBODevType;
        private DevExpress.XtraEditors.TextEdit textEditSCHEffDate;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditSCHWeek;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditWeekView;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditSCHExpect;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditExpectView;
        private DevExpress.XtraEditors.LabelControl labelControlPgm;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.LabelControl labelControlPGMInter;
        private DevExpress.XtraEditors.RadioGroup radioGroupType;
        private DevExpress.XtraEditors.SpinEdit spinEditPGMInter;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSCHRefObjs;
        private DevExpress.XtraEditors.TextEdit textEditLOOPDObj;
        private DevExpress.XtraEditors.TextEdit textEditLOOPIObj;
        private DevExpress.XtraEditors.TextEdit textEditLOOPPObj;
        private DevExpress.XtraEditors.TextEdit textEditLOOPEnbObj;
        private DevExpress.XtraEditors.TextEdit textEditLOOPOrgObj;
        /// <summary>
        /// MV page. The constructor hides it for models ordered below HLDTYPE.EC.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageMV;
        private DevExpress.XtraEditors.PanelControl panelControlMVSet;
        private DevExpress.XtraEditors.LabelControl labelControlMVReDft;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMVDevBind;
        private DevExpress.XtraEditors.LabelControl labelControlMVDevBind;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMVLSave;
        private DevExpress.XtraEditors.LabelControl labelControlMVLSave;
        private DevExpress.XtraEditors.LabelControl labelControlMVDesc;
        private DevExpress.XtraEditors.MemoExEdit memoExEditMVDesc;
        private DevExpress.XtraEditors.TextEdit textEditMVName;
        private DevExpress.XtraEditors.LabelControl labelControlMVName;
        private DevExpress.XtraEditors.LabelControl labelControlBOReDft;
        private DevExpress.XtraEditors.TextEdit textEditBOReDft;
        private DevExpress.XtraEditors.TextEdit textEditAICOVTime;
        private DevExpress.XtraEditors.LabelControl labelControlAICOVTime;
        private DevExpress.XtraEditors.TextEdit textEditAICOVInc;
        private DevExpress.XtraEditors.LabelControl labelControlAICOVInc;
        private DevExpress.XtraEditors.TextEdit textEditAOCOVTime;
        private DevExpress.XtraEditors.LabelControl labelControlAOCOVTime;
        private DevExpress.XtraEditors.TextEdit textEditAOCOVInc;
        private DevExpress.XtraEditors.LabelControl labelControlAOCOVInc;
        private DevExpress.XtraEditors.TextEdit textEditAVCOVInc;
        private DevExpress.XtraEditors.LabelControl labelControlAVCOVInc;
        private DevExpress.XtraEditors.TextEdit textEditAVCOVTime;
        private DevExpress.XtraEditors.LabelControl labelControlAVCOVTime;
        /// <summary>
        /// ACC page. It is hidden for models below HLDTYPE.EC and also for HLDTYPE.ECHP.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageACC;
        private DevExpress.XtraEditors.PanelControl panelControlACCSet;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditACCDevBind;
        private DevExpress.XtraEditors.LabelControl labelControlACCDevBind;
        private DevExpress.XtraEditors.LabelControl labelControlACCDesc;
        private DevExpress.XtraEditors.MemoExEdit memoExEditACCDesc;
        private DevExpress.XtraEditors.TextEdit textEditACCName;
        private DevExpress.XtraEditors.LabelControl labelControlACCName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditACCDevType;
        private DevExpress.XtraEditors.LabelControl labelControlACCDevType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditACCUnit;
        private DevExpress.XtraEditors.LabelControl labelControlACCUnit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditACCOutSer;
        private DevExpress.XtraEditors.LabelControl labelControlACCOutSer;
        private DevExpress.XtraEditors.TextEdit textEditACCMaxValue;
        private DevExpress.XtraEditors.LabelControl labelControlACCMaxValue;
        private DevExpress.XtraEditors.TextEdit textEditACCScale;
        private DevExpress.XtraEditors.LabelControl labelControlACCScale;
        private DevExpress.XtraEditors.MemoEdit memoEditMVTooltip;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMVStates;
        private DevExpress.XtraEditors.LabelControl labelControlMVStates;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMVReDft;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditACCLSave;
        private DevExpress.XtraEditors.LabelControl labelControlACCLSave;
        private DevExpress.XtraEditors.LabelControl labelControlAVPriority;
        /// <summary>
        /// AV priority lookup. The constructor disables it, together with the plain text priority
        /// editor, when the model is HLDTYPE.ECHP.
        /// </summary>
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEditAVPriority;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditAVTreeList;
        private DevExpress.XtraEditors.TextEdit textEditAVPriority;
        private DevExpress.XtraEditors.TextEdit textEditMVPriority;
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEditMVPriority;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditMVTreeList;
        private DevExpress.XtraEditors.LabelControl labelControlMVPriority;
        private DevExpress.XtraEditors.TextEdit textEditSCHDftOut;
        private DevExpress.XtraEditors.LabelControl labelControlSCHDftOut;
        private DevExpress.XtraEditors.TextEdit textEditAVMinValue;
        private DevExpress.XtraEditors.TextEdit textEditAVMaxValue;
        private DevExpress.XtraEditors.LabelControl labelControlAVMax;
        private DevExpress.XtraEditors.LabelControl labelControlAVMin;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAIDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAODesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAVDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBIDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBODesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBVDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMVDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditACCDesc;
        /// <summary>
        /// Trendlog page. It is hidden for HLDTYPE.ECGW and HLDTYPE.ECHP, and shown for any other
        /// model at or above HLDTYPE.EC.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPageTrendlog;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTrendlogEnable;
        private DevExpress.XtraEditors.LabelControl labelControlTrendlogEnable;
        private DevExpress.XtraEditors.LabelControl labelControlTrendlogStopWF;
        private DevExpress.XtraEditors.MemoExEdit memoExEditTrendlogDesc;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTrendLogDesc;
        private DevExpress.XtraEditors.LabelControl labelControlTrendlogDesc;
        private DevExpress.XtraEditors.LabelControl labelControlTrendlogBfSize;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditTrendlogName;
        private DevExpress.XtraEditors.LabelControl labelTrendlogName;
        private DevExpress.XtraEditors.LabelControl labelStoptime;
        private DevExpress.XtraEditors.DateEdit dateEditStop;
        private DevExpress.XtraEditors.LabelControl labelStarttime;
        private DevExpress.XtraEditors.LabelControl labelTrendlogRefer;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit textEditTrendlogRefer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStopWF;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAlignInterval;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit textEditTrendlogBufferSize;
        private DevExpress.XtraEditors.SpinEdit textEditTrendlogInterval;
        private DevExpress.XtraEditors.SpinEdit textEditIntervalOffset;
        private DevExpress.XtraEditors.TextEdit textEditProgramRefer;
        private DevExpress.XtraEditors.LabelControl labelControlTriggerObject;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private bool isMouseInRadioGroupType = false;


        /// <summary>
        /// Builds the editor for the given owner, adapts the visible tabs to the configured model,
        /// and loads the grid for the first page. The steps run in a fixed order: controls first,
        /// then model-based visibility, then layout sizing, then unit lists, then the grid.
        /// </summary>
        public ObjEdit(object parent)
        {
            // All designer controls used below are created here, so this call must come before any
            // other line touches a control.
            InitializeComponent();
            // Switches the culture of the whole current thread, not just this control, to en-US.
            // Later number and date parsing and formatting on this thread then use en-US rules,
            // for example "1.5" is read with a dot as the decimal separator.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            devParent = parent;
            // Configuration taken from the SysInfo singleton. Its CfgModel value selects which
            // tabs and editors are available.
            var cfg = SysInfo.GetInstance().CurCfg;
            // Compares enum values by their underlying order. Every model ordered before EC loses
            // the MV and ACC pages, and nothing else is hidden for those models.
            if (cfg.CfgModel < SYLETIX.ObjHelper.HLDTYPE.EC)
            {
                tabNavigationPageMV.PageVisible = false;
                tabNavigationPageACC.PageVisible = false;
            }
            else
            {
                // Only ECGW and ECHP enter this branch. Both lose the PGM, SCH, LOOP and Trendlog
                // pages, while other models at or above EC keep every page.
                if (
                    cfg.CfgModel == SYLETIX.ObjHelper.HLDTYPE.ECGW ||
                    cfg.CfgModel == SYLETIX.ObjHelper.HLDTYPE.ECHP
                   )
                {
                    // ECHP alone also loses the ACC page and gets its local-save and priority
                    // editors disabled. ECGW keeps those editors enabled.
                    if (cfg.CfgModel == SYLETIX.ObjHelper.HLDTYPE.ECHP)
                    {
                        //HP
                        tabNavigationPageACC.PageVisible = false;
                        // Disabled editors remain visible but cannot be changed by the user.
                        comboBoxEditAVLSave.Enabled = false;
                        comboBoxEditBVLSave.Enabled = false;
                        comboBoxEditMVLSave.Enabled = false;
                        comboBoxEditACCLSave.Enabled = false;
                        textEditAVPriority.Enabled = false;
                        textEditMVPriority.Enabled = false;
                        treeListLookUpEditAVPriority.Enabled = false;
                        treeListLookUpEditMVPriority.Enabled = false;
                    }

                    tabNavigationPagePGM.PageVisible = false;   // Do not support PGM                        
                    tabNavigationPageSCH.PageVisible = false;
                    tabNavigationPageLOOP.PageVisible = false;
                    tabNavigationPageTrendlog.PageVisible = false;
                }
            }


            // The ACC scale field is disabled for every model, independent of the branches above.
            this.textEditACCScale.Enabled = false;
            // Selects the first page before trimming, because PageChgeTrim and GetCurObjType both
            // read the selected page.
            tabPaneObjs.SelectedPageIndex = 0;
            // Sizes the tab pane and the grid area to the first page's content before the grid is
            // filled.
            PageChgeTrim();
            // Initializes the four unit drop-downs for AI, AO, AV and ACC in one call. The other
            // pages have no unit combo passed here.
            CtrlMgr.UnitEditInit(new DevExpress.XtraEditors.ComboBoxEdit[] {
                comboBoxEditAIUnit, comboBoxEditAOUnit, comboBoxEditAVUnit,comboBoxEditACCUnit});

            // Loads the grid for the selected page. The type passed is the current type, so the
            // guard inside ResetGridControl always lets this call through.
            this.ResetGridControl(GetCurObjType());
        }


        /// <summary>
        /// Public entry that lets the owner push a data event into this control, where dataChanged
        /// handles it.
        /// </summary>
        public void EventForward(ObjHelper.DATAEVT evt)
        {
            dataChanged(evt);
        }

        /// <summary>
        /// Rebinds the grid to the table for the given type, and optionally resets the edit panel.
        /// Calls for a type other than the selected page's type return at once, so events about
        /// other types never disturb the visible grid.
        /// </summary>
        public void ResetGridControl(ObjHelper.OBJECT_TYPE type, bool isRst= true)
        {
            // The guard compares with the type read fresh from the selected page's Tag, so it
            // follows tab changes without any cached state.
            if (type != GetCurObjType()) return;
            // When GetShowTable returns null, the block below is skipped and the grid keeps its
            // old data source and columns.
            mCurTable = GetShowTable(type);
            if (mCurTable != null)
            {
                // Clearing the columns and setting DataSource to null before assigning the table
                // forces a full rebind. This holds even when the same table instance is returned
                // again, so the columns follow the new table's schema.
                gridViewObjs.Columns.Clear();
                gridControlObjs.DataSource = null;
                gridControlObjs.DataSource = mCurTable;
                // The indicator width grows by 6 pixels per digit of the row count on top of a
                // 40-pixel base. For example, 9 rows gives 40 + 1 * 6 = 46, and 250 rows gives 40
                // + 3 * 6 = 58.
                gridViewObjs.IndicatorWidth = 40 + mCurTable.Rows.Count.ToString().Length * 6;
                // Column widths are adjusted after binding, because the columns exist only once
                // the new DataSource is set.
                CtrlMgr.gridColumnAdjust(gridControlObjs);
                // With isRst false, the grid is rebound but ResetGridControlPanel is skipped, so
                // the panel keeps its current contents.
                if(isRst)
                    ResetGridControlPanel();
            }
        }

        // To access the current object type of IDE
        public ObjHelper.OBJECT_TYPE GetCurObjType()
        {
            // Converts the selected page's Tag to a string and maps it to a type. A page whose Tag
            // is null would throw NullReferenceException here, so every page needs a Tag.
            return ObjHelper.Str2ObjType(tabPaneObjs.SelectedPage.Tag.ToString());
        }

        /// <summary>
        /// Marks the selected page as changed only by repainting it when isChge is true. A false
        /// value does nothing, and the caption is not touched here.
        /// </summary>
        private void SetPageChge(bool isChge)
        {
            if (isChge)
            {
                tabPaneObjs.SelectedPage.Refresh();
            }
        }

        /// <summary>
        /// Removes every "*" from the selected page's caption, so "AI*" becomes "AI". A caption
        /// without "*" is left as it is.
        /// </summary>
        private void ClearPageChge()
        {
            // This local variable hides the class constant caption, so only the page caption is
            // read and written in this method.
            string caption = tabPaneObjs.SelectedPage.Caption;
            caption = caption.Replace("*", "");
            tabPaneObjs.SelectedPage.Caption = caption;
        }
        /// <summary>
        /// Fits the layout to the selected page. The tab pane becomes 30 pixels taller than the
        /// page's first control, and the split container takes the remaining height less 5, placed
        /// 6 pixels below the pane. For example, with a first control 200 high and the control 700
        /// high, the pane is 230, the split container is 700 - 230 - 5 = 465 high, and its top is
        /// at 236.
        /// </summary>
        private void PageChgeTrim()
        {
            // Requires the selected page to hold at least one control. An empty page would make
            // Controls[0] throw ArgumentOutOfRangeException.
            tabPaneObjs.Size = new Size(tabPaneObjs.Size.Width, tabPaneObjs.SelectedPage.Controls[0].Size.Height + 30);
            // Uses this control's current Height, so the result is only right once the control has
            // been sized.
            splitContainerControl.Size = new Size(splitContainerControl.Size.Width, this.Height - tabPaneObjs.Size.Height - 5);
            splitContainerControl.Location = new Point(splitContainerControl.Location.X, tabPaneObjs.Size.Height + 6);
        }

        /// <summary>
        /// Runs on every tab switch. The layout is resized first, then the grid is reloaded for the
        /// newly selected type, which always passes the type guard in ResetGridControl.
        /// </summary>
        private void tabPaneObjs_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            PageChgeTrim();
            this.ResetGridControl(GetCurObjType());
        }

        /// <summary>
        /// Toggles the grid's find panel between always shown and not forced on with each click.
        /// </summary>
        private void simpleButtonFind_Click(object sender, EventArgs e)
        {
            // The conditional simply inverts the current flag: true becomes false and false
            // becomes true.
            gridViewObjs.OptionsFind.AlwaysVisible = (gridViewObjs.OptionsFind.AlwaysVisible == true) ? false : true;
        }

        /// <summary>
        /// Lets a caller place program text into the PGM page's program editor. The text replaces
        /// whatever the editor held.
        /// </summary>
        public void memoExEditPGMPgm_Set(string context)
        {
            memoExEditPGMPgm.Text = context;
        }
    }
}
