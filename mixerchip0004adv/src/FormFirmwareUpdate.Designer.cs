namespace mixerchip0004adv
{
    partial class FormFirmwareUpdate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        private void InitializeComponent()
        {
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pictureBoxTitle = new System.Windows.Forms.PictureBox();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelFileVersion = new System.Windows.Forms.Label();
            this.splitContainerStepFunction = new System.Windows.Forms.SplitContainer();
            this.radioButtonFirmwareUpdate = new System.Windows.Forms.RadioButton();
            this.radioButtonComPortSetting = new System.Windows.Forms.RadioButton();
            this.radioButtonOSDFontUpdate = new System.Windows.Forms.RadioButton();
            this.radioButtonSplashScreen = new System.Windows.Forms.RadioButton();
            this.panelFirmwareUpdate = new System.Windows.Forms.Panel();
            this.labelFirmwareHelp = new System.Windows.Forms.Label();
            this.pictureBoxUpdateFirmware = new System.Windows.Forms.PictureBox();
            this.labelFirmwareStatus = new System.Windows.Forms.Label();
            this.progressBarFirmware = new System.Windows.Forms.ProgressBar();
            this.panelFWUpdateVersion = new System.Windows.Forms.Panel();
            this.labelDeviceVersion = new System.Windows.Forms.Label();
            this.buttonReadVersion = new System.Windows.Forms.Button();
            this.panelComPortSetting = new System.Windows.Forms.Panel();
            this.buttonPortSetting = new System.Windows.Forms.Button();
            this.groupBoxEthernet = new System.Windows.Forms.GroupBox();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.labelMask = new System.Windows.Forms.Label();
            this.textBoxMask = new System.Windows.Forms.TextBox();
            this.labelGateway = new System.Windows.Forms.Label();
            this.textBoxGateway = new System.Windows.Forms.TextBox();
            this.labelPrimaryDNS = new System.Windows.Forms.Label();
            this.textBoxPrimaryDNS = new System.Windows.Forms.TextBox();
            this.labelSecondDNS = new System.Windows.Forms.Label();
            this.textBoxSecondDNS = new System.Windows.Forms.TextBox();
            this.buttonReadIP = new System.Windows.Forms.Button();
            this.pictureBoxEthernetSetting = new System.Windows.Forms.PictureBox();
            this.labelEthernetSetting = new System.Windows.Forms.Label();
            this.pictureBoxFactoryReset = new System.Windows.Forms.PictureBox();
            this.labelFactoryReset = new System.Windows.Forms.Label();
            this.panelOSDFontUpdate = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBoxOSDFont = new System.Windows.Forms.PictureBox();
            this.buttonOSDFontSelect = new System.Windows.Forms.Button();
            this.buttonOSDFontUpdate = new System.Windows.Forms.Button();
            this.panelSplashScreen = new System.Windows.Forms.Panel();
            this.pictureBoxSplashScreen = new System.Windows.Forms.PictureBox();
            this.buttonSplashSelect = new System.Windows.Forms.Button();
            this.buttonSplashUpdate = new System.Windows.Forms.Button();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            this.splitContainerStepFunction.Panel1.SuspendLayout();
            this.splitContainerStepFunction.Panel2.SuspendLayout();
            this.splitContainerStepFunction.SuspendLayout();
            this.panelFirmwareUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdateFirmware)).BeginInit();
            this.panelFWUpdateVersion.SuspendLayout();
            this.panelComPortSetting.SuspendLayout();
            this.groupBoxEthernet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernetSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).BeginInit();
            this.panelOSDFontUpdate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOSDFont)).BeginInit();
            this.panelSplashScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplashScreen)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Controls.Add(this.pictureBoxTitle);
            this.panelTitle.Controls.Add(this.labelTitle);
            this.panelTitle.Controls.Add(this.labelFileVersion);
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Size = new System.Drawing.Size(436, 72);
            this.panelTitle.Name = "panelTitle";
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxTitle.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(72, 14);
            this.labelTitle.Size = new System.Drawing.Size(350, 24);
            this.labelTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Text = "";
            this.labelTitle.Name = "labelTitle";
            // 
            // labelFileVersion
            // 
            this.labelFileVersion.Location = new System.Drawing.Point(72, 44);
            this.labelFileVersion.Size = new System.Drawing.Size(350, 16);
            this.labelFileVersion.Text = "";
            this.labelFileVersion.Name = "labelFileVersion";
            // 
            // splitContainerStepFunction
            // 
            // 
            // splitContainerStepFunction.Panel1
            // 
            this.splitContainerStepFunction.Panel1.Controls.Add(this.radioButtonFirmwareUpdate);
            this.splitContainerStepFunction.Panel1.Controls.Add(this.radioButtonComPortSetting);
            this.splitContainerStepFunction.Panel1.Controls.Add(this.radioButtonOSDFontUpdate);
            this.splitContainerStepFunction.Panel1.Controls.Add(this.radioButtonSplashScreen);
            // 
            // splitContainerStepFunction.Panel2
            // 
            this.splitContainerStepFunction.Panel2.Controls.Add(this.panelFirmwareUpdate);
            this.splitContainerStepFunction.Panel2.Controls.Add(this.panelComPortSetting);
            this.splitContainerStepFunction.Panel2.Controls.Add(this.panelOSDFontUpdate);
            this.splitContainerStepFunction.Panel2.Controls.Add(this.panelSplashScreen);
            this.splitContainerStepFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerStepFunction.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerStepFunction.Location = new System.Drawing.Point(0, 72);
            this.splitContainerStepFunction.Size = new System.Drawing.Size(436, 292);
            this.splitContainerStepFunction.SplitterDistance = 146;
            this.splitContainerStepFunction.Name = "splitContainerStepFunction";
            // 
            // radioButtonFirmwareUpdate
            // 
            this.radioButtonFirmwareUpdate.Checked = true;
            this.radioButtonFirmwareUpdate.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonFirmwareUpdate.Location = new System.Drawing.Point(0, 0);
            this.radioButtonFirmwareUpdate.Size = new System.Drawing.Size(146, 40);
            this.radioButtonFirmwareUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonFirmwareUpdate.Text = "Firmware Update";
            this.radioButtonFirmwareUpdate.Name = "radioButtonFirmwareUpdate";
            this.radioButtonFirmwareUpdate.CheckedChanged += new System.EventHandler(this.radioButtonStep_CheckedChanged);
            // 
            // radioButtonComPortSetting
            // 
            this.radioButtonComPortSetting.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonComPortSetting.Location = new System.Drawing.Point(0, 40);
            this.radioButtonComPortSetting.Size = new System.Drawing.Size(146, 40);
            this.radioButtonComPortSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonComPortSetting.Text = "Port and Ethernet";
            this.radioButtonComPortSetting.Name = "radioButtonComPortSetting";
            this.radioButtonComPortSetting.CheckedChanged += new System.EventHandler(this.radioButtonStep_CheckedChanged);
            // 
            // radioButtonOSDFontUpdate
            // 
            this.radioButtonOSDFontUpdate.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonOSDFontUpdate.Location = new System.Drawing.Point(0, 80);
            this.radioButtonOSDFontUpdate.Size = new System.Drawing.Size(146, 40);
            this.radioButtonOSDFontUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonOSDFontUpdate.Text = "OSD Font Update";
            this.radioButtonOSDFontUpdate.Name = "radioButtonOSDFontUpdate";
            this.radioButtonOSDFontUpdate.CheckedChanged += new System.EventHandler(this.radioButtonStep_CheckedChanged);
            // 
            // radioButtonSplashScreen
            // 
            this.radioButtonSplashScreen.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSplashScreen.Location = new System.Drawing.Point(0, 120);
            this.radioButtonSplashScreen.Size = new System.Drawing.Size(146, 40);
            this.radioButtonSplashScreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonSplashScreen.Text = "Splash Screen";
            this.radioButtonSplashScreen.Name = "radioButtonSplashScreen";
            this.radioButtonSplashScreen.CheckedChanged += new System.EventHandler(this.radioButtonStep_CheckedChanged);
            // 
            // panelFirmwareUpdate
            // 
            this.panelFirmwareUpdate.Controls.Add(this.labelFirmwareHelp);
            this.panelFirmwareUpdate.Controls.Add(this.pictureBoxUpdateFirmware);
            this.panelFirmwareUpdate.Controls.Add(this.labelFirmwareStatus);
            this.panelFirmwareUpdate.Controls.Add(this.progressBarFirmware);
            this.panelFirmwareUpdate.Controls.Add(this.panelFWUpdateVersion);
            this.panelFirmwareUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFirmwareUpdate.Location = new System.Drawing.Point(0, 0);
            this.panelFirmwareUpdate.Size = new System.Drawing.Size(287, 292);
            this.panelFirmwareUpdate.Name = "panelFirmwareUpdate";
            // 
            // labelFirmwareHelp
            // 
            this.labelFirmwareHelp.Location = new System.Drawing.Point(9, 14);
            this.labelFirmwareHelp.Size = new System.Drawing.Size(265, 30);
            this.labelFirmwareHelp.Text = "Click the picture and choose the Intel HEX file to update the firmware.";
            this.labelFirmwareHelp.Name = "labelFirmwareHelp";
            // 
            // pictureBoxUpdateFirmware
            // 
            this.pictureBoxUpdateFirmware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxUpdateFirmware.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxUpdateFirmware.Location = new System.Drawing.Point(12, 50);
            this.pictureBoxUpdateFirmware.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxUpdateFirmware.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxUpdateFirmware.Name = "pictureBoxUpdateFirmware";
            this.pictureBoxUpdateFirmware.Click += new System.EventHandler(this.pictureBoxUpdateFirmware_Click);
            // 
            // labelFirmwareStatus
            // 
            this.labelFirmwareStatus.Location = new System.Drawing.Point(88, 56);
            this.labelFirmwareStatus.Size = new System.Drawing.Size(190, 40);
            this.labelFirmwareStatus.Text = "";
            this.labelFirmwareStatus.Name = "labelFirmwareStatus";
            // 
            // progressBarFirmware
            // 
            this.progressBarFirmware.Location = new System.Drawing.Point(12, 124);
            this.progressBarFirmware.Size = new System.Drawing.Size(262, 20);
            this.progressBarFirmware.Name = "progressBarFirmware";
            // 
            // panelFWUpdateVersion
            // 
            this.panelFWUpdateVersion.Controls.Add(this.labelDeviceVersion);
            this.panelFWUpdateVersion.Controls.Add(this.buttonReadVersion);
            this.panelFWUpdateVersion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFWUpdateVersion.Location = new System.Drawing.Point(0, 212);
            this.panelFWUpdateVersion.Size = new System.Drawing.Size(287, 80);
            this.panelFWUpdateVersion.Name = "panelFWUpdateVersion";
            // 
            // labelDeviceVersion
            // 
            this.labelDeviceVersion.Location = new System.Drawing.Point(9, 8);
            this.labelDeviceVersion.Size = new System.Drawing.Size(265, 16);
            this.labelDeviceVersion.Text = "Device firmware version:";
            this.labelDeviceVersion.Name = "labelDeviceVersion";
            // 
            // buttonReadVersion
            // 
            this.buttonReadVersion.Location = new System.Drawing.Point(9, 32);
            this.buttonReadVersion.Size = new System.Drawing.Size(100, 23);
            this.buttonReadVersion.Text = "Read Version";
            this.buttonReadVersion.Name = "buttonReadVersion";
            this.buttonReadVersion.Click += new System.EventHandler(this.buttonReadVersion_Click);
            // 
            // panelComPortSetting
            // 
            this.panelComPortSetting.Controls.Add(this.buttonPortSetting);
            this.panelComPortSetting.Controls.Add(this.groupBoxEthernet);
            this.panelComPortSetting.Controls.Add(this.pictureBoxFactoryReset);
            this.panelComPortSetting.Controls.Add(this.labelFactoryReset);
            this.panelComPortSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelComPortSetting.Location = new System.Drawing.Point(0, 0);
            this.panelComPortSetting.Size = new System.Drawing.Size(287, 292);
            this.panelComPortSetting.Visible = false;
            this.panelComPortSetting.Name = "panelComPortSetting";
            // 
            // buttonPortSetting
            // 
            this.buttonPortSetting.Location = new System.Drawing.Point(9, 8);
            this.buttonPortSetting.Size = new System.Drawing.Size(120, 23);
            this.buttonPortSetting.Text = "Port Setting...";
            this.buttonPortSetting.Name = "buttonPortSetting";
            this.buttonPortSetting.Click += new System.EventHandler(this.buttonPortSetting_Click);
            // 
            // groupBoxEthernet
            // 
            this.groupBoxEthernet.Controls.Add(this.labelIPAddress);
            this.groupBoxEthernet.Controls.Add(this.textBoxIPAddress);
            this.groupBoxEthernet.Controls.Add(this.labelMask);
            this.groupBoxEthernet.Controls.Add(this.textBoxMask);
            this.groupBoxEthernet.Controls.Add(this.labelGateway);
            this.groupBoxEthernet.Controls.Add(this.textBoxGateway);
            this.groupBoxEthernet.Controls.Add(this.labelPrimaryDNS);
            this.groupBoxEthernet.Controls.Add(this.textBoxPrimaryDNS);
            this.groupBoxEthernet.Controls.Add(this.labelSecondDNS);
            this.groupBoxEthernet.Controls.Add(this.textBoxSecondDNS);
            this.groupBoxEthernet.Controls.Add(this.buttonReadIP);
            this.groupBoxEthernet.Controls.Add(this.pictureBoxEthernetSetting);
            this.groupBoxEthernet.Controls.Add(this.labelEthernetSetting);
            this.groupBoxEthernet.Location = new System.Drawing.Point(9, 36);
            this.groupBoxEthernet.Size = new System.Drawing.Size(268, 180);
            this.groupBoxEthernet.Text = "Ethernet";
            this.groupBoxEthernet.Name = "groupBoxEthernet";
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.Location = new System.Drawing.Point(6, 21);
            this.labelIPAddress.Size = new System.Drawing.Size(80, 16);
            this.labelIPAddress.Text = "IP Address";
            this.labelIPAddress.Name = "labelIPAddress";
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.Location = new System.Drawing.Point(90, 18);
            this.textBoxIPAddress.Size = new System.Drawing.Size(150, 19);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            // 
            // labelMask
            // 
            this.labelMask.Location = new System.Drawing.Point(6, 46);
            this.labelMask.Size = new System.Drawing.Size(80, 16);
            this.labelMask.Text = "Mask";
            this.labelMask.Name = "labelMask";
            // 
            // textBoxMask
            // 
            this.textBoxMask.Location = new System.Drawing.Point(90, 43);
            this.textBoxMask.Size = new System.Drawing.Size(150, 19);
            this.textBoxMask.Name = "textBoxMask";
            // 
            // labelGateway
            // 
            this.labelGateway.Location = new System.Drawing.Point(6, 71);
            this.labelGateway.Size = new System.Drawing.Size(80, 16);
            this.labelGateway.Text = "Gateway";
            this.labelGateway.Name = "labelGateway";
            // 
            // textBoxGateway
            // 
            this.textBoxGateway.Location = new System.Drawing.Point(90, 68);
            this.textBoxGateway.Size = new System.Drawing.Size(150, 19);
            this.textBoxGateway.Name = "textBoxGateway";
            // 
            // labelPrimaryDNS
            // 
            this.labelPrimaryDNS.Location = new System.Drawing.Point(6, 96);
            this.labelPrimaryDNS.Size = new System.Drawing.Size(80, 16);
            this.labelPrimaryDNS.Text = "Primary DNS";
            this.labelPrimaryDNS.Name = "labelPrimaryDNS";
            // 
            // textBoxPrimaryDNS
            // 
            this.textBoxPrimaryDNS.Location = new System.Drawing.Point(90, 93);
            this.textBoxPrimaryDNS.Size = new System.Drawing.Size(150, 19);
            this.textBoxPrimaryDNS.Name = "textBoxPrimaryDNS";
            // 
            // labelSecondDNS
            // 
            this.labelSecondDNS.Location = new System.Drawing.Point(6, 121);
            this.labelSecondDNS.Size = new System.Drawing.Size(80, 16);
            this.labelSecondDNS.Text = "Second DNS";
            this.labelSecondDNS.Name = "labelSecondDNS";
            // 
            // textBoxSecondDNS
            // 
            this.textBoxSecondDNS.Location = new System.Drawing.Point(90, 118);
            this.textBoxSecondDNS.Size = new System.Drawing.Size(150, 19);
            this.textBoxSecondDNS.Name = "textBoxSecondDNS";
            // 
            // buttonReadIP
            // 
            this.buttonReadIP.Location = new System.Drawing.Point(6, 146);
            this.buttonReadIP.Size = new System.Drawing.Size(75, 23);
            this.buttonReadIP.Text = "Read";
            this.buttonReadIP.Name = "buttonReadIP";
            this.buttonReadIP.Click += new System.EventHandler(this.buttonReadIP_Click);
            // 
            // pictureBoxEthernetSetting
            // 
            this.pictureBoxEthernetSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEthernetSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxEthernetSetting.Location = new System.Drawing.Point(90, 146);
            this.pictureBoxEthernetSetting.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxEthernetSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxEthernetSetting.Name = "pictureBoxEthernetSetting";
            this.pictureBoxEthernetSetting.Click += new System.EventHandler(this.pictureBoxEthernetSetting_Click);
            // 
            // labelEthernetSetting
            // 
            this.labelEthernetSetting.Location = new System.Drawing.Point(118, 151);
            this.labelEthernetSetting.Size = new System.Drawing.Size(140, 16);
            this.labelEthernetSetting.Text = "Send to the device";
            this.labelEthernetSetting.Name = "labelEthernetSetting";
            // 
            // pictureBoxFactoryReset
            // 
            this.pictureBoxFactoryReset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFactoryReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxFactoryReset.Location = new System.Drawing.Point(12, 226);
            this.pictureBoxFactoryReset.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxFactoryReset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFactoryReset.Name = "pictureBoxFactoryReset";
            this.pictureBoxFactoryReset.Click += new System.EventHandler(this.pictureBoxFactoryReset_Click);
            // 
            // labelFactoryReset
            // 
            this.labelFactoryReset.Location = new System.Drawing.Point(52, 234);
            this.labelFactoryReset.Size = new System.Drawing.Size(200, 16);
            this.labelFactoryReset.Text = "Factory Reset";
            this.labelFactoryReset.Name = "labelFactoryReset";
            // 
            // panelOSDFontUpdate
            // 
            this.panelOSDFontUpdate.Controls.Add(this.groupBox1);
            this.panelOSDFontUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOSDFontUpdate.Location = new System.Drawing.Point(0, 0);
            this.panelOSDFontUpdate.Size = new System.Drawing.Size(287, 292);
            this.panelOSDFontUpdate.Visible = false;
            this.panelOSDFontUpdate.Name = "panelOSDFontUpdate";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBoxOSDFont);
            this.groupBox1.Controls.Add(this.buttonOSDFontSelect);
            this.groupBox1.Controls.Add(this.buttonOSDFontUpdate);
            this.groupBox1.Location = new System.Drawing.Point(9, 8);
            this.groupBox1.Size = new System.Drawing.Size(268, 200);
            this.groupBox1.Text = "OSD Font";
            this.groupBox1.Name = "groupBox1";
            // 
            // pictureBoxOSDFont
            // 
            this.pictureBoxOSDFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOSDFont.Location = new System.Drawing.Point(6, 20);
            this.pictureBoxOSDFont.Size = new System.Drawing.Size(256, 140);
            this.pictureBoxOSDFont.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxOSDFont.Name = "pictureBoxOSDFont";
            // 
            // buttonOSDFontSelect
            // 
            this.buttonOSDFontSelect.Location = new System.Drawing.Point(6, 168);
            this.buttonOSDFontSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonOSDFontSelect.Text = "Select...";
            this.buttonOSDFontSelect.Name = "buttonOSDFontSelect";
            this.buttonOSDFontSelect.Click += new System.EventHandler(this.buttonOSDFontSelect_Click);
            // 
            // buttonOSDFontUpdate
            // 
            this.buttonOSDFontUpdate.Location = new System.Drawing.Point(187, 168);
            this.buttonOSDFontUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonOSDFontUpdate.Text = "Update";
            this.buttonOSDFontUpdate.Name = "buttonOSDFontUpdate";
            this.buttonOSDFontUpdate.Click += new System.EventHandler(this.buttonOSDFontUpdate_Click);
            // 
            // panelSplashScreen
            // 
            this.panelSplashScreen.Controls.Add(this.pictureBoxSplashScreen);
            this.panelSplashScreen.Controls.Add(this.buttonSplashSelect);
            this.panelSplashScreen.Controls.Add(this.buttonSplashUpdate);
            this.panelSplashScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSplashScreen.Location = new System.Drawing.Point(0, 0);
            this.panelSplashScreen.Size = new System.Drawing.Size(287, 292);
            this.panelSplashScreen.Visible = false;
            this.panelSplashScreen.Name = "panelSplashScreen";
            // 
            // pictureBoxSplashScreen
            // 
            this.pictureBoxSplashScreen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSplashScreen.Location = new System.Drawing.Point(12, 12);
            this.pictureBoxSplashScreen.Size = new System.Drawing.Size(262, 160);
            this.pictureBoxSplashScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxSplashScreen.Name = "pictureBoxSplashScreen";
            // 
            // buttonSplashSelect
            // 
            this.buttonSplashSelect.Location = new System.Drawing.Point(12, 182);
            this.buttonSplashSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSplashSelect.Text = "Select...";
            this.buttonSplashSelect.Name = "buttonSplashSelect";
            this.buttonSplashSelect.Click += new System.EventHandler(this.buttonSplashSelect_Click);
            // 
            // buttonSplashUpdate
            // 
            this.buttonSplashUpdate.Location = new System.Drawing.Point(199, 182);
            this.buttonSplashUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonSplashUpdate.Text = "Update";
            this.buttonSplashUpdate.Name = "buttonSplashUpdate";
            this.buttonSplashUpdate.Click += new System.EventHandler(this.buttonSplashUpdate_Click);
            // 
            // FormFirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(436, 364);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firmware Update";
            this.Controls.Add(this.splitContainerStepFunction);
            this.Controls.Add(this.panelTitle);
            this.Name = "FormFirmwareUpdate";
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            this.splitContainerStepFunction.Panel1.ResumeLayout(false);
            this.splitContainerStepFunction.Panel2.ResumeLayout(false);
            this.splitContainerStepFunction.ResumeLayout(false);
            this.panelFirmwareUpdate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdateFirmware)).EndInit();
            this.panelFWUpdateVersion.ResumeLayout(false);
            this.panelComPortSetting.ResumeLayout(false);
            this.groupBoxEthernet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernetSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).EndInit();
            this.panelOSDFontUpdate.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOSDFont)).EndInit();
            this.panelSplashScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplashScreen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Panel panelTitle;
        protected System.Windows.Forms.PictureBox pictureBoxTitle;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Label labelFileVersion;
        protected System.Windows.Forms.SplitContainer splitContainerStepFunction;
        protected System.Windows.Forms.RadioButton radioButtonFirmwareUpdate;
        protected System.Windows.Forms.RadioButton radioButtonComPortSetting;
        protected System.Windows.Forms.RadioButton radioButtonOSDFontUpdate;
        protected System.Windows.Forms.RadioButton radioButtonSplashScreen;
        protected System.Windows.Forms.Panel panelFirmwareUpdate;
        protected System.Windows.Forms.Label labelFirmwareHelp;
        protected System.Windows.Forms.PictureBox pictureBoxUpdateFirmware;
        protected System.Windows.Forms.Label labelFirmwareStatus;
        protected System.Windows.Forms.ProgressBar progressBarFirmware;
        protected System.Windows.Forms.Panel panelFWUpdateVersion;
        protected System.Windows.Forms.Label labelDeviceVersion;
        protected System.Windows.Forms.Button buttonReadVersion;
        protected System.Windows.Forms.Panel panelComPortSetting;
        protected System.Windows.Forms.Button buttonPortSetting;
        protected System.Windows.Forms.GroupBox groupBoxEthernet;
        protected System.Windows.Forms.Label labelIPAddress;
        protected System.Windows.Forms.TextBox textBoxIPAddress;
        protected System.Windows.Forms.Label labelMask;
        protected System.Windows.Forms.TextBox textBoxMask;
        protected System.Windows.Forms.Label labelGateway;
        protected System.Windows.Forms.TextBox textBoxGateway;
        protected System.Windows.Forms.Label labelPrimaryDNS;
        protected System.Windows.Forms.TextBox textBoxPrimaryDNS;
        protected System.Windows.Forms.Label labelSecondDNS;
        protected System.Windows.Forms.TextBox textBoxSecondDNS;
        protected System.Windows.Forms.Button buttonReadIP;
        protected System.Windows.Forms.PictureBox pictureBoxEthernetSetting;
        protected System.Windows.Forms.Label labelEthernetSetting;
        protected System.Windows.Forms.PictureBox pictureBoxFactoryReset;
        protected System.Windows.Forms.Label labelFactoryReset;
        protected System.Windows.Forms.Panel panelOSDFontUpdate;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.PictureBox pictureBoxOSDFont;
        protected System.Windows.Forms.Button buttonOSDFontSelect;
        protected System.Windows.Forms.Button buttonOSDFontUpdate;
        protected System.Windows.Forms.Panel panelSplashScreen;
        protected System.Windows.Forms.PictureBox pictureBoxSplashScreen;
        protected System.Windows.Forms.Button buttonSplashSelect;
        protected System.Windows.Forms.Button buttonSplashUpdate;
    }
}
