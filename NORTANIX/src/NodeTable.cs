/*
 * Wires spreadsheet ribbon commands, their resource images, and drop-down submenu children.
 */
namespace NORTANIX
{
    public partial class NodeTable : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Captions and icons for each item are read from the form's resource file.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NodeTable));
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.spreadsheetCommandBarSubItem8)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem59),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem60),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem61)});
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem8)).Name = "spreadsheetCommandBarSubItem8";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem59, "spreadsheetCommandBarButtonItem59");
            this.spreadsheetCommandBarButtonItem59.CommandName = "InsertSheetRows";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem59)).Id = 101;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem59)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem59.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem59)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem59.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem59)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem59.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem59)).Name = "spreadsheetCommandBarButtonItem59";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem60, "spreadsheetCommandBarButtonItem60");
            this.spreadsheetCommandBarButtonItem60.CommandName = "InsertSheetColumns";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem60)).Id = 102;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem60)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem60.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem60)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem60.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem60)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem60.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem60)).Name = "spreadsheetCommandBarButtonItem60";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem61, "spreadsheetCommandBarButtonItem61");
            this.spreadsheetCommandBarButtonItem61.CommandName = "InsertSheet";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem61)).Id = 103;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem61)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem61.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem61)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem61.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem61)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem61.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem61)).Name = "spreadsheetCommandBarButtonItem61";
            resources.ApplyResources(this.spreadsheetCommandBarSubItem9, "spreadsheetCommandBarSubItem9");
            this.spreadsheetCommandBarSubItem9.CommandName = "RemoveCellsCommandGroup";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem9)).Id = 104;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem9)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem9.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem9)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem9.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem9)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem9.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.spreadsheetCommandBarSubItem9)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem62),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem63),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem64)});
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem9)).Name = "spreadsheetCommandBarSubItem9";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem62, "spreadsheetCommandBarButtonItem62");
            this.spreadsheetCommandBarButtonItem62.CommandName = "RemoveSheetRows";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem62)).Id = 105;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem62)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem62.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem62)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem62.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem62)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem62.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem62)).Name = "spreadsheetCommandBarButtonItem62";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem63, "spreadsheetCommandBarButtonItem63");
            this.spreadsheetCommandBarButtonItem63.CommandName = "RemoveSheetColumns";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem63)).Id = 106;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem63)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem63.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem63)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem63.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem63)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem63.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem63)).Name = "spreadsheetCommandBarButtonItem63";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem64, "spreadsheetCommandBarButtonItem64");
            this.spreadsheetCommandBarButtonItem64.CommandName = "RemoveSheet";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem64)).Id = 107;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem64)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem64.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem64)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem64.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem64)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem64.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem64)).Name = "spreadsheetCommandBarButtonItem64";
            resources.ApplyResources(this.spreadsheetCommandBarSubItem10, "spreadsheetCommandBarSubItem10");
            this.spreadsheetCommandBarSubItem10.CommandName = "FormatCommandGroup";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem10)).Id = 108;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem10)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem10.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem10)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem10.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem10)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem10.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.spreadsheetCommandBarSubItem10)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem65),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem66),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem67),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem68),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem69),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarSubItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem76),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem77),
            new DevExpress.XtraBars.LinkPersistInfo(this.changeSheetTabColorItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem78),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarCheckItem13),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem79)});
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem10)).Name = "spreadsheetCommandBarSubItem10";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem65, "spreadsheetCommandBarButtonItem65");
            this.spreadsheetCommandBarButtonItem65.CommandName = "FormatRowHeight";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem65)).Id = 109;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem65)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem65.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem65)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem65.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem65)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem65.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem65)).Name = "spreadsheetCommandBarButtonItem65";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem66, "spreadsheetCommandBarButtonItem66");
            this.spreadsheetCommandBarButtonItem66.CommandName = "FormatAutoFitRowHeight";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem66)).Id = 110;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem66)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem66.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem66)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem66.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem66)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem66.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem66)).Name = "spreadsheetCommandBarButtonItem66";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem67, "spreadsheetCommandBarButtonItem67");
            this.spreadsheetCommandBarButtonItem67.CommandName = "FormatColumnWidth";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem67)).Id = 111;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem67)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem67.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem67)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem67.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem67)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem67.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem67)).Name = "spreadsheetCommandBarButtonItem67";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem68, "spreadsheetCommandBarButtonItem68");
            this.spreadsheetCommandBarButtonItem68.CommandName = "FormatAutoFitColumnWidth";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem68)).Id = 112;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem68)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem68.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem68)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem68.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem68)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem68.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem68)).Name = "spreadsheetCommandBarButtonItem68";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem69, "spreadsheetCommandBarButtonItem69");
            this.spreadsheetCommandBarButtonItem69.CommandName = "FormatDefaultColumnWidth";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem69)).Id = 113;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem69)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem69.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem69)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem69.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem69)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem69.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem69)).Name = "spreadsheetCommandBarButtonItem69";
            resources.ApplyResources(this.spreadsheetCommandBarSubItem11, "spreadsheetCommandBarSubItem11");
            this.spreadsheetCommandBarSubItem11.CommandName = "HideAndUnhideCommandGroup";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem11)).Id = 120;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem11)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem11.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem11)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem11.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem11)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem11.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.spreadsheetCommandBarSubItem11)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem70),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem71),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem72),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem73),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem74),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem75)});
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem11)).Name = "spreadsheetCommandBarSubItem11";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem70, "spreadsheetCommandBarButtonItem70");
            this.spreadsheetCommandBarButtonItem70.CommandName = "HideRows";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem70)).Id = 114;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem70)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem70.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem70)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem70.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem70)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem70.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem70)).Name = "spreadsheetCommandBarButtonItem70";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem71, "spreadsheetCommandBarButtonItem71");
            this.spreadsheetCommandBarButtonItem71.CommandName = "HideColumns";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem71)).Id = 115;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem71)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem71.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem71)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem71.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem71)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem71.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem71)).Name = "spreadsheetCommandBarButtonItem71";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem72, "spreadsheetCommandBarButtonItem72");
            this.spreadsheetCommandBarButtonItem72.CommandName = "HideSheet";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem72)).Id = 116;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem72)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem72.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem72)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem72.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem72)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem72.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem72)).Name = "spreadsheetCommandBarButtonItem72";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem73, "spreadsheetCommandBarButtonItem73");
            this.spreadsheetCommandBarButtonItem73.CommandName = "UnhideRows";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem73)).Id = 117;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem73)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem73.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem73)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem73.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem73)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem73.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem73)).Name = "spreadsheetCommandBarButtonItem73";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem74, "spreadsheetCommandBarButtonItem74");
            this.spreadsheetCommandBarButtonItem74.CommandName = "UnhideColumns";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem74)).Id = 118;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem74)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem74.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem74)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem74.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem74)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem74.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem74)).Name = "spreadsheetCommandBarButtonItem74";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem75, "spreadsheetCommandBarButtonItem75");
            this.spreadsheetCommandBarButtonItem75.CommandName = "UnhideSheet";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem75)).Id = 119;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem75)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem75.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem75)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem75.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem75)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem75.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem75)).Name = "spreadsheetCommandBarButtonItem75";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem76, "spreadsheetCommandBarButtonItem76");
            this.spreadsheetCommandBarButtonItem76.CommandName = "RenameSheet";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem76)).Id = 121;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem76)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem76.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem76)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem76.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem76)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem76.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem76)).Name = "spreadsheetCommandBarButtonItem76";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem77, "spreadsheetCommandBarButtonItem77");
            this.spreadsheetCommandBarButtonItem77.CommandName = "MoveOrCopySheet";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem77)).Id = 122;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem77)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem77.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem77)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem77.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem77)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem77.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem77)).Name = "spreadsheetCommandBarButtonItem77";
            resources.ApplyResources(this.changeSheetTabColorItem1, "changeSheetTabColorItem1");
            ((DevExpress.XtraBars.BarButtonItem)(this.changeSheetTabColorItem1)).ActAsDropDown = true;
            ((DevExpress.XtraBars.BarItem)(this.changeSheetTabColorItem1)).Id = 123;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.changeSheetTabColorItem1)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("changeSheetTabColorItem1.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.changeSheetTabColorItem1)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("changeSheetTabColorItem1.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.changeSheetTabColorItem1)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("changeSheetTabColorItem1.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.changeSheetTabColorItem1)).Name = "changeSheetTabColorItem1";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem78, "spreadsheetCommandBarButtonItem78");
            this.spreadsheetCommandBarButtonItem78.CommandName = "ReviewProtectSheet";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem78)).Id = 124;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem78)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem78.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem78)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem78.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem78)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem78.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem78)).Name = "spreadsheetCommandBarButtonItem78";
            resources.ApplyResources(this.spreadsheetCommandBarCheckItem13, "spreadsheetCommandBarCheckItem13");
            this.spreadsheetCommandBarCheckItem13.CommandName = "FormatCellLocked";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarCheckItem13)).Id = 125;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarCheckItem13)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem13.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarCheckItem13)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarCheckItem13.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarCheckItem13)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarCheckItem13.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarCheckItem13)).Name = "spreadsheetCommandBarCheckItem13";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem79, "spreadsheetCommandBarButtonItem79");
            this.spreadsheetCommandBarButtonItem79.CommandName = "FormatCellsContextMenuItem";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem79)).Id = 126;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem79)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem79.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem79)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem79.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem79)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem79.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem79)).Name = "spreadsheetCommandBarButtonItem79";
            resources.ApplyResources(this.spreadsheetCommandBarSubItem12, "spreadsheetCommandBarSubItem12");
            this.spreadsheetCommandBarSubItem12.CommandName = "EditingAutoSumCommandGroup";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem12)).Id = 127;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem12)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem12.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem12)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem12.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem12)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem12.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.spreadsheetCommandBarSubItem12)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem80),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem81),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem83),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem84)});
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem12)).Name = "spreadsheetCommandBarSubItem12";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem12)).RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem80, "spreadsheetCommandBarButtonItem80");
            this.spreadsheetCommandBarButtonItem80.CommandName = "FunctionsInsertSum";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem80)).Id = 128;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem80)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem80.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem80)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem80.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem80)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem80.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem80)).Name = "spreadsheetCommandBarButtonItem80";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem81, "spreadsheetCommandBarButtonItem81");
            this.spreadsheetCommandBarButtonItem81.CommandName = "FunctionsInsertAverage";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem81)).Id = 129;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem81)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem81.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem81)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem81.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem81)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem81.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem81)).Name = "spreadsheetCommandBarButtonItem81";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem82, "spreadsheetCommandBarButtonItem82");
            this.spreadsheetCommandBarButtonItem82.CommandName = "FunctionsInsertCountNumbers";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem82)).Id = 130;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem82)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem82.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem82)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem82.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem82)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem82.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem82)).Name = "spreadsheetCommandBarButtonItem82";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem83, "spreadsheetCommandBarButtonItem83");
            this.spreadsheetCommandBarButtonItem83.CommandName = "FunctionsInsertMax";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem83)).Id = 131;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem83)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem83.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem83)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem83.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem83)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem83.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem83)).Name = "spreadsheetCommandBarButtonItem83";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem84, "spreadsheetCommandBarButtonItem84");
            this.spreadsheetCommandBarButtonItem84.CommandName = "FunctionsInsertMin";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem84)).Id = 132;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem84)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem84.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem84)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem84.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem84)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem84.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem84)).Name = "spreadsheetCommandBarButtonItem84";
            resources.ApplyResources(this.spreadsheetCommandBarSubItem13, "spreadsheetCommandBarSubItem13");
            this.spreadsheetCommandBarSubItem13.CommandName = "EditingFillCommandGroup";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem13)).Id = 133;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem13)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem13.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem13)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem13.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem13)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem13.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.spreadsheetCommandBarSubItem13)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem85),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem86),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem87),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem88)});
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem13)).Name = "spreadsheetCommandBarSubItem13";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem13)).RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem85, "spreadsheetCommandBarButtonItem85");
            this.spreadsheetCommandBarButtonItem85.CommandName = "EditingFillDown";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem85)).Id = 134;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem85)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem85.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem85)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem85.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem85)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem85.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem85)).Name = "spreadsheetCommandBarButtonItem85";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem86, "spreadsheetCommandBarButtonItem86");
            this.spreadsheetCommandBarButtonItem86.CommandName = "EditingFillRight";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem86)).Id = 135;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem86)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem86.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem86)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem86.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem86)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem86.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem86)).Name = "spreadsheetCommandBarButtonItem86";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem87, "spreadsheetCommandBarButtonItem87");
            this.spreadsheetCommandBarButtonItem87.CommandName = "EditingFillUp";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem87)).Id = 136;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem87)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem87.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem87)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem87.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem87)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem87.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem87)).Name = "spreadsheetCommandBarButtonItem87";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem88, "spreadsheetCommandBarButtonItem88");
            this.spreadsheetCommandBarButtonItem88.CommandName = "EditingFillLeft";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem88)).Id = 137;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem88)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem88.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem88)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem88.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem88)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem88.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem88)).Name = "spreadsheetCommandBarButtonItem88";
            resources.ApplyResources(this.spreadsheetCommandBarSubItem14, "spreadsheetCommandBarSubItem14");
            this.spreadsheetCommandBarSubItem14.CommandName = "FormatClearCommandGroup";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem14)).Id = 138;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem14)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem14.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem14)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem14.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem14)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem14.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.spreadsheetCommandBarSubItem14)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem89),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem90),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem91),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem92),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem93),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem94)});
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem14)).Name = "spreadsheetCommandBarSubItem14";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem14)).RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem89, "spreadsheetCommandBarButtonItem89");
            this.spreadsheetCommandBarButtonItem89.CommandName = "FormatClearAll";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem89)).Id = 139;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem89)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem89.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem89)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem89.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem89)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem89.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem89)).Name = "spreadsheetCommandBarButtonItem89";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem90, "spreadsheetCommandBarButtonItem90");
            this.spreadsheetCommandBarButtonItem90.CommandName = "FormatClearFormats";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem90)).Id = 140;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem90)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem90.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem90)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem90.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem90)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem90.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem90)).Name = "spreadsheetCommandBarButtonItem90";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem91, "spreadsheetCommandBarButtonItem91");
            this.spreadsheetCommandBarButtonItem91.CommandName = "FormatClearContents";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem91)).Id = 141;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem91)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem91.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem91)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem91.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem91)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem91.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem91)).Name = "spreadsheetCommandBarButtonItem91";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem92, "spreadsheetCommandBarButtonItem92");
            this.spreadsheetCommandBarButtonItem92.CommandName = "FormatClearComments";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem92)).Id = 142;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem92)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem92.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem92)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem92.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem92)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem92.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem92)).Name = "spreadsheetCommandBarButtonItem92";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem93, "spreadsheetCommandBarButtonItem93");
            this.spreadsheetCommandBarButtonItem93.CommandName = "FormatClearHyperlinks";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem93)).Id = 143;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem93)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem93.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem93)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem93.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem93)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem93.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem93)).Name = "spreadsheetCommandBarButtonItem93";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem94, "spreadsheetCommandBarButtonItem94");
            this.spreadsheetCommandBarButtonItem94.CommandName = "FormatRemoveHyperlinks";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem94)).Id = 144;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem94)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem94.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem94)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarButtonItem94.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem94)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarButtonItem94.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem94)).Name = "spreadsheetCommandBarButtonItem94";
            resources.ApplyResources(this.spreadsheetCommandBarSubItem15, "spreadsheetCommandBarSubItem15");
            this.spreadsheetCommandBarSubItem15.CommandName = "EditingSortAndFilterCommandGroup";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem15)).Id = 145;
            ((DevExpress.Utils.ImageCollectionImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem15)).ImageOptions)).ImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem15.ImageOptions.ImageIndex")));
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem15)).ImageOptions.LargeImageIndex = ((int)(resources.GetObject("spreadsheetCommandBarSubItem15.ImageOptions.LargeImageIndex")));
            ((DevExpress.Utils.ImageOptions)(((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem15)).ImageOptions)).SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("spreadsheetCommandBarSubItem15.ImageOptions.SvgImage")));
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.spreadsheetCommandBarSubItem15)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem95),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem96),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarCheckItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem97),
            new DevExpress.XtraBars.LinkPersistInfo(this.spreadsheetCommandBarButtonItem98)});
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarSubItem15)).Name = "spreadsheetCommandBarSubItem15";
            resources.ApplyResources(this.spreadsheetCommandBarButtonItem95, "spreadsheetCommandBarButtonItem95");
            this.spreadsheetCommandBarButtonItem95.CommandName = "DataSortAscending";
            ((DevExpress.XtraBars.BarItem)(this.spreadsheetCommandBarButtonItem95)).Id = 146;
        }
    }
}
