// Stands in for DevExpress.XtraBars.Commands (DevExpress WinForms): controllers and drop-downs that command-based bar items hang on.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraBars.Commands
{
    public class CommandBarController : Component, ISupportInitialize
    {
        public CommandBarController() { }
        public CommandBarController(IContainer container) { container?.Add(this); }
        public List<BarItem> BarItems { get; } = new List<BarItem>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ControlCommandBarControllerBase<TControl, TCommandId> : CommandBarController
    {
        public ControlCommandBarControllerBase() { }
        public ControlCommandBarControllerBase(IContainer container) : base(container) { }
        public TControl Control { get; set; }
    }

    public class CommandBarGalleryDropDown : GalleryDropDown
    {
        public CommandBarGalleryDropDown() { }
        public CommandBarGalleryDropDown(IContainer container) : base(container) { }
    }
}

namespace DevExpress.XtraBars.Commands.Ribbon
{
    public class ControlCommandBasedRibbonPageCategory<TControl, TCommandId> : XtraBars.Ribbon.RibbonPageCategory
    {
        public TControl Control { get; set; }
    }
}
