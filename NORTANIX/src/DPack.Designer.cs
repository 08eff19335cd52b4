using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace NORTANIX
{
    partial class DPack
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleButtonPack = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPackPath = new DevExpress.XtraEditors.ButtonEdit();
            this.simpleButtonBIN = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEditFIle = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.mod_ver = new System.Windows.Forms.TextBox();
            this.buildHdtLibBatPath = new DevExpress.XtraEditors.ButtonEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.LableBuildPath = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.libHdtDllPath = new DevExpress.XtraEditors.ButtonEdit();
            this.textBoxCN = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxEN = new System.Windows.Forms.TextBox();
            this.textBoxEU = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.ModPackPath = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEditMod = new DevExpress.XtraEditors.ButtonEdit();
            this.labelBlockList = new System.Windows.Forms.Label();
            this.buttonEditBlockList = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditBRANEVIApath = new DevExpress.XtraEditors.ButtonEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonEditVMDDC = new DevExpress.XtraEditors.ButtonEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxEditMdkType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonPackPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFIle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buildHdtLibBatPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.libHdtDllPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBlockList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBRANEVIApath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditVMDDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMdkType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonPack
            // 
            this.simpleButtonPack.AllowFocus = false;
            this.simpleButtonPack.Location = new System.Drawing.Point(645, 717);
            this.simpleButtonPack.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.simpleButtonPack.Name = "simpleButtonPack";
            this.simpleButtonPack.Size = new System.Drawing.Size(144, 36);
            this.simpleButtonPack.TabIndex = 21;
            this.simpleButtonPack.Text = "PACK";
            this.simpleButtonPack.Click += new System.EventHandler(this.simpleButtonPack_Click);
            // 
            // buttonPackPath
            // 
            this.buttonPackPath.AllowDrop = true;
            this.buttonPackPath.EditValue = "D:\\work\\Git\\DDC_VM\\HDT";
            this.buttonPackPath.Location = new System.Drawing.Point(20, 722);
            this.buttonPackPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonPackPath.Name = "buttonPackPath";
            this.buttonPackPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPackPath.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.buttonPackPath.Properties.Appearance.Options.UseFont = true;
            this.buttonPackPath.Properties.Appearance.Options.UseForeColor = true;
            this.buttonPackPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonPackPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonPackPath.Size = new System.Drawing.Size(617, 28);
            this.buttonPackPath.TabIndex = 20;
            this.buttonPackPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonPackPath_ButtonClick);
            // 
            // simpleButtonBIN
            // 
            this.simpleButtonBIN.AllowFocus = false;
            this.simpleButtonBIN.Location = new System.Drawing.Point(645, 800);
            this.simpleButtonBIN.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.simpleButtonBIN.Name = "simpleButtonBIN";
            this.simpleButtonBIN.Size = new System.Drawing.Size(144, 36);
            this.simpleButtonBIN.TabIndex = 23;
            this.simpleButtonBIN.Text = "Hex2BIN";
            this.simpleButtonBIN.Click += new System.EventHandler(this.simpleButtonBIN_Click);
            // 
            // buttonEditFIle
            // 
            this.buttonEditFIle.AllowDrop = true;
            this.buttonEditFIle.Location = new System.Drawing.Point(20, 805);
            this.buttonEditFIle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonEditFIle.Name = "buttonEditFIle";
            this.buttonEditFIle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditFIle.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.buttonEditFIle.Properties.Appearance.Options.UseFont = true;
            this.buttonEditFIle.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditFIle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditFIle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditFIle.Size = new System.Drawing.Size(617, 28);
            this.buttonEditFIle.TabIndex = 22;
            this.buttonEditFIle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditFIle_ButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 22);
            this.label1.TabIndex = 24;
            this.label1.Text = "MOD版本号:";
            // 
            // mod_ver
            // 
            this.mod_ver.Location = new System.Drawing.Point(136, 24);
            this.mod_ver.Name = "mod_ver";
            this.mod_ver.Size = new System.Drawing.Size(124, 29);
            this.mod_ver.TabIndex = 25;
            this.mod_ver.Tag = "例如MOD_1001";
            this.mod_ver.Text = "MOD_1001";
            // 
            // buildHdtLibBatPath
            // 
            this.buildHdtLibBatPath.AllowDrop = true;
            this.buildHdtLibBatPath.EditValue = "D:\\work\\Git\\DDC_VM\\HDT_LIB\\pack";
            this.buildHdtLibBatPath.Location = new System.Drawing.Point(262, 64);
            this.buildHdtLibBatPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buildHdtLibBatPath.Name = "buildHdtLibBatPath";
            this.buildHdtLibBatPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buildHdtLibBatPath.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.buildHdtLibBatPath.Properties.Appearance.Options.UseFont = true;
            this.buildHdtLibBatPath.Properties.Appearance.Options.UseForeColor = true;
            this.buildHdtLibBatPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buildHdtLibBatPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buildHdtLibBatPath.Size = new System.Drawing.Size(503, 28);
            this.buildHdtLibBatPath.TabIndex = 26;
            this.buildHdtLibBatPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buildHdtLibBatPath_ButtonClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 504);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 22);
            this.label2.TabIndex = 27;
            this.label2.Text = "打包脚本路径:";
            // 
            // LableBuildPath
            // 
            this.LableBuildPath.AutoSize = true;
            this.LableBuildPath.Location = new System.Drawing.Point(12, 67);
            this.LableBuildPath.Name = "LableBuildPath";
            this.LableBuildPath.Size = new System.Drawing.Size(243, 22);
            this.LableBuildPath.TabIndex = 28;
            this.LableBuildPath.Text = "build_HDT_LIB_bat脚本路径:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 22);
            this.label3.TabIndex = 29;
            this.label3.Text = "libHDT.dll路径:";
            // 
            // libHdtDllPath
            // 
            this.libHdtDllPath.AllowDrop = true;
            this.libHdtDllPath.EditValue = "D:\\work\\Git\\DDC_VM\\build\\HDT_LIB\\VMGCC";
            this.libHdtDllPath.Location = new System.Drawing.Point(147, 107);
            this.libHdtDllPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.libHdtDllPath.Name = "libHdtDllPath";
            this.libHdtDllPath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.libHdtDllPath.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.libHdtDllPath.Properties.Appearance.Options.UseFont = true;
            this.libHdtDllPath.Properties.Appearance.Options.UseForeColor = true;
            this.libHdtDllPath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.libHdtDllPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.libHdtDllPath.Size = new System.Drawing.Size(449, 28);
            this.libHdtDllPath.TabIndex = 30;
            this.libHdtDllPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.libHdtDllPath_ButtonClick);
            // 
            // textBoxCN
            // 
            this.textBoxCN.Location = new System.Drawing.Point(16, 175);
            this.textBoxCN.Multiline = true;
            this.textBoxCN.Name = "textBoxCN";
            this.textBoxCN.Size = new System.Drawing.Size(580, 232);
            this.textBoxCN.TabIndex = 31;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(215, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 22);
            this.label4.TabIndex = 32;
            this.label4.Text = "中文日志";
            // 
            // textBoxEN
            // 
            this.textBoxEN.Location = new System.Drawing.Point(618, 175);
            this.textBoxEN.Multiline = true;
            this.textBoxEN.Name = "textBoxEN";
            this.textBoxEN.Size = new System.Drawing.Size(446, 232);
            this.textBoxEN.TabIndex = 33;
            // 
            // textBoxEU
            // 
            this.textBoxEU.Location = new System.Drawing.Point(1090, 175);
            this.textBoxEU.Multiline = true;
            this.textBoxEU.Name = "textBoxEU";
            this.textBoxEU.Size = new System.Drawing.Size(497, 232);
            this.textBoxEU.TabIndex = 34;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(797, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 22);
            this.label5.TabIndex = 35;
            this.label5.Text = "英文日志";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1272, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 22);
            this.label6.TabIndex = 36;
            this.label6.Text = "俄语日志";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(20, 138);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(165, 34);
            this.button1.TabIndex = 37;
            this.button1.Text = "点击加载现有日志";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ModPackPath
            // 
            this.ModPackPath.AllowFocus = false;
            this.ModPackPath.Location = new System.Drawing.Point(790, 536);
            this.ModPackPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ModPackPath.Name = "ModPackPath";
            this.ModPackPath.Size = new System.Drawing.Size(144, 36);
            this.ModPackPath.TabIndex = 39;
            this.ModPackPath.Text = "MOD_PACK";
            this.ModPackPath.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // buttonEditMod
            // 
            this.buttonEditMod.AllowDrop = true;
            this.buttonEditMod.EditValue = "D:\\work\\Git\\DDC_VM\\HDT";
            this.buttonEditMod.Location = new System.Drawing.Point(16, 541);
            this.buttonEditMod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonEditMod.Name = "buttonEditMod";
            this.buttonEditMod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditMod.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.buttonEditMod.Properties.Appearance.Options.UseFont = true;
            this.buttonEditMod.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditMod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditMod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditMod.Size = new System.Drawing.Size(762, 28);
            this.buttonEditMod.TabIndex = 38;
            this.buttonEditMod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditMod_ButtonClick);
            // 
            // labelBlockList
            // 
            this.labelBlockList.AutoSize = true;
            this.labelBlockList.Location = new System.Drawing.Point(797, 67);
            this.labelBlockList.Name = "labelBlockList";
            this.labelBlockList.Size = new System.Drawing.Size(199, 22);
            this.labelBlockList.TabIndex = 41;
            this.labelBlockList.Text = "hdt_block_list.json路径:";
            // 
            // buttonEditBlockList
            // 
            this.buttonEditBlockList.AllowDrop = true;
            this.buttonEditBlockList.EditValue = "D:\\work\\Git\\HDT-VUE\\vue-antd-hdt-dll\\html";
            this.buttonEditBlockList.Location = new System.Drawing.Point(1003, 64);
            this.buttonEditBlockList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonEditBlockList.Name = "buttonEditBlockList";
            this.buttonEditBlockList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditBlockList.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.buttonEditBlockList.Properties.Appearance.Options.UseFont = true;
            this.buttonEditBlockList.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditBlockList.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditBlockList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditBlockList.Size = new System.Drawing.Size(503, 28);
            this.buttonEditBlockList.TabIndex = 40;
            this.buttonEditBlockList.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditBlockList_ButtonClick);
            // 
            // buttonEditBRANEVIApath
            // 
            this.buttonEditBRANEVIApath.AllowDrop = true;
            this.buttonEditBRANEVIApath.EditValue = "D:\\work\\Git\\GARVIDEX-DDC-Programing-software\\BRANEVIA\\bin\\Debug";
            this.buttonEditBRANEVIApath.Location = new System.Drawing.Point(16, 453);
            this.buttonEditBRANEVIApath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonEditBRANEVIApath.Name = "buttonEditBRANEVIApath";
            this.buttonEditBRANEVIApath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditBRANEVIApath.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.buttonEditBRANEVIApath.Properties.Appearance.Options.UseFont = true;
            this.buttonEditBRANEVIApath.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditBRANEVIApath.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditBRANEVIApath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditBRANEVIApath.Size = new System.Drawing.Size(762, 28);
            this.buttonEditBRANEVIApath.TabIndex = 42;
            this.buttonEditBRANEVIApath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditBRANEVIApath_ButtonClick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 426);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(164, 22);
            this.label7.TabIndex = 44;
            this.label7.Text = "BRANEVIA的路径:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(643, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 22);
            this.label8.TabIndex = 46;
            this.label8.Text = "DDC_VM的路径:";
            // 
            // buttonEditVMDDC
            // 
            this.buttonEditVMDDC.AllowDrop = true;
            this.buttonEditVMDDC.EditValue = "D:\\work\\Git\\DDC_VM\\build\\GARVIDEX_HDSeries_HDSC8_0_VM\\VMGCC";
            this.buttonEditVMDDC.Location = new System.Drawing.Point(790, 107);
            this.buttonEditVMDDC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonEditVMDDC.Name = "buttonEditVMDDC";
            this.buttonEditVMDDC.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditVMDDC.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.buttonEditVMDDC.Properties.Appearance.Options.UseFont = true;
            this.buttonEditVMDDC.Properties.Appearance.Options.UseForeColor = true;
            this.buttonEditVMDDC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.buttonEditVMDDC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditVMDDC.Size = new System.Drawing.Size(752, 28);
            this.buttonEditVMDDC.TabIndex = 45;
            this.buttonEditVMDDC.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditVMDDC_ButtonClick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(320, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 22);
            this.label9.TabIndex = 47;
            this.label9.Text = "编译器:";
            // 
            // comboBoxEditMdkType
            // 
            this.comboBoxEditMdkType.EditValue = "Keil MDK";
            this.comboBoxEditMdkType.Location = new System.Drawing.Point(396, 21);
            this.comboBoxEditMdkType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditMdkType.Name = "comboBoxEditMdkType";
            this.comboBoxEditMdkType.Properties.AllowFocused = false;
            this.comboBoxEditMdkType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.comboBoxEditMdkType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMdkType.Properties.Items.AddRange(new object[] {
            "Keil MDK",
            "Armv7"});
            this.comboBoxEditMdkType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMdkType.Size = new System.Drawing.Size(169, 28);
            this.comboBoxEditMdkType.TabIndex = 48;
            // 
            // DPack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxEditMdkType);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.buttonEditVMDDC);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonEditBRANEVIApath);
            this.Controls.Add(this.labelBlockList);
            this.Controls.Add(this.buttonEditBlockList);
            this.Controls.Add(this.ModPackPath);
            this.Controls.Add(this.buttonEditMod);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxEU);
            this.Controls.Add(this.textBoxEN);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxCN);
            this.Controls.Add(this.libHdtDllPath);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LableBuildPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buildHdtLibBatPath);
            this.Controls.Add(this.mod_ver);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.simpleButtonBIN);
            this.Controls.Add(this.buttonEditFIle);
            this.Controls.Add(this.simpleButtonPack);
            this.Controls.Add(this.buttonPackPath);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DPack";
            this.Size = new System.Drawing.Size(1608, 901);
            ((System.ComponentModel.ISupportInitialize)(this.buttonPackPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFIle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buildHdtLibBatPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.libHdtDllPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBlockList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBRANEVIApath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditVMDDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMdkType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SimpleButton simpleButtonPack;
        private ButtonEdit buttonPackPath;
        private SimpleButton simpleButtonBIN;
        private ButtonEdit buttonEditFIle;
        private Label label1;
        private TextBox mod_ver;
        private ButtonEdit buildHdtLibBatPath;
        private Label label2;
        private Label LableBuildPath;
        private Label label3;
        private ButtonEdit libHdtDllPath;
        private TextBox textBoxCN;
        private Label label4;
        private TextBox textBoxEN;
        private TextBox textBoxEU;
        private Label label5;
        private Label label6;
        private Button button1;
        private SimpleButton ModPackPath;
        private ButtonEdit buttonEditMod;
        private Label labelBlockList;
        private ButtonEdit buttonEditBlockList;
        private ButtonEdit buttonEditBRANEVIApath;
        private Label label7;
        private Label label8;
        private ButtonEdit buttonEditVMDDC;
        private Label label9;
        private ComboBoxEdit comboBoxEditMdkType;
    }
}
