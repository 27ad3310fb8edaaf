using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace mixerdev3004.Forms
{
	partial class FormMX3004Main
	{
		private IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMX3004Main));
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.splitContainer1 = new SplitContainer();
			this.PAPCtrlOutput = new jrd001UILib.FrameControlContainer();
			this.tableLayoutPanelOutput1 = new TableLayoutPanel();
			this.toolStrip4 = new ToolStrip();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.TSB_ALLOutput1 = new ToolStripButton();
			this.TSB_WIN1Output1 = new ToolStripButton();
			this.TSB_WIN2Output1 = new ToolStripButton();
			this.TSB_WIN3Output1 = new ToolStripButton();
			this.TSB_WIN4Output1 = new ToolStripButton();
			this.toolStrip5 = new ToolStrip();
			this.toolStripLabel2 = new ToolStripLabel();
			this.toolStripPAPCtrlPercent = new ToolStripComboBox();
			this.toolStripLabel3 = new ToolStripLabel();
			this.toolStripButtonStretchOutput = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStrip6 = new ToolStrip();
			this.toolStripButtonLinkage = new ToolStripButton();
			this.toolStripButtonPortSetting = new ToolStripButton();
			this.toolStripButtonAdvanceSetting = new ToolStripButton();
			this.toolStripButtonChromaKey = new ToolStripButton();
			this.toolStripButtonCrop = new ToolStripButton();
			this.toolStripButtonVersion = new ToolStripButton();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.splitContainer2 = new SplitContainer();
			this.button_OverlayDown = new Button();
			this.TLP_WindowOverlay = new TableLayoutPanel();
			this.RB_Window2 = new RadioButton();
			this.RB_Window1 = new RadioButton();
			this.RB_Window4 = new RadioButton();
			this.RB_Window3 = new RadioButton();
			this.button_OverLayUp = new Button();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.label4 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.TLP_WindowOverLayInputSel = new TableLayoutPanel();
			this.CB_WIN4InputSel = new ComboBox();
			this.CB_WIN2InputSel = new ComboBox();
			this.CB_WIN3InputSel = new ComboBox();
			this.CB_WIN1InputSel = new ComboBox();
			this.tableLayoutPanel4 = new TableLayoutPanel();
			this.numericUpDownInputHeight = new NumericUpDown();
			this.labelInputHeight = new Label();
			this.labelInputWidth = new Label();
			this.labelInputVStart = new Label();
			this.labelInputHStart = new Label();
			this.numericUpDownInputWidth = new NumericUpDown();
			this.buttonWinPosSize = new Button();
			this.label8 = new Label();
			this.checkBoxWinOSDEnable = new CheckBox();
			this.label5 = new Label();
			this.checkBoxWinBorderVisible = new CheckBox();
			this.label13 = new Label();
			this.checkBoxWinImageVisible = new CheckBox();
			this.numericUpDownInputVStart = new NumericUpDown();
			this.numericUpDownInputHStart = new NumericUpDown();
			this.tableLayoutPanel7 = new TableLayoutPanel();
			this.buttonWinBlinkingOn = new Button();
			this.buttonWinBlinkingOff = new Button();
			this.label11 = new Label();
			this.checkBoxWinCutomIText = new CheckBox();
			this.label7 = new Label();
			this.checkBoxWinInputVisible = new CheckBox();
			this.label12 = new Label();
			this.checkBoxWinCutomWText = new CheckBox();
			this.label6 = new Label();
			this.checkBoxWinTextVisible = new CheckBox();
			this.label15 = new Label();
			this.label9 = new Label();
			this.ButtonWinBorderColor = new Button();
			this.label10 = new Label();
			this.comboBoxWinTextPos = new ComboBox();
			this.panel4 = new Panel();
			this.toolStrip1 = new ToolStrip();
			this.toolStripLabel5 = new ToolStripLabel();
			this.toolStripBackgroundPicture = new ToolStripComboBox();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.toolStrip2 = new ToolStrip();
			this.toolStripLabel4 = new ToolStripLabel();
			this.toolStripAudioSelect = new ToolStripComboBox();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.toolStripButtonClockDigitalVisible = new ToolStripButton();
			this.toolStripButtonClockAnalogVisible = new ToolStripButton();
			this.buttonLayoutSetCustom6 = new Button();
			this.contextMenuCustomLayout = new ContextMenuStrip(this.components);
			this.saveTheLayoutToolStripMenuItem = new ToolStripMenuItem();
			this.canelToolStripMenuItem = new ToolStripMenuItem();
			this.toolStrip3 = new ToolStrip();
			this.toolStripLabel1 = new ToolStripLabel();
			this.ToolStripMenuItemRes = new ToolStripDropDownButton();
			this.ToolStripMenuItemRes1 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes2 = new ToolStripMenuItem();
			this.x10805994HzToolStripMenuItem = new ToolStripMenuItem();
			this.x108050HzToolStripMenuItem = new ToolStripMenuItem();
			this.x108030HzToolStripMenuItem = new ToolStripMenuItem();
			this.x1080ToolStripMenuItem = new ToolStripMenuItem();
			this.ToolStripMenuItemRes3 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes4 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes5 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes6 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes7 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes8 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes9 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes10 = new ToolStripMenuItem();
			this.x7205994HzToolStripMenuItem = new ToolStripMenuItem();
			this.x72050HzToolStripMenuItem = new ToolStripMenuItem();
			this.ToolStripMenuItemRes11 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes12 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes13 = new ToolStripMenuItem();
			this.ToolStripMenuItemRes14 = new ToolStripMenuItem();
			this.buttonLayoutSetCustom5 = new Button();
			this.buttonLayoutSetCustom4 = new Button();
			this.button_LayoutCross = new Button();
			this.buttonLayoutSetCustom3 = new Button();
			this.buttonLayoutSetCustom8 = new Button();
			this.button_LayoutBarD = new Button();
			this.button_LayoutPAPH = new Button();
			this.buttonLayoutSetCustom2 = new Button();
			this.buttonLayoutSetCustom7 = new Button();
			this.button_LayoutBarR = new Button();
			this.button_LayoutBarT = new Button();
			this.buttonLayoutSetCustom1 = new Button();
			this.button_LayoutPAPV = new Button();
			this.button_LayoutBarL = new Button();
			this.serialPort1 = new SerialPort(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tableLayoutPanelOutput1.SuspendLayout();
			this.toolStrip4.SuspendLayout();
			this.toolStrip5.SuspendLayout();
			this.toolStrip6.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.TLP_WindowOverlay.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.TLP_WindowOverLayInputSel.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			((ISupportInitialize)this.numericUpDownInputHeight).BeginInit();
			((ISupportInitialize)this.numericUpDownInputWidth).BeginInit();
			((ISupportInitialize)this.numericUpDownInputVStart).BeginInit();
			((ISupportInitialize)this.numericUpDownInputHStart).BeginInit();
			this.tableLayoutPanel7.SuspendLayout();
			this.panel4.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.contextMenuCustomLayout.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = Color.FromArgb(32, 32, 32);
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
			this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 1, 1);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new Size(784, 562);
			this.tableLayoutPanel1.TabIndex = 82;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.FixedPanel = FixedPanel.Panel2;
			this.splitContainer1.Location = new Point(26, 23);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.PAPCtrlOutput);
			this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanelOutput1);
			this.splitContainer1.Panel1.Controls.Add(this.toolStrip6);
			this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel2);
			this.splitContainer1.Size = new Size(732, 516);
			this.splitContainer1.SplitterDistance = 473;
			this.splitContainer1.TabIndex = 0;
			// 
			// PAPCtrlOutput
			// 
			this.PAPCtrlOutput.AutoScroll = true;
			this.PAPCtrlOutput.AutoScrollMinSize = new Size(1280, 720);
			this.PAPCtrlOutput.BackColor = Color.Gray;
			this.PAPCtrlOutput.Dock = DockStyle.Fill;
			this.PAPCtrlOutput.Location = new Point(0, 33);
			this.PAPCtrlOutput.Name = "PAPCtrlOutput";
			this.PAPCtrlOutput.Size = new Size(473, 412);
			this.PAPCtrlOutput.TabIndex = 104;
			// 
			// tableLayoutPanelOutput1
			// 
			this.tableLayoutPanelOutput1.BackColor = Color.FromArgb(32, 32, 32);
			this.tableLayoutPanelOutput1.ColumnCount = 2;
			this.tableLayoutPanelOutput1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanelOutput1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 147F));
			this.tableLayoutPanelOutput1.Controls.Add(this.toolStrip4, 1, 0);
			this.tableLayoutPanelOutput1.Controls.Add(this.toolStrip5, 0, 0);
			this.tableLayoutPanelOutput1.Dock = DockStyle.Top;
			this.tableLayoutPanelOutput1.Location = new Point(0, 0);
			this.tableLayoutPanelOutput1.Name = "tableLayoutPanelOutput1";
			this.tableLayoutPanelOutput1.RowCount = 1;
			this.tableLayoutPanelOutput1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanelOutput1.Size = new Size(473, 33);
			this.tableLayoutPanelOutput1.TabIndex = 103;
			// 
			// toolStrip4
			// 
			this.toolStrip4.BackColor = Color.FromArgb(32, 32, 32);
			this.toolStrip4.Dock = DockStyle.Bottom;
			this.toolStrip4.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip4.ImageScalingSize = new Size(24, 24);
			this.toolStrip4.Items.AddRange(new ToolStripItem[] {
				this.toolStripSeparator4,
				this.TSB_ALLOutput1,
				this.TSB_WIN1Output1,
				this.TSB_WIN2Output1,
				this.TSB_WIN3Output1,
				this.TSB_WIN4Output1});
			this.toolStrip4.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.toolStrip4.Location = new Point(326, 2);
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.RenderMode = ToolStripRenderMode.System;
			this.toolStrip4.Size = new Size(147, 31);
			this.toolStrip4.TabIndex = 94;
			this.toolStrip4.Text = "toolStrip4";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(6, 23);
			// 
			// TSB_ALLOutput1
			// 
			this.TSB_ALLOutput1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TSB_ALLOutput1.Image = (Image)resources.GetObject("TSB_ALLOutput1.Image");
			this.TSB_ALLOutput1.ImageTransparentColor = Color.Magenta;
			this.TSB_ALLOutput1.Name = "TSB_ALLOutput1";
			this.TSB_ALLOutput1.Size = new Size(28, 28);
			this.TSB_ALLOutput1.Text = "PAP Output 1";
			this.TSB_ALLOutput1.Click += new EventHandler(this.TSB_ALLOutput_Click);
			// 
			// TSB_WIN1Output1
			// 
			this.TSB_WIN1Output1.BackColor = Color.Red;
			this.TSB_WIN1Output1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TSB_WIN1Output1.Image = (Image)resources.GetObject("TSB_WIN1Output1.Image");
			this.TSB_WIN1Output1.Name = "TSB_WIN1Output1";
			this.TSB_WIN1Output1.Size = new Size(28, 28);
			this.TSB_WIN1Output1.Text = "Full Screen Window 1";
			this.TSB_WIN1Output1.Click += new EventHandler(this.TSB_WINOutput1_Click);
			// 
			// TSB_WIN2Output1
			// 
			this.TSB_WIN2Output1.BackColor = Color.Blue;
			this.TSB_WIN2Output1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TSB_WIN2Output1.Image = (Image)resources.GetObject("TSB_WIN2Output1.Image");
			this.TSB_WIN2Output1.ImageTransparentColor = Color.Magenta;
			this.TSB_WIN2Output1.Name = "TSB_WIN2Output1";
			this.TSB_WIN2Output1.Size = new Size(28, 28);
			this.TSB_WIN2Output1.Text = "Full Screen Window 2";
			this.TSB_WIN2Output1.Click += new EventHandler(this.TSB_WINOutput1_Click);
			// 
			// TSB_WIN3Output1
			// 
			this.TSB_WIN3Output1.BackColor = Color.FromArgb(0, 192, 0);
			this.TSB_WIN3Output1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TSB_WIN3Output1.Image = (Image)resources.GetObject("TSB_WIN3Output1.Image");
			this.TSB_WIN3Output1.ImageTransparentColor = Color.Magenta;
			this.TSB_WIN3Output1.Name = "TSB_WIN3Output1";
			this.TSB_WIN3Output1.Size = new Size(28, 28);
			this.TSB_WIN3Output1.Text = "toolStripButton7";
			this.TSB_WIN3Output1.Click += new EventHandler(this.TSB_WINOutput1_Click);
			// 
			// TSB_WIN4Output1
			// 
			this.TSB_WIN4Output1.BackColor = Color.Yellow;
			this.TSB_WIN4Output1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TSB_WIN4Output1.Image = (Image)resources.GetObject("TSB_WIN4Output1.Image");
			this.TSB_WIN4Output1.ImageTransparentColor = Color.Magenta;
			this.TSB_WIN4Output1.Name = "TSB_WIN4Output1";
			this.TSB_WIN4Output1.Size = new Size(28, 28);
			this.TSB_WIN4Output1.Text = "toolStripButton8";
			this.TSB_WIN4Output1.Click += new EventHandler(this.TSB_WINOutput1_Click);
			// 
			// toolStrip5
			// 
			this.toolStrip5.BackColor = Color.FromArgb(32, 32, 32);
			this.toolStrip5.Dock = DockStyle.Bottom;
			this.toolStrip5.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip5.Items.AddRange(new ToolStripItem[] {
				this.toolStripLabel2,
				this.toolStripPAPCtrlPercent,
				this.toolStripLabel3,
				this.toolStripButtonStretchOutput,
				this.toolStripSeparator1});
			this.toolStrip5.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip5.Location = new Point(0, 8);
			this.toolStrip5.Name = "toolStrip5";
			this.toolStrip5.RenderMode = ToolStripRenderMode.System;
			this.toolStrip5.Size = new Size(326, 25);
			this.toolStrip5.TabIndex = 101;
			this.toolStrip5.Text = "toolStrip5";
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.toolStripLabel2.ForeColor = Color.White;
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new Size(129, 22);
			this.toolStripLabel2.Text = "Contorl Percent: ";
			// 
			// toolStripPAPCtrlPercent
			// 
			this.toolStripPAPCtrlPercent.BackColor = Color.FromArgb(32, 32, 32);
			this.toolStripPAPCtrlPercent.Font = new Font("PMingLiU", 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
			this.toolStripPAPCtrlPercent.ForeColor = Color.White;
			this.toolStripPAPCtrlPercent.Items.AddRange(new object[] {
				"100",
				"90",
				"80",
				"70",
				"60",
				"50",
				"40",
				"30",
				"20",
				"10"});
			this.toolStripPAPCtrlPercent.Name = "toolStripPAPCtrlPercent";
			this.toolStripPAPCtrlPercent.Size = new Size(75, 25);
			this.toolStripPAPCtrlPercent.Text = "100";
			this.toolStripPAPCtrlPercent.TextChanged += new EventHandler(this.toolStripPAPCtrlPercent_TextChanged);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.toolStripLabel3.ForeColor = Color.White;
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new Size(29, 22);
			this.toolStripLabel3.Text = "%  ";
			// 
			// toolStripButtonStretchOutput
			// 
			this.toolStripButtonStretchOutput.BackColor = Color.FromArgb(32, 32, 32);
			this.toolStripButtonStretchOutput.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonStretchOutput.ForeColor = Color.White;
			this.toolStripButtonStretchOutput.Image = (Image)resources.GetObject("toolStripButtonStretchOutput.Image");
			this.toolStripButtonStretchOutput.ImageTransparentColor = Color.Magenta;
			this.toolStripButtonStretchOutput.Name = "toolStripButtonStretchOutput";
			this.toolStripButtonStretchOutput.Size = new Size(23, 22);
			this.toolStripButtonStretchOutput.Text = "Stretch";
			this.toolStripButtonStretchOutput.Click += new EventHandler(this.toolStripButtonStretchOutput_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(6, 25);
			// 
			// toolStrip6
			// 
			this.toolStrip6.BackColor = Color.FromArgb(32, 32, 32);
			this.toolStrip6.Dock = DockStyle.Bottom;
			this.toolStrip6.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip6.ImageScalingSize = new Size(64, 64);
			this.toolStrip6.Items.AddRange(new ToolStripItem[] {
				this.toolStripButtonLinkage,
				this.toolStripButtonPortSetting,
				this.toolStripButtonAdvanceSetting,
				this.toolStripButtonChromaKey,
				this.toolStripButtonCrop,
				this.toolStripButtonVersion});
			this.toolStrip6.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip6.Location = new Point(0, 445);
			this.toolStrip6.Name = "toolStrip6";
			this.toolStrip6.RenderMode = ToolStripRenderMode.Professional;
			this.toolStrip6.Size = new Size(473, 71);
			this.toolStrip6.TabIndex = 81;
			this.toolStrip6.Text = "toolStrip6";
			// 
			// toolStripButtonLinkage
			// 
			this.toolStripButtonLinkage.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonLinkage.Image = (Image)resources.GetObject("toolStripButtonLinkage.Image");
			this.toolStripButtonLinkage.ImageTransparentColor = Color.Black;
			this.toolStripButtonLinkage.Name = "toolStripButtonLinkage";
			this.toolStripButtonLinkage.Size = new Size(68, 68);
			this.toolStripButtonLinkage.Text = "Linkage";
			this.toolStripButtonLinkage.Click += new EventHandler(this.toolStripButtonLinkage_Click);
			// 
			// toolStripButtonPortSetting
			// 
			this.toolStripButtonPortSetting.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonPortSetting.Image = (Image)resources.GetObject("toolStripButtonPortSetting.Image");
			this.toolStripButtonPortSetting.ImageTransparentColor = Color.Black;
			this.toolStripButtonPortSetting.Name = "toolStripButtonPortSetting";
			this.toolStripButtonPortSetting.Size = new Size(68, 68);
			this.toolStripButtonPortSetting.Text = "Port Setting";
			this.toolStripButtonPortSetting.Click += new EventHandler(this.toolStripButtonPortSetting_Click);
			// 
			// toolStripButtonAdvanceSetting
			// 
			this.toolStripButtonAdvanceSetting.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonAdvanceSetting.Image = (Image)resources.GetObject("toolStripButtonAdvanceSetting.Image");
			this.toolStripButtonAdvanceSetting.ImageTransparentColor = Color.Black;
			this.toolStripButtonAdvanceSetting.Name = "toolStripButtonAdvanceSetting";
			this.toolStripButtonAdvanceSetting.Size = new Size(68, 68);
			this.toolStripButtonAdvanceSetting.Text = "Advance Setting";
			this.toolStripButtonAdvanceSetting.TextImageRelation = TextImageRelation.Overlay;
			this.toolStripButtonAdvanceSetting.Click += new EventHandler(this.toolStripButtonAdvanceSetting_Click);
			// 
			// toolStripButtonChromaKey
			// 
			this.toolStripButtonChromaKey.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonChromaKey.Enabled = false;
			this.toolStripButtonChromaKey.Image = (Image)resources.GetObject("toolStripButtonChromaKey.Image");
			this.toolStripButtonChromaKey.ImageTransparentColor = Color.Black;
			this.toolStripButtonChromaKey.Name = "toolStripButtonChromaKey";
			this.toolStripButtonChromaKey.Size = new Size(68, 68);
			this.toolStripButtonChromaKey.Text = "Chroma Key";
			this.toolStripButtonChromaKey.Click += new EventHandler(this.toolStripButtonChromaKey_Click);
			// 
			// toolStripButtonCrop
			// 
			this.toolStripButtonCrop.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonCrop.Enabled = false;
			this.toolStripButtonCrop.Image = (Image)resources.GetObject("toolStripButtonCrop.Image");
			this.toolStripButtonCrop.ImageTransparentColor = Color.Black;
			this.toolStripButtonCrop.Name = "toolStripButtonCrop";
			this.toolStripButtonCrop.Size = new Size(68, 68);
			this.toolStripButtonCrop.Text = "Crop";
			this.toolStripButtonCrop.Click += new EventHandler(this.toolStripButtonCrop_Click);
			// 
			// toolStripButtonVersion
			// 
			this.toolStripButtonVersion.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonVersion.Image = (Image)resources.GetObject("toolStripButtonVersion.Image");
			this.toolStripButtonVersion.ImageTransparentColor = Color.Black;
			this.toolStripButtonVersion.Name = "toolStripButtonVersion";
			this.toolStripButtonVersion.Size = new Size(68, 68);
			this.toolStripButtonVersion.Text = "Version";
			this.toolStripButtonVersion.Click += new EventHandler(this.toolStripButtonVersion_Click);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.splitContainer2, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 240F));
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new Size(255, 516);
			this.tableLayoutPanel2.TabIndex = 81;
			// 
			// splitContainer2
			// 
			this.splitContainer2.BackColor = Color.Red;
			this.splitContainer2.Dock = DockStyle.Fill;
			this.splitContainer2.FixedPanel = FixedPanel.Panel1;
			this.splitContainer2.IsSplitterFixed = true;
			this.splitContainer2.Location = new Point(3, 243);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = Orientation.Horizontal;
			this.splitContainer2.Panel1.BackColor = Color.FromArgb(32, 32, 32);
			this.splitContainer2.Panel1.Controls.Add(this.button_OverlayDown);
			this.splitContainer2.Panel1.Controls.Add(this.TLP_WindowOverlay);
			this.splitContainer2.Panel1.Controls.Add(this.button_OverLayUp);
			this.splitContainer2.Panel1.Controls.Add(this.tableLayoutPanel3);
			this.splitContainer2.Panel1.Controls.Add(this.TLP_WindowOverLayInputSel);
			this.splitContainer2.Panel2.AutoScroll = true;
			this.splitContainer2.Panel2.BackColor = Color.FromArgb(32, 32, 32);
			this.splitContainer2.Panel2.Controls.Add(this.tableLayoutPanel4);
			this.splitContainer2.Size = new Size(249, 270);
			this.splitContainer2.SplitterDistance = 124;
			this.splitContainer2.TabIndex = 80;
			// 
			// button_OverlayDown
			// 
			this.button_OverlayDown.Cursor = Cursors.Hand;
			this.button_OverlayDown.Image = (Image)resources.GetObject("button_OverlayDown.Image");
			this.button_OverlayDown.Location = new Point(222, 71);
			this.button_OverlayDown.Name = "button_OverlayDown";
			this.button_OverlayDown.Size = new Size(23, 25);
			this.button_OverlayDown.TabIndex = 99;
			this.button_OverlayDown.UseVisualStyleBackColor = true;
			this.button_OverlayDown.Click += new EventHandler(this.button_OverlayDown_Click);
			// 
			// TLP_WindowOverlay
			// 
			this.TLP_WindowOverlay.ColumnCount = 1;
			this.TLP_WindowOverlay.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TLP_WindowOverlay.Controls.Add(this.RB_Window2, 0, 1);
			this.TLP_WindowOverlay.Controls.Add(this.RB_Window1, 0, 0);
			this.TLP_WindowOverlay.Controls.Add(this.RB_Window4, 0, 3);
			this.TLP_WindowOverlay.Controls.Add(this.RB_Window3, 0, 2);
			this.TLP_WindowOverlay.Location = new Point(3, 3);
			this.TLP_WindowOverlay.Name = "TLP_WindowOverlay";
			this.TLP_WindowOverlay.RowCount = 5;
			this.TLP_WindowOverlay.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.TLP_WindowOverlay.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.TLP_WindowOverlay.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.TLP_WindowOverlay.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.TLP_WindowOverlay.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.TLP_WindowOverlay.Size = new Size(29, 116);
			this.TLP_WindowOverlay.TabIndex = 81;
			// 
			// RB_Window2
			// 
			this.RB_Window2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.RB_Window2.BackColor = Color.Blue;
			this.RB_Window2.CheckAlign = ContentAlignment.MiddleCenter;
			this.RB_Window2.Font = new Font("PMingLiU", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
			this.RB_Window2.ForeColor = Color.Black;
			this.RB_Window2.Location = new Point(0, 35);
			this.RB_Window2.Margin = new Padding(0);
			this.RB_Window2.Name = "RB_Window2";
			this.RB_Window2.Size = new Size(29, 20);
			this.RB_Window2.TabIndex = 13;
			this.RB_Window2.UseVisualStyleBackColor = false;
			this.RB_Window2.CheckedChanged += new EventHandler(this.RB_Window_CheckedChanged);
			// 
			// RB_Window1
			// 
			this.RB_Window1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.RB_Window1.BackColor = Color.Red;
			this.RB_Window1.CheckAlign = ContentAlignment.MiddleCenter;
			this.RB_Window1.Checked = true;
			this.RB_Window1.Font = new Font("PMingLiU", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
			this.RB_Window1.ForeColor = Color.Black;
			this.RB_Window1.ImageAlign = ContentAlignment.MiddleLeft;
			this.RB_Window1.Location = new Point(0, 5);
			this.RB_Window1.Margin = new Padding(0);
			this.RB_Window1.Name = "RB_Window1";
			this.RB_Window1.Size = new Size(29, 20);
			this.RB_Window1.TabIndex = 12;
			this.RB_Window1.TabStop = true;
			this.RB_Window1.TextAlign = ContentAlignment.MiddleCenter;
			this.RB_Window1.UseVisualStyleBackColor = false;
			this.RB_Window1.CheckedChanged += new EventHandler(this.RB_Window_CheckedChanged);
			// 
			// RB_Window4
			// 
			this.RB_Window4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.RB_Window4.BackColor = Color.Yellow;
			this.RB_Window4.CheckAlign = ContentAlignment.MiddleCenter;
			this.RB_Window4.Font = new Font("PMingLiU", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
			this.RB_Window4.ForeColor = Color.Black;
			this.RB_Window4.Location = new Point(0, 95);
			this.RB_Window4.Margin = new Padding(0);
			this.RB_Window4.Name = "RB_Window4";
			this.RB_Window4.Size = new Size(29, 20);
			this.RB_Window4.TabIndex = 15;
			this.RB_Window4.UseVisualStyleBackColor = false;
			this.RB_Window4.CheckedChanged += new EventHandler(this.RB_Window_CheckedChanged);
			// 
			// RB_Window3
			// 
			this.RB_Window3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.RB_Window3.BackColor = Color.Green;
			this.RB_Window3.CheckAlign = ContentAlignment.MiddleCenter;
			this.RB_Window3.Font = new Font("PMingLiU", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
			this.RB_Window3.ForeColor = Color.Black;
			this.RB_Window3.Location = new Point(0, 65);
			this.RB_Window3.Margin = new Padding(0);
			this.RB_Window3.Name = "RB_Window3";
			this.RB_Window3.Size = new Size(29, 20);
			this.RB_Window3.TabIndex = 14;
			this.RB_Window3.UseVisualStyleBackColor = false;
			this.RB_Window3.CheckedChanged += new EventHandler(this.RB_Window_CheckedChanged);
			// 
			// button_OverLayUp
			// 
			this.button_OverLayUp.Cursor = Cursors.Hand;
			this.button_OverLayUp.Image = (Image)resources.GetObject("button_OverLayUp.Image");
			this.button_OverLayUp.Location = new Point(222, 33);
			this.button_OverLayUp.Name = "button_OverLayUp";
			this.button_OverLayUp.Size = new Size(23, 25);
			this.button_OverLayUp.TabIndex = 98;
			this.button_OverLayUp.UseVisualStyleBackColor = true;
			this.button_OverLayUp.Click += new EventHandler(this.button_OverLayUp_Click);
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.label4, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.label3, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.label2, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel3.Location = new Point(35, 4);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 5;
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new Size(74, 116);
			this.tableLayoutPanel3.TabIndex = 82;
			// 
			// label4
			// 
			this.label4.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label4.ForeColor = Color.White;
			this.label4.Location = new Point(0, 97);
			this.label4.Margin = new Padding(0);
			this.label4.Name = "label4";
			this.label4.Size = new Size(74, 16);
			this.label4.TabIndex = 3;
			this.label4.Text = "Window 4";
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label3.ForeColor = Color.White;
			this.label3.Location = new Point(0, 67);
			this.label3.Margin = new Padding(0);
			this.label3.Name = "label3";
			this.label3.Size = new Size(74, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "Window 3";
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(0, 37);
			this.label2.Margin = new Padding(0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(74, 16);
			this.label2.TabIndex = 1;
			this.label2.Text = "Window 2";
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(0, 7);
			this.label1.Margin = new Padding(0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(74, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Window 1";
			// 
			// TLP_WindowOverLayInputSel
			// 
			this.TLP_WindowOverLayInputSel.ColumnCount = 1;
			this.TLP_WindowOverLayInputSel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.TLP_WindowOverLayInputSel.Controls.Add(this.CB_WIN4InputSel, 0, 3);
			this.TLP_WindowOverLayInputSel.Controls.Add(this.CB_WIN2InputSel, 0, 1);
			this.TLP_WindowOverLayInputSel.Controls.Add(this.CB_WIN3InputSel, 0, 2);
			this.TLP_WindowOverLayInputSel.Controls.Add(this.CB_WIN1InputSel, 0, 0);
			this.TLP_WindowOverLayInputSel.Location = new Point(112, 5);
			this.TLP_WindowOverLayInputSel.Name = "TLP_WindowOverLayInputSel";
			this.TLP_WindowOverLayInputSel.RowCount = 5;
			this.TLP_WindowOverLayInputSel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.TLP_WindowOverLayInputSel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.TLP_WindowOverLayInputSel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.TLP_WindowOverLayInputSel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			this.TLP_WindowOverLayInputSel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.TLP_WindowOverLayInputSel.Size = new Size(107, 116);
			this.TLP_WindowOverLayInputSel.TabIndex = 80;
			// 
			// CB_WIN4InputSel
			// 
			this.CB_WIN4InputSel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.CB_WIN4InputSel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_WIN4InputSel.FormattingEnabled = true;
			this.CB_WIN4InputSel.Items.AddRange(new object[] {
				"Input 1",
				"Input 2",
				"Input 3",
				"Input 4"});
			this.CB_WIN4InputSel.Location = new Point(0, 95);
			this.CB_WIN4InputSel.Margin = new Padding(0);
			this.CB_WIN4InputSel.Name = "CB_WIN4InputSel";
			this.CB_WIN4InputSel.Size = new Size(107, 20);
			this.CB_WIN4InputSel.TabIndex = 19;
			this.CB_WIN4InputSel.SelectedIndexChanged += new EventHandler(this.CB_WINInputSel_SelectedIndexChanged);
			// 
			// CB_WIN2InputSel
			// 
			this.CB_WIN2InputSel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.CB_WIN2InputSel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_WIN2InputSel.FormattingEnabled = true;
			this.CB_WIN2InputSel.Items.AddRange(new object[] {
				"Input 1",
				"Input 2",
				"Input 3",
				"Input 4"});
			this.CB_WIN2InputSel.Location = new Point(0, 35);
			this.CB_WIN2InputSel.Margin = new Padding(0);
			this.CB_WIN2InputSel.Name = "CB_WIN2InputSel";
			this.CB_WIN2InputSel.Size = new Size(107, 20);
			this.CB_WIN2InputSel.TabIndex = 17;
			this.CB_WIN2InputSel.SelectedIndexChanged += new EventHandler(this.CB_WINInputSel_SelectedIndexChanged);
			// 
			// CB_WIN3InputSel
			// 
			this.CB_WIN3InputSel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.CB_WIN3InputSel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_WIN3InputSel.FormattingEnabled = true;
			this.CB_WIN3InputSel.Items.AddRange(new object[] {
				"Input 1",
				"Input 2",
				"Input 3",
				"Input 4"});
			this.CB_WIN3InputSel.Location = new Point(0, 65);
			this.CB_WIN3InputSel.Margin = new Padding(0);
			this.CB_WIN3InputSel.Name = "CB_WIN3InputSel";
			this.CB_WIN3InputSel.Size = new Size(107, 20);
			this.CB_WIN3InputSel.TabIndex = 18;
			this.CB_WIN3InputSel.SelectedIndexChanged += new EventHandler(this.CB_WINInputSel_SelectedIndexChanged);
			// 
			// CB_WIN1InputSel
			// 
			this.CB_WIN1InputSel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.CB_WIN1InputSel.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CB_WIN1InputSel.FormattingEnabled = true;
			this.CB_WIN1InputSel.Items.AddRange(new object[] {
				"Input 1",
				"Input 2",
				"Input 3",
				"Input 4"});
			this.CB_WIN1InputSel.Location = new Point(0, 5);
			this.CB_WIN1InputSel.Margin = new Padding(0);
			this.CB_WIN1InputSel.Name = "CB_WIN1InputSel";
			this.CB_WIN1InputSel.Size = new Size(107, 20);
			this.CB_WIN1InputSel.TabIndex = 16;
			this.CB_WIN1InputSel.SelectedIndexChanged += new EventHandler(this.CB_WINInputSel_SelectedIndexChanged);
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48.87893F));
			this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51.12107F));
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownInputHeight, 1, 4);
			this.tableLayoutPanel4.Controls.Add(this.labelInputHeight, 0, 4);
			this.tableLayoutPanel4.Controls.Add(this.labelInputWidth, 0, 3);
			this.tableLayoutPanel4.Controls.Add(this.labelInputVStart, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.labelInputHStart, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownInputWidth, 1, 3);
			this.tableLayoutPanel4.Controls.Add(this.buttonWinPosSize, 1, 5);
			this.tableLayoutPanel4.Controls.Add(this.label8, 0, 6);
			this.tableLayoutPanel4.Controls.Add(this.checkBoxWinOSDEnable, 1, 6);
			this.tableLayoutPanel4.Controls.Add(this.label5, 0, 7);
			this.tableLayoutPanel4.Controls.Add(this.checkBoxWinBorderVisible, 1, 7);
			this.tableLayoutPanel4.Controls.Add(this.label13, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.checkBoxWinImageVisible, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownInputVStart, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.numericUpDownInputHStart, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel7, 1, 8);
			this.tableLayoutPanel4.Controls.Add(this.label11, 0, 14);
			this.tableLayoutPanel4.Controls.Add(this.checkBoxWinCutomIText, 1, 14);
			this.tableLayoutPanel4.Controls.Add(this.label7, 0, 13);
			this.tableLayoutPanel4.Controls.Add(this.checkBoxWinInputVisible, 1, 13);
			this.tableLayoutPanel4.Controls.Add(this.label12, 0, 12);
			this.tableLayoutPanel4.Controls.Add(this.checkBoxWinCutomWText, 1, 12);
			this.tableLayoutPanel4.Controls.Add(this.label6, 0, 11);
			this.tableLayoutPanel4.Controls.Add(this.checkBoxWinTextVisible, 1, 11);
			this.tableLayoutPanel4.Controls.Add(this.label15, 0, 8);
			this.tableLayoutPanel4.Controls.Add(this.label9, 0, 9);
			this.tableLayoutPanel4.Controls.Add(this.ButtonWinBorderColor, 1, 9);
			this.tableLayoutPanel4.Controls.Add(this.label10, 0, 10);
			this.tableLayoutPanel4.Controls.Add(this.comboBoxWinTextPos, 1, 10);
			this.tableLayoutPanel4.Location = new Point(3, 3);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 17;
			for (int row = 0; row < 17; row++)
				this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanel4.Size = new Size(223, 503);
			this.tableLayoutPanel4.TabIndex = 51;
			// 
			// numericUpDownInputHeight
			// 
			this.numericUpDownInputHeight.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.numericUpDownInputHeight.Location = new Point(109, 115);
			this.numericUpDownInputHeight.Margin = new Padding(0);
			this.numericUpDownInputHeight.Name = "numericUpDownInputHeight";
			this.numericUpDownInputHeight.Size = new Size(114, 22);
			this.numericUpDownInputHeight.TabIndex = 49;
			// 
			// labelInputHeight
			// 
			this.labelInputHeight.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.labelInputHeight.AutoSize = true;
			this.labelInputHeight.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.labelInputHeight.ForeColor = Color.White;
			this.labelInputHeight.Location = new Point(0, 118);
			this.labelInputHeight.Margin = new Padding(0);
			this.labelInputHeight.Name = "labelInputHeight";
			this.labelInputHeight.Size = new Size(109, 16);
			this.labelInputHeight.TabIndex = 48;
			this.labelInputHeight.Text = "Height:";
			// 
			// labelInputWidth
			// 
			this.labelInputWidth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.labelInputWidth.AutoSize = true;
			this.labelInputWidth.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.labelInputWidth.ForeColor = Color.White;
			this.labelInputWidth.Location = new Point(0, 90);
			this.labelInputWidth.Margin = new Padding(0);
			this.labelInputWidth.Name = "labelInputWidth";
			this.labelInputWidth.Size = new Size(109, 16);
			this.labelInputWidth.TabIndex = 44;
			this.labelInputWidth.Text = "Width:";
			// 
			// labelInputVStart
			// 
			this.labelInputVStart.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.labelInputVStart.AutoSize = true;
			this.labelInputVStart.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.labelInputVStart.ForeColor = Color.White;
			this.labelInputVStart.Location = new Point(0, 62);
			this.labelInputVStart.Margin = new Padding(0);
			this.labelInputVStart.Name = "labelInputVStart";
			this.labelInputVStart.Size = new Size(109, 16);
			this.labelInputVStart.TabIndex = 46;
			this.labelInputVStart.Text = "V Start:";
			// 
			// labelInputHStart
			// 
			this.labelInputHStart.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.labelInputHStart.AutoSize = true;
			this.labelInputHStart.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.labelInputHStart.ForeColor = Color.White;
			this.labelInputHStart.Location = new Point(0, 34);
			this.labelInputHStart.Margin = new Padding(0);
			this.labelInputHStart.Name = "labelInputHStart";
			this.labelInputHStart.Size = new Size(109, 16);
			this.labelInputHStart.TabIndex = 42;
			this.labelInputHStart.Text = "H Start:";
			// 
			// numericUpDownInputWidth
			// 
			this.numericUpDownInputWidth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.numericUpDownInputWidth.Location = new Point(109, 87);
			this.numericUpDownInputWidth.Margin = new Padding(0);
			this.numericUpDownInputWidth.Name = "numericUpDownInputWidth";
			this.numericUpDownInputWidth.Size = new Size(114, 22);
			this.numericUpDownInputWidth.TabIndex = 45;
			// 
			// buttonWinPosSize
			// 
			this.buttonWinPosSize.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.buttonWinPosSize.Location = new Point(112, 143);
			this.buttonWinPosSize.Name = "buttonWinPosSize";
			this.buttonWinPosSize.Size = new Size(108, 22);
			this.buttonWinPosSize.TabIndex = 67;
			this.buttonWinPosSize.Text = "Apply";
			this.buttonWinPosSize.UseVisualStyleBackColor = true;
			this.buttonWinPosSize.Click += new EventHandler(this.buttonWinPosSize_Click);
			// 
			// label8
			// 
			this.label8.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label8.ForeColor = Color.White;
			this.label8.Location = new Point(0, 174);
			this.label8.Margin = new Padding(0);
			this.label8.Name = "label8";
			this.label8.Size = new Size(109, 16);
			this.label8.TabIndex = 68;
			this.label8.Text = "Window OSD:";
			// 
			// checkBoxWinOSDEnable
			// 
			this.checkBoxWinOSDEnable.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.checkBoxWinOSDEnable.AutoSize = true;
			this.checkBoxWinOSDEnable.ForeColor = Color.White;
			this.checkBoxWinOSDEnable.Location = new Point(109, 174);
			this.checkBoxWinOSDEnable.Margin = new Padding(0);
			this.checkBoxWinOSDEnable.Name = "checkBoxWinOSDEnable";
			this.checkBoxWinOSDEnable.Size = new Size(114, 16);
			this.checkBoxWinOSDEnable.TabIndex = 69;
			this.checkBoxWinOSDEnable.Text = "Enable";
			this.checkBoxWinOSDEnable.UseVisualStyleBackColor = true;
			this.checkBoxWinOSDEnable.Click += new EventHandler(this.checkBoxWinOSDControl_Click);
			// 
			// label5
			// 
			this.label5.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label5.ForeColor = Color.White;
			this.label5.Location = new Point(0, 202);
			this.label5.Margin = new Padding(0);
			this.label5.Name = "label5";
			this.label5.Size = new Size(109, 16);
			this.label5.TabIndex = 50;
			this.label5.Text = "Border:";
			// 
			// checkBoxWinBorderVisible
			// 
			this.checkBoxWinBorderVisible.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.checkBoxWinBorderVisible.AutoSize = true;
			this.checkBoxWinBorderVisible.ForeColor = Color.White;
			this.checkBoxWinBorderVisible.Location = new Point(109, 202);
			this.checkBoxWinBorderVisible.Margin = new Padding(0);
			this.checkBoxWinBorderVisible.Name = "checkBoxWinBorderVisible";
			this.checkBoxWinBorderVisible.Size = new Size(114, 16);
			this.checkBoxWinBorderVisible.TabIndex = 51;
			this.checkBoxWinBorderVisible.Text = "Visible";
			this.checkBoxWinBorderVisible.UseVisualStyleBackColor = true;
			this.checkBoxWinBorderVisible.CheckedChanged += new EventHandler(this.checkBoxWinOSDControl_Click);
			// 
			// label13
			// 
			this.label13.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label13.ForeColor = Color.White;
			this.label13.Location = new Point(0, 6);
			this.label13.Margin = new Padding(0);
			this.label13.Name = "label13";
			this.label13.Size = new Size(109, 16);
			this.label13.TabIndex = 72;
			this.label13.Text = "Image Visible:";
			// 
			// checkBoxWinImageVisible
			// 
			this.checkBoxWinImageVisible.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.checkBoxWinImageVisible.AutoSize = true;
			this.checkBoxWinImageVisible.ForeColor = Color.White;
			this.checkBoxWinImageVisible.Location = new Point(109, 6);
			this.checkBoxWinImageVisible.Margin = new Padding(0);
			this.checkBoxWinImageVisible.Name = "checkBoxWinImageVisible";
			this.checkBoxWinImageVisible.Size = new Size(114, 16);
			this.checkBoxWinImageVisible.TabIndex = 73;
			this.checkBoxWinImageVisible.Text = "Visible";
			this.checkBoxWinImageVisible.UseVisualStyleBackColor = true;
			this.checkBoxWinImageVisible.Click += new EventHandler(this.checkBoxWinImageVisible_Click);
			// 
			// numericUpDownInputVStart
			// 
			this.numericUpDownInputVStart.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.numericUpDownInputVStart.Location = new Point(109, 59);
			this.numericUpDownInputVStart.Margin = new Padding(0);
			this.numericUpDownInputVStart.Name = "numericUpDownInputVStart";
			this.numericUpDownInputVStart.Size = new Size(114, 22);
			this.numericUpDownInputVStart.TabIndex = 43;
			// 
			// numericUpDownInputHStart
			// 
			this.numericUpDownInputHStart.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.numericUpDownInputHStart.Location = new Point(109, 31);
			this.numericUpDownInputHStart.Margin = new Padding(0);
			this.numericUpDownInputHStart.Name = "numericUpDownInputHStart";
			this.numericUpDownInputHStart.Size = new Size(114, 22);
			this.numericUpDownInputHStart.TabIndex = 47;
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.tableLayoutPanel7.ColumnCount = 2;
			this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.tableLayoutPanel7.Controls.Add(this.buttonWinBlinkingOn, 0, 0);
			this.tableLayoutPanel7.Controls.Add(this.buttonWinBlinkingOff, 1, 0);
			this.tableLayoutPanel7.Location = new Point(109, 224);
			this.tableLayoutPanel7.Margin = new Padding(0);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
			this.tableLayoutPanel7.Size = new Size(114, 28);
			this.tableLayoutPanel7.TabIndex = 79;
			// 
			// buttonWinBlinkingOn
			// 
			this.buttonWinBlinkingOn.Location = new Point(3, 3);
			this.buttonWinBlinkingOn.Name = "buttonWinBlinkingOn";
			this.buttonWinBlinkingOn.Size = new Size(40, 22);
			this.buttonWinBlinkingOn.TabIndex = 0;
			this.buttonWinBlinkingOn.Text = "On";
			this.buttonWinBlinkingOn.UseVisualStyleBackColor = true;
			this.buttonWinBlinkingOn.Click += new EventHandler(this.buttonWinBlinkingOn_Click);
			// 
			// buttonWinBlinkingOff
			// 
			this.buttonWinBlinkingOff.Location = new Point(60, 3);
			this.buttonWinBlinkingOff.Name = "buttonWinBlinkingOff";
			this.buttonWinBlinkingOff.Size = new Size(40, 22);
			this.buttonWinBlinkingOff.TabIndex = 1;
			this.buttonWinBlinkingOff.Text = "Off";
			this.buttonWinBlinkingOff.UseVisualStyleBackColor = true;
			this.buttonWinBlinkingOff.Click += new EventHandler(this.buttonWinBlinkingOff_Click);
			// 
			// label11
			// 
			this.label11.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label11.ForeColor = Color.White;
			this.label11.Location = new Point(0, 398);
			this.label11.Margin = new Padding(0);
			this.label11.Name = "label11";
			this.label11.Size = new Size(109, 16);
			this.label11.TabIndex = 76;
			this.label11.Text = "Custom IText:";
			// 
			// checkBoxWinCutomIText
			// 
			this.checkBoxWinCutomIText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.checkBoxWinCutomIText.AutoSize = true;
			this.checkBoxWinCutomIText.ForeColor = Color.White;
			this.checkBoxWinCutomIText.Location = new Point(109, 398);
			this.checkBoxWinCutomIText.Margin = new Padding(0);
			this.checkBoxWinCutomIText.Name = "checkBoxWinCutomIText";
			this.checkBoxWinCutomIText.Size = new Size(114, 16);
			this.checkBoxWinCutomIText.TabIndex = 77;
			this.checkBoxWinCutomIText.Text = "Enable";
			this.checkBoxWinCutomIText.UseVisualStyleBackColor = true;
			this.checkBoxWinCutomIText.CheckedChanged += new EventHandler(this.checkBoxWinOSDControl_Click);
			// 
			// label7
			// 
			this.label7.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label7.ForeColor = Color.White;
			this.label7.Location = new Point(0, 370);
			this.label7.Margin = new Padding(0);
			this.label7.Name = "label7";
			this.label7.Size = new Size(109, 16);
			this.label7.TabIndex = 53;
			this.label7.Text = "Input Text";
			// 
			// checkBoxWinInputVisible
			// 
			this.checkBoxWinInputVisible.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.checkBoxWinInputVisible.AutoSize = true;
			this.checkBoxWinInputVisible.ForeColor = Color.White;
			this.checkBoxWinInputVisible.Location = new Point(109, 370);
			this.checkBoxWinInputVisible.Margin = new Padding(0);
			this.checkBoxWinInputVisible.Name = "checkBoxWinInputVisible";
			this.checkBoxWinInputVisible.Size = new Size(114, 16);
			this.checkBoxWinInputVisible.TabIndex = 55;
			this.checkBoxWinInputVisible.Text = "Visible";
			this.checkBoxWinInputVisible.UseVisualStyleBackColor = true;
			this.checkBoxWinInputVisible.CheckedChanged += new EventHandler(this.checkBoxWinOSDControl_Click);
			// 
			// label12
			// 
			this.label12.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label12.ForeColor = Color.White;
			this.label12.Location = new Point(0, 342);
			this.label12.Margin = new Padding(0);
			this.label12.Name = "label12";
			this.label12.Size = new Size(109, 16);
			this.label12.TabIndex = 75;
			this.label12.Text = "Custom WText:";
			// 
			// checkBoxWinCutomWText
			// 
			this.checkBoxWinCutomWText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.checkBoxWinCutomWText.AutoSize = true;
			this.checkBoxWinCutomWText.ForeColor = Color.White;
			this.checkBoxWinCutomWText.Location = new Point(109, 342);
			this.checkBoxWinCutomWText.Margin = new Padding(0);
			this.checkBoxWinCutomWText.Name = "checkBoxWinCutomWText";
			this.checkBoxWinCutomWText.Size = new Size(114, 16);
			this.checkBoxWinCutomWText.TabIndex = 74;
			this.checkBoxWinCutomWText.Text = "Enable";
			this.checkBoxWinCutomWText.UseVisualStyleBackColor = true;
			this.checkBoxWinCutomWText.CheckedChanged += new EventHandler(this.checkBoxWinOSDControl_Click);
			// 
			// label6
			// 
			this.label6.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label6.ForeColor = Color.White;
			this.label6.Location = new Point(0, 314);
			this.label6.Margin = new Padding(0);
			this.label6.Name = "label6";
			this.label6.Size = new Size(109, 16);
			this.label6.TabIndex = 52;
			this.label6.Text = "Window Text:";
			// 
			// checkBoxWinTextVisible
			// 
			this.checkBoxWinTextVisible.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.checkBoxWinTextVisible.AutoSize = true;
			this.checkBoxWinTextVisible.ForeColor = Color.White;
			this.checkBoxWinTextVisible.Location = new Point(109, 314);
			this.checkBoxWinTextVisible.Margin = new Padding(0);
			this.checkBoxWinTextVisible.Name = "checkBoxWinTextVisible";
			this.checkBoxWinTextVisible.Size = new Size(114, 16);
			this.checkBoxWinTextVisible.TabIndex = 54;
			this.checkBoxWinTextVisible.Text = "Visible";
			this.checkBoxWinTextVisible.UseVisualStyleBackColor = true;
			this.checkBoxWinTextVisible.CheckedChanged += new EventHandler(this.checkBoxWinOSDControl_Click);
			// 
			// label15
			// 
			this.label15.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label15.AutoSize = true;
			this.label15.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label15.ForeColor = Color.White;
			this.label15.Location = new Point(0, 230);
			this.label15.Margin = new Padding(0);
			this.label15.Name = "label15";
			this.label15.Size = new Size(109, 16);
			this.label15.TabIndex = 78;
			this.label15.Text = "Blinking (Tally):";
			// 
			// label9
			// 
			this.label9.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label9.ForeColor = Color.White;
			this.label9.Location = new Point(0, 258);
			this.label9.Margin = new Padding(0);
			this.label9.Name = "label9";
			this.label9.Size = new Size(109, 16);
			this.label9.TabIndex = 70;
			this.label9.Text = "Border Color:";
			// 
			// ButtonWinBorderColor
			// 
			this.ButtonWinBorderColor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.ButtonWinBorderColor.BackColor = Color.Red;
			this.ButtonWinBorderColor.Location = new Point(112, 255);
			this.ButtonWinBorderColor.Name = "ButtonWinBorderColor";
			this.ButtonWinBorderColor.Size = new Size(108, 22);
			this.ButtonWinBorderColor.TabIndex = 71;
			this.ButtonWinBorderColor.UseVisualStyleBackColor = false;
			this.ButtonWinBorderColor.Click += new EventHandler(this.ButtonWinBorderColor_Click);
			// 
			// label10
			// 
			this.label10.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.label10.AutoSize = true;
			this.label10.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.label10.ForeColor = Color.White;
			this.label10.Location = new Point(0, 286);
			this.label10.Margin = new Padding(0);
			this.label10.Name = "label10";
			this.label10.Size = new Size(109, 16);
			this.label10.TabIndex = 80;
			this.label10.Text = "Label Position:";
			// 
			// comboBoxWinTextPos
			// 
			this.comboBoxWinTextPos.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxWinTextPos.FormattingEnabled = true;
			this.comboBoxWinTextPos.Items.AddRange(new object[] {
				"Top - Left",
				"Top - Middle",
				"Top - Right",
				"Bottom - Left",
				"Bottom - Middle",
				"Bottom - Right"});
			this.comboBoxWinTextPos.Location = new Point(112, 283);
			this.comboBoxWinTextPos.Name = "comboBoxWinTextPos";
			this.comboBoxWinTextPos.Size = new Size(108, 20);
			this.comboBoxWinTextPos.TabIndex = 81;
			this.comboBoxWinTextPos.SelectedIndexChanged += new EventHandler(this.checkBoxWinOSDControl_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.toolStrip1);
			this.panel4.Controls.Add(this.toolStrip2);
			this.panel4.Controls.Add(this.buttonLayoutSetCustom6);
			this.panel4.Controls.Add(this.toolStrip3);
			this.panel4.Controls.Add(this.buttonLayoutSetCustom5);
			this.panel4.Controls.Add(this.buttonLayoutSetCustom4);
			this.panel4.Controls.Add(this.button_LayoutCross);
			this.panel4.Controls.Add(this.buttonLayoutSetCustom3);
			this.panel4.Controls.Add(this.buttonLayoutSetCustom8);
			this.panel4.Controls.Add(this.button_LayoutBarD);
			this.panel4.Controls.Add(this.button_LayoutPAPH);
			this.panel4.Controls.Add(this.buttonLayoutSetCustom2);
			this.panel4.Controls.Add(this.buttonLayoutSetCustom7);
			this.panel4.Controls.Add(this.button_LayoutBarR);
			this.panel4.Controls.Add(this.button_LayoutBarT);
			this.panel4.Controls.Add(this.buttonLayoutSetCustom1);
			this.panel4.Controls.Add(this.button_LayoutPAPV);
			this.panel4.Controls.Add(this.button_LayoutBarL);
			this.panel4.Dock = DockStyle.Fill;
			this.panel4.Location = new Point(3, 3);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(249, 234);
			this.panel4.TabIndex = 0;
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = Color.FromArgb(32, 32, 32);
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripLabel5,
				this.toolStripBackgroundPicture,
				this.toolStripSeparator2});
			this.toolStrip1.Location = new Point(0, 73);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = ToolStripRenderMode.System;
			this.toolStrip1.Size = new Size(249, 30);
			this.toolStrip1.TabIndex = 97;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripLabel5
			// 
			this.toolStripLabel5.Font = new Font("Microsoft JhengHei", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
			this.toolStripLabel5.ForeColor = Color.White;
			this.toolStripLabel5.Name = "toolStripLabel5";
			this.toolStripLabel5.Size = new Size(84, 27);
			this.toolStripLabel5.Text = "BKG Picture: ";
			// 
			// toolStripBackgroundPicture
			// 
			this.toolStripBackgroundPicture.AutoSize = false;
			this.toolStripBackgroundPicture.BackColor = Color.FromArgb(32, 32, 32);
			this.toolStripBackgroundPicture.DropDownStyle = ComboBoxStyle.DropDownList;
			this.toolStripBackgroundPicture.DropDownWidth = 60;
			this.toolStripBackgroundPicture.Font = new Font("Microsoft JhengHei", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
			this.toolStripBackgroundPicture.ForeColor = Color.White;
			this.toolStripBackgroundPicture.Items.AddRange(new object[] {
				"Disable Picture ",
				"Enable Picture 1",
				"Enable Picture 2",
				"Enable Picture 3",
				"Enable Picture 4"});
			this.toolStripBackgroundPicture.Name = "toolStripBackgroundPicture";
			this.toolStripBackgroundPicture.Size = new Size(130, 24);
			this.toolStripBackgroundPicture.SelectedIndexChanged += new EventHandler(this.toolStripBackgroundPicture_SelectedIndexChanged);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(6, 30);
			// 
			// toolStrip2
			// 
			this.toolStrip2.AutoSize = false;
			this.toolStrip2.BackColor = Color.FromArgb(32, 32, 32);
			this.toolStrip2.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip2.Items.AddRange(new ToolStripItem[] {
				this.toolStripLabel4,
				this.toolStripAudioSelect,
				this.toolStripSeparator3,
				this.toolStripButtonClockDigitalVisible,
				this.toolStripButtonClockAnalogVisible});
			this.toolStrip2.Location = new Point(0, 43);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.RenderMode = ToolStripRenderMode.System;
			this.toolStrip2.Size = new Size(249, 30);
			this.toolStrip2.TabIndex = 98;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// toolStripLabel4
			// 
			this.toolStripLabel4.Font = new Font("Microsoft JhengHei", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
			this.toolStripLabel4.ForeColor = Color.White;
			this.toolStripLabel4.Name = "toolStripLabel4";
			this.toolStripLabel4.Size = new Size(50, 27);
			this.toolStripLabel4.Text = "Audio: ";
			// 
			// toolStripAudioSelect
			// 
			this.toolStripAudioSelect.AutoSize = false;
			this.toolStripAudioSelect.BackColor = Color.FromArgb(32, 32, 32);
			this.toolStripAudioSelect.DropDownStyle = ComboBoxStyle.DropDownList;
			this.toolStripAudioSelect.DropDownWidth = 60;
			this.toolStripAudioSelect.Font = new Font("Microsoft JhengHei", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
			this.toolStripAudioSelect.ForeColor = Color.White;
			this.toolStripAudioSelect.Items.AddRange(new object[] {
				"Mute",
				"Input 1",
				"Input 2",
				"Input 3",
				"Input 4"});
			this.toolStripAudioSelect.Name = "toolStripAudioSelect";
			this.toolStripAudioSelect.Size = new Size(100, 24);
			this.toolStripAudioSelect.SelectedIndexChanged += new EventHandler(this.toolStripAudioSelect_SelectedIndexChanged);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(6, 30);
			// 
			// toolStripButtonClockDigitalVisible
			// 
			this.toolStripButtonClockDigitalVisible.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonClockDigitalVisible.Image = (Image)resources.GetObject("toolStripButtonClockDigitalVisible.Image");
			this.toolStripButtonClockDigitalVisible.ImageTransparentColor = Color.Magenta;
			this.toolStripButtonClockDigitalVisible.Name = "toolStripButtonClockDigitalVisible";
			this.toolStripButtonClockDigitalVisible.Size = new Size(23, 27);
			this.toolStripButtonClockDigitalVisible.Text = "Digital Clock";
			this.toolStripButtonClockDigitalVisible.Click += new EventHandler(this.toolStripClockDigitalVisible_Click);
			// 
			// toolStripButtonClockAnalogVisible
			// 
			this.toolStripButtonClockAnalogVisible.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonClockAnalogVisible.Image = (Image)resources.GetObject("toolStripButtonClockAnalogVisible.Image");
			this.toolStripButtonClockAnalogVisible.ImageTransparentColor = Color.Magenta;
			this.toolStripButtonClockAnalogVisible.Name = "toolStripButtonClockAnalogVisible";
			this.toolStripButtonClockAnalogVisible.Size = new Size(23, 27);
			this.toolStripButtonClockAnalogVisible.Text = "Analog Clock";
			this.toolStripButtonClockAnalogVisible.Click += new EventHandler(this.toolStripClockAnalogVisible_Click);
			// 
			// buttonLayoutSetCustom6
			// 
			this.buttonLayoutSetCustom6.BackgroundImage = (Image)resources.GetObject("buttonLayoutSetCustom6.BackgroundImage");
			this.buttonLayoutSetCustom6.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonLayoutSetCustom6.ContextMenuStrip = this.contextMenuCustomLayout;
			this.buttonLayoutSetCustom6.Cursor = Cursors.Hand;
			this.buttonLayoutSetCustom6.Image = (Image)resources.GetObject("buttonLayoutSetCustom6.Image");
			this.buttonLayoutSetCustom6.Location = new Point(91, 194);
			this.buttonLayoutSetCustom6.Name = "buttonLayoutSetCustom6";
			this.buttonLayoutSetCustom6.Size = new Size(38, 38);
			this.buttonLayoutSetCustom6.TabIndex = 94;
			this.buttonLayoutSetCustom6.UseVisualStyleBackColor = true;
			this.buttonLayoutSetCustom6.MouseLeave += new EventHandler(this.buttonLayoutSetCustom_MouseLeave);
			this.buttonLayoutSetCustom6.Click += new EventHandler(this.buttonLayoutSetCustom_Click);
			this.buttonLayoutSetCustom6.MouseUp += new MouseEventHandler(this.buttonLayoutSetCustom_MouseUp);
			this.buttonLayoutSetCustom6.MouseEnter += new EventHandler(this.buttonLayoutSetCustom_MouseEnter);
			// 
			// contextMenuCustomLayout
			// 
			this.contextMenuCustomLayout.Items.AddRange(new ToolStripItem[] {
				this.saveTheLayoutToolStripMenuItem,
				this.canelToolStripMenuItem});
			this.contextMenuCustomLayout.Name = "contextMenuCustomLayout";
			this.contextMenuCustomLayout.Size = new Size(166, 48);
			// 
			// saveTheLayoutToolStripMenuItem
			// 
			this.saveTheLayoutToolStripMenuItem.Name = "saveTheLayoutToolStripMenuItem";
			this.saveTheLayoutToolStripMenuItem.Size = new Size(165, 22);
			this.saveTheLayoutToolStripMenuItem.Text = "Save the Layout";
			this.saveTheLayoutToolStripMenuItem.Click += new EventHandler(this.saveTheLayoutToolStripMenuItem_Click);
			// 
			// canelToolStripMenuItem
			// 
			this.canelToolStripMenuItem.Name = "canelToolStripMenuItem";
			this.canelToolStripMenuItem.Size = new Size(165, 22);
			this.canelToolStripMenuItem.Text = "Canel";
			// 
			// toolStrip3
			// 
			this.toolStrip3.AutoSize = false;
			this.toolStrip3.BackColor = Color.FromArgb(32, 32, 32);
			this.toolStrip3.Font = new Font("PMingLiU", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)136);
			this.toolStrip3.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip3.Items.AddRange(new ToolStripItem[] {
				this.toolStripLabel1,
				this.ToolStripMenuItemRes});
			this.toolStrip3.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.toolStrip3.Location = new Point(0, 0);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.RenderMode = ToolStripRenderMode.System;
			this.toolStrip3.Size = new Size(249, 43);
			this.toolStrip3.TabIndex = 38;
			this.toolStrip3.Text = "toolStrip3";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.toolStripLabel1.ForeColor = Color.White;
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new Size(247, 18);
			this.toolStripLabel1.Text = "Output Resolution: ";
			this.toolStripLabel1.TextAlign = ContentAlignment.TopLeft;
			// 
			// ToolStripMenuItemRes
			// 
			this.ToolStripMenuItemRes.BackColor = Color.FromArgb(32, 32, 32);
			this.ToolStripMenuItemRes.BackgroundImageLayout = ImageLayout.None;
			this.ToolStripMenuItemRes.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.ToolStripMenuItemRes.DropDownItems.AddRange(new ToolStripItem[] {
				this.ToolStripMenuItemRes1,
				this.ToolStripMenuItemRes2,
				this.x10805994HzToolStripMenuItem,
				this.x108050HzToolStripMenuItem,
				this.x108030HzToolStripMenuItem,
				this.x1080ToolStripMenuItem,
				this.ToolStripMenuItemRes3,
				this.ToolStripMenuItemRes4,
				this.ToolStripMenuItemRes5,
				this.ToolStripMenuItemRes6,
				this.ToolStripMenuItemRes7,
				this.ToolStripMenuItemRes8,
				this.ToolStripMenuItemRes9,
				this.ToolStripMenuItemRes10,
				this.x7205994HzToolStripMenuItem,
				this.x72050HzToolStripMenuItem,
				this.ToolStripMenuItemRes11,
				this.ToolStripMenuItemRes12,
				this.ToolStripMenuItemRes13,
				this.ToolStripMenuItemRes14});
			this.ToolStripMenuItemRes.Font = new Font("PMingLiU", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)136);
			this.ToolStripMenuItemRes.ForeColor = Color.White;
			this.ToolStripMenuItemRes.Image = (Image)resources.GetObject("ToolStripMenuItemRes.Image");
			this.ToolStripMenuItemRes.ImageTransparentColor = Color.Magenta;
			this.ToolStripMenuItemRes.Name = "ToolStripMenuItemRes";
			this.ToolStripMenuItemRes.Size = new Size(247, 19);
			this.ToolStripMenuItemRes.Text = "1280 x 720 @ 60Hz";
			this.ToolStripMenuItemRes.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ToolStripMenuItemRes1
			// 
			this.ToolStripMenuItemRes1.Name = "ToolStripMenuItemRes1";
			this.ToolStripMenuItemRes1.Size = new Size(268, 22);
			this.ToolStripMenuItemRes1.Text = "1920 x 1200@60Hz";
			this.ToolStripMenuItemRes1.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes2
			// 
			this.ToolStripMenuItemRes2.Name = "ToolStripMenuItemRes2";
			this.ToolStripMenuItemRes2.Size = new Size(268, 22);
			this.ToolStripMenuItemRes2.Text = "1920 x 1080@60Hz (SDI)";
			this.ToolStripMenuItemRes2.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// x10805994HzToolStripMenuItem
			// 
			this.x10805994HzToolStripMenuItem.Name = "x10805994HzToolStripMenuItem";
			this.x10805994HzToolStripMenuItem.Size = new Size(268, 22);
			this.x10805994HzToolStripMenuItem.Text = "1920 x 1080@59.94Hz (SDI)";
			this.x10805994HzToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// x108050HzToolStripMenuItem
			// 
			this.x108050HzToolStripMenuItem.Name = "x108050HzToolStripMenuItem";
			this.x108050HzToolStripMenuItem.Size = new Size(268, 22);
			this.x108050HzToolStripMenuItem.Text = "1920 x 1080@50Hz (SDI)";
			this.x108050HzToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// x108030HzToolStripMenuItem
			// 
			this.x108030HzToolStripMenuItem.Name = "x108030HzToolStripMenuItem";
			this.x108030HzToolStripMenuItem.Size = new Size(268, 22);
			this.x108030HzToolStripMenuItem.Text = "1920 x 1080@30Hz (SDI)";
			this.x108030HzToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// x1080ToolStripMenuItem
			// 
			this.x1080ToolStripMenuItem.Name = "x1080ToolStripMenuItem";
			this.x1080ToolStripMenuItem.Size = new Size(268, 22);
			this.x1080ToolStripMenuItem.Text = "1920 x 1080@24Hz (SDI)";
			this.x1080ToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes3
			// 
			this.ToolStripMenuItemRes3.Name = "ToolStripMenuItemRes3";
			this.ToolStripMenuItemRes3.Size = new Size(268, 22);
			this.ToolStripMenuItemRes3.Text = "1680 x 1050@60Hz";
			this.ToolStripMenuItemRes3.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes4
			// 
			this.ToolStripMenuItemRes4.Name = "ToolStripMenuItemRes4";
			this.ToolStripMenuItemRes4.Size = new Size(268, 22);
			this.ToolStripMenuItemRes4.Text = "1600 x 1200@60Hz";
			this.ToolStripMenuItemRes4.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes5
			// 
			this.ToolStripMenuItemRes5.Name = "ToolStripMenuItemRes5";
			this.ToolStripMenuItemRes5.Size = new Size(268, 22);
			this.ToolStripMenuItemRes5.Text = "1440 x 900@60Hz";
			this.ToolStripMenuItemRes5.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes6
			// 
			this.ToolStripMenuItemRes6.Name = "ToolStripMenuItemRes6";
			this.ToolStripMenuItemRes6.Size = new Size(268, 22);
			this.ToolStripMenuItemRes6.Text = "1366 x 768@60Hz";
			this.ToolStripMenuItemRes6.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes7
			// 
			this.ToolStripMenuItemRes7.Name = "ToolStripMenuItemRes7";
			this.ToolStripMenuItemRes7.Size = new Size(268, 22);
			this.ToolStripMenuItemRes7.Text = "1280 x 1024@60Hz";
			this.ToolStripMenuItemRes7.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes8
			// 
			this.ToolStripMenuItemRes8.Name = "ToolStripMenuItemRes8";
			this.ToolStripMenuItemRes8.Size = new Size(268, 22);
			this.ToolStripMenuItemRes8.Text = "1280 x 960@60Hz";
			this.ToolStripMenuItemRes8.Visible = false;
			this.ToolStripMenuItemRes8.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes9
			// 
			this.ToolStripMenuItemRes9.Name = "ToolStripMenuItemRes9";
			this.ToolStripMenuItemRes9.Size = new Size(268, 22);
			this.ToolStripMenuItemRes9.Text = "1280 x 768@60Hz";
			this.ToolStripMenuItemRes9.Visible = false;
			this.ToolStripMenuItemRes9.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes10
			// 
			this.ToolStripMenuItemRes10.Name = "ToolStripMenuItemRes10";
			this.ToolStripMenuItemRes10.Size = new Size(268, 22);
			this.ToolStripMenuItemRes10.Text = "1280 x 720@60Hz (SDI)";
			this.ToolStripMenuItemRes10.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// x7205994HzToolStripMenuItem
			// 
			this.x7205994HzToolStripMenuItem.Name = "x7205994HzToolStripMenuItem";
			this.x7205994HzToolStripMenuItem.Size = new Size(268, 22);
			this.x7205994HzToolStripMenuItem.Text = "1280 x 720@59.94Hz (SDI)";
			this.x7205994HzToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// x72050HzToolStripMenuItem
			// 
			this.x72050HzToolStripMenuItem.Name = "x72050HzToolStripMenuItem";
			this.x72050HzToolStripMenuItem.Size = new Size(268, 22);
			this.x72050HzToolStripMenuItem.Text = "1280 x 720@50Hz (SDI)";
			this.x72050HzToolStripMenuItem.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes11
			// 
			this.ToolStripMenuItemRes11.Name = "ToolStripMenuItemRes11";
			this.ToolStripMenuItemRes11.Size = new Size(268, 22);
			this.ToolStripMenuItemRes11.Text = "1024 x 768@60Hz";
			this.ToolStripMenuItemRes11.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes12
			// 
			this.ToolStripMenuItemRes12.Name = "ToolStripMenuItemRes12";
			this.ToolStripMenuItemRes12.Size = new Size(268, 22);
			this.ToolStripMenuItemRes12.Text = "720 x 480@60Hz";
			this.ToolStripMenuItemRes12.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes13
			// 
			this.ToolStripMenuItemRes13.Name = "ToolStripMenuItemRes13";
			this.ToolStripMenuItemRes13.Size = new Size(268, 22);
			this.ToolStripMenuItemRes13.Text = "800 x 600@60Hz";
			this.ToolStripMenuItemRes13.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// ToolStripMenuItemRes14
			// 
			this.ToolStripMenuItemRes14.Name = "ToolStripMenuItemRes14";
			this.ToolStripMenuItemRes14.Size = new Size(268, 22);
			this.ToolStripMenuItemRes14.Text = "640 x 480@60Hz";
			this.ToolStripMenuItemRes14.Click += new EventHandler(this.ToolStripMenuItemRes_Click);
			// 
			// buttonLayoutSetCustom5
			// 
			this.buttonLayoutSetCustom5.BackgroundImage = (Image)resources.GetObject("buttonLayoutSetCustom5.BackgroundImage");
			this.buttonLayoutSetCustom5.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonLayoutSetCustom5.ContextMenuStrip = this.contextMenuCustomLayout;
			this.buttonLayoutSetCustom5.Cursor = Cursors.Hand;
			this.buttonLayoutSetCustom5.Image = (Image)resources.GetObject("buttonLayoutSetCustom5.Image");
			this.buttonLayoutSetCustom5.Location = new Point(47, 194);
			this.buttonLayoutSetCustom5.Name = "buttonLayoutSetCustom5";
			this.buttonLayoutSetCustom5.Size = new Size(38, 38);
			this.buttonLayoutSetCustom5.TabIndex = 93;
			this.buttonLayoutSetCustom5.UseVisualStyleBackColor = true;
			this.buttonLayoutSetCustom5.MouseLeave += new EventHandler(this.buttonLayoutSetCustom_MouseLeave);
			this.buttonLayoutSetCustom5.Click += new EventHandler(this.buttonLayoutSetCustom_Click);
			this.buttonLayoutSetCustom5.MouseUp += new MouseEventHandler(this.buttonLayoutSetCustom_MouseUp);
			this.buttonLayoutSetCustom5.MouseEnter += new EventHandler(this.buttonLayoutSetCustom_MouseEnter);
			// 
			// buttonLayoutSetCustom4
			// 
			this.buttonLayoutSetCustom4.BackgroundImage = (Image)resources.GetObject("buttonLayoutSetCustom4.BackgroundImage");
			this.buttonLayoutSetCustom4.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonLayoutSetCustom4.ContextMenuStrip = this.contextMenuCustomLayout;
			this.buttonLayoutSetCustom4.Cursor = Cursors.Hand;
			this.buttonLayoutSetCustom4.Image = (Image)resources.GetObject("buttonLayoutSetCustom4.Image");
			this.buttonLayoutSetCustom4.Location = new Point(179, 150);
			this.buttonLayoutSetCustom4.Name = "buttonLayoutSetCustom4";
			this.buttonLayoutSetCustom4.Size = new Size(38, 38);
			this.buttonLayoutSetCustom4.TabIndex = 91;
			this.buttonLayoutSetCustom4.UseVisualStyleBackColor = true;
			this.buttonLayoutSetCustom4.MouseLeave += new EventHandler(this.buttonLayoutSetCustom_MouseLeave);
			this.buttonLayoutSetCustom4.Click += new EventHandler(this.buttonLayoutSetCustom_Click);
			this.buttonLayoutSetCustom4.MouseUp += new MouseEventHandler(this.buttonLayoutSetCustom_MouseUp);
			this.buttonLayoutSetCustom4.MouseEnter += new EventHandler(this.buttonLayoutSetCustom_MouseEnter);
			// 
			// button_LayoutCross
			// 
			this.button_LayoutCross.BackgroundImage = (Image)resources.GetObject("button_LayoutCross.BackgroundImage");
			this.button_LayoutCross.BackgroundImageLayout = ImageLayout.Stretch;
			this.button_LayoutCross.Cursor = Cursors.Hand;
			this.button_LayoutCross.Image = (Image)resources.GetObject("button_LayoutCross.Image");
			this.button_LayoutCross.Location = new Point(3, 106);
			this.button_LayoutCross.Name = "button_LayoutCross";
			this.button_LayoutCross.Size = new Size(38, 38);
			this.button_LayoutCross.TabIndex = 82;
			this.button_LayoutCross.UseVisualStyleBackColor = true;
			this.button_LayoutCross.MouseLeave += new EventHandler(this.button_LayoutDefault_MouseLeave);
			this.button_LayoutCross.Click += new EventHandler(this.button_LayoutDefault_Click);
			this.button_LayoutCross.MouseEnter += new EventHandler(this.button_LayoutDefault_MouseEnter);
			// 
			// buttonLayoutSetCustom3
			// 
			this.buttonLayoutSetCustom3.BackgroundImage = (Image)resources.GetObject("buttonLayoutSetCustom3.BackgroundImage");
			this.buttonLayoutSetCustom3.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonLayoutSetCustom3.ContextMenuStrip = this.contextMenuCustomLayout;
			this.buttonLayoutSetCustom3.Cursor = Cursors.Hand;
			this.buttonLayoutSetCustom3.Image = (Image)resources.GetObject("buttonLayoutSetCustom3.Image");
			this.buttonLayoutSetCustom3.Location = new Point(135, 150);
			this.buttonLayoutSetCustom3.Name = "buttonLayoutSetCustom3";
			this.buttonLayoutSetCustom3.Size = new Size(38, 38);
			this.buttonLayoutSetCustom3.TabIndex = 92;
			this.buttonLayoutSetCustom3.UseVisualStyleBackColor = true;
			this.buttonLayoutSetCustom3.MouseLeave += new EventHandler(this.buttonLayoutSetCustom_MouseLeave);
			this.buttonLayoutSetCustom3.Click += new EventHandler(this.buttonLayoutSetCustom_Click);
			this.buttonLayoutSetCustom3.MouseUp += new MouseEventHandler(this.buttonLayoutSetCustom_MouseUp);
			this.buttonLayoutSetCustom3.MouseEnter += new EventHandler(this.buttonLayoutSetCustom_MouseEnter);
			// 
			// buttonLayoutSetCustom8
			// 
			this.buttonLayoutSetCustom8.BackgroundImage = (Image)resources.GetObject("buttonLayoutSetCustom8.BackgroundImage");
			this.buttonLayoutSetCustom8.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonLayoutSetCustom8.ContextMenuStrip = this.contextMenuCustomLayout;
			this.buttonLayoutSetCustom8.Cursor = Cursors.Hand;
			this.buttonLayoutSetCustom8.Image = (Image)resources.GetObject("buttonLayoutSetCustom8.Image");
			this.buttonLayoutSetCustom8.Location = new Point(179, 194);
			this.buttonLayoutSetCustom8.Name = "buttonLayoutSetCustom8";
			this.buttonLayoutSetCustom8.Size = new Size(38, 38);
			this.buttonLayoutSetCustom8.TabIndex = 95;
			this.buttonLayoutSetCustom8.UseVisualStyleBackColor = true;
			this.buttonLayoutSetCustom8.MouseLeave += new EventHandler(this.buttonLayoutSetCustom_MouseLeave);
			this.buttonLayoutSetCustom8.Click += new EventHandler(this.buttonLayoutSetCustom_Click);
			this.buttonLayoutSetCustom8.MouseUp += new MouseEventHandler(this.buttonLayoutSetCustom_MouseUp);
			this.buttonLayoutSetCustom8.MouseEnter += new EventHandler(this.buttonLayoutSetCustom_MouseEnter);
			// 
			// button_LayoutBarD
			// 
			this.button_LayoutBarD.BackgroundImage = (Image)resources.GetObject("button_LayoutBarD.BackgroundImage");
			this.button_LayoutBarD.Cursor = Cursors.Hand;
			this.button_LayoutBarD.Image = (Image)resources.GetObject("button_LayoutBarD.Image");
			this.button_LayoutBarD.Location = new Point(47, 106);
			this.button_LayoutBarD.Name = "button_LayoutBarD";
			this.button_LayoutBarD.Size = new Size(38, 38);
			this.button_LayoutBarD.TabIndex = 86;
			this.button_LayoutBarD.UseVisualStyleBackColor = true;
			this.button_LayoutBarD.MouseLeave += new EventHandler(this.button_LayoutDefault_MouseLeave);
			this.button_LayoutBarD.Click += new EventHandler(this.button_LayoutDefault_Click);
			this.button_LayoutBarD.MouseEnter += new EventHandler(this.button_LayoutDefault_MouseEnter);
			// 
			// button_LayoutPAPH
			// 
			this.button_LayoutPAPH.BackgroundImage = (Image)resources.GetObject("button_LayoutPAPH.BackgroundImage");
			this.button_LayoutPAPH.Cursor = Cursors.Hand;
			this.button_LayoutPAPH.Image = (Image)resources.GetObject("button_LayoutPAPH.Image");
			this.button_LayoutPAPH.Location = new Point(3, 150);
			this.button_LayoutPAPH.Name = "button_LayoutPAPH";
			this.button_LayoutPAPH.Size = new Size(38, 38);
			this.button_LayoutPAPH.TabIndex = 87;
			this.button_LayoutPAPH.UseVisualStyleBackColor = true;
			this.button_LayoutPAPH.MouseLeave += new EventHandler(this.button_LayoutDefault_MouseLeave);
			this.button_LayoutPAPH.Click += new EventHandler(this.button_LayoutDefault_Click);
			this.button_LayoutPAPH.MouseEnter += new EventHandler(this.button_LayoutDefault_MouseEnter);
			// 
			// buttonLayoutSetCustom2
			// 
			this.buttonLayoutSetCustom2.BackgroundImage = (Image)resources.GetObject("buttonLayoutSetCustom2.BackgroundImage");
			this.buttonLayoutSetCustom2.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonLayoutSetCustom2.ContextMenuStrip = this.contextMenuCustomLayout;
			this.buttonLayoutSetCustom2.Cursor = Cursors.Hand;
			this.buttonLayoutSetCustom2.Image = (Image)resources.GetObject("buttonLayoutSetCustom2.Image");
			this.buttonLayoutSetCustom2.Location = new Point(91, 150);
			this.buttonLayoutSetCustom2.Name = "buttonLayoutSetCustom2";
			this.buttonLayoutSetCustom2.Size = new Size(38, 38);
			this.buttonLayoutSetCustom2.TabIndex = 90;
			this.buttonLayoutSetCustom2.UseVisualStyleBackColor = true;
			this.buttonLayoutSetCustom2.MouseLeave += new EventHandler(this.buttonLayoutSetCustom_MouseLeave);
			this.buttonLayoutSetCustom2.Click += new EventHandler(this.buttonLayoutSetCustom_Click);
			this.buttonLayoutSetCustom2.MouseUp += new MouseEventHandler(this.buttonLayoutSetCustom_MouseUp);
			this.buttonLayoutSetCustom2.MouseEnter += new EventHandler(this.buttonLayoutSetCustom_MouseEnter);
			// 
			// buttonLayoutSetCustom7
			// 
			this.buttonLayoutSetCustom7.BackgroundImage = (Image)resources.GetObject("buttonLayoutSetCustom7.BackgroundImage");
			this.buttonLayoutSetCustom7.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonLayoutSetCustom7.ContextMenuStrip = this.contextMenuCustomLayout;
			this.buttonLayoutSetCustom7.Cursor = Cursors.Hand;
			this.buttonLayoutSetCustom7.Image = (Image)resources.GetObject("buttonLayoutSetCustom7.Image");
			this.buttonLayoutSetCustom7.Location = new Point(135, 194);
			this.buttonLayoutSetCustom7.Name = "buttonLayoutSetCustom7";
			this.buttonLayoutSetCustom7.Size = new Size(38, 38);
			this.buttonLayoutSetCustom7.TabIndex = 96;
			this.buttonLayoutSetCustom7.UseVisualStyleBackColor = true;
			this.buttonLayoutSetCustom7.MouseLeave += new EventHandler(this.buttonLayoutSetCustom_MouseLeave);
			this.buttonLayoutSetCustom7.Click += new EventHandler(this.buttonLayoutSetCustom_Click);
			this.buttonLayoutSetCustom7.MouseUp += new MouseEventHandler(this.buttonLayoutSetCustom_MouseUp);
			this.buttonLayoutSetCustom7.MouseEnter += new EventHandler(this.buttonLayoutSetCustom_MouseEnter);
			// 
			// button_LayoutBarR
			// 
			this.button_LayoutBarR.BackgroundImage = (Image)resources.GetObject("button_LayoutBarR.BackgroundImage");
			this.button_LayoutBarR.Cursor = Cursors.Hand;
			this.button_LayoutBarR.Image = (Image)resources.GetObject("button_LayoutBarR.Image");
			this.button_LayoutBarR.Location = new Point(91, 106);
			this.button_LayoutBarR.Name = "button_LayoutBarR";
			this.button_LayoutBarR.Size = new Size(38, 38);
			this.button_LayoutBarR.TabIndex = 84;
			this.button_LayoutBarR.UseVisualStyleBackColor = true;
			this.button_LayoutBarR.MouseLeave += new EventHandler(this.button_LayoutDefault_MouseLeave);
			this.button_LayoutBarR.Click += new EventHandler(this.button_LayoutDefault_Click);
			this.button_LayoutBarR.MouseEnter += new EventHandler(this.button_LayoutDefault_MouseEnter);
			// 
			// button_LayoutBarT
			// 
			this.button_LayoutBarT.BackgroundImage = (Image)resources.GetObject("button_LayoutBarT.BackgroundImage");
			this.button_LayoutBarT.Cursor = Cursors.Hand;
			this.button_LayoutBarT.Image = (Image)resources.GetObject("button_LayoutBarT.Image");
			this.button_LayoutBarT.Location = new Point(179, 106);
			this.button_LayoutBarT.Name = "button_LayoutBarT";
			this.button_LayoutBarT.Size = new Size(38, 38);
			this.button_LayoutBarT.TabIndex = 83;
			this.button_LayoutBarT.UseVisualStyleBackColor = true;
			this.button_LayoutBarT.MouseLeave += new EventHandler(this.button_LayoutDefault_MouseLeave);
			this.button_LayoutBarT.Click += new EventHandler(this.button_LayoutDefault_Click);
			this.button_LayoutBarT.MouseEnter += new EventHandler(this.button_LayoutDefault_MouseEnter);
			// 
			// buttonLayoutSetCustom1
			// 
			this.buttonLayoutSetCustom1.BackgroundImage = (Image)resources.GetObject("buttonLayoutSetCustom1.BackgroundImage");
			this.buttonLayoutSetCustom1.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonLayoutSetCustom1.ContextMenuStrip = this.contextMenuCustomLayout;
			this.buttonLayoutSetCustom1.Cursor = Cursors.Hand;
			this.buttonLayoutSetCustom1.Image = (Image)resources.GetObject("buttonLayoutSetCustom1.Image");
			this.buttonLayoutSetCustom1.Location = new Point(47, 150);
			this.buttonLayoutSetCustom1.Name = "buttonLayoutSetCustom1";
			this.buttonLayoutSetCustom1.Size = new Size(38, 38);
			this.buttonLayoutSetCustom1.TabIndex = 89;
			this.buttonLayoutSetCustom1.UseVisualStyleBackColor = true;
			this.buttonLayoutSetCustom1.MouseLeave += new EventHandler(this.buttonLayoutSetCustom_MouseLeave);
			this.buttonLayoutSetCustom1.Click += new EventHandler(this.buttonLayoutSetCustom_Click);
			this.buttonLayoutSetCustom1.MouseUp += new MouseEventHandler(this.buttonLayoutSetCustom_MouseUp);
			this.buttonLayoutSetCustom1.MouseEnter += new EventHandler(this.buttonLayoutSetCustom_MouseEnter);
			// 
			// button_LayoutPAPV
			// 
			this.button_LayoutPAPV.BackgroundImage = (Image)resources.GetObject("button_LayoutPAPV.BackgroundImage");
			this.button_LayoutPAPV.Cursor = Cursors.Hand;
			this.button_LayoutPAPV.Image = (Image)resources.GetObject("button_LayoutPAPV.Image");
			this.button_LayoutPAPV.Location = new Point(3, 194);
			this.button_LayoutPAPV.Name = "button_LayoutPAPV";
			this.button_LayoutPAPV.Size = new Size(38, 38);
			this.button_LayoutPAPV.TabIndex = 88;
			this.button_LayoutPAPV.UseVisualStyleBackColor = true;
			this.button_LayoutPAPV.MouseLeave += new EventHandler(this.button_LayoutDefault_MouseLeave);
			this.button_LayoutPAPV.Click += new EventHandler(this.button_LayoutDefault_Click);
			this.button_LayoutPAPV.MouseEnter += new EventHandler(this.button_LayoutDefault_MouseEnter);
			// 
			// button_LayoutBarL
			// 
			this.button_LayoutBarL.BackgroundImage = (Image)resources.GetObject("button_LayoutBarL.BackgroundImage");
			this.button_LayoutBarL.Cursor = Cursors.Hand;
			this.button_LayoutBarL.Image = (Image)resources.GetObject("button_LayoutBarL.Image");
			this.button_LayoutBarL.Location = new Point(135, 106);
			this.button_LayoutBarL.Name = "button_LayoutBarL";
			this.button_LayoutBarL.Size = new Size(38, 38);
			this.button_LayoutBarL.TabIndex = 85;
			this.button_LayoutBarL.UseVisualStyleBackColor = true;
			this.button_LayoutBarL.MouseLeave += new EventHandler(this.button_LayoutDefault_MouseLeave);
			this.button_LayoutBarL.Click += new EventHandler(this.button_LayoutDefault_Click);
			this.button_LayoutBarL.MouseEnter += new EventHandler(this.button_LayoutDefault_MouseEnter);
			// 
			// serialPort1
			// 
			this.serialPort1.BaudRate = 115200;
			this.serialPort1.ReadTimeout = 500;
			this.serialPort1.WriteTimeout = 500;
			// 
			// FormMX3004Main
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(784, 562);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimizeBox = true;
			this.Name = "FormMX3004Main";
			this.Text = "MX3004 V2.0";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tableLayoutPanelOutput1.ResumeLayout(false);
			this.tableLayoutPanelOutput1.PerformLayout();
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip4.PerformLayout();
			this.toolStrip5.ResumeLayout(false);
			this.toolStrip5.PerformLayout();
			this.toolStrip6.ResumeLayout(false);
			this.toolStrip6.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.TLP_WindowOverlay.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.TLP_WindowOverLayInputSel.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			((ISupportInitialize)this.numericUpDownInputHeight).EndInit();
			((ISupportInitialize)this.numericUpDownInputWidth).EndInit();
			((ISupportInitialize)this.numericUpDownInputVStart).EndInit();
			((ISupportInitialize)this.numericUpDownInputHStart).EndInit();
			this.tableLayoutPanel7.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.contextMenuCustomLayout.ResumeLayout(false);
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.ResumeLayout(false);
		}

		private TableLayoutPanel tableLayoutPanel1;
		private SplitContainer splitContainer1;
		private SplitContainer splitContainer2;
		private ToolStrip toolStrip6;
		private ToolStripButton toolStripButtonLinkage;
		private ToolStripButton toolStripButtonPortSetting;
		private ToolStripButton toolStripButtonAdvanceSetting;
		private ToolStripButton toolStripButtonChromaKey;
		private ToolStripButton toolStripButtonCrop;
		private ToolStripButton toolStripButtonVersion;
		private Panel panel4;
		private ToolStrip toolStrip3;
		private ToolStripLabel toolStripLabel1;
		private ToolStripDropDownButton ToolStripMenuItemRes;
		private ToolStripMenuItem ToolStripMenuItemRes1;
		private ToolStripMenuItem ToolStripMenuItemRes2;
		private ToolStripMenuItem ToolStripMenuItemRes3;
		private ToolStripMenuItem ToolStripMenuItemRes4;
		private ToolStripMenuItem ToolStripMenuItemRes5;
		private ToolStripMenuItem ToolStripMenuItemRes6;
		private ToolStripMenuItem ToolStripMenuItemRes7;
		private ToolStripMenuItem ToolStripMenuItemRes8;
		private ToolStripMenuItem ToolStripMenuItemRes9;
		private ToolStripMenuItem ToolStripMenuItemRes10;
		private ToolStripMenuItem ToolStripMenuItemRes11;
		private ToolStripMenuItem ToolStripMenuItemRes12;
		private ToolStripMenuItem ToolStripMenuItemRes13;
		private ToolStripMenuItem ToolStripMenuItemRes14;
		private jrd001UILib.FrameControlContainer PAPCtrlOutput;
		private TableLayoutPanel tableLayoutPanelOutput1;
		private ToolStrip toolStrip4;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton TSB_ALLOutput1;
		private ToolStripButton TSB_WIN1Output1;
		private ToolStripButton TSB_WIN2Output1;
		private ToolStripButton TSB_WIN3Output1;
		private ToolStripButton TSB_WIN4Output1;
		private ToolStrip toolStrip5;
		private ToolStripLabel toolStripLabel2;
		private ToolStripComboBox toolStripPAPCtrlPercent;
		private ToolStripLabel toolStripLabel3;
		private ToolStripButton toolStripButtonStretchOutput;
		private ToolStripSeparator toolStripSeparator1;
		private Button buttonLayoutSetCustom6;
		private Button buttonLayoutSetCustom5;
		private Button buttonLayoutSetCustom4;
		private Button button_LayoutCross;
		private Button buttonLayoutSetCustom3;
		private Button button_LayoutBarD;
		private Button buttonLayoutSetCustom2;
		private Button button_LayoutBarR;
		private Button buttonLayoutSetCustom1;
		private Button button_LayoutBarL;
		private Button button_LayoutPAPV;
		private Button button_LayoutBarT;
		private Button buttonLayoutSetCustom7;
		private Button button_LayoutPAPH;
		private Button buttonLayoutSetCustom8;
		private TableLayoutPanel TLP_WindowOverlay;
		private RadioButton RB_Window2;
		private RadioButton RB_Window1;
		private RadioButton RB_Window4;
		private RadioButton RB_Window3;
		private TableLayoutPanel tableLayoutPanel3;
		private Label label4;
		private Label label3;
		private Label label2;
		private Label label1;
		private TableLayoutPanel TLP_WindowOverLayInputSel;
		private ComboBox CB_WIN4InputSel;
		private ComboBox CB_WIN2InputSel;
		private ComboBox CB_WIN3InputSel;
		private ComboBox CB_WIN1InputSel;
		private TableLayoutPanel tableLayoutPanel4;
		private NumericUpDown numericUpDownInputHeight;
		private Label labelInputHeight;
		private Label labelInputWidth;
		private Label labelInputVStart;
		private Label labelInputHStart;
		private NumericUpDown numericUpDownInputWidth;
		private Button buttonWinPosSize;
		private Label label8;
		private CheckBox checkBoxWinOSDEnable;
		private Label label5;
		private CheckBox checkBoxWinBorderVisible;
		private Label label13;
		private CheckBox checkBoxWinImageVisible;
		private NumericUpDown numericUpDownInputVStart;
		private NumericUpDown numericUpDownInputHStart;
		private Label label11;
		private CheckBox checkBoxWinCutomIText;
		private CheckBox checkBoxWinInputVisible;
		private CheckBox checkBoxWinCutomWText;
		private Label label7;
		private Label label12;
		private CheckBox checkBoxWinTextVisible;
		private Label label6;
		private Label label9;
		private Button ButtonWinBorderColor;
		private Label label15;
		private TableLayoutPanel tableLayoutPanel7;
		private Button buttonWinBlinkingOn;
		private Button buttonWinBlinkingOff;
		private ToolStrip toolStrip1;
		private ToolStripLabel toolStripLabel5;
		private ToolStripComboBox toolStripBackgroundPicture;
		private ToolStripSeparator toolStripSeparator2;
		private TableLayoutPanel tableLayoutPanel2;
		private Button button_OverlayDown;
		private Button button_OverLayUp;
		private SerialPort serialPort1;
		private ContextMenuStrip contextMenuCustomLayout;
		private ToolStripMenuItem saveTheLayoutToolStripMenuItem;
		private ToolStripMenuItem canelToolStripMenuItem;
		private Label label10;
		private ComboBox comboBoxWinTextPos;
		private ToolStrip toolStrip2;
		private ToolStripLabel toolStripLabel4;
		private ToolStripComboBox toolStripAudioSelect;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton toolStripButtonClockDigitalVisible;
		private ToolStripButton toolStripButtonClockAnalogVisible;
		private ToolStripMenuItem x1080ToolStripMenuItem;
		private ToolStripMenuItem x108050HzToolStripMenuItem;
		private ToolStripMenuItem x10805994HzToolStripMenuItem;
		private ToolStripMenuItem x108030HzToolStripMenuItem;
		private ToolStripMenuItem x7205994HzToolStripMenuItem;
		private ToolStripMenuItem x72050HzToolStripMenuItem;
	}
}
