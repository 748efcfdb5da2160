using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ProgramTool
{
    partial class FrmMain
    {
        #region Windows窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.skinMenuStrip1 = new CCWin.SkinControl.SkinMenuStrip();
            this.tspmenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuSenior = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuInterfaceConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuSimplifiedChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuType = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuAddType = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuDelType = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuUpdateType = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuNewType = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuUpdateModel = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuOperationManual = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuAboutProgrammingTool = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_aboutNFC = new System.Windows.Forms.TextBox();
            this.panel_NFC = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnNFC_writeUserPar = new System.Windows.Forms.Button();
            this.btnNFC_writeUserAndFacPar = new System.Windows.Forms.Button();
            this.btnNFC_read = new System.Windows.Forms.Button();
            this.buttonReadMcuType = new System.Windows.Forms.Button();
            this.buttonWriteMcuType = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tspbtnAddConfigs = new System.Windows.Forms.ToolStripButton();
            this.tspbtnDelConfigs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.panelWriteTimes = new System.Windows.Forms.Panel();
            this.txtWriteNumber = new UITextBox();
            this.labWriteTimes = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.uiTIME = new UITextBox();
            this.labTime = new System.Windows.Forms.Label();
            this.chbAutomaticWriting = new CCWin.SkinControl.SkinCheckBox();
            this.panelWriteSuccessNunber = new System.Windows.Forms.Panel();
            this.txtWriteSuccessNunber = new UITextBox();
            this.labWriteSuccessNunber = new System.Windows.Forms.Label();
            this.panelGtinProductNum = new System.Windows.Forms.Panel();
            this.txtGtinProductNum = new UITextBox();
            this.labGtinProductNum = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tspbtnConnect = new System.Windows.Forms.ToolStripButton();
            this.tspbtnDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tspbtnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tspbtnRead = new System.Windows.Forms.ToolStripButton();
            this.tspbtnWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripLabel();
            this.panelSystemversion = new System.Windows.Forms.Panel();
            this.txtSystemversion = new UITextBox();
            this.labSystemversion = new System.Windows.Forms.Label();
            this.labConfigPars = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txtTime = new UITextBox();
            this.labWriteTime = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtProductSoftwareVersion = new UITextBox();
            this.labProductVersion = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtDriverType = new UITextBox();
            this.DriverModel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelMcuType = new System.Windows.Forms.Panel();
            this.NskMcuType = new System.Windows.Forms.ComboBox();
            this.labMcuType = new System.Windows.Forms.Label();
            this.panelType = new System.Windows.Forms.Panel();
            this.chbNType = new System.Windows.Forms.ComboBox();
            this.labType = new System.Windows.Forms.Label();
            this.grbWriteSetting = new System.Windows.Forms.GroupBox();
            this.chbWriteDriveModel = new CCWin.SkinControl.SkinCheckBox();
            this.chbWriteFactoryParameters = new CCWin.SkinControl.SkinCheckBox();
            this.chbWriteMaxCurrent = new CCWin.SkinControl.SkinCheckBox();
            this.panelSeries = new System.Windows.Forms.Panel();
            this.chbNSeries = new System.Windows.Forms.ComboBox();
            this.labSeries = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panelMode = new System.Windows.Forms.Panel();
            this.btnSecondaryWayChangedEnable = new System.Windows.Forms.Button();
            this.btnSecondaryWayFixed = new System.Windows.Forms.Button();
            this.btnMainWay = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tspstulabEncoderState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspstulabDriverState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspddbtnMode = new System.Windows.Forms.ToolStripDropDownButton();
            this.tspmenuOnLineMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tspmenuOffLineMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.label1_promptWindow = new System.Windows.Forms.Label();
            this.SourceFileAndUpgrade = new CCWin.SkinControl.SkinTabControl();
            this.pageOutputCurrent = new CCWin.SkinControl.SkinTabPage();
            this.pageDimmingModeSettings = new CCWin.SkinControl.SkinTabPage();
            this.pageTimingSetting = new CCWin.SkinControl.SkinTabPage();
            this.pageSoftStartSetting = new CCWin.SkinControl.SkinTabPage();
            this.pageCompensate = new CCWin.SkinControl.SkinTabPage();
            this.pageLifeWarning = new CCWin.SkinControl.SkinTabPage();
            this.pageTemperatureSetting = new CCWin.SkinControl.SkinTabPage();
            this.PageCalibrationSetting = new CCWin.SkinControl.SkinTabPage();
            this.pageSourceFilesAndUpgrade = new CCWin.SkinControl.SkinTabPage();
            this.skinMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_NFC.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panelWriteTimes.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panelWriteSuccessNunber.SuspendLayout();
            this.panelGtinProductNum.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panelSystemversion.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelMcuType.SuspendLayout();
            this.panelType.SuspendLayout();
            this.grbWriteSetting.SuspendLayout();
            this.panelSeries.SuspendLayout();
            this.panelMode.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SourceFileAndUpgrade.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinMenuStrip1
            // 
            this.skinMenuStrip1.Arrow = System.Drawing.Color.Black;
            this.skinMenuStrip1.Back = System.Drawing.Color.White;
            this.skinMenuStrip1.BackRadius = 4;
            this.skinMenuStrip1.BackRectangle = new System.Drawing.Rectangle(10, 10, 10, 10);
            this.skinMenuStrip1.Base = System.Drawing.Color.Transparent;
            this.skinMenuStrip1.BaseFore = System.Drawing.Color.Black;
            this.skinMenuStrip1.BaseForeAnamorphosis = false;
            this.skinMenuStrip1.BaseForeAnamorphosisBorder = 4;
            this.skinMenuStrip1.BaseForeAnamorphosisColor = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseHoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.BaseItemAnamorphosis = true;
            this.skinMenuStrip1.BaseItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinMenuStrip1.BaseItemBorderShow = true;
            this.skinMenuStrip1.BaseItemDown = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemDown")));
            this.skinMenuStrip1.BaseItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinMenuStrip1.BaseItemMouse = ((System.Drawing.Image)(resources.GetObject("skinMenuStrip1.BaseItemMouse")));
            this.skinMenuStrip1.BaseItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinMenuStrip1.BaseItemRadius = 4;
            this.skinMenuStrip1.BaseItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.BaseItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinMenuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.skinMenuStrip1.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.skinMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinMenuStrip1.Fore = System.Drawing.Color.Black;
            this.skinMenuStrip1.HoverFore = System.Drawing.Color.White;
            this.skinMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.skinMenuStrip1.ItemAnamorphosis = true;
            this.skinMenuStrip1.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinMenuStrip1.ItemBorderShow = true;
            this.skinMenuStrip1.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinMenuStrip1.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.skinMenuStrip1.ItemRadius = 4;
            this.skinMenuStrip1.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmenuFile,
            this.tspmenuSenior,
            this.tspmenuLanguage,
            this.tspmenuType,
            this.tspmenuHelp});
            this.skinMenuStrip1.Location = new System.Drawing.Point(-1, 4);
            this.skinMenuStrip1.Name = "skinMenuStrip1";
            this.skinMenuStrip1.Padding = new System.Windows.Forms.Padding(10, 4, 0, 4);
            this.skinMenuStrip1.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinMenuStrip1.Size = new System.Drawing.Size(302, 35);
            this.skinMenuStrip1.SkinAllColor = true;
            this.skinMenuStrip1.TabIndex = 1;
            this.skinMenuStrip1.Text = "skinMenuStrip1";
            this.skinMenuStrip1.TitleAnamorphosis = true;
            this.skinMenuStrip1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.skinMenuStrip1.TitleRadius = 4;
            this.skinMenuStrip1.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // tspmenuFile
            // 
            this.tspmenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmenuOpen,
            this.tspmenuSave});
            this.tspmenuFile.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tspmenuFile.Name = "tspmenuFile";
            this.tspmenuFile.Size = new System.Drawing.Size(58, 27);
            this.tspmenuFile.Text = "文件";
            // 
            // tspmenuOpen
            // 
            this.tspmenuOpen.Image = ((System.Drawing.Image)(resources.GetObject("tspmenuOpen.Image")));
            this.tspmenuOpen.Name = "tspmenuOpen";
            this.tspmenuOpen.Size = new System.Drawing.Size(128, 28);
            this.tspmenuOpen.Text = "打开";
            this.tspmenuOpen.Click += new System.EventHandler(this.tspmenuOpen_Click);
            // 
            // tspmenuSave
            // 
            this.tspmenuSave.Image = ((System.Drawing.Image)(resources.GetObject("tspmenuSave.Image")));
            this.tspmenuSave.Name = "tspmenuSave";
            this.tspmenuSave.Size = new System.Drawing.Size(128, 28);
            this.tspmenuSave.Text = "另存";
            this.tspmenuSave.Click += new System.EventHandler(this.tspmenuSave_Click);
            // 
            // tspmenuSenior
            // 
            this.tspmenuSenior.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmenuInterfaceConfig});
            this.tspmenuSenior.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tspmenuSenior.Name = "tspmenuSenior";
            this.tspmenuSenior.Size = new System.Drawing.Size(58, 27);
            this.tspmenuSenior.Text = "高级";
            // 
            // tspmenuInterfaceConfig
            // 
            this.tspmenuInterfaceConfig.Name = "tspmenuInterfaceConfig";
            this.tspmenuInterfaceConfig.Size = new System.Drawing.Size(162, 28);
            this.tspmenuInterfaceConfig.Text = "接口设置";
            this.tspmenuInterfaceConfig.Click += new System.EventHandler(this.tspmenuInterfaceConfig_Click);
            // 
            // tspmenuLanguage
            // 
            this.tspmenuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmenuSimplifiedChinese,
            this.tspmenuEnglish});
            this.tspmenuLanguage.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tspmenuLanguage.Name = "tspmenuLanguage";
            this.tspmenuLanguage.Size = new System.Drawing.Size(58, 27);
            this.tspmenuLanguage.Text = "语言";
            // 
            // tspmenuSimplifiedChinese
            // 
            this.tspmenuSimplifiedChinese.Name = "tspmenuSimplifiedChinese";
            this.tspmenuSimplifiedChinese.Size = new System.Drawing.Size(162, 28);
            this.tspmenuSimplifiedChinese.Text = "简体中文";
            this.tspmenuSimplifiedChinese.Click += new System.EventHandler(this.LanguageSwitchClick);
            // 
            // tspmenuEnglish
            // 
            this.tspmenuEnglish.Name = "tspmenuEnglish";
            this.tspmenuEnglish.Size = new System.Drawing.Size(162, 28);
            this.tspmenuEnglish.Text = "英文";
            this.tspmenuEnglish.Click += new System.EventHandler(this.LanguageSwitchClick);
            // 
            // tspmenuType
            // 
            this.tspmenuType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmenuAddType,
            this.tspmenuDelType,
            this.tspmenuUpdateType,
            this.tspmenuNewType,
            this.tspmenuUpdateModel});
            this.tspmenuType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tspmenuType.Name = "tspmenuType";
            this.tspmenuType.Size = new System.Drawing.Size(58, 27);
            this.tspmenuType.Text = "型号";
            // 
            // tspmenuAddType
            // 
            this.tspmenuAddType.Name = "tspmenuAddType";
            this.tspmenuAddType.Size = new System.Drawing.Size(162, 28);
            this.tspmenuAddType.Text = "增加";
            this.tspmenuAddType.Visible = false;
            this.tspmenuAddType.Click += new System.EventHandler(this.tspmenuAddType_Click);
            // 
            // tspmenuDelType
            // 
            this.tspmenuDelType.Name = "tspmenuDelType";
            this.tspmenuDelType.Size = new System.Drawing.Size(162, 28);
            this.tspmenuDelType.Text = "删除";
            this.tspmenuDelType.Visible = false;
            this.tspmenuDelType.Click += new System.EventHandler(this.tspmenuDelType_Click);
            // 
            // tspmenuUpdateType
            // 
            this.tspmenuUpdateType.Name = "tspmenuUpdateType";
            this.tspmenuUpdateType.Size = new System.Drawing.Size(162, 28);
            this.tspmenuUpdateType.Text = "修改";
            this.tspmenuUpdateType.Visible = false;
            this.tspmenuUpdateType.Click += new System.EventHandler(this.tspmenuUpdateType_Click);
            // 
            // tspmenuNewType
            // 
            this.tspmenuNewType.Name = "tspmenuNewType";
            this.tspmenuNewType.Size = new System.Drawing.Size(162, 28);
            this.tspmenuNewType.Text = "新建模板";
            this.tspmenuNewType.Visible = false;
            this.tspmenuNewType.Click += new System.EventHandler(this.tspmenuNewType_Click);
            // 
            // tspmenuUpdateModel
            // 
            this.tspmenuUpdateModel.Name = "tspmenuUpdateModel";
            this.tspmenuUpdateModel.Size = new System.Drawing.Size(162, 28);
            this.tspmenuUpdateModel.Text = "更新";
            this.tspmenuUpdateModel.Click += new System.EventHandler(this.tspmenuUpdateModel_Click);
            // 
            // tspmenuHelp
            // 
            this.tspmenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmenuOperationManual,
            this.tspmenuAboutProgrammingTool});
            this.tspmenuHelp.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tspmenuHelp.Name = "tspmenuHelp";
            this.tspmenuHelp.Size = new System.Drawing.Size(58, 27);
            this.tspmenuHelp.Text = "帮助";
            // 
            // tspmenuOperationManual
            // 
            this.tspmenuOperationManual.Name = "tspmenuOperationManual";
            this.tspmenuOperationManual.Size = new System.Drawing.Size(196, 28);
            this.tspmenuOperationManual.Text = "操作手册";
            this.tspmenuOperationManual.Click += new System.EventHandler(this.tspmenuHelp_Click);
            // 
            // tspmenuAboutProgrammingTool
            // 
            this.tspmenuAboutProgrammingTool.Name = "tspmenuAboutProgrammingTool";
            this.tspmenuAboutProgrammingTool.Size = new System.Drawing.Size(196, 28);
            this.tspmenuAboutProgrammingTool.Text = "关于编程工具";
            this.tspmenuAboutProgrammingTool.Click += new System.EventHandler(this.tspmenuAboutProgrammingTool_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_aboutNFC);
            this.panel1.Controls.Add(this.panel_NFC);
            this.panel1.Controls.Add(this.buttonReadMcuType);
            this.panel1.Controls.Add(this.buttonWriteMcuType);
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Controls.Add(this.panelWriteTimes);
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Controls.Add(this.chbAutomaticWriting);
            this.panel1.Controls.Add(this.panelWriteSuccessNunber);
            this.panel1.Controls.Add(this.skinMenuStrip1);
            this.panel1.Controls.Add(this.panelGtinProductNum);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            this.panel1.Controls.Add(this.panelSystemversion);
            this.panel1.Controls.Add(this.labConfigPars);
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panelMcuType);
            this.panel1.Controls.Add(this.panelType);
            this.panel1.Controls.Add(this.grbWriteSetting);
            this.panel1.Controls.Add(this.panelSeries);
            this.panel1.Controls.Add(this.listBox1);
            this.panel1.Controls.Add(this.panelMode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1452, 238);
            this.panel1.TabIndex = 8;
            // 
            // txt_aboutNFC
            // 
            this.txt_aboutNFC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_aboutNFC.Font = new System.Drawing.Font("微软雅黑", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_aboutNFC.Location = new System.Drawing.Point(659, 18);
            this.txt_aboutNFC.Margin = new System.Windows.Forms.Padding(4);
            this.txt_aboutNFC.Multiline = true;
            this.txt_aboutNFC.Name = "txt_aboutNFC";
            this.txt_aboutNFC.Size = new System.Drawing.Size(334, 168);
            this.txt_aboutNFC.TabIndex = 0;
            this.txt_aboutNFC.Visible = false;
            // 
            // panel_NFC
            // 
            this.panel_NFC.Controls.Add(this.btnClear);
            this.panel_NFC.Controls.Add(this.btnNFC_writeUserPar);
            this.panel_NFC.Controls.Add(this.btnNFC_writeUserAndFacPar);
            this.panel_NFC.Controls.Add(this.btnNFC_read);
            this.panel_NFC.Location = new System.Drawing.Point(341, 195);
            this.panel_NFC.Margin = new System.Windows.Forms.Padding(4);
            this.panel_NFC.Name = "panel_NFC";
            this.panel_NFC.Size = new System.Drawing.Size(596, 40);
            this.panel_NFC.TabIndex = 3;
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnClear.Location = new System.Drawing.Point(309, 5);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(71, 31);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "清屏";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnNFC_writeUserPar
            // 
            this.btnNFC_writeUserPar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnNFC_writeUserPar.Location = new System.Drawing.Point(109, 5);
            this.btnNFC_writeUserPar.Margin = new System.Windows.Forms.Padding(4);
            this.btnNFC_writeUserPar.Name = "btnNFC_writeUserPar";
            this.btnNFC_writeUserPar.Size = new System.Drawing.Size(194, 31);
            this.btnNFC_writeUserPar.TabIndex = 1;
            this.btnNFC_writeUserPar.Text = "NFC写用户参数";
            this.btnNFC_writeUserPar.UseVisualStyleBackColor = true;
            this.btnNFC_writeUserPar.Click += new System.EventHandler(this.btnNFC_writeUserPar_Click);
            // 
            // btnNFC_writeUserAndFacPar
            // 
            this.btnNFC_writeUserAndFacPar.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnNFC_writeUserAndFacPar.Location = new System.Drawing.Point(388, 5);
            this.btnNFC_writeUserAndFacPar.Margin = new System.Windows.Forms.Padding(4);
            this.btnNFC_writeUserAndFacPar.Name = "btnNFC_writeUserAndFacPar";
            this.btnNFC_writeUserAndFacPar.Size = new System.Drawing.Size(194, 31);
            this.btnNFC_writeUserAndFacPar.TabIndex = 2;
            this.btnNFC_writeUserAndFacPar.Text = "NFC写用户和工厂参数";
            this.btnNFC_writeUserAndFacPar.UseVisualStyleBackColor = true;
            this.btnNFC_writeUserAndFacPar.Click += new System.EventHandler(this.btnNFC_writeUserAndFacPar_Click);
            // 
            // btnNFC_read
            // 
            this.btnNFC_read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnNFC_read.Location = new System.Drawing.Point(9, 5);
            this.btnNFC_read.Margin = new System.Windows.Forms.Padding(4);
            this.btnNFC_read.Name = "btnNFC_read";
            this.btnNFC_read.Size = new System.Drawing.Size(94, 31);
            this.btnNFC_read.TabIndex = 0;
            this.btnNFC_read.Text = "NFC读取";
            this.btnNFC_read.UseVisualStyleBackColor = true;
            this.btnNFC_read.Click += new System.EventHandler(this.btnNFC_read_Click);
            // 
            // buttonReadMcuType
            // 
            this.buttonReadMcuType.BackColor = System.Drawing.SystemColors.Control;
            this.buttonReadMcuType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonReadMcuType.Location = new System.Drawing.Point(588, 124);
            this.buttonReadMcuType.Margin = new System.Windows.Forms.Padding(5);
            this.buttonReadMcuType.Name = "buttonReadMcuType";
            this.buttonReadMcuType.Size = new System.Drawing.Size(28, 31);
            this.buttonReadMcuType.TabIndex = 162;
            this.buttonReadMcuType.Text = "R";
            this.buttonReadMcuType.UseVisualStyleBackColor = false;
            this.buttonReadMcuType.Click += new System.EventHandler(this.buttonReadMcuType_Click);
            // 
            // buttonWriteMcuType
            // 
            this.buttonWriteMcuType.BackColor = System.Drawing.SystemColors.Control;
            this.buttonWriteMcuType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonWriteMcuType.Location = new System.Drawing.Point(615, 124);
            this.buttonWriteMcuType.Margin = new System.Windows.Forms.Padding(5);
            this.buttonWriteMcuType.Name = "buttonWriteMcuType";
            this.buttonWriteMcuType.Size = new System.Drawing.Size(28, 31);
            this.buttonWriteMcuType.TabIndex = 161;
            this.buttonWriteMcuType.Text = "W";
            this.buttonWriteMcuType.UseVisualStyleBackColor = false;
            this.buttonWriteMcuType.Click += new System.EventHandler(this.buttonWriteMcuType_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.toolStrip2);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(509, 50);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(139, 68);
            this.flowLayoutPanel2.TabIndex = 26;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator7,
            this.tspbtnAddConfigs,
            this.tspbtnDelConfigs,
            this.toolStripSeparator8});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip2.Size = new System.Drawing.Size(120, 48);
            this.toolStrip2.TabIndex = 22;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripLabel1.Enabled = false;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 45);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 48);
            // 
            // tspbtnAddConfigs
            // 
            this.tspbtnAddConfigs.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tspbtnAddConfigs.Image = ((System.Drawing.Image)(resources.GetObject("tspbtnAddConfigs.Image")));
            this.tspbtnAddConfigs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnAddConfigs.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tspbtnAddConfigs.Name = "tspbtnAddConfigs";
            this.tspbtnAddConfigs.Size = new System.Drawing.Size(46, 45);
            this.tspbtnAddConfigs.Text = "添加";
            this.tspbtnAddConfigs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tspbtnAddConfigs.Click += new System.EventHandler(this.tspbtnAddConfigs_Click);
            // 
            // tspbtnDelConfigs
            // 
            this.tspbtnDelConfigs.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tspbtnDelConfigs.Image = ((System.Drawing.Image)(resources.GetObject("tspbtnDelConfigs.Image")));
            this.tspbtnDelConfigs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnDelConfigs.Name = "tspbtnDelConfigs";
            this.tspbtnDelConfigs.Size = new System.Drawing.Size(46, 45);
            this.tspbtnDelConfigs.Text = "删除";
            this.tspbtnDelConfigs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tspbtnDelConfigs.Click += new System.EventHandler(this.tspbtnDelConfigs_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 48);
            // 
            // panelWriteTimes
            // 
            this.panelWriteTimes.Controls.Add(this.txtWriteNumber);
            this.panelWriteTimes.Controls.Add(this.labWriteTimes);
            this.panelWriteTimes.Location = new System.Drawing.Point(1010, 128);
            this.panelWriteTimes.Margin = new System.Windows.Forms.Padding(4);
            this.panelWriteTimes.Name = "panelWriteTimes";
            this.panelWriteTimes.Size = new System.Drawing.Size(185, 29);
            this.panelWriteTimes.TabIndex = 175;
            // 
            // txtWriteNumber
            // 
            this.txtWriteNumber.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtWriteNumber.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtWriteNumber.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtWriteNumber.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtWriteNumber.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtWriteNumber.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtWriteNumber.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWriteNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWriteNumber.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtWriteNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWriteNumber.Location = new System.Drawing.Point(110, 0);
            this.txtWriteNumber.Margin = new System.Windows.Forms.Padding(0, 25, 5, 8);
            this.txtWriteNumber.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtWriteNumber.Name = "txtWriteNumber";
            this.txtWriteNumber.Padding = new System.Windows.Forms.Padding(8);
            this.txtWriteNumber.Radius = 0;
            this.txtWriteNumber.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.txtWriteNumber.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtWriteNumber.ShowText = false;
            this.txtWriteNumber.Size = new System.Drawing.Size(75, 29);
            this.txtWriteNumber.Style = Sunny.UI.UIStyle.Custom;
            this.txtWriteNumber.TabIndex = 1;
            this.txtWriteNumber.Text = "0";
            this.txtWriteNumber.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtWriteNumber.Type = UITextBox.UIEditType.Integer;
            this.txtWriteNumber.Watermark = "";
            this.txtWriteNumber.Click += new System.EventHandler(this.label3_Click);
            this.txtWriteNumber.TextChanged += new System.EventHandler(this.tspbtnSave_Click);
            // 
            // labWriteTimes
            // 
            this.labWriteTimes.AutoSize = true;
            this.labWriteTimes.Dock = System.Windows.Forms.DockStyle.Left;
            this.labWriteTimes.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labWriteTimes.Location = new System.Drawing.Point(0, 0);
            this.labWriteTimes.Margin = new System.Windows.Forms.Padding(15, 30, 4, 15);
            this.labWriteTimes.Name = "labWriteTimes";
            this.labWriteTimes.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labWriteTimes.Size = new System.Drawing.Size(110, 22);
            this.labWriteTimes.TabIndex = 0;
            this.labWriteTimes.Text = "烧写次数限制:";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.uiTIME);
            this.panel12.Controls.Add(this.labTime);
            this.panel12.Location = new System.Drawing.Point(1208, 128);
            this.panel12.Margin = new System.Windows.Forms.Padding(5);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(231, 29);
            this.panel12.TabIndex = 166;
            // 
            // uiTIME
            // 
            this.uiTIME.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiTIME.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.uiTIME.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.uiTIME.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiTIME.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.uiTIME.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.uiTIME.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTIME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTIME.Enabled = false;
            this.uiTIME.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.uiTIME.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiTIME.Location = new System.Drawing.Point(46, 0);
            this.uiTIME.Margin = new System.Windows.Forms.Padding(0, 25, 5, 8);
            this.uiTIME.MinimumSize = new System.Drawing.Size(1, 20);
            this.uiTIME.Name = "uiTIME";
            this.uiTIME.Padding = new System.Windows.Forms.Padding(8);
            this.uiTIME.Radius = 0;
            this.uiTIME.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.uiTIME.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.uiTIME.ShowText = false;
            this.uiTIME.Size = new System.Drawing.Size(185, 29);
            this.uiTIME.Style = Sunny.UI.UIStyle.Custom;
            this.uiTIME.TabIndex = 266;
            this.uiTIME.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTIME.Watermark = "";
            // 
            // labTime
            // 
            this.labTime.AutoSize = true;
            this.labTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labTime.Enabled = false;
            this.labTime.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labTime.Location = new System.Drawing.Point(0, 0);
            this.labTime.Margin = new System.Windows.Forms.Padding(15, 30, 4, 15);
            this.labTime.Name = "labTime";
            this.labTime.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labTime.Size = new System.Drawing.Size(46, 22);
            this.labTime.TabIndex = 166;
            this.labTime.Text = "时间:";
            // 
            // chbAutomaticWriting
            // 
            this.chbAutomaticWriting.AutoSize = true;
            this.chbAutomaticWriting.BackColor = System.Drawing.Color.Transparent;
            this.chbAutomaticWriting.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(129)))), ((int)(((byte)(124)))));
            this.chbAutomaticWriting.ControlState = CCWin.SkinClass.ControlState.Focused;
            this.chbAutomaticWriting.DownBack = null;
            this.chbAutomaticWriting.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.chbAutomaticWriting.LightEffect = false;
            this.chbAutomaticWriting.Location = new System.Drawing.Point(1212, 90);
            this.chbAutomaticWriting.Margin = new System.Windows.Forms.Padding(15, 30, 15, 15);
            this.chbAutomaticWriting.MouseBack = null;
            this.chbAutomaticWriting.Name = "chbAutomaticWriting";
            this.chbAutomaticWriting.NormlBack = null;
            this.chbAutomaticWriting.SelectedDownBack = null;
            this.chbAutomaticWriting.SelectedMouseBack = null;
            this.chbAutomaticWriting.SelectedNormlBack = null;
            this.chbAutomaticWriting.Size = new System.Drawing.Size(176, 25);
            this.chbAutomaticWriting.TabIndex = 7;
            this.chbAutomaticWriting.Text = "对驱动电源自动烧写";
            this.chbAutomaticWriting.UseVisualStyleBackColor = false;
            this.chbAutomaticWriting.Click += new System.EventHandler(this.label3_Click);
            // 
            // panelWriteSuccessNunber
            // 
            this.panelWriteSuccessNunber.Controls.Add(this.txtWriteSuccessNunber);
            this.panelWriteSuccessNunber.Controls.Add(this.labWriteSuccessNunber);
            this.panelWriteSuccessNunber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.panelWriteSuccessNunber.Location = new System.Drawing.Point(1010, 164);
            this.panelWriteSuccessNunber.Margin = new System.Windows.Forms.Padding(5);
            this.panelWriteSuccessNunber.Name = "panelWriteSuccessNunber";
            this.panelWriteSuccessNunber.Size = new System.Drawing.Size(185, 29);
            this.panelWriteSuccessNunber.TabIndex = 21;
            // 
            // txtWriteSuccessNunber
            // 
            this.txtWriteSuccessNunber.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtWriteSuccessNunber.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtWriteSuccessNunber.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtWriteSuccessNunber.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtWriteSuccessNunber.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtWriteSuccessNunber.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtWriteSuccessNunber.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtWriteSuccessNunber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWriteSuccessNunber.Enabled = false;
            this.txtWriteSuccessNunber.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtWriteSuccessNunber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWriteSuccessNunber.Location = new System.Drawing.Point(110, 0);
            this.txtWriteSuccessNunber.Margin = new System.Windows.Forms.Padding(0, 25, 5, 8);
            this.txtWriteSuccessNunber.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtWriteSuccessNunber.Name = "txtWriteSuccessNunber";
            this.txtWriteSuccessNunber.Padding = new System.Windows.Forms.Padding(8);
            this.txtWriteSuccessNunber.Radius = 0;
            this.txtWriteSuccessNunber.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.txtWriteSuccessNunber.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtWriteSuccessNunber.ShowText = false;
            this.txtWriteSuccessNunber.Size = new System.Drawing.Size(75, 29);
            this.txtWriteSuccessNunber.Style = Sunny.UI.UIStyle.Custom;
            this.txtWriteSuccessNunber.TabIndex = 221;
            this.txtWriteSuccessNunber.Text = "0";
            this.txtWriteSuccessNunber.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtWriteSuccessNunber.Type = UITextBox.UIEditType.Integer;
            this.txtWriteSuccessNunber.Watermark = "";
            // 
            // labWriteSuccessNunber
            // 
            this.labWriteSuccessNunber.AutoSize = true;
            this.labWriteSuccessNunber.Dock = System.Windows.Forms.DockStyle.Left;
            this.labWriteSuccessNunber.Enabled = false;
            this.labWriteSuccessNunber.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labWriteSuccessNunber.Location = new System.Drawing.Point(0, 0);
            this.labWriteSuccessNunber.Margin = new System.Windows.Forms.Padding(15, 30, 4, 15);
            this.labWriteSuccessNunber.Name = "labWriteSuccessNunber";
            this.labWriteSuccessNunber.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labWriteSuccessNunber.Size = new System.Drawing.Size(110, 22);
            this.labWriteSuccessNunber.TabIndex = 21;
            this.labWriteSuccessNunber.Text = "写入成功次数:";
            // 
            // panelGtinProductNum
            // 
            this.panelGtinProductNum.Controls.Add(this.txtGtinProductNum);
            this.panelGtinProductNum.Controls.Add(this.labGtinProductNum);
            this.panelGtinProductNum.Location = new System.Drawing.Point(10, 199);
            this.panelGtinProductNum.Margin = new System.Windows.Forms.Padding(4);
            this.panelGtinProductNum.Name = "panelGtinProductNum";
            this.panelGtinProductNum.Size = new System.Drawing.Size(216, 29);
            this.panelGtinProductNum.TabIndex = 35;
            // 
            // txtGtinProductNum
            // 
            this.txtGtinProductNum.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtGtinProductNum.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtGtinProductNum.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtGtinProductNum.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtGtinProductNum.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtGtinProductNum.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtGtinProductNum.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtGtinProductNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGtinProductNum.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtGtinProductNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGtinProductNum.Location = new System.Drawing.Point(146, 0);
            this.txtGtinProductNum.Margin = new System.Windows.Forms.Padding(0, 16, 4, 5);
            this.txtGtinProductNum.MaxLength = 5;
            this.txtGtinProductNum.MinimumSize = new System.Drawing.Size(1, 14);
            this.txtGtinProductNum.Name = "txtGtinProductNum";
            this.txtGtinProductNum.Padding = new System.Windows.Forms.Padding(5);
            this.txtGtinProductNum.Radius = 0;
            this.txtGtinProductNum.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.txtGtinProductNum.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtGtinProductNum.ShowText = false;
            this.txtGtinProductNum.Size = new System.Drawing.Size(70, 29);
            this.txtGtinProductNum.Style = Sunny.UI.UIStyle.Custom;
            this.txtGtinProductNum.TabIndex = 232;
            this.txtGtinProductNum.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtGtinProductNum.Watermark = "";
            this.txtGtinProductNum.TextChanged += new System.EventHandler(this.txtGtinProductNum_TextChanged);
            this.txtGtinProductNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGtinProductNum_KeyPress);
            // 
            // labGtinProductNum
            // 
            this.labGtinProductNum.AutoSize = true;
            this.labGtinProductNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.labGtinProductNum.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labGtinProductNum.Location = new System.Drawing.Point(0, 0);
            this.labGtinProductNum.Margin = new System.Windows.Forms.Padding(2, 12, 2, 0);
            this.labGtinProductNum.Name = "labGtinProductNum";
            this.labGtinProductNum.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.labGtinProductNum.Size = new System.Drawing.Size(146, 23);
            this.labGtinProductNum.TabIndex = 32;
            this.labGtinProductNum.Text = "GTIN：697623211";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.toolStrip1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(14, 50);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(460, 68);
            this.flowLayoutPanel1.TabIndex = 25;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbtnConnect,
            this.tspbtnDisconnect,
            this.toolStripSeparator2,
            this.tspbtnSave,
            this.toolStripSeparator3,
            this.tspbtnRead,
            this.tspbtnWrite,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip1.Size = new System.Drawing.Size(278, 50);
            this.toolStrip1.TabIndex = 22;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tspbtnConnect
            // 
            this.tspbtnConnect.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tspbtnConnect.ForeColor = System.Drawing.Color.Black;
            this.tspbtnConnect.Image = ((System.Drawing.Image)(resources.GetObject("tspbtnConnect.Image")));
            this.tspbtnConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnConnect.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tspbtnConnect.Name = "tspbtnConnect";
            this.tspbtnConnect.Size = new System.Drawing.Size(48, 47);
            this.tspbtnConnect.Text = "连接";
            this.tspbtnConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tspbtnConnect.Click += new System.EventHandler(this.tspbtnConnect_Click);
            // 
            // tspbtnDisconnect
            // 
            this.tspbtnDisconnect.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tspbtnDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("tspbtnDisconnect.Image")));
            this.tspbtnDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnDisconnect.Name = "tspbtnDisconnect";
            this.tspbtnDisconnect.Size = new System.Drawing.Size(48, 47);
            this.tspbtnDisconnect.Text = "断开";
            this.tspbtnDisconnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tspbtnDisconnect.Click += new System.EventHandler(this.tspbtnDisconnect_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            // 
            // tspbtnSave
            // 
            this.tspbtnSave.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tspbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tspbtnSave.Image")));
            this.tspbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnSave.Name = "tspbtnSave";
            this.tspbtnSave.Size = new System.Drawing.Size(48, 47);
            this.tspbtnSave.Text = "保存";
            this.tspbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tspbtnSave.Click += new System.EventHandler(this.tspbtnSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // tspbtnRead
            // 
            this.tspbtnRead.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tspbtnRead.Image = ((System.Drawing.Image)(resources.GetObject("tspbtnRead.Image")));
            this.tspbtnRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnRead.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.tspbtnRead.Name = "tspbtnRead";
            this.tspbtnRead.Size = new System.Drawing.Size(48, 47);
            this.tspbtnRead.Text = "读取";
            this.tspbtnRead.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tspbtnRead.Click += new System.EventHandler(this.tspbtnRead_Click);
            // 
            // tspbtnWrite
            // 
            this.tspbtnWrite.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tspbtnWrite.Image = ((System.Drawing.Image)(resources.GetObject("tspbtnWrite.Image")));
            this.tspbtnWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspbtnWrite.Name = "tspbtnWrite";
            this.tspbtnWrite.Size = new System.Drawing.Size(48, 47);
            this.tspbtnWrite.Text = "写入";
            this.tspbtnWrite.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tspbtnWrite.Click += new System.EventHandler(this.tspbtnWrite_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripButton1.Enabled = false;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(0, 47);
            // 
            // panelSystemversion
            // 
            this.panelSystemversion.Controls.Add(this.txtSystemversion);
            this.panelSystemversion.Controls.Add(this.labSystemversion);
            this.panelSystemversion.Location = new System.Drawing.Point(10, 125);
            this.panelSystemversion.Margin = new System.Windows.Forms.Padding(5);
            this.panelSystemversion.Name = "panelSystemversion";
            this.panelSystemversion.Size = new System.Drawing.Size(156, 29);
            this.panelSystemversion.TabIndex = 35;
            // 
            // txtSystemversion
            // 
            this.txtSystemversion.BackColor = System.Drawing.Color.Transparent;
            this.txtSystemversion.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtSystemversion.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtSystemversion.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtSystemversion.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtSystemversion.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtSystemversion.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtSystemversion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSystemversion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSystemversion.Enabled = false;
            this.txtSystemversion.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtSystemversion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSystemversion.Location = new System.Drawing.Point(78, 0);
            this.txtSystemversion.Margin = new System.Windows.Forms.Padding(0, 25, 5, 8);
            this.txtSystemversion.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtSystemversion.Name = "txtSystemversion";
            this.txtSystemversion.Padding = new System.Windows.Forms.Padding(8);
            this.txtSystemversion.Radius = 0;
            this.txtSystemversion.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.txtSystemversion.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtSystemversion.ShowText = false;
            this.txtSystemversion.Size = new System.Drawing.Size(78, 29);
            this.txtSystemversion.Style = Sunny.UI.UIStyle.Custom;
            this.txtSystemversion.TabIndex = 235;
            this.txtSystemversion.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSystemversion.Watermark = "";
            // 
            // labSystemversion
            // 
            this.labSystemversion.AutoSize = true;
            this.labSystemversion.Dock = System.Windows.Forms.DockStyle.Left;
            this.labSystemversion.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labSystemversion.Location = new System.Drawing.Point(0, 0);
            this.labSystemversion.Margin = new System.Windows.Forms.Padding(4, 19, 4, 0);
            this.labSystemversion.Name = "labSystemversion";
            this.labSystemversion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labSystemversion.Size = new System.Drawing.Size(78, 22);
            this.labSystemversion.TabIndex = 35;
            this.labSystemversion.Text = "固件版本:";
            // 
            // labConfigPars
            // 
            this.labConfigPars.AutoSize = true;
            this.labConfigPars.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labConfigPars.Location = new System.Drawing.Point(514, 11);
            this.labConfigPars.Margin = new System.Windows.Forms.Padding(4, 19, 4, 0);
            this.labConfigPars.Name = "labConfigPars";
            this.labConfigPars.Size = new System.Drawing.Size(112, 23);
            this.labConfigPars.TabIndex = 22;
            this.labConfigPars.Text = "配置文件列表";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txtTime);
            this.panel10.Controls.Add(this.labWriteTime);
            this.panel10.Location = new System.Drawing.Point(1208, 164);
            this.panel10.Margin = new System.Windows.Forms.Padding(5);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(231, 29);
            this.panel10.TabIndex = 36;
            // 
            // txtTime
            // 
            this.txtTime.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtTime.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtTime.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtTime.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtTime.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtTime.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTime.Enabled = false;
            this.txtTime.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTime.Location = new System.Drawing.Point(78, 0);
            this.txtTime.Margin = new System.Windows.Forms.Padding(0, 25, 5, 8);
            this.txtTime.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtTime.Name = "txtTime";
            this.txtTime.Padding = new System.Windows.Forms.Padding(8);
            this.txtTime.Radius = 0;
            this.txtTime.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.txtTime.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtTime.ShowText = false;
            this.txtTime.Size = new System.Drawing.Size(153, 29);
            this.txtTime.Style = Sunny.UI.UIStyle.Custom;
            this.txtTime.TabIndex = 236;
            this.txtTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTime.Watermark = "";
            // 
            // labWriteTime
            // 
            this.labWriteTime.AutoSize = true;
            this.labWriteTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.labWriteTime.Enabled = false;
            this.labWriteTime.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labWriteTime.Location = new System.Drawing.Point(0, 0);
            this.labWriteTime.Margin = new System.Windows.Forms.Padding(15, 30, 4, 15);
            this.labWriteTime.Name = "labWriteTime";
            this.labWriteTime.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labWriteTime.Size = new System.Drawing.Size(78, 22);
            this.labWriteTime.TabIndex = 36;
            this.labWriteTime.Text = "写入记录:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtProductSoftwareVersion);
            this.panel5.Controls.Add(this.labProductVersion);
            this.panel5.Location = new System.Drawing.Point(178, 125);
            this.panel5.Margin = new System.Windows.Forms.Padding(5);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(191, 29);
            this.panel5.TabIndex = 34;
            // 
            // txtProductSoftwareVersion
            // 
            this.txtProductSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.txtProductSoftwareVersion.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtProductSoftwareVersion.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtProductSoftwareVersion.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtProductSoftwareVersion.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtProductSoftwareVersion.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtProductSoftwareVersion.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtProductSoftwareVersion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtProductSoftwareVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductSoftwareVersion.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtProductSoftwareVersion.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductSoftwareVersion.Location = new System.Drawing.Point(110, 0);
            this.txtProductSoftwareVersion.Margin = new System.Windows.Forms.Padding(0, 25, 5, 8);
            this.txtProductSoftwareVersion.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtProductSoftwareVersion.Name = "txtProductSoftwareVersion";
            this.txtProductSoftwareVersion.Padding = new System.Windows.Forms.Padding(8);
            this.txtProductSoftwareVersion.Radius = 0;
            this.txtProductSoftwareVersion.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.txtProductSoftwareVersion.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtProductSoftwareVersion.ShowText = false;
            this.txtProductSoftwareVersion.Size = new System.Drawing.Size(81, 29);
            this.txtProductSoftwareVersion.Style = Sunny.UI.UIStyle.Custom;
            this.txtProductSoftwareVersion.TabIndex = 234;
            this.txtProductSoftwareVersion.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProductSoftwareVersion.Watermark = "";
            // 
            // labProductVersion
            // 
            this.labProductVersion.AutoSize = true;
            this.labProductVersion.Dock = System.Windows.Forms.DockStyle.Left;
            this.labProductVersion.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.labProductVersion.Location = new System.Drawing.Point(0, 0);
            this.labProductVersion.Margin = new System.Windows.Forms.Padding(4, 19, 4, 0);
            this.labProductVersion.Name = "labProductVersion";
            this.labProductVersion.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labProductVersion.Size = new System.Drawing.Size(110, 22);
            this.labProductVersion.TabIndex = 34;
            this.labProductVersion.Text = "配置文件版本:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtDriverType);
            this.panel4.Controls.Add(this.DriverModel);
            this.panel4.Location = new System.Drawing.Point(10, 162);
            this.panel4.Margin = new System.Windows.Forms.Padding(5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(265, 29);
            this.panel4.TabIndex = 31;
            // 
            // txtDriverType
            // 
            this.txtDriverType.BackColor = System.Drawing.Color.Transparent;
            this.txtDriverType.ButtonFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtDriverType.ButtonFillHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtDriverType.ButtonFillPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtDriverType.ButtonRectColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtDriverType.ButtonRectHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(163)))), ((int)(((byte)(163)))));
            this.txtDriverType.ButtonRectPressColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.txtDriverType.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDriverType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDriverType.Enabled = false;
            this.txtDriverType.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.txtDriverType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDriverType.Location = new System.Drawing.Point(78, 0);
            this.txtDriverType.Margin = new System.Windows.Forms.Padding(0, 25, 5, 8);
            this.txtDriverType.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtDriverType.Name = "txtDriverType";
            this.txtDriverType.Padding = new System.Windows.Forms.Padding(8);
            this.txtDriverType.Radius = 0;
            this.txtDriverType.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.txtDriverType.ScrollBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.txtDriverType.ShowText = false;
            this.txtDriverType.Size = new System.Drawing.Size(187, 29);
            this.txtDriverType.Style = Sunny.UI.UIStyle.Custom;
            this.txtDriverType.TabIndex = 231;
            this.txtDriverType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDriverType.Watermark = "";
            // 
            // DriverModel
            // 
            this.DriverModel.AutoSize = true;
            this.DriverModel.Dock = System.Windows.Forms.DockStyle.Left;
            this.DriverModel.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.DriverModel.Location = new System.Drawing.Point(0, 0);
            this.DriverModel.Margin = new System.Windows.Forms.Padding(4, 19, 4, 0);
            this.DriverModel.Name = "DriverModel";
            this.DriverModel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.DriverModel.Size = new System.Drawing.Size(78, 22);
            this.DriverModel.TabIndex = 31;
            this.DriverModel.Text = "产品型号:";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel2.Location = new System.Drawing.Point(1205, 18);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 68);
            this.panel2.TabIndex = 19;
            // 
            // panelMcuType
            // 
            this.panelMcuType.Controls.Add(this.NskMcuType);
            this.panelMcuType.Controls.Add(this.labMcuType);
            this.panelMcuType.Location = new System.Drawing.Point(380, 124);
            this.panelMcuType.Margin = new System.Windows.Forms.Padding(5);
            this.panelMcuType.Name = "panelMcuType";
            this.panelMcuType.Size = new System.Drawing.Size(205, 31);
            this.panelMcuType.TabIndex = 174;
            // 
            // NskMcuType
            // 
            this.NskMcuType.BackColor = System.Drawing.Color.White;
            this.NskMcuType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NskMcuType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.NskMcuType.FormattingEnabled = true;
            this.NskMcuType.Location = new System.Drawing.Point(89, 0);
            this.NskMcuType.Margin = new System.Windows.Forms.Padding(4);
            this.NskMcuType.Name = "NskMcuType";
            this.NskMcuType.Size = new System.Drawing.Size(116, 28);
            this.NskMcuType.TabIndex = 237;
            this.NskMcuType.SelectedIndexChanged += new System.EventHandler(this.NskMcuType_SelectedIndexChanged);
            // 
            // labMcuType
            // 
            this.labMcuType.AutoSize = true;
            this.labMcuType.Dock = System.Windows.Forms.DockStyle.Left;
            this.labMcuType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labMcuType.Location = new System.Drawing.Point(0, 0);
            this.labMcuType.Margin = new System.Windows.Forms.Padding(4, 19, 4, 0);
            this.labMcuType.Name = "labMcuType";
            this.labMcuType.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labMcuType.Size = new System.Drawing.Size(89, 24);
            this.labMcuType.TabIndex = 37;
            this.labMcuType.Text = "MCU版本:";
            // 
            // panelType
            // 
            this.panelType.Controls.Add(this.chbNType);
            this.panelType.Controls.Add(this.labType);
            this.panelType.Location = new System.Drawing.Point(442, 161);
            this.panelType.Margin = new System.Windows.Forms.Padding(5);
            this.panelType.Name = "panelType";
            this.panelType.Size = new System.Drawing.Size(199, 31);
            this.panelType.TabIndex = 36;
            // 
            // chbNType
            // 
            this.chbNType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.chbNType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.chbNType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbNType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbNType.FormattingEnabled = true;
            this.chbNType.Location = new System.Drawing.Point(48, 0);
            this.chbNType.Margin = new System.Windows.Forms.Padding(4);
            this.chbNType.MaxDropDownItems = 15;
            this.chbNType.Name = "chbNType";
            this.chbNType.Size = new System.Drawing.Size(151, 28);
            this.chbNType.TabIndex = 221;
            this.chbNType.SelectedIndexChanged += new System.EventHandler(this.chbNType_SelectedIndexChanged);
            // 
            // labType
            // 
            this.labType.AutoSize = true;
            this.labType.Dock = System.Windows.Forms.DockStyle.Left;
            this.labType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labType.Location = new System.Drawing.Point(0, 0);
            this.labType.Margin = new System.Windows.Forms.Padding(4, 19, 4, 0);
            this.labType.Name = "labType";
            this.labType.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labType.Size = new System.Drawing.Size(48, 24);
            this.labType.TabIndex = 21;
            this.labType.Text = "类型:";
            // 
            // grbWriteSetting
            // 
            this.grbWriteSetting.Controls.Add(this.chbWriteDriveModel);
            this.grbWriteSetting.Controls.Add(this.chbWriteFactoryParameters);
            this.grbWriteSetting.Controls.Add(this.chbWriteMaxCurrent);
            this.grbWriteSetting.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.grbWriteSetting.Location = new System.Drawing.Point(1011, 11);
            this.grbWriteSetting.Margin = new System.Windows.Forms.Padding(4);
            this.grbWriteSetting.Name = "grbWriteSetting";
            this.grbWriteSetting.Padding = new System.Windows.Forms.Padding(4);
            this.grbWriteSetting.Size = new System.Drawing.Size(185, 110);
            this.grbWriteSetting.TabIndex = 20;
            this.grbWriteSetting.TabStop = false;
            this.grbWriteSetting.Text = "编程写入项目";
            // 
            // chbWriteDriveModel
            // 
            this.chbWriteDriveModel.AutoSize = true;
            this.chbWriteDriveModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chbWriteDriveModel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(129)))), ((int)(((byte)(124)))));
            this.chbWriteDriveModel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbWriteDriveModel.DownBack = null;
            this.chbWriteDriveModel.Font = new System.Drawing.Font("微软雅黑", 9.25F);
            this.chbWriteDriveModel.ForeColor = System.Drawing.Color.Black;
            this.chbWriteDriveModel.LightEffect = false;
            this.chbWriteDriveModel.Location = new System.Drawing.Point(10, 24);
            this.chbWriteDriveModel.Margin = new System.Windows.Forms.Padding(15, 30, 15, 15);
            this.chbWriteDriveModel.MouseBack = null;
            this.chbWriteDriveModel.Name = "chbWriteDriveModel";
            this.chbWriteDriveModel.NormlBack = null;
            this.chbWriteDriveModel.SelectedDownBack = null;
            this.chbWriteDriveModel.SelectedMouseBack = null;
            this.chbWriteDriveModel.SelectedNormlBack = null;
            this.chbWriteDriveModel.Size = new System.Drawing.Size(96, 25);
            this.chbWriteDriveModel.TabIndex = 10;
            this.chbWriteDriveModel.Text = "产品型号";
            this.chbWriteDriveModel.UseVisualStyleBackColor = false;
            this.chbWriteDriveModel.Click += new System.EventHandler(this.label3_Click);
            // 
            // chbWriteFactoryParameters
            // 
            this.chbWriteFactoryParameters.AutoSize = true;
            this.chbWriteFactoryParameters.BackColor = System.Drawing.Color.Transparent;
            this.chbWriteFactoryParameters.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(129)))), ((int)(((byte)(124)))));
            this.chbWriteFactoryParameters.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbWriteFactoryParameters.DownBack = null;
            this.chbWriteFactoryParameters.Font = new System.Drawing.Font("微软雅黑", 9.25F);
            this.chbWriteFactoryParameters.LightEffect = false;
            this.chbWriteFactoryParameters.Location = new System.Drawing.Point(10, 51);
            this.chbWriteFactoryParameters.Margin = new System.Windows.Forms.Padding(15, 30, 15, 15);
            this.chbWriteFactoryParameters.MouseBack = null;
            this.chbWriteFactoryParameters.Name = "chbWriteFactoryParameters";
            this.chbWriteFactoryParameters.NormlBack = null;
            this.chbWriteFactoryParameters.SelectedDownBack = null;
            this.chbWriteFactoryParameters.SelectedMouseBack = null;
            this.chbWriteFactoryParameters.SelectedNormlBack = null;
            this.chbWriteFactoryParameters.Size = new System.Drawing.Size(96, 25);
            this.chbWriteFactoryParameters.TabIndex = 9;
            this.chbWriteFactoryParameters.Text = "工厂参数";
            this.chbWriteFactoryParameters.UseVisualStyleBackColor = false;
            this.chbWriteFactoryParameters.Click += new System.EventHandler(this.label3_Click);
            // 
            // chbWriteMaxCurrent
            // 
            this.chbWriteMaxCurrent.AutoSize = true;
            this.chbWriteMaxCurrent.BackColor = System.Drawing.Color.Transparent;
            this.chbWriteMaxCurrent.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(129)))), ((int)(((byte)(124)))));
            this.chbWriteMaxCurrent.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbWriteMaxCurrent.DownBack = null;
            this.chbWriteMaxCurrent.Font = new System.Drawing.Font("微软雅黑", 9.25F);
            this.chbWriteMaxCurrent.LightEffect = false;
            this.chbWriteMaxCurrent.Location = new System.Drawing.Point(10, 79);
            this.chbWriteMaxCurrent.Margin = new System.Windows.Forms.Padding(15, 30, 15, 15);
            this.chbWriteMaxCurrent.MouseBack = null;
            this.chbWriteMaxCurrent.Name = "chbWriteMaxCurrent";
            this.chbWriteMaxCurrent.NormlBack = null;
            this.chbWriteMaxCurrent.SelectedDownBack = null;
            this.chbWriteMaxCurrent.SelectedMouseBack = null;
            this.chbWriteMaxCurrent.SelectedNormlBack = null;
            this.chbWriteMaxCurrent.Size = new System.Drawing.Size(96, 25);
            this.chbWriteMaxCurrent.TabIndex = 11;
            this.chbWriteMaxCurrent.Text = "硬件电流";
            this.chbWriteMaxCurrent.UseVisualStyleBackColor = false;
            this.chbWriteMaxCurrent.Click += new System.EventHandler(this.label3_Click);
            // 
            // panelSeries
            // 
            this.panelSeries.Controls.Add(this.chbNSeries);
            this.panelSeries.Controls.Add(this.labSeries);
            this.panelSeries.Location = new System.Drawing.Point(280, 161);
            this.panelSeries.Margin = new System.Windows.Forms.Padding(5);
            this.panelSeries.Name = "panelSeries";
            this.panelSeries.Size = new System.Drawing.Size(158, 31);
            this.panelSeries.TabIndex = 20;
            // 
            // chbNSeries
            // 
            this.chbNSeries.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.chbNSeries.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.chbNSeries.BackColor = System.Drawing.Color.White;
            this.chbNSeries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbNSeries.DropDownWidth = 63;
            this.chbNSeries.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbNSeries.FormattingEnabled = true;
            this.chbNSeries.Location = new System.Drawing.Point(48, 0);
            this.chbNSeries.Margin = new System.Windows.Forms.Padding(4);
            this.chbNSeries.Name = "chbNSeries";
            this.chbNSeries.Size = new System.Drawing.Size(110, 28);
            this.chbNSeries.TabIndex = 220;
            this.chbNSeries.SelectedIndexChanged += new System.EventHandler(this.cbSeries_SelectedIndexChanged);
            // 
            // labSeries
            // 
            this.labSeries.AutoSize = true;
            this.labSeries.Dock = System.Windows.Forms.DockStyle.Left;
            this.labSeries.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.labSeries.Location = new System.Drawing.Point(0, 0);
            this.labSeries.Margin = new System.Windows.Forms.Padding(4, 19, 4, 0);
            this.labSeries.Name = "labSeries";
            this.labSeries.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.labSeries.Size = new System.Drawing.Size(48, 24);
            this.labSeries.TabIndex = 20;
            this.labSeries.Text = "系列:";
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.Silver;
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 27;
            this.listBox1.Location = new System.Drawing.Point(652, 12);
            this.listBox1.Margin = new System.Windows.Forms.Padding(4);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(346, 162);
            this.listBox1.TabIndex = 26;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // panelMode
            // 
            this.panelMode.BackColor = System.Drawing.SystemColors.Control;
            this.panelMode.Controls.Add(this.btnSecondaryWayChangedEnable);
            this.panelMode.Controls.Add(this.btnSecondaryWayFixed);
            this.panelMode.Controls.Add(this.btnMainWay);
            this.panelMode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelMode.Location = new System.Drawing.Point(0, 198);
            this.panelMode.Margin = new System.Windows.Forms.Padding(4);
            this.panelMode.Name = "panelMode";
            this.panelMode.Size = new System.Drawing.Size(1452, 40);
            this.panelMode.TabIndex = 176;
            // 
            // btnSecondaryWayChangedEnable
            // 
            this.btnSecondaryWayChangedEnable.BackColor = System.Drawing.SystemColors.Control;
            this.btnSecondaryWayChangedEnable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSecondaryWayChangedEnable.Location = new System.Drawing.Point(968, 2);
            this.btnSecondaryWayChangedEnable.Margin = new System.Windows.Forms.Padding(4);
            this.btnSecondaryWayChangedEnable.Name = "btnSecondaryWayChangedEnable";
            this.btnSecondaryWayChangedEnable.Size = new System.Drawing.Size(472, 31);
            this.btnSecondaryWayChangedEnable.TabIndex = 3;
            this.btnSecondaryWayChangedEnable.Text = "次通道(可转换)";
            this.btnSecondaryWayChangedEnable.UseVisualStyleBackColor = false;
            this.btnSecondaryWayChangedEnable.Click += new System.EventHandler(this.btnSecondaryWayChangedEnable_Click);
            // 
            // btnSecondaryWayFixed
            // 
            this.btnSecondaryWayFixed.BackColor = System.Drawing.SystemColors.Control;
            this.btnSecondaryWayFixed.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSecondaryWayFixed.Location = new System.Drawing.Point(490, 2);
            this.btnSecondaryWayFixed.Margin = new System.Windows.Forms.Padding(4);
            this.btnSecondaryWayFixed.Name = "btnSecondaryWayFixed";
            this.btnSecondaryWayFixed.Size = new System.Drawing.Size(472, 31);
            this.btnSecondaryWayFixed.TabIndex = 2;
            this.btnSecondaryWayFixed.Text = "次通道（固定）";
            this.btnSecondaryWayFixed.UseVisualStyleBackColor = false;
            this.btnSecondaryWayFixed.Click += new System.EventHandler(this.btnSecondaryWayFixed_Click);
            // 
            // btnMainWay
            // 
            this.btnMainWay.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainWay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMainWay.Location = new System.Drawing.Point(12, 2);
            this.btnMainWay.Margin = new System.Windows.Forms.Padding(4);
            this.btnMainWay.Name = "btnMainWay";
            this.btnMainWay.Size = new System.Drawing.Size(472, 31);
            this.btnMainWay.TabIndex = 1;
            this.btnMainWay.Text = "主通道";
            this.btnMainWay.UseVisualStyleBackColor = false;
            this.btnMainWay.Click += new System.EventHandler(this.btnMainWay_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AllowItemReorder = true;
            this.statusStrip1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspstulabEncoderState,
            this.tspstulabDriverState,
            this.tspddbtnMode,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 921);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1452, 30);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tspstulabEncoderState
            // 
            this.tspstulabEncoderState.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tspstulabEncoderState.ForeColor = System.Drawing.Color.Red;
            this.tspstulabEncoderState.Margin = new System.Windows.Forms.Padding(0, 4, 20, 2);
            this.tspstulabEncoderState.Name = "tspstulabEncoderState";
            this.tspstulabEncoderState.Size = new System.Drawing.Size(127, 24);
            this.tspstulabEncoderState.Text = "编程器: 已断开";
            // 
            // tspstulabDriverState
            // 
            this.tspstulabDriverState.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tspstulabDriverState.ForeColor = System.Drawing.Color.Red;
            this.tspstulabDriverState.Margin = new System.Windows.Forms.Padding(0, 4, 20, 2);
            this.tspstulabDriverState.Name = "tspstulabDriverState";
            this.tspstulabDriverState.Size = new System.Drawing.Size(127, 24);
            this.tspstulabDriverState.Text = "驱动器: 已断开";
            // 
            // tspddbtnMode
            // 
            this.tspddbtnMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspmenuOnLineMode,
            this.tspmenuOffLineMode});
            this.tspddbtnMode.Font = new System.Drawing.Font("微软雅黑", 10.8F);
            this.tspddbtnMode.Image = ((System.Drawing.Image)(resources.GetObject("tspddbtnMode.Image")));
            this.tspddbtnMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tspddbtnMode.Name = "tspddbtnMode";
            this.tspddbtnMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tspddbtnMode.Size = new System.Drawing.Size(116, 28);
            this.tspddbtnMode.Text = "离线模式";
            // 
            // tspmenuOnLineMode
            // 
            this.tspmenuOnLineMode.Image = ((System.Drawing.Image)(resources.GetObject("tspmenuOnLineMode.Image")));
            this.tspmenuOnLineMode.Name = "tspmenuOnLineMode";
            this.tspmenuOnLineMode.Size = new System.Drawing.Size(166, 28);
            this.tspmenuOnLineMode.Text = "在线模式";
            this.tspmenuOnLineMode.Click += new System.EventHandler(this.tspmenuOnLineMode_Click);
            // 
            // tspmenuOffLineMode
            // 
            this.tspmenuOffLineMode.Image = ((System.Drawing.Image)(resources.GetObject("tspmenuOffLineMode.Image")));
            this.tspmenuOffLineMode.Name = "tspmenuOffLineMode";
            this.tspmenuOffLineMode.Size = new System.Drawing.Size(166, 28);
            this.tspmenuOffLineMode.Text = "离线模式";
            this.tspmenuOffLineMode.Click += new System.EventHandler(this.tspmenuOffLineMode_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Margin = new System.Windows.Forms.Padding(10, 3, 0, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 25);
            this.toolStripStatusLabel1.Text = "连接状态提示";
            // 
            // label1_promptWindow
            // 
            this.label1_promptWindow.AutoSize = true;
            this.label1_promptWindow.BackColor = System.Drawing.Color.Transparent;
            this.label1_promptWindow.Location = new System.Drawing.Point(514, 714);
            this.label1_promptWindow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1_promptWindow.Name = "label1_promptWindow";
            this.label1_promptWindow.Size = new System.Drawing.Size(0, 15);
            this.label1_promptWindow.TabIndex = 14;
            // 
            // SourceFileAndUpgrade
            // 
            this.SourceFileAndUpgrade.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.SourceFileAndUpgrade.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.SourceFileAndUpgrade.ArrowBaseColor = System.Drawing.Color.Transparent;
            this.SourceFileAndUpgrade.ArrowBorderColor = System.Drawing.Color.Transparent;
            this.SourceFileAndUpgrade.ArrowColor = System.Drawing.Color.Transparent;
            this.SourceFileAndUpgrade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(125)))));
            this.SourceFileAndUpgrade.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.SourceFileAndUpgrade.Controls.Add(this.pageOutputCurrent);
            this.SourceFileAndUpgrade.Controls.Add(this.pageDimmingModeSettings);
            this.SourceFileAndUpgrade.Controls.Add(this.pageTimingSetting);
            this.SourceFileAndUpgrade.Controls.Add(this.pageSoftStartSetting);
            this.SourceFileAndUpgrade.Controls.Add(this.pageCompensate);
            this.SourceFileAndUpgrade.Controls.Add(this.pageLifeWarning);
            this.SourceFileAndUpgrade.Controls.Add(this.pageTemperatureSetting);
            this.SourceFileAndUpgrade.Controls.Add(this.PageCalibrationSetting);
            this.SourceFileAndUpgrade.Controls.Add(this.pageSourceFilesAndUpgrade);
            this.SourceFileAndUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SourceFileAndUpgrade.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SourceFileAndUpgrade.HeadBack = null;
            this.SourceFileAndUpgrade.ImgTxtOffset = new System.Drawing.Point(0, 0);
            this.SourceFileAndUpgrade.ItemSize = new System.Drawing.Size(42, 130);
            this.SourceFileAndUpgrade.Location = new System.Drawing.Point(0, 238);
            this.SourceFileAndUpgrade.Margin = new System.Windows.Forms.Padding(2);
            this.SourceFileAndUpgrade.Multiline = true;
            this.SourceFileAndUpgrade.Name = "SourceFileAndUpgrade";
            this.SourceFileAndUpgrade.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("SourceFileAndUpgrade.PageArrowDown")));
            this.SourceFileAndUpgrade.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("SourceFileAndUpgrade.PageArrowHover")));
            this.SourceFileAndUpgrade.PageBaseColor = System.Drawing.Color.Transparent;
            this.SourceFileAndUpgrade.PageBorderColor = System.Drawing.Color.Blue;
            this.SourceFileAndUpgrade.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("SourceFileAndUpgrade.PageCloseHover")));
            this.SourceFileAndUpgrade.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("SourceFileAndUpgrade.PageCloseNormal")));
            this.SourceFileAndUpgrade.PageDown = ((System.Drawing.Image)(resources.GetObject("SourceFileAndUpgrade.PageDown")));
            this.SourceFileAndUpgrade.PageDownTxtColor = System.Drawing.Color.White;
            this.SourceFileAndUpgrade.PageHover = null;
            this.SourceFileAndUpgrade.PageHoverTxtColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.SourceFileAndUpgrade.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.SourceFileAndUpgrade.PageNorml = null;
            this.SourceFileAndUpgrade.PageNormlTxtColor = System.Drawing.Color.White;
            this.SourceFileAndUpgrade.Radius = 10;
            this.SourceFileAndUpgrade.RightToLeftLayout = true;
            this.SourceFileAndUpgrade.SelectedIndex = 0;
            this.SourceFileAndUpgrade.ShowToolTips = true;
            this.SourceFileAndUpgrade.Size = new System.Drawing.Size(1452, 713);
            this.SourceFileAndUpgrade.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.SourceFileAndUpgrade.TabIndex = 10;
            this.SourceFileAndUpgrade.SelectedIndexChanged += new System.EventHandler(this.tabFunction_SelectedIndexChanged);
            // 
            // pageOutputCurrent
            // 
            this.pageOutputCurrent.BackColor = System.Drawing.Color.White;
            this.pageOutputCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageOutputCurrent.Location = new System.Drawing.Point(130, 0);
            this.pageOutputCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.pageOutputCurrent.Name = "pageOutputCurrent";
            this.pageOutputCurrent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.pageOutputCurrent.Size = new System.Drawing.Size(1322, 713);
            this.pageOutputCurrent.TabIndex = 1;
            this.pageOutputCurrent.TabItemImage = null;
            this.pageOutputCurrent.Text = "输出电流设置";
            this.pageOutputCurrent.Click += new System.EventHandler(this.pageClick);
            // 
            // pageDimmingModeSettings
            // 
            this.pageDimmingModeSettings.BackColor = System.Drawing.Color.White;
            this.pageDimmingModeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageDimmingModeSettings.Location = new System.Drawing.Point(130, 0);
            this.pageDimmingModeSettings.Margin = new System.Windows.Forms.Padding(2);
            this.pageDimmingModeSettings.Name = "pageDimmingModeSettings";
            this.pageDimmingModeSettings.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.pageDimmingModeSettings.Size = new System.Drawing.Size(1322, 713);
            this.pageDimmingModeSettings.TabIndex = 2;
            this.pageDimmingModeSettings.TabItemImage = null;
            this.pageDimmingModeSettings.Text = "调光模式设置";
            // 
            // pageTimingSetting
            // 
            this.pageTimingSetting.BackColor = System.Drawing.Color.White;
            this.pageTimingSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageTimingSetting.Location = new System.Drawing.Point(130, 0);
            this.pageTimingSetting.Margin = new System.Windows.Forms.Padding(2);
            this.pageTimingSetting.Name = "pageTimingSetting";
            this.pageTimingSetting.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.pageTimingSetting.Size = new System.Drawing.Size(1322, 713);
            this.pageTimingSetting.TabIndex = 3;
            this.pageTimingSetting.TabItemImage = null;
            this.pageTimingSetting.Text = "定时调光设置";
            // 
            // pageSoftStartSetting
            // 
            this.pageSoftStartSetting.BackColor = System.Drawing.Color.White;
            this.pageSoftStartSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageSoftStartSetting.Location = new System.Drawing.Point(130, 0);
            this.pageSoftStartSetting.Margin = new System.Windows.Forms.Padding(2);
            this.pageSoftStartSetting.Name = "pageSoftStartSetting";
            this.pageSoftStartSetting.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.pageSoftStartSetting.Size = new System.Drawing.Size(1322, 713);
            this.pageSoftStartSetting.TabIndex = 8;
            this.pageSoftStartSetting.TabItemImage = null;
            this.pageSoftStartSetting.Text = "软启动设置";
            // 
            // pageCompensate
            // 
            this.pageCompensate.BackColor = System.Drawing.Color.White;
            this.pageCompensate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageCompensate.Location = new System.Drawing.Point(130, 0);
            this.pageCompensate.Margin = new System.Windows.Forms.Padding(2);
            this.pageCompensate.Name = "pageCompensate";
            this.pageCompensate.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.pageCompensate.Size = new System.Drawing.Size(1322, 713);
            this.pageCompensate.TabIndex = 5;
            this.pageCompensate.TabItemImage = null;
            this.pageCompensate.Text = "光衰补偿设置";
            // 
            // pageLifeWarning
            // 
            this.pageLifeWarning.BackColor = System.Drawing.Color.White;
            this.pageLifeWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageLifeWarning.Location = new System.Drawing.Point(130, 0);
            this.pageLifeWarning.Margin = new System.Windows.Forms.Padding(2);
            this.pageLifeWarning.Name = "pageLifeWarning";
            this.pageLifeWarning.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.pageLifeWarning.Size = new System.Drawing.Size(1322, 713);
            this.pageLifeWarning.TabIndex = 6;
            this.pageLifeWarning.TabItemImage = null;
            this.pageLifeWarning.Text = "寿命预警设置";
            // 
            // pageTemperatureSetting
            // 
            this.pageTemperatureSetting.BackColor = System.Drawing.Color.White;
            this.pageTemperatureSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pageTemperatureSetting.BorderColor = System.Drawing.Color.Thistle;
            this.pageTemperatureSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageTemperatureSetting.Location = new System.Drawing.Point(130, 0);
            this.pageTemperatureSetting.Margin = new System.Windows.Forms.Padding(2);
            this.pageTemperatureSetting.Name = "pageTemperatureSetting";
            this.pageTemperatureSetting.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pageTemperatureSetting.Size = new System.Drawing.Size(1322, 713);
            this.pageTemperatureSetting.TabIndex = 4;
            this.pageTemperatureSetting.TabItemImage = null;
            this.pageTemperatureSetting.Text = "温度保护设置";
            // 
            // PageCalibrationSetting
            // 
            this.PageCalibrationSetting.BackColor = System.Drawing.Color.White;
            this.PageCalibrationSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageCalibrationSetting.Location = new System.Drawing.Point(130, 0);
            this.PageCalibrationSetting.Margin = new System.Windows.Forms.Padding(2);
            this.PageCalibrationSetting.Name = "PageCalibrationSetting";
            this.PageCalibrationSetting.Size = new System.Drawing.Size(1322, 713);
            this.PageCalibrationSetting.TabIndex = 10;
            this.PageCalibrationSetting.TabItemImage = null;
            this.PageCalibrationSetting.Text = "电流校准设置";
            // 
            // pageSourceFilesAndUpgrade
            // 
            this.pageSourceFilesAndUpgrade.BackColor = System.Drawing.Color.White;
            this.pageSourceFilesAndUpgrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageSourceFilesAndUpgrade.Location = new System.Drawing.Point(130, 0);
            this.pageSourceFilesAndUpgrade.Margin = new System.Windows.Forms.Padding(2);
            this.pageSourceFilesAndUpgrade.Name = "pageSourceFilesAndUpgrade";
            this.pageSourceFilesAndUpgrade.Size = new System.Drawing.Size(1322, 713);
            this.pageSourceFilesAndUpgrade.TabIndex = 9;
            this.pageSourceFilesAndUpgrade.TabItemImage = null;
            this.pageSourceFilesAndUpgrade.Text = "源文件与升级";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1452, 951);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.SourceFileAndUpgrade);
            this.Controls.Add(this.label1_promptWindow);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1470, 1013);
            this.MinimumSize = new System.Drawing.Size(1470, 963);
            this.Name = "FrmMain";
            this.Text = "Nexlume Programming Tool";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.skinMenuStrip1.ResumeLayout(false);
            this.skinMenuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_NFC.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelWriteTimes.ResumeLayout(false);
            this.panelWriteTimes.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panelWriteSuccessNunber.ResumeLayout(false);
            this.panelWriteSuccessNunber.PerformLayout();
            this.panelGtinProductNum.ResumeLayout(false);
            this.panelGtinProductNum.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelSystemversion.ResumeLayout(false);
            this.panelSystemversion.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelMcuType.ResumeLayout(false);
            this.panelMcuType.PerformLayout();
            this.panelType.ResumeLayout(false);
            this.panelType.PerformLayout();
            this.grbWriteSetting.ResumeLayout(false);
            this.grbWriteSetting.PerformLayout();
            this.panelSeries.ResumeLayout(false);
            this.panelSeries.PerformLayout();
            this.panelMode.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.SourceFileAndUpgrade.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
