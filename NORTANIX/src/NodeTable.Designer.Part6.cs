using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraPrinting;            //打印
using DevExpress.XtraCharts;
using SYLETIX;
using ALSADEX;
using LuaInterface;

namespace NORTANIX
{
    public partial class NodeTable : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeTable));
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem1 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem2 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem3 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup2 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem4 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem5 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem6 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem7 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup3 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem8 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem9 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem10 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem11 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup4 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem12 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem13 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem14 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem15 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup5 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem16 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem17 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem18 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem19 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup6 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem20 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem21 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem22 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem23 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem24 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem25 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup7 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem26 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup8 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem27 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem28 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup9 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem29 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem30 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup10 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem31 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem32 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup11 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem33 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem34 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem35 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup12 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem36 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem37 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem38 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup13 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem39 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem40 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem41 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup14 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem42 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem43 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem44 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup15 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem45 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem46 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem47 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup16 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem48 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem49 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem50 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup17 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem51 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem52 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem53 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup18 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem54 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem55 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem56 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem57 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem58 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup spreadsheetCommandGalleryItemGroup19 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItemGroup();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem59 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem spreadsheetCommandGalleryItem60 = new DevExpress.XtraSpreadsheet.UI.SpreadsheetCommandGalleryItem();
            // 
            // spreadsheetCommandBarButtonItem95
            // 
            this.spreadsheetCommandBarButtonItem95.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem95.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem95.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem95.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem95.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem95.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem95.Name = "spreadsheetCommandBarButtonItem95";
            // 
            // spreadsheetCommandBarButtonItem96
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem96, "spreadsheetCommandBarButtonItem96");
            this.spreadsheetCommandBarButtonItem96.CommandName = "DataSortDescending";
            this.spreadsheetCommandBarButtonItem96.Id = 147;
            this.spreadsheetCommandBarButtonItem96.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem96.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem96.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem96.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem96.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem96.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem96.Name = "spreadsheetCommandBarButtonItem96";
            // 
            // spreadsheetCommandBarCheckItem14
            // 
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem14, "spreadsheetCommandBarCheckItem14");
            this.spreadsheetCommandBarCheckItem14.CommandName = "DataFilterToggle";
            this.spreadsheetCommandBarCheckItem14.Id = 148;
            this.spreadsheetCommandBarCheckItem14.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem14.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarCheckItem14.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem14.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarCheckItem14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem14.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarCheckItem14.Name = "spreadsheetCommandBarCheckItem14";
            // 
            // spreadsheetCommandBarButtonItem97
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem97, "spreadsheetCommandBarButtonItem97");
            this.spreadsheetCommandBarButtonItem97.CommandName = "DataFilterClear";
            this.spreadsheetCommandBarButtonItem97.Id = 149;
            this.spreadsheetCommandBarButtonItem97.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem97.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem97.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem97.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem97.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem97.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem97.Name = "spreadsheetCommandBarButtonItem97";
            // 
            // spreadsheetCommandBarButtonItem98
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem98, "spreadsheetCommandBarButtonItem98");
            this.spreadsheetCommandBarButtonItem98.CommandName = "DataFilterReApply";
            this.spreadsheetCommandBarButtonItem98.Id = 150;
            this.spreadsheetCommandBarButtonItem98.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem98.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem98.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem98.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem98.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem98.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem98.Name = "spreadsheetCommandBarButtonItem98";
            // 
            // spreadsheetCommandBarSubItem16
            // 
            resources.ApplyResources(this.spreadsheetCommandBarSubItem16, "spreadsheetCommandBarSubItem16");
            this.spreadsheetCommandBarSubItem16.CommandName = "EditingFindAndSelectCommandGroup";
            this.spreadsheetCommandBarSubItem16.Id = 151;
            this.spreadsheetCommandBarSubItem16.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem16.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarSubItem16.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem16.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarSubItem16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem16.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarSubItem16.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem99),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem100),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem101),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem102),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem103),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem104),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem105)});
            this.spreadsheetCommandBarSubItem16.Name = "spreadsheetCommandBarSubItem16";
            // 
            // spreadsheetCommandBarButtonItem99
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem99, "spreadsheetCommandBarButtonItem99");
            this.spreadsheetCommandBarButtonItem99.CommandName = "EditingFind";
            this.spreadsheetCommandBarButtonItem99.Id = 152;
            this.spreadsheetCommandBarButtonItem99.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem99.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem99.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem99.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem99.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem99.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem99.Name = "spreadsheetCommandBarButtonItem99";
            // 
            // spreadsheetCommandBarButtonItem100
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem100, "spreadsheetCommandBarButtonItem100");
            this.spreadsheetCommandBarButtonItem100.CommandName = "EditingReplace";
            this.spreadsheetCommandBarButtonItem100.Id = 153;
            this.spreadsheetCommandBarButtonItem100.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem100.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem100.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem100.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem100.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem100.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem100.Name = "spreadsheetCommandBarButtonItem100";
            // 
            // spreadsheetCommandBarButtonItem101
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem101, "spreadsheetCommandBarButtonItem101");
            this.spreadsheetCommandBarButtonItem101.CommandName = "EditingSelectFormulas";
            this.spreadsheetCommandBarButtonItem101.Id = 154;
            this.spreadsheetCommandBarButtonItem101.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem101.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem101.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem101.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem101.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem101.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem101.Name = "spreadsheetCommandBarButtonItem101";
            // 
            // spreadsheetCommandBarButtonItem102
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem102, "spreadsheetCommandBarButtonItem102");
            this.spreadsheetCommandBarButtonItem102.CommandName = "EditingSelectComments";
            this.spreadsheetCommandBarButtonItem102.Id = 155;
            this.spreadsheetCommandBarButtonItem102.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem102.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem102.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem102.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem102.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem102.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem102.Name = "spreadsheetCommandBarButtonItem102";
            // 
            // spreadsheetCommandBarButtonItem103
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem103, "spreadsheetCommandBarButtonItem103");
            this.spreadsheetCommandBarButtonItem103.CommandName = "EditingSelectConditionalFormatting";
            this.spreadsheetCommandBarButtonItem103.Id = 156;
            this.spreadsheetCommandBarButtonItem103.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem103.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem103.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem103.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem103.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem103.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem103.Name = "spreadsheetCommandBarButtonItem103";
            // 
            // spreadsheetCommandBarButtonItem104
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem104, "spreadsheetCommandBarButtonItem104");
            this.spreadsheetCommandBarButtonItem104.CommandName = "EditingSelectConstants";
            this.spreadsheetCommandBarButtonItem104.Id = 157;
            this.spreadsheetCommandBarButtonItem104.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem104.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem104.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem104.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem104.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem104.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem104.Name = "spreadsheetCommandBarButtonItem104";
            // 
            // spreadsheetCommandBarButtonItem105
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem105, "spreadsheetCommandBarButtonItem105");
            this.spreadsheetCommandBarButtonItem105.CommandName = "EditingSelectDataValidation";
            this.spreadsheetCommandBarButtonItem105.Id = 158;
            this.spreadsheetCommandBarButtonItem105.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem105.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem105.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem105.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem105.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem105.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem105.Name = "spreadsheetCommandBarButtonItem105";
            // 
            // spreadsheetCommandBarButtonItem106
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem106, "spreadsheetCommandBarButtonItem106");
            this.spreadsheetCommandBarButtonItem106.CommandName = "InsertPivotTable";
            this.spreadsheetCommandBarButtonItem106.Id = 159;
            this.spreadsheetCommandBarButtonItem106.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem106.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem106.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem106.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem106.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem106.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem106.Name = "spreadsheetCommandBarButtonItem106";
            // 
            // spreadsheetCommandBarButtonItem107
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem107, "spreadsheetCommandBarButtonItem107");
            this.spreadsheetCommandBarButtonItem107.CommandName = "InsertTable";
            this.spreadsheetCommandBarButtonItem107.Id = 160;
            this.spreadsheetCommandBarButtonItem107.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem107.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem107.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem107.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem107.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem107.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem107.Name = "spreadsheetCommandBarButtonItem107";
            // 
            // spreadsheetCommandBarButtonItem108
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem108, "spreadsheetCommandBarButtonItem108");
            this.spreadsheetCommandBarButtonItem108.CommandName = "InsertPicture";
            this.spreadsheetCommandBarButtonItem108.Id = 161;
            this.spreadsheetCommandBarButtonItem108.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem108.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem108.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem108.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem108.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem108.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem108.Name = "spreadsheetCommandBarButtonItem108";
            // 
            // spreadsheetCommandBarButtonGalleryDropDownItem4
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem4, "spreadsheetCommandBarButtonGalleryDropDownItem4");
            this.spreadsheetCommandBarButtonGalleryDropDownItem4.CommandName = "InsertChartColumnCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem4.DropDownControl = this.commandBarGalleryDropDown6;
            this.spreadsheetCommandBarButtonGalleryDropDownItem4.Id = 162;
            this.spreadsheetCommandBarButtonGalleryDropDownItem4.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem4.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem4.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem4.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem4.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem4.Name = "spreadsheetCommandBarButtonGalleryDropDownItem4";
            // 
            // commandBarGalleryDropDown6
            // 
            this.commandBarGalleryDropDown6.Gallery.AllowFilter = false;
            spreadsheetCommandGalleryItemGroup1.CommandName = "InsertChartColumn2DCommandGroup";
            spreadsheetCommandGalleryItem1.CommandName = "InsertChartColumnClustered2D";
            spreadsheetCommandGalleryItem2.CommandName = "InsertChartColumnStacked2D";
            spreadsheetCommandGalleryItem3.CommandName = "InsertChartColumnPercentStacked2D";
            spreadsheetCommandGalleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem1,
            spreadsheetCommandGalleryItem2,
            spreadsheetCommandGalleryItem3});
            spreadsheetCommandGalleryItemGroup2.CommandName = "InsertChartColumn3DCommandGroup";
            spreadsheetCommandGalleryItem4.CommandName = "InsertChartColumnClustered3D";
            spreadsheetCommandGalleryItem5.CommandName = "InsertChartColumnStacked3D";
            spreadsheetCommandGalleryItem6.CommandName = "InsertChartColumnPercentStacked3D";
            spreadsheetCommandGalleryItem7.CommandName = "InsertChartColumn3D";
            spreadsheetCommandGalleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem4,
            spreadsheetCommandGalleryItem5,
            spreadsheetCommandGalleryItem6,
            spreadsheetCommandGalleryItem7});
            spreadsheetCommandGalleryItemGroup3.CommandName = "InsertChartCylinderCommandGroup";
            spreadsheetCommandGalleryItem8.CommandName = "InsertChartCylinderClustered";
            spreadsheetCommandGalleryItem9.CommandName = "InsertChartCylinderStacked";
            spreadsheetCommandGalleryItem10.CommandName = "InsertChartCylinderPercentStacked";
            spreadsheetCommandGalleryItem11.CommandName = "InsertChartCylinder";
            spreadsheetCommandGalleryItemGroup3.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem8,
            spreadsheetCommandGalleryItem9,
            spreadsheetCommandGalleryItem10,
            spreadsheetCommandGalleryItem11});
            spreadsheetCommandGalleryItemGroup4.CommandName = "InsertChartConeCommandGroup";
            spreadsheetCommandGalleryItem12.CommandName = "InsertChartConeClustered";
            spreadsheetCommandGalleryItem13.CommandName = "InsertChartConeStacked";
            spreadsheetCommandGalleryItem14.CommandName = "InsertChartConePercentStacked";
            spreadsheetCommandGalleryItem15.CommandName = "InsertChartCone";
            spreadsheetCommandGalleryItemGroup4.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem12,
            spreadsheetCommandGalleryItem13,
            spreadsheetCommandGalleryItem14,
            spreadsheetCommandGalleryItem15});
            spreadsheetCommandGalleryItemGroup5.CommandName = "InsertChartPyramidCommandGroup";
            spreadsheetCommandGalleryItem16.CommandName = "InsertChartPyramidClustered";
            spreadsheetCommandGalleryItem17.CommandName = "InsertChartPyramidStacked";
            spreadsheetCommandGalleryItem18.CommandName = "InsertChartPyramidPercentStacked";
            spreadsheetCommandGalleryItem19.CommandName = "InsertChartPyramid";
            spreadsheetCommandGalleryItemGroup5.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem16,
            spreadsheetCommandGalleryItem17,
            spreadsheetCommandGalleryItem18,
            spreadsheetCommandGalleryItem19});
            this.commandBarGalleryDropDown6.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup1,
            spreadsheetCommandGalleryItemGroup2,
            spreadsheetCommandGalleryItemGroup3,
            spreadsheetCommandGalleryItemGroup4,
            spreadsheetCommandGalleryItemGroup5});
            this.commandBarGalleryDropDown6.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown6.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.commandBarGalleryDropDown6.Name = "commandBarGalleryDropDown6";
            this.commandBarGalleryDropDown6.Ribbon = this.ribbonControl1;
            // 
            // spreadsheetCommandBarButtonGalleryDropDownItem5
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem5, "spreadsheetCommandBarButtonGalleryDropDownItem5");
            this.spreadsheetCommandBarButtonGalleryDropDownItem5.CommandName = "InsertChartLineCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem5.DropDownControl = this.commandBarGalleryDropDown7;
            this.spreadsheetCommandBarButtonGalleryDropDownItem5.Id = 163;
            this.spreadsheetCommandBarButtonGalleryDropDownItem5.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem5.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem5.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem5.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem5.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem5.Name = "spreadsheetCommandBarButtonGalleryDropDownItem5";
            // 
            // commandBarGalleryDropDown7
            // 
            this.commandBarGalleryDropDown7.Gallery.AllowFilter = false;
            spreadsheetCommandGalleryItemGroup6.CommandName = "InsertChartLine2DCommandGroup";
            spreadsheetCommandGalleryItem20.CommandName = "InsertChartLine";
            spreadsheetCommandGalleryItem21.CommandName = "InsertChartStackedLine";
            spreadsheetCommandGalleryItem22.CommandName = "InsertChartPercentStackedLine";
            spreadsheetCommandGalleryItem23.CommandName = "InsertChartLineWithMarkers";
            spreadsheetCommandGalleryItem24.CommandName = "InsertChartStackedLineWithMarkers";
            spreadsheetCommandGalleryItem25.CommandName = "InsertChartPercentStackedLineWithMarkers";
            spreadsheetCommandGalleryItemGroup6.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem20,
            spreadsheetCommandGalleryItem21,
            spreadsheetCommandGalleryItem22,
            spreadsheetCommandGalleryItem23,
            spreadsheetCommandGalleryItem24,
            spreadsheetCommandGalleryItem25});
            spreadsheetCommandGalleryItemGroup7.CommandName = "InsertChartLine3DCommandGroup";
            spreadsheetCommandGalleryItem26.CommandName = "InsertChartLine3D";
            spreadsheetCommandGalleryItemGroup7.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem26});
            this.commandBarGalleryDropDown7.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup6,
            spreadsheetCommandGalleryItemGroup7});
            this.commandBarGalleryDropDown7.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown7.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.commandBarGalleryDropDown7.Name = "commandBarGalleryDropDown7";
            this.commandBarGalleryDropDown7.Ribbon = this.ribbonControl1;
            // 
            // spreadsheetCommandBarButtonGalleryDropDownItem6
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem6, "spreadsheetCommandBarButtonGalleryDropDownItem6");
            this.spreadsheetCommandBarButtonGalleryDropDownItem6.CommandName = "InsertChartPieCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem6.DropDownControl = this.commandBarGalleryDropDown8;
            this.spreadsheetCommandBarButtonGalleryDropDownItem6.Id = 164;
            this.spreadsheetCommandBarButtonGalleryDropDownItem6.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem6.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem6.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem6.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem6.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem6.Name = "spreadsheetCommandBarButtonGalleryDropDownItem6";
            // 
            // commandBarGalleryDropDown8
            // 
            this.commandBarGalleryDropDown8.Gallery.AllowFilter = false;
            spreadsheetCommandGalleryItemGroup8.CommandName = "InsertChartPie2DCommandGroup";
            spreadsheetCommandGalleryItem27.CommandName = "InsertChartPie2D";
            spreadsheetCommandGalleryItem28.CommandName = "InsertChartPieExploded2D";
            spreadsheetCommandGalleryItemGroup8.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem27,
            spreadsheetCommandGalleryItem28});
            spreadsheetCommandGalleryItemGroup9.CommandName = "InsertChartPie3DCommandGroup";
            spreadsheetCommandGalleryItem29.CommandName = "InsertChartPie3D";
            spreadsheetCommandGalleryItem30.CommandName = "InsertChartPieExploded3D";
            spreadsheetCommandGalleryItemGroup9.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem29,
            spreadsheetCommandGalleryItem30});
            spreadsheetCommandGalleryItemGroup10.CommandName = "InsertChartDoughnut2DCommandGroup";
            spreadsheetCommandGalleryItem31.CommandName = "InsertChartDoughnut2D";
            spreadsheetCommandGalleryItem32.CommandName = "InsertChartDoughnutExploded2D";
            spreadsheetCommandGalleryItemGroup10.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem31,
            spreadsheetCommandGalleryItem32});
            this.commandBarGalleryDropDown8.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup8,
            spreadsheetCommandGalleryItemGroup9,
            spreadsheetCommandGalleryItemGroup10});
            this.commandBarGalleryDropDown8.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown8.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.commandBarGalleryDropDown8.Name = "commandBarGalleryDropDown8";
            this.commandBarGalleryDropDown8.Ribbon = this.ribbonControl1;
            // 
            // spreadsheetCommandBarButtonGalleryDropDownItem7
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem7, "spreadsheetCommandBarButtonGalleryDropDownItem7");
            this.spreadsheetCommandBarButtonGalleryDropDownItem7.CommandName = "InsertChartBarCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem7.DropDownControl = this.commandBarGalleryDropDown9;
            this.spreadsheetCommandBarButtonGalleryDropDownItem7.Id = 165;
            this.spreadsheetCommandBarButtonGalleryDropDownItem7.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem7.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem7.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem7.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem7.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem7.Name = "spreadsheetCommandBarButtonGalleryDropDownItem7";
            // 
            // commandBarGalleryDropDown9
            // 
            this.commandBarGalleryDropDown9.Gallery.AllowFilter = false;
            spreadsheetCommandGalleryItemGroup11.CommandName = "InsertChartBar2DCommandGroup";
            spreadsheetCommandGalleryItem33.CommandName = "InsertChartBarClustered2D";
            spreadsheetCommandGalleryItem34.CommandName = "InsertChartBarStacked2D";
            spreadsheetCommandGalleryItem35.CommandName = "InsertChartBarPercentStacked2D";
            spreadsheetCommandGalleryItemGroup11.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem33,
            spreadsheetCommandGalleryItem34,
            spreadsheetCommandGalleryItem35});
            spreadsheetCommandGalleryItemGroup12.CommandName = "InsertChartBar3DCommandGroup";
            spreadsheetCommandGalleryItem36.CommandName = "InsertChartBarClustered3D";
            spreadsheetCommandGalleryItem37.CommandName = "InsertChartBarStacked3D";
            spreadsheetCommandGalleryItem38.CommandName = "InsertChartBarPercentStacked3D";
            spreadsheetCommandGalleryItemGroup12.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem36,
            spreadsheetCommandGalleryItem37,
            spreadsheetCommandGalleryItem38});
            spreadsheetCommandGalleryItemGroup13.CommandName = "InsertChartHorizontalCylinderCommandGroup";
            spreadsheetCommandGalleryItem39.CommandName = "InsertChartHorizontalCylinderClustered";
            spreadsheetCommandGalleryItem40.CommandName = "InsertChartHorizontalCylinderStacked";
            spreadsheetCommandGalleryItem41.CommandName = "InsertChartHorizontalCylinderPercentStacked";
            spreadsheetCommandGalleryItemGroup13.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem39,
            spreadsheetCommandGalleryItem40,
            spreadsheetCommandGalleryItem41});
            spreadsheetCommandGalleryItemGroup14.CommandName = "InsertChartHorizontalConeCommandGroup";
            spreadsheetCommandGalleryItem42.CommandName = "InsertChartHorizontalConeClustered";
            spreadsheetCommandGalleryItem43.CommandName = "InsertChartHorizontalConeStacked";
            spreadsheetCommandGalleryItem44.CommandName = "InsertChartHorizontalConePercentStacked";
            spreadsheetCommandGalleryItemGroup14.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem42,
            spreadsheetCommandGalleryItem43,
            spreadsheetCommandGalleryItem44});
            spreadsheetCommandGalleryItemGroup15.CommandName = "InsertChartHorizontalPyramidCommandGroup";
            spreadsheetCommandGalleryItem45.CommandName = "InsertChartHorizontalPyramidClustered";
            spreadsheetCommandGalleryItem46.CommandName = "InsertChartHorizontalPyramidStacked";
            spreadsheetCommandGalleryItem47.CommandName = "InsertChartHorizontalPyramidPercentStacked";
            spreadsheetCommandGalleryItemGroup15.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem45,
            spreadsheetCommandGalleryItem46,
            spreadsheetCommandGalleryItem47});
            this.commandBarGalleryDropDown9.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup11,
            spreadsheetCommandGalleryItemGroup12,
            spreadsheetCommandGalleryItemGroup13,
            spreadsheetCommandGalleryItemGroup14,
            spreadsheetCommandGalleryItemGroup15});
            this.commandBarGalleryDropDown9.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown9.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.commandBarGalleryDropDown9.Name = "commandBarGalleryDropDown9";
            this.commandBarGalleryDropDown9.Ribbon = this.ribbonControl1;
            // 
            // spreadsheetCommandBarButtonGalleryDropDownItem8
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem8, "spreadsheetCommandBarButtonGalleryDropDownItem8");
            this.spreadsheetCommandBarButtonGalleryDropDownItem8.CommandName = "InsertChartAreaCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem8.DropDownControl = this.commandBarGalleryDropDown10;
            this.spreadsheetCommandBarButtonGalleryDropDownItem8.Id = 166;
            this.spreadsheetCommandBarButtonGalleryDropDownItem8.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem8.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem8.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem8.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem8.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem8.Name = "spreadsheetCommandBarButtonGalleryDropDownItem8";
            // 
            // commandBarGalleryDropDown10
            // 
            this.commandBarGalleryDropDown10.Gallery.AllowFilter = false;
            spreadsheetCommandGalleryItemGroup16.CommandName = "InsertChartArea2DCommandGroup";
            spreadsheetCommandGalleryItem48.CommandName = "InsertChartArea";
            spreadsheetCommandGalleryItem49.CommandName = "InsertChartStackedArea";
            spreadsheetCommandGalleryItem50.CommandName = "InsertChartPercentStackedArea";
            spreadsheetCommandGalleryItemGroup16.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem48,
            spreadsheetCommandGalleryItem49,
            spreadsheetCommandGalleryItem50});
            spreadsheetCommandGalleryItemGroup17.CommandName = "InsertChartArea3DCommandGroup";
            spreadsheetCommandGalleryItem51.CommandName = "InsertChartArea3D";
            spreadsheetCommandGalleryItem52.CommandName = "InsertChartStackedArea3D";
            spreadsheetCommandGalleryItem53.CommandName = "InsertChartPercentStackedArea3D";
            spreadsheetCommandGalleryItemGroup17.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem51,
            spreadsheetCommandGalleryItem52,
            spreadsheetCommandGalleryItem53});
            this.commandBarGalleryDropDown10.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup16,
            spreadsheetCommandGalleryItemGroup17});
            this.commandBarGalleryDropDown10.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown10.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.commandBarGalleryDropDown10.Name = "commandBarGalleryDropDown10";
            this.commandBarGalleryDropDown10.Ribbon = this.ribbonControl1;
            // 
            // spreadsheetCommandBarButtonGalleryDropDownItem9
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem9, "spreadsheetCommandBarButtonGalleryDropDownItem9");
            this.spreadsheetCommandBarButtonGalleryDropDownItem9.CommandName = "InsertChartScatterCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem9.DropDownControl = this.commandBarGalleryDropDown11;
            this.spreadsheetCommandBarButtonGalleryDropDownItem9.Id = 167;
            this.spreadsheetCommandBarButtonGalleryDropDownItem9.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem9.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem9.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem9.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem9.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem9.Name = "spreadsheetCommandBarButtonGalleryDropDownItem9";
            // 
            // commandBarGalleryDropDown11
            // 
            this.commandBarGalleryDropDown11.Gallery.AllowFilter = false;
            spreadsheetCommandGalleryItemGroup18.CommandName = "InsertChartScatterCommandGroup";
            spreadsheetCommandGalleryItem54.CommandName = "InsertChartScatterMarkers";
            spreadsheetCommandGalleryItem55.CommandName = "InsertChartScatterSmoothLinesAndMarkers";
            spreadsheetCommandGalleryItem56.CommandName = "InsertChartScatterSmoothLines";
            spreadsheetCommandGalleryItem57.CommandName = "InsertChartScatterLinesAndMarkers";
            spreadsheetCommandGalleryItem58.CommandName = "InsertChartScatterLines";
            spreadsheetCommandGalleryItemGroup18.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem54,
            spreadsheetCommandGalleryItem55,
            spreadsheetCommandGalleryItem56,
            spreadsheetCommandGalleryItem57,
            spreadsheetCommandGalleryItem58});
            spreadsheetCommandGalleryItemGroup19.CommandName = "InsertChartBubbleCommandGroup";
            spreadsheetCommandGalleryItem59.CommandName = "InsertChartBubble";
            spreadsheetCommandGalleryItem60.CommandName = "InsertChartBubble3D";
            spreadsheetCommandGalleryItemGroup19.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            spreadsheetCommandGalleryItem59,
            spreadsheetCommandGalleryItem60});
            this.commandBarGalleryDropDown11.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            spreadsheetCommandGalleryItemGroup18,
            spreadsheetCommandGalleryItemGroup19});
            this.commandBarGalleryDropDown11.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.commandBarGalleryDropDown11.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
            this.commandBarGalleryDropDown11.Name = "commandBarGalleryDropDown11";
            this.commandBarGalleryDropDown11.Ribbon = this.ribbonControl1;
            // 
            // spreadsheetCommandBarButtonGalleryDropDownItem10
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonGalleryDropDownItem10, "spreadsheetCommandBarButtonGalleryDropDownItem10");
            this.spreadsheetCommandBarButtonGalleryDropDownItem10.CommandName = "InsertChartOtherCommandGroup";
            this.spreadsheetCommandBarButtonGalleryDropDownItem10.DropDownControl = this.commandBarGalleryDropDown12;
            this.spreadsheetCommandBarButtonGalleryDropDownItem10.Id = 168;
            this.spreadsheetCommandBarButtonGalleryDropDownItem10.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem10.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem10.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem10.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonGalleryDropDownItem10.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonGalleryDropDownItem10.Name = "spreadsheetCommandBarButtonGalleryDropDownItem10";
            // 
            // commandBarGalleryDropDown12
            // 
            this.commandBarGalleryDropDown12.Gallery.AllowFilter = false;
        }
    }
}
