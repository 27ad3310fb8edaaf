/*
 * The caller sets ChipCtrl and calls UpdatePortParameter to copy the Connector's current settings
 * into the fields. The interface choice enables either the COM fields or the Ethernet fields. On
 * OK, the baud text is checked, then every field from both groups is written into Connector,
 * whichever interface is chosen. The connector is then opened, and its settings are saved to disk
 * only if it opened. Cancel closes through its DialogResult without touching Connector.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace mixerchip0004adv
{
    /// <summary>
    /// The connection dialog: JC_Index 0 is the COM port, 1 Ethernet (Connector.ConnectorSel).
    /// OK applies the fields to ChipCtrl.Connector, opens it and then saves its settings.
    /// </summary>
    public class FormPortSetting : Form
    {
        private IContainer components;
        private Label labelInterface;
        private ComboBox comboBoxInterface;
        private Label labelComPort;
        private ComboBox comboBoxComPort;
        private Label labelBaudRate;
        private ComboBox comboBoxBaudRate;
        private Label labelIPAddress;
        private TextBox textBoxIPAddress;
        private Label labelPortNumber;
        private NumericUpDown numericUpDownPortNumber;
        private Button buttonOK;
        private Button buttonCancel;

        public MX0004ChipControl ChipCtrl;
        public int JC_Index;

        public FormPortSetting()
        {
            InitializeComponent();
            // Lists only the serial ports present when the dialog is constructed.
            comboBoxComPort.Items.AddRange(SerialPort.GetPortNames());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelInterface = new System.Windows.Forms.Label();
            this.comboBoxInterface = new System.Windows.Forms.ComboBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.labelPortNumber = new System.Windows.Forms.Label();
            this.numericUpDownPortNumber = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPortNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // labelInterface
            // 
            this.labelInterface.Location = new System.Drawing.Point(12, 15);
            this.labelInterface.Name = "labelInterface";
            this.labelInterface.Size = new System.Drawing.Size(90, 20);
            this.labelInterface.TabIndex = 0;
            this.labelInterface.Text = "Interface:";
            // 
            // comboBoxInterface
            // 
            this.comboBoxInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInterface.Items.AddRange(new object[] {
            "COM Port",
            "Ethernet"});
            this.comboBoxInterface.Location = new System.Drawing.Point(108, 12);
            this.comboBoxInterface.Name = "comboBoxInterface";
            this.comboBoxInterface.Size = new System.Drawing.Size(150, 20);
            this.comboBoxInterface.TabIndex = 1;
            this.comboBoxInterface.SelectedIndexChanged += new System.EventHandler(this.comboBoxInterface_SelectedIndexChanged);
            // 
            // labelComPort
            // 
            this.labelComPort.Location = new System.Drawing.Point(12, 45);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Size = new System.Drawing.Size(90, 20);
            this.labelComPort.TabIndex = 2;
            this.labelComPort.Text = "COM Port:";
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.Location = new System.Drawing.Point(108, 42);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(150, 20);
            this.comboBoxComPort.TabIndex = 3;
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.Location = new System.Drawing.Point(12, 75);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(90, 20);
            this.labelBaudRate.TabIndex = 4;
            this.labelBaudRate.Text = "Baud Rate:";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(108, 72);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(150, 20);
            this.comboBoxBaudRate.TabIndex = 5;
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.Location = new System.Drawing.Point(12, 105);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Size = new System.Drawing.Size(90, 20);
            this.labelIPAddress.TabIndex = 6;
            this.labelIPAddress.Text = "IP Address:";
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.Location = new System.Drawing.Point(108, 102);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.Size = new System.Drawing.Size(150, 20);
            this.textBoxIPAddress.TabIndex = 7;
            // 
            // labelPortNumber
            // 
            this.labelPortNumber.Location = new System.Drawing.Point(12, 135);
            this.labelPortNumber.Name = "labelPortNumber";
            this.labelPortNumber.Size = new System.Drawing.Size(90, 20);
            this.labelPortNumber.TabIndex = 8;
            this.labelPortNumber.Text = "Port Number:";
            // 
            // numericUpDownPortNumber
            // 
            this.numericUpDownPortNumber.Location = new System.Drawing.Point(108, 132);
            this.numericUpDownPortNumber.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPortNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPortNumber.Name = "numericUpDownPortNumber";
            this.numericUpDownPortNumber.Size = new System.Drawing.Size(150, 20);
            this.numericUpDownPortNumber.TabIndex = 9;
            this.numericUpDownPortNumber.Value = new decimal(new int[] {
            9760,
            0,
            0,
            0});
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(102, 170);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(183, 170);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormPortSetting
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(272, 206);
            this.Controls.Add(this.labelInterface);
            this.Controls.Add(this.comboBoxInterface);
            this.Controls.Add(this.labelComPort);
            this.Controls.Add(this.comboBoxComPort);
            this.Controls.Add(this.labelBaudRate);
            this.Controls.Add(this.comboBoxBaudRate);
            this.Controls.Add(this.labelIPAddress);
            this.Controls.Add(this.textBoxIPAddress);
            this.Controls.Add(this.labelPortNumber);
            this.Controls.Add(this.numericUpDownPortNumber);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPortSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Port Setting";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPortNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void UpdatePortParameter()
        {
            // Changing SelectedIndex raises SelectedIndexChanged, which sets the fields' enabled
            // state to match the loaded interface.
            comboBoxInterface.SelectedIndex = ChipCtrl.Connector.ConnectorSel;
            comboBoxComPort.Text = ChipCtrl.Connector.ComPortName;
            comboBoxBaudRate.Text = ChipCtrl.Connector.BaudRate.ToString();
            textBoxIPAddress.Text = ChipCtrl.Connector.IPAddress;
            // NumericUpDown throws if the stored port number lies outside 1 to 65535.
            numericUpDownPortNumber.Value = ChipCtrl.Connector.IPPortNumber;
            JC_Index = ChipCtrl.Connector.ConnectorSel;
        }

        private void comboBoxInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool com = (comboBoxInterface.SelectedIndex == 0);
            comboBoxComPort.Enabled = com;
            comboBoxBaudRate.Enabled = com;
            textBoxIPAddress.Enabled = !com;
            numericUpDownPortNumber.Enabled = !com;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int baud;
            // The baud combo is editable, so its text can be anything; on a parse failure the
            // dialog stays open with nothing changed.
            if (!Int32.TryParse(comboBoxBaudRate.Text, out baud))
            {
                MessageBox.Show("The baud rate is not a number.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            JC_Index = comboBoxInterface.SelectedIndex;
            ChipCtrl.Connector.ConnectorSel = (byte)JC_Index;
            ChipCtrl.Connector.ComPortName = comboBoxComPort.Text;
            ChipCtrl.Connector.BaudRate = baud;
            ChipCtrl.Connector.IPAddress = textBoxIPAddress.Text;
            ChipCtrl.Connector.IPPortNumber = (int)numericUpDownPortNumber.Value;
            // By this point Connector already holds the new values even if opening fails; only the
            // save to disk and the OK result depend on success.
            if (!ChipCtrl.Connector.ConnectorOpen())
            {
                MessageBox.Show("The port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ChipCtrl.Connector.SaveConnectorDataToDisk();
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
