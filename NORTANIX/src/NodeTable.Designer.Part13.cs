/*
 * Finishes setting up the spreadsheet form's ribbon command buttons.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace NORTANIX
{
    // Defines a custom form.
    public partial class NodeTable : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Ends initialization with EndInit calls, then resumes layout.
        /// </summary>
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(NodeTable));
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarSubItem34);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem166);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem167);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem168);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem169);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarCheckItem34);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarCheckItem35);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarCheckItem36);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarSubItem35);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem170);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem171);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem172);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarSubItem36);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem173);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem174);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem175);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem176);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarSubItem37);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem177);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem178);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem179);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem180);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem181);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarSubItem38);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem182);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarButtonItem183);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarCheckItem37);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarCheckItem38);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarCheckItem39);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.spreadsheetCommandBarCheckItem40);
            ((DevExpress.XtraBars.Commands.CommandBarController)(this.spreadsheetBarController1)).BarItems.Add(this.galleryPivotStylesItem1);
            ((DevExpress.XtraBars.Commands.ControlCommandBarControllerBase<DevExpress.XtraSpreadsheet.SpreadsheetControl, DevExpress.XtraSpreadsheet.Commands.SpreadsheetCommandId>)(this.spreadsheetBarController1)).Control = this.spreadsheetControl1;
            // 
            // spreadsheetCommandBarButtonItem119
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem119, "spreadsheetCommandBarButtonItem119");
            this.spreadsheetCommandBarButtonItem119.CommandName = "FunctionsInsertSum";
            this.spreadsheetCommandBarButtonItem119.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem119.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem119.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem119.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem119.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem119.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem119.Name = "spreadsheetCommandBarButtonItem119";
            // 
            // spreadsheetCommandBarButtonItem120
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem120, "spreadsheetCommandBarButtonItem120");
            this.spreadsheetCommandBarButtonItem120.CommandName = "FunctionsInsertAverage";
            this.spreadsheetCommandBarButtonItem120.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem120.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem120.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem120.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem120.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem120.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem120.Name = "spreadsheetCommandBarButtonItem120";
            // 
            // spreadsheetCommandBarButtonItem121
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem121, "spreadsheetCommandBarButtonItem121");
            this.spreadsheetCommandBarButtonItem121.CommandName = "FunctionsInsertCountNumbers";
            this.spreadsheetCommandBarButtonItem121.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem121.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem121.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem121.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem121.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem121.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem121.Name = "spreadsheetCommandBarButtonItem121";
            // 
            // spreadsheetCommandBarButtonItem122
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem122, "spreadsheetCommandBarButtonItem122");
            this.spreadsheetCommandBarButtonItem122.CommandName = "FunctionsInsertMax";
            this.spreadsheetCommandBarButtonItem122.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem122.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem122.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem122.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem122.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem122.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem122.Name = "spreadsheetCommandBarButtonItem122";
            // 
            // spreadsheetCommandBarButtonItem123
            // 
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem123, "spreadsheetCommandBarButtonItem123");
            this.spreadsheetCommandBarButtonItem123.CommandName = "FunctionsInsertMin";
            this.spreadsheetCommandBarButtonItem123.ImageOptions.ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem123.ImageOptions.ImageIndex")));
            this.spreadsheetCommandBarButtonItem123.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem123.ImageOptions.LargeImageIndex")));
            this.spreadsheetCommandBarButtonItem123.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem123.ImageOptions.SvgImage")));
            this.spreadsheetCommandBarButtonItem123.Name = "spreadsheetCommandBarButtonItem123";
            // 
            // NodeTable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spreadsheetControl1);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "NodeTable";
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpreadsheetFontSizeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupGalleryEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBarGalleryDropDown24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spreadsheetBarController1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
