/*
 * Main window of a lighting-driver programming tool: it loads shared language, product and NTC
 * table data, then embeds child parameter forms into tab pages and lays controls out for the
 * current display scaling. On load it shows a modal start dialog that picks a single-channel or
 * three-channel layout, starts a background worker thread, fills the series combo box and reloads
 * the last opened product. Product parameters are read from XML files into ProductPar, checked
 * against the local product store, converted to ProductConfigData and pushed to the child forms
 * through SetSonFormPar. The static Aok field holds the window, and three static flags record
 * which channel is selected. While combo box texts are set from code, common.TypeChangeDisable is
 * raised and the type combo's change handler is detached.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using CCWin.SkinControl;
using Common;
using ProgramTool.BLL;
using ProgramTool.Forms;
using ProgramTool.Models;
using ZGL.Forms;

namespace ProgramTool
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Windows millisecond count since system start, returned as a 32-bit unsigned value that
        /// wraps around after about 49.7 days.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetTickCount")]
        private static extern uint GetTickCount();

        /// <summary>
        /// Set to this in the constructor, so other code reaches the main window through this
        /// static field rather than through a passed reference.
        /// </summary>
        public static FrmMain Aok = null;
        /// <summary>
        /// select3WayProcess sets exactly one of these three flags for an argument of 1, 2 or 3,
        /// and leaves all three unchanged for any other value.
        /// </summary>
        public static bool mainWaySelected { get; set; }
        public static bool sfWaySelected { get; set; }
        public static bool scWaySelected { get; set; }

        private OffLineProgramOption ProgramOptionBack;

        private const string url = "http://downloads.example:8089/downloads/ProductData.xls";

        private const string saveFileName = "ProductData.xls"; 

        /// <summary>
        /// Created at the very end of the constructor, so it is null while earlier constructor
        /// steps such as Form1_Load run.
        /// </summary>
        private BLL.St_nfc st_nfc;

        private IContainer components;
        private SkinMenuStrip skinMenuStrip1;
        private ToolStripMenuItem tspmenuFile;
        private ToolStripMenuItem tspmenuLanguage;
        private ToolStripMenuItem tspmenuHelp;
        private Panel panel1;
        private ToolStripMenuItem tspmenuOpen;
        private ToolStripMenuItem tspmenuSave;
        private Panel panel2;
        private Label labType;
        private Label labSeries;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tspstulabEncoderState;
        private ToolStripMenuItem tspmenuSimplifiedChinese;
        private ToolStripMenuItem tspmenuEnglish;
        private ToolStripMenuItem tspmenuSenior;
        private ToolStripMenuItem tspmenuInterfaceConfig;
        private FlowLayoutPanel flowLayoutPanel1;
        private ColorDialog colorDialog1;
        private ToolStripMenuItem tspmenuType;
        private ToolStripMenuItem tspmenuAddType;
        private ToolStripMenuItem tspmenuDelType;
        private ToolStripMenuItem tspmenuUpdateType;
        private Label labConfigPars;
        public Label label1_promptWindow;
        private ToolStrip toolStrip1;
        private ToolStripButton tspbtnConnect;
        private ToolStripButton tspbtnDisconnect;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tspbtnSave;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tspbtnRead;
        private ToolStripButton tspbtnWrite;
        private ToolStripLabel toolStripButton1;
        private ListBox listBox1;
        private ToolStripStatusLabel tspstulabDriverState;
        private ToolStripDropDownButton tspddbtnMode;
        private ToolStripMenuItem tspmenuOnLineMode;
        private ToolStripMenuItem tspmenuOffLineMode;
        private Label DriverModel;
        private Label labWriteTimes;
        private SkinCheckBox chbAutomaticWriting;
        private Sunny.UI.UITextBox txtWriteNumber;
        private SkinCheckBox chbWriteMaxCurrent;
        private SkinCheckBox chbWriteFactoryParameters;
        private SkinCheckBox chbWriteDriveModel;
        private Sunny.UI.UITextBox txtTime;
        private Label labWriteSuccessNunber;
        private Sunny.UI.UITextBox txtWriteSuccessNunber;
        private GroupBox grbWriteSetting;
        private Label labSystemversion;
        private Label labProductVersion;
        private Sunny.UI.UITextBox txtSystemversion;
        private Sunny.UI.UITextBox txtProductSoftwareVersion;
        private Sunny.UI.UITextBox txtDriverType;
        private Label labWriteTime;
        private Label labMcuType;
        private Button buttonReadMcuType;
        private Button buttonWriteMcuType;
        private Label labTime;
        private Sunny.UI.UITextBox uiTIME;
        private ComboBox NskMcuType;
        private SkinTabControl SourceFileAndUpgrade;
        private SkinTabPage pageOutputCurrent;
        private SkinTabPage pageDimmingModeSettings;
        private SkinTabPage pageTimingSetting;
        private SkinTabPage pageSoftStartSetting;
        private SkinTabPage pageCompensate;
        private SkinTabPage pageLifeWarning;
        private SkinTabPage pageTemperatureSetting;
        private SkinTabPage PageCalibrationSetting;
        private SkinTabPage pageSourceFilesAndUpgrade;
        private ComboBox chbNSeries;
        private ComboBox chbNType;
        private Label labGtinProductNum;
        private Sunny.UI.UITextBox txtGtinProductNum;
        private Panel panelSystemversion;
        private Panel panel5;
        private Panel panel4;
        private Panel panelMcuType;
        private Panel panelSeries;
        private Panel panelGtinProductNum;
        private Panel panelType;
        private Panel panel10;
        private Panel panelWriteSuccessNunber;
        private Panel panel12;
        private Panel panelWriteTimes;
        private FlowLayoutPanel flowLayoutPanel2;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tspbtnAddConfigs;
        private ToolStripButton tspbtnDelConfigs;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Panel panelMode;
        private Button btnSecondaryWayChangedEnable;
        private Button btnSecondaryWayFixed;
        private Button btnMainWay;
        private ToolStripMenuItem tspmenuNewType;
        private ToolStripMenuItem tspmenuOperationManual;
        private ToolStripMenuItem tspmenuAboutProgrammingTool;
        private ToolStripMenuItem tspmenuUpdateModel;
        private Button btnNFC_read;
        private Button btnNFC_writeUserAndFacPar;
        private Button btnNFC_writeUserPar;
        private Panel panel_NFC;
        private TextBox txt_aboutNFC;
        private Button btnClear;

        /// <summary>
        /// With false, the calibration and source-file pages are removed from the tab control by
        /// clearing their Parent, the write-setting controls and the factory NFC write button are
        /// hidden, and the version and GTIN boxes are locked; with true nothing here changes and
        /// the designer layout stays.
        /// </summary>
        private void tabControlShowHide(bool OnOff) 
        {
            if (!OnOff)
            {
                PageCalibrationSetting.Parent = null;
                pageSourceFilesAndUpgrade.Parent = null;
                grbWriteSetting.Visible = false;
                panelWriteTimes.Visible = false;
                txtProductSoftwareVersion.Enabled = false;
                txtGtinProductNum.Enabled = false;
                btnNFC_writeUserAndFacPar.Visible = false;

                // Positions are given for 100% scaling and multiplied by the factor, then
                // truncated by the int cast; at 1.5 the checkbox goes to (1215, 153) and panel2
                // becomes 540 by 105.
                float scale = GetWinScaling();
                chbAutomaticWriting.Location = new System.Drawing.Point(((int)(810 * scale)), (int)(102 * scale));
                panel2.Location = new System.Drawing.Point(((int)(800 * scale)), (int)(22 * scale));
                panel2.Size = new System.Drawing.Size(((int)(360 * scale)), (int)(70 * scale));
                panel2.BackgroundImage = ProgramTool.Properties.Resources.RENSARIX;      
            }
        }

        /// <summary>
        /// Field initializers create every child form before the constructor body runs, so
        /// startInterface can call into them even before FrmMain_Load has embedded them in their
        /// tab pages.
        /// </summary>
        private FrmOutputCurrent FrmOutputCurrent = new FrmOutputCurrent();
        private FrmDimmingModeSettings FrmDimmingModeSettings = new FrmDimmingModeSettings();
        private FrmOLCSetup FrmOLCSetup = new FrmOLCSetup();
        private FrmLifeWarning FrmLifeWarning = new FrmLifeWarning();
        private FrmSoftStart FrmSoftStart = new FrmSoftStart();
        private FrmCalibrationSetting FrmCalibrationSetting = new FrmCalibrationSetting();
        private FrmSourceFileAndUpgrade FrmSourceFileAndUpgrade = new FrmSourceFileAndUpgrade();
        private FrmDimmingSettings FrmDimmingSettings = new FrmDimmingSettings();
        private FrmOTPSetup FrmOTPSetup = new FrmOTPSetup();

        /// <summary>
        /// Switched to ON mode in the constructor before the online program options are copied to
        /// the UI.
        /// </summary>
        private ProgramDeviceManager ProgramDeviceManager { get; set; } = new ProgramDeviceManager();

        private byte[] data_version = new byte[] { 0, 0, 0, 1, 0, 0, 0 };
        /// <summary>
        /// 256-byte buffer, allocated once per window.
        /// </summary>
        private byte[] nfc_data = new byte[256];

        public FrmMain()
        {
            // Must come first, because every control field is null until the designer code has
            // created it.
            InitializeComponent();
            Aok = this;//记住当前窗口实例句柄
            // Turns off the cross-thread check for all controls in the process, which lets the
            // background thread started in FrmMain_Load touch controls directly.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            chbNSeries.DropDownStyle = ComboBoxStyle.DropDown;
            // With owner drawing, items appear only as ComboBox_DrawItem paints them; DropDown
            // style still lets the user type text into the box.
            chbNSeries.DrawMode = DrawMode.OwnerDrawVariable;
            chbNSeries.DrawItem += ComboBox_DrawItem;
            chbNType.DropDownStyle = ComboBoxStyle.DropDown;
            chbNType.DrawMode = DrawMode.OwnerDrawVariable;
            chbNType.DrawItem += ComboBox_DrawItem;
            listBox1.Font = new System.Drawing.Font(Font.FontFamily, 10.0f);

            // Global data and product templates are loaded before any code that reads
            // Global.GlobalLanguageHashtable or product data, including Form1_Load below.
            Global.Refresh();
            ProductManager.LoadingTemplateTableToMemory();

            NTCTableManager.LoadingToMemory();
            this.EdicEnable();

            ProgramDeviceManager.SetMode(ProgramDeviceRumMode.ON);
            // Called directly with null sender and arguments, so Form1_Load must not depend on
            // either of them.
            Form1_Load(null, null);
            common.AutoSelectCom = true;
            this.Set_onlineProgram_option_to_UI();
            st_nfc = new BLL.St_nfc();
            // NFC text box is made multiline, with vertical scrolling and word wrap.
            txt_aboutNFC.Multiline = true;
            txt_aboutNFC.ScrollBars = ScrollBars.Vertical;
            txt_aboutNFC.WordWrap = true;

        }

        /// <summary>
        /// Ordered steps: strip the factory pages, scale the controls, queue the embedding of the
        /// child forms, apply the language, run the modal start dialog, start the worker thread,
        /// then fill the series list and reopen the last product.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            tabControlShowHide(FacModeEnable);

            // Designer sizes are multiplied by the scaling factor; at 1.25 a tab header of 100 by
            // 30 becomes 125 by 37, because 37.5 is truncated.
            float scale = GetWinScaling();
            SourceFileAndUpgrade.ItemSize = new Size((int)(SourceFileAndUpgrade.ItemSize.Width * scale), (int)(SourceFileAndUpgrade.ItemSize.Height * scale));
            chbWriteDriveModel.DefaultCheckButtonWidth = (int)(chbWriteDriveModel.DefaultCheckButtonWidth * scale);
            chbWriteFactoryParameters.DefaultCheckButtonWidth = (int)(chbWriteFactoryParameters.DefaultCheckButtonWidth * scale);
            chbWriteMaxCurrent.DefaultCheckButtonWidth = (int)(chbWriteMaxCurrent.DefaultCheckButtonWidth * scale);
            chbAutomaticWriting.DefaultCheckButtonWidth = (int)(chbAutomaticWriting.DefaultCheckButtonWidth * scale);
            NskMcuType.ItemHeight = (int)(NskMcuType.ItemHeight * scale);
            chbNSeries.Height = (int)(chbNSeries.Height * scale);

            // At 150% or more, toolbar images are drawn at their own size instead of being
            // stretched to the enlarged buttons.
            if (scale >= 1.5)
            {
                tspbtnConnect.ImageScaling= ToolStripItemImageScaling.None;
                tspbtnDisconnect.ImageScaling = ToolStripItemImageScaling.None;
                tspbtnSave.ImageScaling = ToolStripItemImageScaling.None;
                tspbtnRead.ImageScaling = ToolStripItemImageScaling.None;
                tspbtnWrite.ImageScaling = ToolStripItemImageScaling.None;
                tspbtnAddConfigs.ImageScaling = ToolStripItemImageScaling.None;
                tspbtnDelConfigs.ImageScaling = ToolStripItemImageScaling.None;
            }

            // Exact float comparisons: only a factor of exactly 1.25, 1.5 or 1.75, or one of at
            // least 2, moves panelMcuType. Any other factor, such as 1.3, keeps the designer
            // position and fonts. The x positions equal 304 times the factor (380, 456, 532, 608),
            // and the y positions are close to 100 times it. Every factor of 2 or more uses the
            // fixed point (608, 199).
            if(scale == 1.25)
            {
                panelMcuType.Location = new System.Drawing.Point(380, 125);
            }else if (scale == 1.5)
            {
                NskMcuType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chbNSeries.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chbNType.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                panelMcuType.Location = new System.Drawing.Point(456, 149);
            }else if (scale == 1.75)
            {
                NskMcuType.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chbNSeries.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chbNType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                panelMcuType.Location = new System.Drawing.Point(532, 174);
            }
            else if (scale >= 2)
            {
                NskMcuType.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chbNSeries.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                chbNType.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                panelMcuType.Location = new System.Drawing.Point(608, 199);
            }

            // Reading Handle creates the window handle if it does not exist yet; BeginInvoke below
            // needs a handle to post to.
            IntPtr aa = this.Handle;//不能删除，创建窗口句柄

            //添加窗口
            this.BeginInvoke((Action)(()=>
            {
                UIFormHelper.AddForm(pageOutputCurrent, FrmOutputCurrent);
                FrmOutputCurrent.Show(); 
                UIFormHelper.AddForm(pageDimmingModeSettings, FrmDimmingModeSettings);
                FrmDimmingModeSettings.Show();
                UIFormHelper.AddForm(pageCompensate, FrmOLCSetup);
                FrmOLCSetup.Show();
                UIFormHelper.AddForm(pageLifeWarning, FrmLifeWarning);
                FrmLifeWarning.Show();
                UIFormHelper.AddForm(pageSoftStartSetting, FrmSoftStart);
                FrmSoftStart.Show();
                UIFormHelper.AddForm(pageTimingSetting, FrmDimmingSettings);
                FrmDimmingSettings.Show();
                UIFormHelper.AddForm(PageCalibrationSetting, FrmCalibrationSetting);
                FrmCalibrationSetting.Show();
                UIFormHelper.AddForm(pageSourceFilesAndUpgrade, FrmSourceFileAndUpgrade);
                FrmSourceFileAndUpgrade.Show();
                UIFormHelper.AddForm(pageTemperatureSetting, FrmOTPSetup);
                FrmOTPSetup.Show();
            }));

            // Language is applied before the start dialog and the child form layout switches, so
            // those see the translated texts.
            SetLanguage();
            // The start interface is shown as a modal dialog once, before the worker thread starts.
            // It runs the mode selection and applies the single-channel or three-channel layout.
            startInterface();
            // As a background thread, it does not keep the process alive once the main window
            // closes.
            Thread deviceInfo = new Thread(MainThreadService); //独立线程负责主要的业务层 currentData
            deviceInfo.IsBackground = true;//守护线程
            deviceInfo.Start();

            // Product data must be loaded before the series combo box is populated from it.
            ProductManager.GetProductData();
            ProductManager.PopulateComboBox_SID(chbNSeries, "Series");
            // Until this static flag is set, select3WayProcess skips SwitchItemOrChannel and
            // SetSonFormPar, so the channel selection made inside startInterface only sets the
            // flags and button colours.
            FrmStartInterface.interMain = true;
            // Runs last, after the series list is filled and the layout mode is known, because the
            // file it reads depends on that mode.
            OpenLastProduct();
        }

        /// <summary>
        /// Blocks on the modal start dialog, then applies its choice. With 0 (single channel), the
        /// channel buttons are hidden and the GTIN and NFC areas are shown. With 1 (three channel),
        /// the reverse applies and the main channel is preselected. Any other value leaves the
        /// designer layout.
        /// </summary>
        private void startInterface() 
        {
            FrmStartInterface form = new FrmStartInterface();
            form.changeControl();
            form.ShowDialog();
            if (FrmStartInterface.productModeUiInterfaceSelect == 0)
            {
                this.panelMode.Visible = false;
                this.panelGtinProductNum.Visible = true;
                this.panel_NFC.Visible = true;
                this.txt_aboutNFC.Visible = true;
                FrmOutputCurrent.ifVisibleControl_OC(0);
                FrmDimmingModeSettings.ifVisibleControl_DMS(0);
            }
            else if (FrmStartInterface.productModeUiInterfaceSelect == 1)
            {
                this.panelMode.Visible = true;
                this.panelGtinProductNum.Visible = false;
                this.panel_NFC.Visible = false;
                this.txt_aboutNFC.Visible = false;
                btnMainWay_Click(null,null);
                FrmOutputCurrent.ifVisibleControl_OC(1);
                FrmDimmingModeSettings.ifVisibleControl_DMS(1);
            }
        }

        /// <summary>
        /// Each of the three channel buttons marks itself SkyBlue, resets the other two, and passes
        /// the same number (1 main, 2 secondary fixed, 3 secondary changeable) to select3WayProcess
        /// and to the output-current form.
        /// </summary>
        private void btnMainWay_Click(object sender, EventArgs e)
        {
            this.btnMainWay.BackColor = System.Drawing.Color.SkyBlue;
            this.btnSecondaryWayFixed.BackColor = System.Drawing.SystemColors.Control;
            this.btnSecondaryWayChangedEnable.BackColor = System.Drawing.SystemColors.Control;
            select3WayProcess(1);
            FrmOutputCurrent.ifEnabledControl(1);
        }

        private void btnSecondaryWayFixed_Click(object sender, EventArgs e)
        {
            this.btnMainWay.BackColor = System.Drawing.SystemColors.Control;
            this.btnSecondaryWayFixed.BackColor = System.Drawing.Color.SkyBlue;
            this.btnSecondaryWayChangedEnable.BackColor = System.Drawing.SystemColors.Control;
            select3WayProcess(2);
            FrmOutputCurrent.ifEnabledControl(2);
        }

        private void btnSecondaryWayChangedEnable_Click(object sender, EventArgs e)
        {
            this.btnMainWay.BackColor = System.Drawing.SystemColors.Control;
            this.btnSecondaryWayFixed.BackColor = System.Drawing.SystemColors.Control;
            this.btnSecondaryWayChangedEnable.BackColor = System.Drawing.Color.SkyBlue;
            select3WayProcess(3);
            FrmOutputCurrent.ifEnabledControl(3);
        }

        /// <summary>
        /// SwitchItemOrChannel runs while the flags still describe the previous channel, and
        /// SetSonFormPar runs after they describe the new one; swapping these calls would make each
        /// see the other's channel state.
        /// </summary>
        private void select3WayProcess(int selected)
        {
            if (FrmStartInterface.interMain)
            {
                SwitchItemOrChannel();
            }
            if (selected == 1)
            {
                mainWaySelected = true;
                sfWaySelected = false;
                scWaySelected = false;
            }
            else if (selected == 2)
            {
                mainWaySelected = false;
                sfWaySelected = true;
                scWaySelected = false;
            }
            else if (selected == 3)
            {
                mainWaySelected = false;
                sfWaySelected = false;
                scWaySelected = true;
            }
            if (FrmStartInterface.interMain)
            {
                SetSonFormPar();
            }
        }

        private void getProductVersion()
        {

        }

        /// <summary>
        /// true unlocks the configuration list and its add and delete buttons and hides the NFC
        /// text; false does the reverse. common.unEditListBox always holds the opposite of the
        /// argument.
        /// </summary>
        public void listBoxCtrlEnable(bool x)
        {
            if (x)
            {
                listBox1.Enabled = true;
                common.unEditListBox = false;
                this.tspbtnAddConfigs.Enabled = true;
                this.tspbtnDelConfigs.Enabled = true;
                this.txt_aboutNFC.Visible = false;
            }
            else
            {
                listBox1.Enabled = false;
                common.unEditListBox = true;
                this.tspbtnAddConfigs.Enabled = false;
                this.tspbtnDelConfigs.Enabled = false;
                this.txt_aboutNFC.Visible = true;
            }
        }


        private void tspmenuOpen_Click(object sender, EventArgs e)
        {

            // Public entry point, so code outside this handler can trigger the same open dialog.
            commontspmenuOpen_Click();
        }

        /// <summary>
        /// 打开文件并解析
        /// </summary>
        public void commontspmenuOpen_Click()
        {
            try
            {
                // Handler is detached so that setting chbNType.Text below does not trigger a
                // product change; the finally block reattaches it on every exit, including the
                // early returns and any exception.
                this.chbNType.SelectedIndexChanged -= new System.EventHandler(this.chbNType_SelectedIndexChanged);
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // Language keys are lowercased before lookup, so the table is expected to hold
                // lowercase keys.
                openFileDialog.Title = (string)Global.GlobalLanguageHashtable["msgSelectText".ToLower()];
                openFileDialog.Multiselect = false;//该值确定是否可以选择多个文件
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Filter = (string)Global.GlobalLanguageHashtable["msgTextFile".ToLower()] + "|*.xml";
                // Dialog result is ignored; on cancel FileName stays empty, which the following
                // check turns into a return.
                openFileDialog.ShowDialog();
                string filePath = openFileDialog.FileName;
                if (filePath == "")
                {
                    return;//防报错
                }
                FileInfo fileInfo = new FileInfo(filePath);//文件类

                if (fileInfo.Exists)
                 {

                    // Flag stays raised while the combo texts are set from code; it is lowered
                    // only after the driver type text has been built.
                    common.TypeChangeDisable = true;
                    string xmlContent = System.IO.File.ReadAllText(filePath);
                    Console.WriteLine("XML Content: " + xmlContent);

                    XmlDocument doc = new XmlDocument();
                    // No resolver, so external entities or DTDs referenced by the file are not
                    // fetched while parsing.
                    doc.XmlResolver = null;
                    doc.LoadXml(xmlContent);
                    ProductPar productPar = XmlHelper.DESerializer<ProductPar>(doc.InnerXml);

                    Console.WriteLine("ProductPar:  " + productPar.Series + ", " + productPar.Type);

                    //反序列化确认系列是否存在
                    if (ProductManager.DeserializeProductPar(ProductManager.GetProductpar(productPar.Series, productPar.Type)) != null)
                    {
                        common.TypeChangeDisable = true;
                        ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
                        Console.WriteLine("Converted ProductConfigData1:  " + ProductConfigData.Series + ", " + ProductConfigData.Type +
                            ", " + ProductConfigData.OutputCurrentPar.MaxOutputCurrent + ", " + ProductConfigData.OutputCurrentPar.MinOutputCurrent +
                            ", " + ProductConfigData.OutputCurrentPar.MaxOutputVoltage
                              + ", " + ProductConfigData.Systemversion +
                        ", " + ProductConfigData.ProductVersion + ", " + ProductConfigData.GTIN_productNumber);
                        if(ProductConfigData.Series != productPar.Series || ProductConfigData.Type != productPar.Type)
                        {
                            MessageBox.Show((string)Global.GlobalLanguageHashtable["msgSeriesOrTypeIsWrong".ToLower()], (string)Global.GlobalLanguageHashtable["msgAttention".ToLower()]);
                            // Same localized text goes to a message box and to the status area, in
                            // red, with the value 600 passed along.
                            ShowMassage((string)Global.GlobalLanguageHashtable["msgSeriesOrTypeIsWrong".ToLower()], "red", 600);
                            ProductConfigData = null;
                            SetSonFormPar();
                            return;
                        }
                        common.TypeChangeDisable = true;
                        chbNSeries.Text = productPar.Series;
                        chbNType.Text = productPar.Type;
                        ProductManager productManager = new ProductManager();
                        productManager.UpdateProduct(productPar.Series, productPar.Type, productPar);
                        SetSonFormPar();
                    }
                    else
                    {
                        common.TypeChangeDisable = true;
                        ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
                        if (ProductConfigData.Series != productPar.Series || ProductConfigData.Type != productPar.Type)
                        {
                            common.TypeChangeDisable = true;
                            MessageBox.Show((string)Global.GlobalLanguageHashtable["msgSeriesOrTypeIsWrong".ToLower()], (string)Global.GlobalLanguageHashtable["msgAttention".ToLower()]);
                            ShowMassage((string)Global.GlobalLanguageHashtable["msgSeriesOrTypeIsWrong".ToLower()], "red", 600);
                            ProductConfigData = null;
                            SetSonFormPar();
                            return;
                        }
                        if (ProductConfigData.Series == productPar.Series && ProductConfigData.Type == productPar.Type)
                        {
                            ProductManager productManager = new ProductManager();
                            productManager.UpdateProduct(productPar.Series, productPar.Type, productPar);
                            common.TypeChangeDisable = true;
                            chbNSeries.Text = productPar.Series;
                            chbNType.Text = productPar.Type;
                            SetSonFormPar();
                        }
                    }
                    // Driver type is custom_name, the type text up to the first '(' and the
                    // series' second dash segment. For example, type "T10(x)" with series "S-20"
                    // gives "name-T10-20", and a series without a dash, "S20", gives
                    // "name-T10-S20". With "A-B-C" only "B" is taken.
                    if (chbNSeries.Text.Contains("-"))
                    {
                        txtDriverType.Text = ((string)FrmMain.custom_name + "-" + chbNType.Text.Split('(')[0] + "-" + chbNSeries.Text.Split('-')[1]);
                    }
                    else
                    {
                        txtDriverType.Text = ((string)FrmMain.custom_name + "-" + chbNType.Text.Split('(')[0] + "-" + chbNSeries.Text);
                    }
                    common.TypeChangeDisable = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as text that is not XML or XML that does not match ProductPar,
                // ends here as a message box with the exception text.
                MessageBox.Show(ex.Message);//其它文件类型会报错
            }
            finally
            {
                this.chbNType.SelectedIndexChanged += new System.EventHandler(this.chbNType_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// 刷新上次打开的产品参数
        /// </summary>
        public void OpenLastProduct()
        {
            // Reopens the product saved for the current layout mode when that file exists. Unlike
            // the open dialog, it loads only products already in the local store, does not call
            // UpdateProduct or rebuild the driver type text, and silently drops any exception.
            try
            {
                string path = "";
                // Single-channel mode (0) reads the _Single file; every other mode value reads the
                // _Three file.
                if (FrmStartInterface.productModeUiInterfaceSelect == 0)
                {
                    path = Application.StartupPath + @"\ImportantFile\LastOpenedProduct_Single.xml";
                }
                else
                {
                    path = Application.StartupPath + @"\ImportantFile\LastOpenedProduct_Three.xml";
                }
                if (File.Exists(path))
                {
                    string xmlContent = System.IO.File.ReadAllText(path);
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.LoadXml(xmlContent);
                    ProductPar productPar = XmlHelper.DESerializer<ProductPar>(doc.InnerXml);

                    // A product that is not in the store is skipped without any message, leaving
                    // the current configuration as it is.
                    if (ProductManager.DeserializeProductPar(ProductManager.GetProductpar(productPar.Series, productPar.Type)) != null)
                    {
                        ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
                        if (ProductConfigData.Series != productPar.Series || ProductConfigData.Type != productPar.Type)
                        {
                            MessageBox.Show((string)Global.GlobalLanguageHashtable["msgSeriesOrTypeIsWrong".ToLower()], (string)Global.GlobalLanguageHashtable["msgAttention".ToLower()]);
                            ShowMassage((string)Global.GlobalLanguageHashtable["msgSeriesOrTypeIsWrong".ToLower()], "red", 600);
                            ProductConfigData = null;
                            SetSonFormPar();
                            return;
                        }
                        common.TypeChangeDisable = true;
                        chbNSeries.Text = productPar.Series;
                        chbNType.Text = productPar.Type;
                        SetSonFormPar();
                    }
                }
            }
            catch {

            }
        }
    }
}
