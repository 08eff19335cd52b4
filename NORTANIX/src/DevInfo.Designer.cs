using SYLETIX;
using System.ComponentModel;
using System.Drawing;

namespace NORTANIX
{
    partial class DevInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevInfo));
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.navBarControlInfo = new DevExpress.XtraNavBar.NavBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControlInfo
            // 
            resources.ApplyResources(this.navBarControlInfo, "navBarControlInfo");
            this.navBarControlInfo.Name = "navBarControlInfo";
            this.navBarControlInfo.OptionsNavPane.ExpandedWidth = ((int)(resources.GetObject("resource.ExpandedWidth")));
            this.navBarControlInfo.GroupExpanded += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.navBarControlInfo_GroupExpanded);
            this.navBarControlInfo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControlInfo_LinkClicked);
            // 
            // DevInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBarControlInfo);
            this.IconOptions.ShowIcon=false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DevInfo";
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraNavBar.NavBarControl navBarControlInfo;
    }
}
