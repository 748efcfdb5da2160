using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace ProgramTool.Forms
{
    public partial class FrmOutputCurrent : Form
    {
       
        /// <summary>
        /// Builds the form: the settings panel docked left and the chart to its right. Layout is
        /// suspended on every container until all children are added, then resumed and laid out
        /// once. The form scales by DPI from a 120 DPI design base, so the pixel sizes here assume
        /// that base.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutputCurrent));
            this.labRatedCurrentRange = new System.Windows.Forms.Label();
            this.labDefaultOutputCurrent = new System.Windows.Forms.Label();
            this.txtRatedCurrentRangeL = new Sunny.UI.UITextBox();
            this.txtDefaultOutputCurrent = new Sunny.UI.UITextBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.numericUpDown_VOL = new System.Windows.Forms.NumericUpDown();
            this.skinCheckBox_volMod = new CCWin.SkinControl.SkinCheckBox();
            this.gr485driverInput = new System.Windows.Forms.GroupBox();
            this.lab485samplingR = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txt485SamplingResistor = new Sunny.UI.UITextBox();
            this.FaultDeterminationVoltage = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.labOpenCircuitVoltage = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtOpenCircuitVoltage = new Sunny.UI.UITextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtShortCircuitVoltage = new Sunny.UI.UITextBox();
            this.labShortCircuitVoltage = new System.Windows.Forms.Label();
            this.grPoweroffdetection = new System.Windows.Forms.GroupBox();
            this.skVCC_POD1 = new CCWin.SkinControl.SkinCheckBox();
            this.skVCC_POD2 = new CCWin.SkinControl.SkinCheckBox();
            this.PowerCtrlSeting = new System.Windows.Forms.GroupBox();
            this.labPowerOutput = new System.Windows.Forms.Label();
            this.chbPowerTransfer3 = new CCWin.SkinControl.SkinCheckBox();
            this.ButtReadReal = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSetOutPow = new Sunny.UI.UITextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labVccVoltage = new System.Windows.Forms.Label();
            this.txtOutVol = new Sunny.UI.UITextBox();
            this.txtVccVol = new Sunny.UI.UITextBox();
            this.chbVcoPowLimit = new CCWin.SkinControl.SkinCheckBox();
            this.chbVccPowLimit = new CCWin.SkinControl.SkinCheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtOutPow_max = new Sunny.UI.UITextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtOutPow_min = new Sunny.UI.UITextBox();
            this.txtOUT_VOL_VCC_MUL = new Sunny.UI.UITextBox();
            this.labVO_VCCratio = new System.Windows.Forms.Label();
            this.PowerLimitEnable = new CCWin.SkinControl.SkinCheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.grACinUnderVoltageLockOut = new System.Windows.Forms.GroupBox();
            this.labAC_VCCratio = new System.Windows.Forms.Label();
            this.txtAC_VOL_VCC_MUL = new Sunny.UI.UITextBox();
            this.labLimitToPower = new System.Windows.Forms.Label();
            this.labVoltageTh = new System.Windows.Forms.Label();
            this.chbACinUvloEnable = new CCWin.SkinControl.SkinCheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAC_UVP1_PERC = new Sunny.UI.UITextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtACinUVLO_value = new Sunny.UI.UITextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOperatingVoltageRangeH = new Sunny.UI.UITextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.labOperatingVoltageRange = new System.Windows.Forms.Label();
            this.txtOperatingVoltageRangeL = new Sunny.UI.UITextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtConstantPowerH = new Sunny.UI.UITextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtConstantPowerL = new Sunny.UI.UITextBox();
            this.labConstantPower = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRatedVoltageRangeH = new Sunny.UI.UITextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labRatedVoltageRange = new System.Windows.Forms.Label();
            this.txtRatedVoltageRangeL = new Sunny.UI.UITextBox();
            this.grbSetting = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRatedCurrentRangeH = new Sunny.UI.UITextBox();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VOL)).BeginInit();
            this.gr485driverInput.SuspendLayout();
            this.FaultDeterminationVoltage.SuspendLayout();
            this.grPoweroffdetection.SuspendLayout();
            this.PowerCtrlSeting.SuspendLayout();
            this.grACinUnderVoltageLockOut.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grbSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // labRatedCurrentRange
            // 
            this.labRatedCurrentRange.AutoSize = true;
            this.labRatedCurrentRange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRatedCurrentRange.Location = new System.Drawing.Point(20, 58);
            this.labRatedCurrentRange.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labRatedCurrentRange.Name = "labRatedCurrentRange";
            this.labRatedCurrentRange.Size = new System.Drawing.Size(99, 20);
            this.labRatedCurrentRange.TabIndex = 0;
            this.labRatedCurrentRange.Text = "输出电流范围";
            // 
            // labDefaultOutputCurrent
            // 
            this.labDefaultOutputCurrent.AutoSize = true;
            this.labDefaultOutputCurrent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labDefaultOutputCurrent.Location = new System.Drawing.Point(20, 25);
            this.labDefaultOutputCurrent.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labDefaultOutputCurrent.Name = "labDefaultOutputCurrent";
            this.labDefaultOutputCurrent.Size = new System.Drawing.Size(99, 20);
            this.labDefaultOutputCurrent.TabIndex = 2;
            this.labDefaultOutputCurrent.Text = "额定输出电流";
            this.labDefaultOutputCurrent.Click += new System.EventHandler(this.labDefaultOutputCurrent_Click);
            // 
            // txtRatedCurrentRangeL
            // 
            this.txtRatedCurrentRangeL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRatedCurrentRangeL.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtRatedCurrentRangeL.Location = new System.Drawing.Point(220, 54);
            this.txtRatedCurrentRangeL.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtRatedCurrentRangeL.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtRatedCurrentRangeL.Name = "txtRatedCurrentRangeL";
            this.txtRatedCurrentRangeL.Padding = new System.Windows.Forms.Padding(5);
            this.txtRatedCurrentRangeL.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRatedCurrentRangeL.ShowText = false;
            this.txtRatedCurrentRangeL.Size = new System.Drawing.Size(56, 29);
            this.txtRatedCurrentRangeL.Style = Sunny.UI.UIStyle.Custom;
            this.txtRatedCurrentRangeL.TabIndex = 5;
            this.txtRatedCurrentRangeL.Text = "0.00";
            this.txtRatedCurrentRangeL.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRatedCurrentRangeL.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRatedCurrentRangeL.Watermark = "";
            this.txtRatedCurrentRangeL.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // txtDefaultOutputCurrent
            // 
            this.txtDefaultOutputCurrent.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDefaultOutputCurrent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtDefaultOutputCurrent.Location = new System.Drawing.Point(220, 21);
            this.txtDefaultOutputCurrent.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtDefaultOutputCurrent.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtDefaultOutputCurrent.Name = "txtDefaultOutputCurrent";
            this.txtDefaultOutputCurrent.Padding = new System.Windows.Forms.Padding(5);
            this.txtDefaultOutputCurrent.RectColor = System.Drawing.Color.SkyBlue;
            this.txtDefaultOutputCurrent.ShowText = false;
            this.txtDefaultOutputCurrent.Size = new System.Drawing.Size(56, 29);
            this.txtDefaultOutputCurrent.Style = Sunny.UI.UIStyle.Custom;
            this.txtDefaultOutputCurrent.TabIndex = 5;
            this.txtDefaultOutputCurrent.Text = "0.00";
            this.txtDefaultOutputCurrent.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDefaultOutputCurrent.Watermark = "";
            this.txtDefaultOutputCurrent.TextChanged += new System.EventHandler(this.UITextChanged);
            this.txtDefaultOutputCurrent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputLimit_FrmoutCurrent);
            this.txtDefaultOutputCurrent.Leave += new System.EventHandler(this.txtInputLimit_FrmoutCurrent_Leave);
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.Silver;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(432, 22);
            this.chart1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Size = new System.Drawing.Size(812, 625);
            this.chart1.TabIndex = 5;
            this.chart1.Text = "chart1";
            this.chart1.Click += new System.EventHandler(this.chart1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.numericUpDown_VOL);
            this.panel1.Controls.Add(this.skinCheckBox_volMod);
            this.panel1.Controls.Add(this.gr485driverInput);
            this.panel1.Controls.Add(this.FaultDeterminationVoltage);
            this.panel1.Controls.Add(this.grPoweroffdetection);
            this.panel1.Controls.Add(this.PowerCtrlSeting);
            this.panel1.Controls.Add(this.grACinUnderVoltageLockOut);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.grbSetting);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 670);
            this.panel1.TabIndex = 6;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(376, 222);
            this.label22.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(19, 20);
            this.label22.TabIndex = 269;
            this.label22.Text = "V";
            // 
            // numericUpDown_VOL
            // 
            this.numericUpDown_VOL.Location = new System.Drawing.Point(279, 220);
            this.numericUpDown_VOL.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_VOL.Name = "numericUpDown_VOL";
            this.numericUpDown_VOL.Size = new System.Drawing.Size(88, 25);
            this.numericUpDown_VOL.TabIndex = 268;
            // 
            // skinCheckBox_volMod
            // 
            this.skinCheckBox_volMod.AutoSize = true;
            this.skinCheckBox_volMod.BackColor = System.Drawing.Color.Transparent;
            this.skinCheckBox_volMod.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinCheckBox_volMod.DownBack = null;
            this.skinCheckBox_volMod.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinCheckBox_volMod.LightEffect = false;
            this.skinCheckBox_volMod.Location = new System.Drawing.Point(115, 220);
            this.skinCheckBox_volMod.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.skinCheckBox_volMod.MouseBack = null;
            this.skinCheckBox_volMod.Name = "skinCheckBox_volMod";
            this.skinCheckBox_volMod.NormlBack = null;
            this.skinCheckBox_volMod.SelectedDownBack = null;
            this.skinCheckBox_volMod.SelectedMouseBack = null;
            this.skinCheckBox_volMod.SelectedNormlBack = null;
            this.skinCheckBox_volMod.Size = new System.Drawing.Size(155, 24);
            this.skinCheckBox_volMod.TabIndex = 267;
            this.skinCheckBox_volMod.Text = "修改电压(out_vol)";
            this.skinCheckBox_volMod.UseVisualStyleBackColor = false;
            this.skinCheckBox_volMod.CheckedChanged += new System.EventHandler(this.skinCheckBox_volMod_CheckedChanged);
            // 
            // gr485driverInput
            // 
            this.gr485driverInput.Controls.Add(this.lab485samplingR);
            this.gr485driverInput.Controls.Add(this.label21);
            this.gr485driverInput.Controls.Add(this.txt485SamplingResistor);
            this.gr485driverInput.Location = new System.Drawing.Point(246, 411);
            this.gr485driverInput.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gr485driverInput.Name = "gr485driverInput";
            this.gr485driverInput.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gr485driverInput.Size = new System.Drawing.Size(170, 60);
            this.gr485driverInput.TabIndex = 48;
            this.gr485driverInput.TabStop = false;
            this.gr485driverInput.Text = "485驱动器输入端";
            // 
            // lab485samplingR
            // 
            this.lab485samplingR.AutoSize = true;
            this.lab485samplingR.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab485samplingR.Location = new System.Drawing.Point(1, 26);
            this.lab485samplingR.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lab485samplingR.Name = "lab485samplingR";
            this.lab485samplingR.Size = new System.Drawing.Size(69, 20);
            this.lab485samplingR.TabIndex = 268;
            this.lab485samplingR.Text = "采样电阻";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label21.Location = new System.Drawing.Point(130, 25);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 19, 4, 0);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.label21.Size = new System.Drawing.Size(35, 21);
            this.label21.TabIndex = 237;
            this.label21.Text = "mΩ";
            // 
            // txt485SamplingResistor
            // 
            this.txt485SamplingResistor.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt485SamplingResistor.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txt485SamplingResistor.Location = new System.Drawing.Point(72, 22);
            this.txt485SamplingResistor.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txt485SamplingResistor.MinimumSize = new System.Drawing.Size(1, 20);
            this.txt485SamplingResistor.Name = "txt485SamplingResistor";
            this.txt485SamplingResistor.Padding = new System.Windows.Forms.Padding(5);
            this.txt485SamplingResistor.RectColor = System.Drawing.Color.SkyBlue;
            this.txt485SamplingResistor.ShowText = false;
            this.txt485SamplingResistor.Size = new System.Drawing.Size(56, 29);
            this.txt485SamplingResistor.Style = Sunny.UI.UIStyle.Custom;
            this.txt485SamplingResistor.TabIndex = 6;
            this.txt485SamplingResistor.Text = "0";
            this.txt485SamplingResistor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt485SamplingResistor.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txt485SamplingResistor.Watermark = "";
            // 
            // FaultDeterminationVoltage
            // 
            this.FaultDeterminationVoltage.Controls.Add(this.label20);
            this.FaultDeterminationVoltage.Controls.Add(this.labOpenCircuitVoltage);
            this.FaultDeterminationVoltage.Controls.Add(this.label18);
            this.FaultDeterminationVoltage.Controls.Add(this.txtOpenCircuitVoltage);
            this.FaultDeterminationVoltage.Controls.Add(this.label19);
            this.FaultDeterminationVoltage.Controls.Add(this.txtShortCircuitVoltage);
            this.FaultDeterminationVoltage.Controls.Add(this.labShortCircuitVoltage);
            this.FaultDeterminationVoltage.Location = new System.Drawing.Point(20, 569);
            this.FaultDeterminationVoltage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.FaultDeterminationVoltage.Name = "FaultDeterminationVoltage";
            this.FaultDeterminationVoltage.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.FaultDeterminationVoltage.Size = new System.Drawing.Size(395, 90);
            this.FaultDeterminationVoltage.TabIndex = 47;
            this.FaultDeterminationVoltage.TabStop = false;
            this.FaultDeterminationVoltage.Text = "故障判定电压";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label20.Location = new System.Drawing.Point(182, 31);
            this.label20.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(96, 40);
            this.label20.TabIndex = 47;
            this.label20.Text = "(到达单片机\r\nAD口的电压)";
            this.label20.Click += new System.EventHandler(this.label20_Click_1);
            // 
            // labOpenCircuitVoltage
            // 
            this.labOpenCircuitVoltage.AutoSize = true;
            this.labOpenCircuitVoltage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labOpenCircuitVoltage.Location = new System.Drawing.Point(20, 25);
            this.labOpenCircuitVoltage.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labOpenCircuitVoltage.Name = "labOpenCircuitVoltage";
            this.labOpenCircuitVoltage.Size = new System.Drawing.Size(139, 20);
            this.labOpenCircuitVoltage.TabIndex = 31;
            this.labOpenCircuitVoltage.Text = "空载电压Vmax=5V";
            this.labOpenCircuitVoltage.Click += new System.EventHandler(this.label18_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(356, 58);
            this.label18.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(19, 20);
            this.label18.TabIndex = 46;
            this.label18.Text = "V";
            // 
            // txtOpenCircuitVoltage
            // 
            this.txtOpenCircuitVoltage.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOpenCircuitVoltage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOpenCircuitVoltage.Location = new System.Drawing.Point(298, 21);
            this.txtOpenCircuitVoltage.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtOpenCircuitVoltage.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtOpenCircuitVoltage.Name = "txtOpenCircuitVoltage";
            this.txtOpenCircuitVoltage.Padding = new System.Windows.Forms.Padding(5);
            this.txtOpenCircuitVoltage.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOpenCircuitVoltage.ShowText = false;
            this.txtOpenCircuitVoltage.Size = new System.Drawing.Size(56, 29);
            this.txtOpenCircuitVoltage.Style = Sunny.UI.UIStyle.Custom;
            this.txtOpenCircuitVoltage.TabIndex = 42;
            this.txtOpenCircuitVoltage.Text = "0.00";
            this.txtOpenCircuitVoltage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOpenCircuitVoltage.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOpenCircuitVoltage.Watermark = "";
            this.txtOpenCircuitVoltage.TextChanged += new System.EventHandler(this.txtOpenCircuitVoltage_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(356, 25);
            this.label19.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(19, 20);
            this.label19.TabIndex = 43;
            this.label19.Text = "V";
            // 
            // txtShortCircuitVoltage
            // 
            this.txtShortCircuitVoltage.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtShortCircuitVoltage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtShortCircuitVoltage.Location = new System.Drawing.Point(298, 54);
            this.txtShortCircuitVoltage.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtShortCircuitVoltage.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtShortCircuitVoltage.Name = "txtShortCircuitVoltage";
            this.txtShortCircuitVoltage.Padding = new System.Windows.Forms.Padding(5);
            this.txtShortCircuitVoltage.RectColor = System.Drawing.Color.SkyBlue;
            this.txtShortCircuitVoltage.ShowText = false;
            this.txtShortCircuitVoltage.Size = new System.Drawing.Size(56, 29);
            this.txtShortCircuitVoltage.Style = Sunny.UI.UIStyle.Custom;
            this.txtShortCircuitVoltage.TabIndex = 45;
            this.txtShortCircuitVoltage.Text = "0.00";
            this.txtShortCircuitVoltage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtShortCircuitVoltage.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtShortCircuitVoltage.Watermark = "";
            // 
            // labShortCircuitVoltage
            // 
            this.labShortCircuitVoltage.AutoSize = true;
            this.labShortCircuitVoltage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labShortCircuitVoltage.Location = new System.Drawing.Point(20, 58);
            this.labShortCircuitVoltage.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labShortCircuitVoltage.Name = "labShortCircuitVoltage";
            this.labShortCircuitVoltage.Size = new System.Drawing.Size(139, 20);
            this.labShortCircuitVoltage.TabIndex = 44;
            this.labShortCircuitVoltage.Text = "短路电压Vmax=5V";
            // 
            // grPoweroffdetection
            // 
            this.grPoweroffdetection.Controls.Add(this.skVCC_POD1);
            this.grPoweroffdetection.Controls.Add(this.skVCC_POD2);
            this.grPoweroffdetection.Location = new System.Drawing.Point(20, 411);
            this.grPoweroffdetection.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grPoweroffdetection.Name = "grPoweroffdetection";
            this.grPoweroffdetection.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grPoweroffdetection.Size = new System.Drawing.Size(220, 60);
            this.grPoweroffdetection.TabIndex = 35;
            this.grPoweroffdetection.TabStop = false;
            this.grPoweroffdetection.Text = "掉电测试";
            // 
            // skVCC_POD1
            // 
            this.skVCC_POD1.AutoSize = true;
            this.skVCC_POD1.BackColor = System.Drawing.Color.Transparent;
            this.skVCC_POD1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skVCC_POD1.DownBack = null;
            this.skVCC_POD1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skVCC_POD1.LightEffect = false;
            this.skVCC_POD1.Location = new System.Drawing.Point(4, 25);
            this.skVCC_POD1.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.skVCC_POD1.MouseBack = null;
            this.skVCC_POD1.Name = "skVCC_POD1";
            this.skVCC_POD1.NormlBack = null;
            this.skVCC_POD1.SelectedDownBack = null;
            this.skVCC_POD1.SelectedMouseBack = null;
            this.skVCC_POD1.SelectedNormlBack = null;
            this.skVCC_POD1.Size = new System.Drawing.Size(102, 24);
            this.skVCC_POD1.TabIndex = 39;
            this.skVCC_POD1.Text = "Vcc POD1";
            this.skVCC_POD1.UseVisualStyleBackColor = false;
            this.skVCC_POD1.CheckedChanged += new System.EventHandler(this.skVCC_POD1_CheckedChanged);
            // 
            // skVCC_POD2
            // 
            this.skVCC_POD2.AutoSize = true;
            this.skVCC_POD2.BackColor = System.Drawing.Color.Transparent;
            this.skVCC_POD2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skVCC_POD2.DownBack = null;
            this.skVCC_POD2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skVCC_POD2.LightEffect = false;
            this.skVCC_POD2.Location = new System.Drawing.Point(110, 25);
            this.skVCC_POD2.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.skVCC_POD2.MouseBack = null;
            this.skVCC_POD2.Name = "skVCC_POD2";
            this.skVCC_POD2.NormlBack = null;
            this.skVCC_POD2.SelectedDownBack = null;
            this.skVCC_POD2.SelectedMouseBack = null;
            this.skVCC_POD2.SelectedNormlBack = null;
            this.skVCC_POD2.Size = new System.Drawing.Size(102, 24);
            this.skVCC_POD2.TabIndex = 40;
            this.skVCC_POD2.Text = "Vcc POD2";
            this.skVCC_POD2.UseVisualStyleBackColor = false;
            // 
            // PowerCtrlSeting
            // 
            this.PowerCtrlSeting.Controls.Add(this.labPowerOutput);
            this.PowerCtrlSeting.Controls.Add(this.chbPowerTransfer3);
            this.PowerCtrlSeting.Controls.Add(this.ButtReadReal);
            this.PowerCtrlSeting.Controls.Add(this.label12);
            this.PowerCtrlSeting.Controls.Add(this.txtSetOutPow);
            this.PowerCtrlSeting.Controls.Add(this.label11);
            this.PowerCtrlSeting.Controls.Add(this.label10);
            this.PowerCtrlSeting.Controls.Add(this.labVccVoltage);
            this.PowerCtrlSeting.Controls.Add(this.txtOutVol);
            this.PowerCtrlSeting.Controls.Add(this.txtVccVol);
            this.PowerCtrlSeting.Controls.Add(this.chbVcoPowLimit);
            this.PowerCtrlSeting.Controls.Add(this.chbVccPowLimit);
            this.PowerCtrlSeting.Controls.Add(this.label15);
            this.PowerCtrlSeting.Controls.Add(this.txtOutPow_max);
            this.PowerCtrlSeting.Controls.Add(this.label14);
            this.PowerCtrlSeting.Controls.Add(this.txtOutPow_min);
            this.PowerCtrlSeting.Controls.Add(this.txtOUT_VOL_VCC_MUL);
            this.PowerCtrlSeting.Controls.Add(this.labVO_VCCratio);
            this.PowerCtrlSeting.Controls.Add(this.PowerLimitEnable);
            this.PowerCtrlSeting.Controls.Add(this.label17);
            this.PowerCtrlSeting.Location = new System.Drawing.Point(21, 246);
            this.PowerCtrlSeting.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PowerCtrlSeting.Name = "PowerCtrlSeting";
            this.PowerCtrlSeting.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.PowerCtrlSeting.Size = new System.Drawing.Size(395, 159);
            this.PowerCtrlSeting.TabIndex = 10;
            this.PowerCtrlSeting.TabStop = false;
            this.PowerCtrlSeting.Text = "限功率设置";
            // 
            // labPowerOutput
            // 
            this.labPowerOutput.AutoSize = true;
            this.labPowerOutput.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPowerOutput.Location = new System.Drawing.Point(20, 59);
            this.labPowerOutput.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPowerOutput.Name = "labPowerOutput";
            this.labPowerOutput.Size = new System.Drawing.Size(69, 20);
            this.labPowerOutput.TabIndex = 267;
            this.labPowerOutput.Text = "输出功率";
            // 
            // chbPowerTransfer3
            // 
            this.chbPowerTransfer3.AutoSize = true;
            this.chbPowerTransfer3.BackColor = System.Drawing.Color.Transparent;
            this.chbPowerTransfer3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbPowerTransfer3.DownBack = null;
            this.chbPowerTransfer3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbPowerTransfer3.LightEffect = false;
            this.chbPowerTransfer3.Location = new System.Drawing.Point(220, 24);
            this.chbPowerTransfer3.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.chbPowerTransfer3.MouseBack = null;
            this.chbPowerTransfer3.Name = "chbPowerTransfer3";
            this.chbPowerTransfer3.NormlBack = null;
            this.chbPowerTransfer3.SelectedDownBack = null;
            this.chbPowerTransfer3.SelectedMouseBack = null;
            this.chbPowerTransfer3.SelectedNormlBack = null;
            this.chbPowerTransfer3.Size = new System.Drawing.Size(136, 24);
            this.chbPowerTransfer3.TabIndex = 51;
            this.chbPowerTransfer3.Text = "PowerTransfer";
            this.chbPowerTransfer3.UseVisualStyleBackColor = false;
            // 
            // ButtReadReal
            // 
            this.ButtReadReal.BackColor = System.Drawing.Color.SkyBlue;
            this.ButtReadReal.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ButtReadReal.Location = new System.Drawing.Point(20, 120);
            this.ButtReadReal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ButtReadReal.Name = "ButtReadReal";
            this.ButtReadReal.Size = new System.Drawing.Size(108, 31);
            this.ButtReadReal.TabIndex = 49;
            this.ButtReadReal.Text = "Read real";
            this.ButtReadReal.UseVisualStyleBackColor = false;
            this.ButtReadReal.Click += new System.EventHandler(this.ButtReadInternalTemp_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(356, 125);
            this.label12.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 20);
            this.label12.TabIndex = 48;
            this.label12.Text = "V";
            // 
            // txtSetOutPow
            // 
            this.txtSetOutPow.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSetOutPow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSetOutPow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.txtSetOutPow.Location = new System.Drawing.Point(98, 55);
            this.txtSetOutPow.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtSetOutPow.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtSetOutPow.Name = "txtSetOutPow";
            this.txtSetOutPow.Padding = new System.Windows.Forms.Padding(5);
            this.txtSetOutPow.RectColor = System.Drawing.Color.SkyBlue;
            this.txtSetOutPow.ShowText = false;
            this.txtSetOutPow.Size = new System.Drawing.Size(56, 29);
            this.txtSetOutPow.Style = Sunny.UI.UIStyle.Custom;
            this.txtSetOutPow.TabIndex = 19;
            this.txtSetOutPow.Text = "0.00";
            this.txtSetOutPow.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSetOutPow.Watermark = "";
            this.txtSetOutPow.TextChanged += new System.EventHandler(this.UITextChanged);
            this.txtSetOutPow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInputLimit_FrmoutCurrent);
            this.txtSetOutPow.Leave += new System.EventHandler(this.txtInputLimit_FrmoutCurrent_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(230, 125);
            this.label11.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 20);
            this.label11.TabIndex = 31;
            this.label11.Text = "V";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label10.Location = new System.Drawing.Point(254, 125);
            this.label10.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(44, 20);
            this.label10.TabIndex = 47;
            this.label10.Text = "Vout";
            // 
            // labVccVoltage
            // 
            this.labVccVoltage.AutoSize = true;
            this.labVccVoltage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labVccVoltage.Location = new System.Drawing.Point(136, 125);
            this.labVccVoltage.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labVccVoltage.Name = "labVccVoltage";
            this.labVccVoltage.Size = new System.Drawing.Size(35, 20);
            this.labVccVoltage.TabIndex = 46;
            this.labVccVoltage.Text = "Vcc";
            // 
            // txtOutVol
            // 
            this.txtOutVol.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutVol.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOutVol.Location = new System.Drawing.Point(298, 121);
            this.txtOutVol.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtOutVol.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtOutVol.Name = "txtOutVol";
            this.txtOutVol.Padding = new System.Windows.Forms.Padding(5);
            this.txtOutVol.RectColor = System.Drawing.Color.LightSkyBlue;
            this.txtOutVol.ShowText = false;
            this.txtOutVol.Size = new System.Drawing.Size(56, 29);
            this.txtOutVol.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutVol.TabIndex = 43;
            this.txtOutVol.Text = "0.00";
            this.txtOutVol.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutVol.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOutVol.Watermark = "";
            // 
            // txtVccVol
            // 
            this.txtVccVol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtVccVol.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtVccVol.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtVccVol.Location = new System.Drawing.Point(171, 121);
            this.txtVccVol.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtVccVol.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtVccVol.Name = "txtVccVol";
            this.txtVccVol.Padding = new System.Windows.Forms.Padding(5);
            this.txtVccVol.RectColor = System.Drawing.Color.SkyBlue;
            this.txtVccVol.ShowText = false;
            this.txtVccVol.Size = new System.Drawing.Size(56, 29);
            this.txtVccVol.Style = Sunny.UI.UIStyle.Custom;
            this.txtVccVol.TabIndex = 42;
            this.txtVccVol.Text = "0.00";
            this.txtVccVol.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVccVol.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtVccVol.Watermark = "";
            // 
            // chbVcoPowLimit
            // 
            this.chbVcoPowLimit.AutoSize = true;
            this.chbVcoPowLimit.BackColor = System.Drawing.Color.Transparent;
            this.chbVcoPowLimit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbVcoPowLimit.DownBack = null;
            this.chbVcoPowLimit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbVcoPowLimit.LightEffect = false;
            this.chbVcoPowLimit.Location = new System.Drawing.Point(290, 89);
            this.chbVcoPowLimit.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.chbVcoPowLimit.MouseBack = null;
            this.chbVcoPowLimit.Name = "chbVcoPowLimit";
            this.chbVcoPowLimit.NormlBack = null;
            this.chbVcoPowLimit.SelectedDownBack = null;
            this.chbVcoPowLimit.SelectedMouseBack = null;
            this.chbVcoPowLimit.SelectedNormlBack = null;
            this.chbVcoPowLimit.Size = new System.Drawing.Size(95, 24);
            this.chbVcoPowLimit.TabIndex = 45;
            this.chbVcoPowLimit.Text = "Vco limit";
            this.chbVcoPowLimit.UseVisualStyleBackColor = false;
            this.chbVcoPowLimit.CheckedChanged += new System.EventHandler(this.chbVcoPowLimit_CheckedChanged);
            // 
            // chbVccPowLimit
            // 
            this.chbVccPowLimit.AutoSize = true;
            this.chbVccPowLimit.BackColor = System.Drawing.Color.Transparent;
            this.chbVccPowLimit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbVccPowLimit.DownBack = null;
            this.chbVccPowLimit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbVccPowLimit.LightEffect = false;
            this.chbVccPowLimit.Location = new System.Drawing.Point(190, 89);
            this.chbVccPowLimit.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.chbVccPowLimit.MouseBack = null;
            this.chbVccPowLimit.Name = "chbVccPowLimit";
            this.chbVccPowLimit.NormlBack = null;
            this.chbVccPowLimit.SelectedDownBack = null;
            this.chbVccPowLimit.SelectedMouseBack = null;
            this.chbVccPowLimit.SelectedNormlBack = null;
            this.chbVccPowLimit.Size = new System.Drawing.Size(93, 24);
            this.chbVccPowLimit.TabIndex = 44;
            this.chbVccPowLimit.Text = "Vcc limit";
            this.chbVccPowLimit.UseVisualStyleBackColor = false;
            this.chbVccPowLimit.CheckedChanged += new System.EventHandler(this.chbVccPowLimit_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(356, 59);
            this.label15.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 20);
            this.label15.TabIndex = 43;
            this.label15.Text = "W";
            // 
            // txtOutPow_max
            // 
            this.txtOutPow_max.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutPow_max.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOutPow_max.Location = new System.Drawing.Point(298, 55);
            this.txtOutPow_max.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtOutPow_max.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtOutPow_max.Name = "txtOutPow_max";
            this.txtOutPow_max.Padding = new System.Windows.Forms.Padding(5);
            this.txtOutPow_max.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutPow_max.ShowText = false;
            this.txtOutPow_max.Size = new System.Drawing.Size(56, 29);
            this.txtOutPow_max.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutPow_max.TabIndex = 42;
            this.txtOutPow_max.Text = "0.00";
            this.txtOutPow_max.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutPow_max.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOutPow_max.Watermark = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(279, 59);
            this.label14.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 20);
            this.label14.TabIndex = 31;
            this.label14.Text = "-";
            // 
            // txtOutPow_min
            // 
            this.txtOutPow_min.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOutPow_min.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOutPow_min.Location = new System.Drawing.Point(220, 55);
            this.txtOutPow_min.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtOutPow_min.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtOutPow_min.Name = "txtOutPow_min";
            this.txtOutPow_min.Padding = new System.Windows.Forms.Padding(5);
            this.txtOutPow_min.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOutPow_min.ShowText = false;
            this.txtOutPow_min.Size = new System.Drawing.Size(56, 29);
            this.txtOutPow_min.Style = Sunny.UI.UIStyle.Custom;
            this.txtOutPow_min.TabIndex = 41;
            this.txtOutPow_min.Text = "0.00";
            this.txtOutPow_min.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutPow_min.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOutPow_min.Watermark = "";
            // 
            // txtOUT_VOL_VCC_MUL
            // 
            this.txtOUT_VOL_VCC_MUL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOUT_VOL_VCC_MUL.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOUT_VOL_VCC_MUL.Location = new System.Drawing.Point(98, 88);
            this.txtOUT_VOL_VCC_MUL.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtOUT_VOL_VCC_MUL.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtOUT_VOL_VCC_MUL.Name = "txtOUT_VOL_VCC_MUL";
            this.txtOUT_VOL_VCC_MUL.Padding = new System.Windows.Forms.Padding(5);
            this.txtOUT_VOL_VCC_MUL.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOUT_VOL_VCC_MUL.ShowText = false;
            this.txtOUT_VOL_VCC_MUL.Size = new System.Drawing.Size(56, 29);
            this.txtOUT_VOL_VCC_MUL.Style = Sunny.UI.UIStyle.Custom;
            this.txtOUT_VOL_VCC_MUL.TabIndex = 35;
            this.txtOUT_VOL_VCC_MUL.Text = "0.00";
            this.txtOUT_VOL_VCC_MUL.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOUT_VOL_VCC_MUL.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOUT_VOL_VCC_MUL.Watermark = "";
            this.txtOUT_VOL_VCC_MUL.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // labVO_VCCratio
            // 
            this.labVO_VCCratio.AutoSize = true;
            this.labVO_VCCratio.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labVO_VCCratio.Location = new System.Drawing.Point(20, 91);
            this.labVO_VCCratio.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labVO_VCCratio.Name = "labVO_VCCratio";
            this.labVO_VCCratio.Size = new System.Drawing.Size(76, 20);
            this.labVO_VCCratio.TabIndex = 36;
            this.labVO_VCCratio.Text = "VO:VCC=";
            // 
            // PowerLimitEnable
            // 
            this.PowerLimitEnable.AutoSize = true;
            this.PowerLimitEnable.BackColor = System.Drawing.Color.Transparent;
            this.PowerLimitEnable.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.PowerLimitEnable.DownBack = null;
            this.PowerLimitEnable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PowerLimitEnable.LightEffect = false;
            this.PowerLimitEnable.Location = new System.Drawing.Point(20, 24);
            this.PowerLimitEnable.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.PowerLimitEnable.MouseBack = null;
            this.PowerLimitEnable.Name = "PowerLimitEnable";
            this.PowerLimitEnable.NormlBack = null;
            this.PowerLimitEnable.SelectedDownBack = null;
            this.PowerLimitEnable.SelectedMouseBack = null;
            this.PowerLimitEnable.SelectedNormlBack = null;
            this.PowerLimitEnable.Size = new System.Drawing.Size(106, 24);
            this.PowerLimitEnable.TabIndex = 266;
            this.PowerLimitEnable.Text = "限功率控制";
            this.PowerLimitEnable.UseVisualStyleBackColor = false;
            this.PowerLimitEnable.CheckedChanged += new System.EventHandler(this.PowerLimitEnable_CheckedChanged);
            this.PowerLimitEnable.CheckStateChanged += new System.EventHandler(this.PowerLimitEnable_CheckStateChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(156, 59);
            this.label17.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 20);
            this.label17.TabIndex = 20;
            this.label17.Text = "W";
            // 
            // grACinUnderVoltageLockOut
            // 
            this.grACinUnderVoltageLockOut.Controls.Add(this.labAC_VCCratio);
            this.grACinUnderVoltageLockOut.Controls.Add(this.txtAC_VOL_VCC_MUL);
            this.grACinUnderVoltageLockOut.Controls.Add(this.labLimitToPower);
            this.grACinUnderVoltageLockOut.Controls.Add(this.labVoltageTh);
            this.grACinUnderVoltageLockOut.Controls.Add(this.chbACinUvloEnable);
            this.grACinUnderVoltageLockOut.Controls.Add(this.label13);
            this.grACinUnderVoltageLockOut.Controls.Add(this.txtAC_UVP1_PERC);
            this.grACinUnderVoltageLockOut.Controls.Add(this.label16);
            this.grACinUnderVoltageLockOut.Controls.Add(this.txtACinUVLO_value);
            this.grACinUnderVoltageLockOut.Location = new System.Drawing.Point(20, 475);
            this.grACinUnderVoltageLockOut.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grACinUnderVoltageLockOut.Name = "grACinUnderVoltageLockOut";
            this.grACinUnderVoltageLockOut.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grACinUnderVoltageLockOut.Size = new System.Drawing.Size(395, 90);
            this.grACinUnderVoltageLockOut.TabIndex = 9;
            this.grACinUnderVoltageLockOut.TabStop = false;
            this.grACinUnderVoltageLockOut.Text = "AC in under voltage lock out";
            // 
            // labAC_VCCratio
            // 
            this.labAC_VCCratio.AutoSize = true;
            this.labAC_VCCratio.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labAC_VCCratio.Location = new System.Drawing.Point(20, 25);
            this.labAC_VCCratio.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labAC_VCCratio.Name = "labAC_VCCratio";
            this.labAC_VCCratio.Size = new System.Drawing.Size(75, 20);
            this.labAC_VCCratio.TabIndex = 34;
            this.labAC_VCCratio.Text = "AC:VCC=";
            // 
            // txtAC_VOL_VCC_MUL
            // 
            this.txtAC_VOL_VCC_MUL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAC_VOL_VCC_MUL.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtAC_VOL_VCC_MUL.Location = new System.Drawing.Point(95, 22);
            this.txtAC_VOL_VCC_MUL.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtAC_VOL_VCC_MUL.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtAC_VOL_VCC_MUL.Name = "txtAC_VOL_VCC_MUL";
            this.txtAC_VOL_VCC_MUL.Padding = new System.Windows.Forms.Padding(5);
            this.txtAC_VOL_VCC_MUL.RectColor = System.Drawing.Color.LightSkyBlue;
            this.txtAC_VOL_VCC_MUL.ShowText = false;
            this.txtAC_VOL_VCC_MUL.Size = new System.Drawing.Size(60, 29);
            this.txtAC_VOL_VCC_MUL.Style = Sunny.UI.UIStyle.Custom;
            this.txtAC_VOL_VCC_MUL.TabIndex = 33;
            this.txtAC_VOL_VCC_MUL.Text = "0.00";
            this.txtAC_VOL_VCC_MUL.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAC_VOL_VCC_MUL.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtAC_VOL_VCC_MUL.Watermark = "";
            this.txtAC_VOL_VCC_MUL.TextChanged += new System.EventHandler(this.txtAC_VOL_VCC_MUL_TextChanged);
            // 
            // labLimitToPower
            // 
            this.labLimitToPower.AutoSize = true;
            this.labLimitToPower.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labLimitToPower.Location = new System.Drawing.Point(182, 58);
            this.labLimitToPower.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labLimitToPower.Name = "labLimitToPower";
            this.labLimitToPower.Size = new System.Drawing.Size(116, 20);
            this.labLimitToPower.TabIndex = 32;
            this.labLimitToPower.Text = "Limit to power";
            // 
            // labVoltageTh
            // 
            this.labVoltageTh.AutoSize = true;
            this.labVoltageTh.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labVoltageTh.Location = new System.Drawing.Point(182, 25);
            this.labVoltageTh.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labVoltageTh.Name = "labVoltageTh";
            this.labVoltageTh.Size = new System.Drawing.Size(91, 20);
            this.labVoltageTh.TabIndex = 31;
            this.labVoltageTh.Text = "Voltage TH";
            // 
            // chbACinUvloEnable
            // 
            this.chbACinUvloEnable.AutoSize = true;
            this.chbACinUvloEnable.BackColor = System.Drawing.Color.Transparent;
            this.chbACinUvloEnable.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.chbACinUvloEnable.DownBack = null;
            this.chbACinUvloEnable.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chbACinUvloEnable.LightEffect = false;
            this.chbACinUvloEnable.Location = new System.Drawing.Point(22, 55);
            this.chbACinUvloEnable.Margin = new System.Windows.Forms.Padding(10, 20, 10, 10);
            this.chbACinUvloEnable.MouseBack = null;
            this.chbACinUvloEnable.Name = "chbACinUvloEnable";
            this.chbACinUvloEnable.NormlBack = null;
            this.chbACinUvloEnable.SelectedDownBack = null;
            this.chbACinUvloEnable.SelectedMouseBack = null;
            this.chbACinUvloEnable.SelectedNormlBack = null;
            this.chbACinUvloEnable.Size = new System.Drawing.Size(125, 24);
            this.chbACinUvloEnable.TabIndex = 26;
            this.chbACinUvloEnable.Text = "UVLO enable";
            this.chbACinUvloEnable.UseVisualStyleBackColor = false;
            this.chbACinUvloEnable.CheckedChanged += new System.EventHandler(this.chbACinUvloEnable_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(356, 58);
            this.label13.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(22, 20);
            this.label13.TabIndex = 25;
            this.label13.Text = "%";
            // 
            // txtAC_UVP1_PERC
            // 
            this.txtAC_UVP1_PERC.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAC_UVP1_PERC.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtAC_UVP1_PERC.Location = new System.Drawing.Point(298, 54);
            this.txtAC_UVP1_PERC.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtAC_UVP1_PERC.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtAC_UVP1_PERC.Name = "txtAC_UVP1_PERC";
            this.txtAC_UVP1_PERC.Padding = new System.Windows.Forms.Padding(5);
            this.txtAC_UVP1_PERC.RectColor = System.Drawing.Color.SkyBlue;
            this.txtAC_UVP1_PERC.ShowText = false;
            this.txtAC_UVP1_PERC.Size = new System.Drawing.Size(56, 29);
            this.txtAC_UVP1_PERC.Style = Sunny.UI.UIStyle.Custom;
            this.txtAC_UVP1_PERC.TabIndex = 24;
            this.txtAC_UVP1_PERC.TabStop = false;
            this.txtAC_UVP1_PERC.Text = "0";
            this.txtAC_UVP1_PERC.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAC_UVP1_PERC.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtAC_UVP1_PERC.Watermark = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(356, 24);
            this.label16.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 20);
            this.label16.TabIndex = 20;
            this.label16.Text = "V";
            // 
            // txtACinUVLO_value
            // 
            this.txtACinUVLO_value.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtACinUVLO_value.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtACinUVLO_value.Location = new System.Drawing.Point(298, 21);
            this.txtACinUVLO_value.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtACinUVLO_value.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtACinUVLO_value.Name = "txtACinUVLO_value";
            this.txtACinUVLO_value.Padding = new System.Windows.Forms.Padding(5);
            this.txtACinUVLO_value.RectColor = System.Drawing.Color.SkyBlue;
            this.txtACinUVLO_value.ShowText = false;
            this.txtACinUVLO_value.Size = new System.Drawing.Size(56, 29);
            this.txtACinUVLO_value.Style = Sunny.UI.UIStyle.Custom;
            this.txtACinUVLO_value.TabIndex = 19;
            this.txtACinUVLO_value.Text = "0";
            this.txtACinUVLO_value.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtACinUVLO_value.Type = Sunny.UI.UITextBox.UIEditType.Integer;
            this.txtACinUVLO_value.Watermark = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtOperatingVoltageRangeH);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.labOperatingVoltageRange);
            this.groupBox1.Controls.Add(this.txtOperatingVoltageRangeL);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtConstantPowerH);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtConstantPowerL);
            this.groupBox1.Controls.Add(this.labConstantPower);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtRatedVoltageRangeH);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labRatedVoltageRange);
            this.groupBox1.Controls.Add(this.txtRatedVoltageRangeL);
            this.groupBox1.Location = new System.Drawing.Point(21, 97);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(395, 116);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "参考电压范围";
            this.groupBox1.Enter += new System.EventHandler(this.grbSetting_Enter);
            this.groupBox1.Validated += new System.EventHandler(this.grbSetting_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(356, 90);
            this.label7.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 20);
            this.label7.TabIndex = 30;
            this.label7.Text = "V";
            // 
            // txtOperatingVoltageRangeH
            // 
            this.txtOperatingVoltageRangeH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOperatingVoltageRangeH.Enabled = false;
            this.txtOperatingVoltageRangeH.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOperatingVoltageRangeH.Location = new System.Drawing.Point(298, 81);
            this.txtOperatingVoltageRangeH.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtOperatingVoltageRangeH.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtOperatingVoltageRangeH.Name = "txtOperatingVoltageRangeH";
            this.txtOperatingVoltageRangeH.Padding = new System.Windows.Forms.Padding(5);
            this.txtOperatingVoltageRangeH.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOperatingVoltageRangeH.ShowText = false;
            this.txtOperatingVoltageRangeH.Size = new System.Drawing.Size(56, 29);
            this.txtOperatingVoltageRangeH.Style = Sunny.UI.UIStyle.Custom;
            this.txtOperatingVoltageRangeH.TabIndex = 29;
            this.txtOperatingVoltageRangeH.Text = "0.00";
            this.txtOperatingVoltageRangeH.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOperatingVoltageRangeH.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOperatingVoltageRangeH.Watermark = "";
            this.txtOperatingVoltageRangeH.TextChanged += new System.EventHandler(this.txtOperatingVoltageRangeH_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(279, 81);
            this.label8.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 20);
            this.label8.TabIndex = 28;
            this.label8.Text = "-";
            // 
            // labOperatingVoltageRange
            // 
            this.labOperatingVoltageRange.AutoSize = true;
            this.labOperatingVoltageRange.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labOperatingVoltageRange.Location = new System.Drawing.Point(20, 81);
            this.labOperatingVoltageRange.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labOperatingVoltageRange.Name = "labOperatingVoltageRange";
            this.labOperatingVoltageRange.Size = new System.Drawing.Size(99, 20);
            this.labOperatingVoltageRange.TabIndex = 26;
            this.labOperatingVoltageRange.Text = "工作电压范围";
            // 
            // txtOperatingVoltageRangeL
            // 
            this.txtOperatingVoltageRangeL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtOperatingVoltageRangeL.Enabled = false;
            this.txtOperatingVoltageRangeL.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtOperatingVoltageRangeL.Location = new System.Drawing.Point(219, 81);
            this.txtOperatingVoltageRangeL.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtOperatingVoltageRangeL.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtOperatingVoltageRangeL.Name = "txtOperatingVoltageRangeL";
            this.txtOperatingVoltageRangeL.Padding = new System.Windows.Forms.Padding(5);
            this.txtOperatingVoltageRangeL.RectColor = System.Drawing.Color.SkyBlue;
            this.txtOperatingVoltageRangeL.ShowText = false;
            this.txtOperatingVoltageRangeL.Size = new System.Drawing.Size(56, 29);
            this.txtOperatingVoltageRangeL.Style = Sunny.UI.UIStyle.Custom;
            this.txtOperatingVoltageRangeL.TabIndex = 27;
            this.txtOperatingVoltageRangeL.Text = "0.00";
            this.txtOperatingVoltageRangeL.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOperatingVoltageRangeL.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtOperatingVoltageRangeL.Watermark = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(356, 58);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 20);
            this.label3.TabIndex = 25;
            this.label3.Text = "V";
            // 
            // txtConstantPowerH
            // 
            this.txtConstantPowerH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtConstantPowerH.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtConstantPowerH.Location = new System.Drawing.Point(298, 49);
            this.txtConstantPowerH.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtConstantPowerH.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtConstantPowerH.Name = "txtConstantPowerH";
            this.txtConstantPowerH.Padding = new System.Windows.Forms.Padding(5);
            this.txtConstantPowerH.RectColor = System.Drawing.Color.SkyBlue;
            this.txtConstantPowerH.ShowText = false;
            this.txtConstantPowerH.Size = new System.Drawing.Size(56, 29);
            this.txtConstantPowerH.Style = Sunny.UI.UIStyle.Custom;
            this.txtConstantPowerH.TabIndex = 24;
            this.txtConstantPowerH.Text = "0.00";
            this.txtConstantPowerH.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtConstantPowerH.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtConstantPowerH.Watermark = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(279, 49);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 20);
            this.label4.TabIndex = 23;
            this.label4.Text = "-";
            // 
            // txtConstantPowerL
            // 
            this.txtConstantPowerL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtConstantPowerL.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtConstantPowerL.Location = new System.Drawing.Point(220, 49);
            this.txtConstantPowerL.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtConstantPowerL.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtConstantPowerL.Name = "txtConstantPowerL";
            this.txtConstantPowerL.Padding = new System.Windows.Forms.Padding(5);
            this.txtConstantPowerL.RectColor = System.Drawing.Color.SkyBlue;
            this.txtConstantPowerL.ShowText = false;
            this.txtConstantPowerL.Size = new System.Drawing.Size(56, 29);
            this.txtConstantPowerL.Style = Sunny.UI.UIStyle.Custom;
            this.txtConstantPowerL.TabIndex = 22;
            this.txtConstantPowerL.Text = "0.00";
            this.txtConstantPowerL.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtConstantPowerL.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtConstantPowerL.Watermark = "";
            this.txtConstantPowerL.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // labConstantPower
            // 
            this.labConstantPower.AutoSize = true;
            this.labConstantPower.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labConstantPower.Location = new System.Drawing.Point(20, 49);
            this.labConstantPower.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labConstantPower.Name = "labConstantPower";
            this.labConstantPower.Size = new System.Drawing.Size(144, 20);
            this.labConstantPower.TabIndex = 21;
            this.labConstantPower.Text = "输出恒功率电压范围";
            this.labConstantPower.Click += new System.EventHandler(this.txtConstantPowerL_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(356, 25);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 20);
            this.label2.TabIndex = 20;
            this.label2.Text = "V";
            // 
            // txtRatedVoltageRangeH
            // 
            this.txtRatedVoltageRangeH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRatedVoltageRangeH.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtRatedVoltageRangeH.Location = new System.Drawing.Point(298, 14);
            this.txtRatedVoltageRangeH.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtRatedVoltageRangeH.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtRatedVoltageRangeH.Name = "txtRatedVoltageRangeH";
            this.txtRatedVoltageRangeH.Padding = new System.Windows.Forms.Padding(5);
            this.txtRatedVoltageRangeH.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRatedVoltageRangeH.ShowText = false;
            this.txtRatedVoltageRangeH.Size = new System.Drawing.Size(56, 29);
            this.txtRatedVoltageRangeH.Style = Sunny.UI.UIStyle.Custom;
            this.txtRatedVoltageRangeH.TabIndex = 19;
            this.txtRatedVoltageRangeH.Text = "0.00";
            this.txtRatedVoltageRangeH.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRatedVoltageRangeH.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRatedVoltageRangeH.Watermark = "";
            this.txtRatedVoltageRangeH.TextChanged += new System.EventHandler(this.txtRatedVoltageRangeH_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(280, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 20);
            this.label1.TabIndex = 18;
            this.label1.Text = "-";
            // 
            // labRatedVoltageRange
            // 
            this.labRatedVoltageRange.AutoSize = true;
            this.labRatedVoltageRange.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labRatedVoltageRange.Location = new System.Drawing.Point(20, 18);
            this.labRatedVoltageRange.Margin = new System.Windows.Forms.Padding(10, 20, 2, 0);
            this.labRatedVoltageRange.Name = "labRatedVoltageRange";
            this.labRatedVoltageRange.Size = new System.Drawing.Size(99, 20);
            this.labRatedVoltageRange.TabIndex = 16;
            this.labRatedVoltageRange.Text = "输出电压范围";
            // 
            // txtRatedVoltageRangeL
            // 
            this.txtRatedVoltageRangeL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRatedVoltageRangeL.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtRatedVoltageRangeL.Location = new System.Drawing.Point(220, 14);
            this.txtRatedVoltageRangeL.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtRatedVoltageRangeL.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtRatedVoltageRangeL.Name = "txtRatedVoltageRangeL";
            this.txtRatedVoltageRangeL.Padding = new System.Windows.Forms.Padding(5);
            this.txtRatedVoltageRangeL.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRatedVoltageRangeL.ShowText = false;
            this.txtRatedVoltageRangeL.Size = new System.Drawing.Size(56, 29);
            this.txtRatedVoltageRangeL.Style = Sunny.UI.UIStyle.Custom;
            this.txtRatedVoltageRangeL.TabIndex = 17;
            this.txtRatedVoltageRangeL.Text = "0.00";
            this.txtRatedVoltageRangeL.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRatedVoltageRangeL.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRatedVoltageRangeL.Watermark = "";
            this.txtRatedVoltageRangeL.TextChanged += new System.EventHandler(this.txtRatedVoltageRangeL_TextChanged);
            // 
            // grbSetting
            // 
            this.grbSetting.Controls.Add(this.label9);
            this.grbSetting.Controls.Add(this.label5);
            this.grbSetting.Controls.Add(this.txtRatedCurrentRangeH);
            this.grbSetting.Controls.Add(this.label6);
            this.grbSetting.Controls.Add(this.labRatedCurrentRange);
            this.grbSetting.Controls.Add(this.txtRatedCurrentRangeL);
            this.grbSetting.Controls.Add(this.txtDefaultOutputCurrent);
            this.grbSetting.Controls.Add(this.labDefaultOutputCurrent);
            this.grbSetting.Location = new System.Drawing.Point(21, 2);
            this.grbSetting.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grbSetting.Name = "grbSetting";
            this.grbSetting.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grbSetting.Size = new System.Drawing.Size(395, 91);
            this.grbSetting.TabIndex = 7;
            this.grbSetting.TabStop = false;
            this.grbSetting.Text = "电流设置";
            this.grbSetting.Enter += new System.EventHandler(this.grbSetting_Enter);
            this.grbSetting.Validated += new System.EventHandler(this.grbSetting_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(279, 25);
            this.label9.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 20);
            this.label9.TabIndex = 25;
            this.label9.Text = "A";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(356, 58);
            this.label5.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 20);
            this.label5.TabIndex = 21;
            this.label5.Text = "A";
            // 
            // txtRatedCurrentRangeH
            // 
            this.txtRatedCurrentRangeH.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRatedCurrentRangeH.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtRatedCurrentRangeH.Location = new System.Drawing.Point(298, 54);
            this.txtRatedCurrentRangeH.Margin = new System.Windows.Forms.Padding(4, 16, 4, 5);
            this.txtRatedCurrentRangeH.MinimumSize = new System.Drawing.Size(1, 20);
            this.txtRatedCurrentRangeH.Name = "txtRatedCurrentRangeH";
            this.txtRatedCurrentRangeH.Padding = new System.Windows.Forms.Padding(5);
            this.txtRatedCurrentRangeH.RectColor = System.Drawing.Color.SkyBlue;
            this.txtRatedCurrentRangeH.ShowText = false;
            this.txtRatedCurrentRangeH.Size = new System.Drawing.Size(56, 29);
            this.txtRatedCurrentRangeH.Style = Sunny.UI.UIStyle.Custom;
            this.txtRatedCurrentRangeH.TabIndex = 20;
            this.txtRatedCurrentRangeH.Text = "0.00";
            this.txtRatedCurrentRangeH.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRatedCurrentRangeH.Type = Sunny.UI.UITextBox.UIEditType.Double;
            this.txtRatedCurrentRangeH.Watermark = "";
            this.txtRatedCurrentRangeH.TextChanged += new System.EventHandler(this.UITextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(279, 58);
            this.label6.Margin = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 20);
            this.label6.TabIndex = 19;
            this.label6.Text = "-";
            // 
            // FrmOutputCurrent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1270, 670);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "FrmOutputCurrent";
            this.Text = "输出电流设置";
            this.Load += new System.EventHandler(this.FrmOutputCurrent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VOL)).EndInit();
            this.gr485driverInput.ResumeLayout(false);
            this.gr485driverInput.PerformLayout();
            this.FaultDeterminationVoltage.ResumeLayout(false);
            this.FaultDeterminationVoltage.PerformLayout();
            this.grPoweroffdetection.ResumeLayout(false);
            this.grPoweroffdetection.PerformLayout();
            this.PowerCtrlSeting.ResumeLayout(false);
            this.PowerCtrlSeting.PerformLayout();
            this.grACinUnderVoltageLockOut.ResumeLayout(false);
            this.grACinUnderVoltageLockOut.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbSetting.ResumeLayout(false);
            this.grbSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label labRatedCurrentRange;
        private Sunny.UI.UITextBox txtRatedCurrentRangeL;
        private System.Windows.Forms.Label labDefaultOutputCurrent;
        /// <summary>
        /// Unlike the other numeric boxes it sets no edit type, so input is limited only by its
        /// KeyPress and Leave handlers.
        /// </summary>
        private Sunny.UI.UITextBox txtDefaultOutputCurrent;
        /// <summary>
        /// Has four series, all in ChartArea1 and Legend1; code that plots by series name or index
        /// depends on this order.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Entering or validating this group and groupBox1 both call grbSetting_Enter.
        /// </summary>
        private System.Windows.Forms.GroupBox grbSetting;
        private System.Windows.Forms.Label label5;
        private Sunny.UI.UITextBox txtRatedCurrentRangeH;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UITextBox txtRatedVoltageRangeH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labRatedVoltageRange;
        private Sunny.UI.UITextBox txtRatedVoltageRangeL;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Both operating voltage boxes start disabled, so the user cannot edit them directly.
        /// </summary>
        private Sunny.UI.UITextBox txtOperatingVoltageRangeH;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labOperatingVoltageRange;
        private Sunny.UI.UITextBox txtOperatingVoltageRangeL;
        private System.Windows.Forms.Label label3;
        private Sunny.UI.UITextBox txtConstantPowerH;
        private System.Windows.Forms.Label label4;
        private Sunny.UI.UITextBox txtConstantPowerL;
        private System.Windows.Forms.Label labConstantPower;
        private System.Windows.Forms.GroupBox grACinUnderVoltageLockOut;
        private System.Windows.Forms.Label labAC_VCCratio;
        private Sunny.UI.UITextBox txtAC_VOL_VCC_MUL;
        private System.Windows.Forms.Label labLimitToPower;
        private System.Windows.Forms.Label labVoltageTh;
        private CCWin.SkinControl.SkinCheckBox chbACinUvloEnable;
        private System.Windows.Forms.Label label13;
        private Sunny.UI.UITextBox txtAC_UVP1_PERC;
        private System.Windows.Forms.Label label16;
        private Sunny.UI.UITextBox txtACinUVLO_value;
        private System.Windows.Forms.GroupBox PowerCtrlSeting;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labVccVoltage;
        private Sunny.UI.UITextBox txtOutVol;
        private Sunny.UI.UITextBox txtVccVol;
        private CCWin.SkinControl.SkinCheckBox chbVcoPowLimit;
        private CCWin.SkinControl.SkinCheckBox chbVccPowLimit;
        private System.Windows.Forms.Label label15;
        private Sunny.UI.UITextBox txtOutPow_max;
        private System.Windows.Forms.Label label14;
        private Sunny.UI.UITextBox txtOutPow_min;
        private Sunny.UI.UITextBox txtOUT_VOL_VCC_MUL;
        private System.Windows.Forms.Label labVO_VCCratio;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach the power limit
        /// checkbox.
        /// </summary>
        public CCWin.SkinControl.SkinCheckBox PowerLimitEnable;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Shares the KeyPress and Leave filters with txtDefaultOutputCurrent and sets no edit type
        /// either.
        /// </summary>
        private Sunny.UI.UITextBox txtSetOutPow;
        private System.Windows.Forms.GroupBox grPoweroffdetection;
        private CCWin.SkinControl.SkinCheckBox skVCC_POD1;
        private CCWin.SkinControl.SkinCheckBox skVCC_POD2;
        private System.Windows.Forms.Button ButtReadReal;
        private CCWin.SkinControl.SkinCheckBox chbPowerTransfer3;
        private System.Windows.Forms.GroupBox FaultDeterminationVoltage;
        private Sunny.UI.UITextBox txt485SamplingResistor;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labOpenCircuitVoltage;
        private System.Windows.Forms.Label label18;
        private Sunny.UI.UITextBox txtOpenCircuitVoltage;
        private System.Windows.Forms.Label label19;
        private Sunny.UI.UITextBox txtShortCircuitVoltage;
        private System.Windows.Forms.Label labShortCircuitVoltage;
        private System.Windows.Forms.GroupBox gr485driverInput;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lab485samplingR;

        #region UI
        private SkinTextBox txtSetOutPow_min;
        private SkinLabel skinLabel1;
        private SkinTextBox txtSetOutPow_max;
        #endregion
        private Label labPowerOutput;
        private Label label22;
        /// <summary>
        /// Accepts 0 to 1000 whole volts, using the control's default minimum and step.
        /// </summary>
        private NumericUpDown numericUpDown_VOL;
        private SkinCheckBox skinCheckBox_volMod;
    }
}
