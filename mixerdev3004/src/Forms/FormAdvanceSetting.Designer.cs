namespace mixerdev3004.Forms
{
    partial class FormAdvanceSetting : FormBase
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
            this.groupBoxWindow = new System.Windows.Forms.GroupBox();
            this.comboBoxWindow = new System.Windows.Forms.ComboBox();
            this.labelWindow = new System.Windows.Forms.Label();
            this.labelWindowText = new System.Windows.Forms.Label();
            this.textBoxWindowText = new System.Windows.Forms.TextBox();
            this.buttonWindowText = new System.Windows.Forms.Button();
            this.labelInputText = new System.Windows.Forms.Label();
            this.textBoxInputText = new System.Windows.Forms.TextBox();
            this.buttonInputText = new System.Windows.Forms.Button();
            this.labelBlinkColor = new System.Windows.Forms.Label();
            this.buttonBlinkColor = new System.Windows.Forms.Button();
            this.labelBlinkCycle = new System.Windows.Forms.Label();
            this.numericUpDownBlinkCycle = new System.Windows.Forms.NumericUpDown();
            this.labelBlinkTime = new System.Windows.Forms.Label();
            this.numericUpDownBlinkTime = new System.Windows.Forms.NumericUpDown();
            this.buttonBlink = new System.Windows.Forms.Button();
            this.groupBoxDevice = new System.Windows.Forms.GroupBox();
            this.labelNoSignalColor = new System.Windows.Forms.Label();
            this.buttonNoSignalColor = new System.Windows.Forms.Button();
            this.labelClockBackColor = new System.Windows.Forms.Label();
            this.buttonClockBackColor = new System.Windows.Forms.Button();
            this.labelClockForeColor = new System.Windows.Forms.Label();
            this.buttonClockForeColor = new System.Windows.Forms.Button();
            this.buttonBackgroundImage = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlinkCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlinkTime)).BeginInit();
            this.groupBoxDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxWindow
            // 
            this.groupBoxWindow.Controls.Add(this.comboBoxWindow);
            this.groupBoxWindow.Controls.Add(this.labelWindow);
            this.groupBoxWindow.Controls.Add(this.labelWindowText);
            this.groupBoxWindow.Controls.Add(this.textBoxWindowText);
            this.groupBoxWindow.Controls.Add(this.buttonWindowText);
            this.groupBoxWindow.Controls.Add(this.labelInputText);
            this.groupBoxWindow.Controls.Add(this.textBoxInputText);
            this.groupBoxWindow.Controls.Add(this.buttonInputText);
            this.groupBoxWindow.Controls.Add(this.labelBlinkColor);
            this.groupBoxWindow.Controls.Add(this.buttonBlinkColor);
            this.groupBoxWindow.Controls.Add(this.labelBlinkCycle);
            this.groupBoxWindow.Controls.Add(this.numericUpDownBlinkCycle);
            this.groupBoxWindow.Controls.Add(this.labelBlinkTime);
            this.groupBoxWindow.Controls.Add(this.numericUpDownBlinkTime);
            this.groupBoxWindow.Controls.Add(this.buttonBlink);
            this.groupBoxWindow.Location = new System.Drawing.Point(12, 12);
            this.groupBoxWindow.Size = new System.Drawing.Size(360, 170);
            this.groupBoxWindow.Text = "Window";
            this.groupBoxWindow.Name = "groupBoxWindow";
            // 
            // comboBoxWindow
            // 
            this.comboBoxWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWindow.Items.AddRange(new object[] {
            "Window 1",
            "Window 2",
            "Window 3",
            "Window 4"});
            this.comboBoxWindow.Location = new System.Drawing.Point(110, 18);
            this.comboBoxWindow.Size = new System.Drawing.Size(100, 20);
            this.comboBoxWindow.Name = "comboBoxWindow";
            this.comboBoxWindow.SelectedIndexChanged += new System.EventHandler(this.comboBoxWindow_SelectedIndexChanged);
            // 
            // labelWindow
            // 
            this.labelWindow.Location = new System.Drawing.Point(8, 21);
            this.labelWindow.Size = new System.Drawing.Size(100, 16);
            this.labelWindow.Text = "Window:";
            this.labelWindow.Name = "labelWindow";
            // 
            // labelWindowText
            // 
            this.labelWindowText.Location = new System.Drawing.Point(8, 50);
            this.labelWindowText.Size = new System.Drawing.Size(100, 16);
            this.labelWindowText.Text = "Window Text:";
            this.labelWindowText.Name = "labelWindowText";
            // 
            // textBoxWindowText
            // 
            this.textBoxWindowText.Location = new System.Drawing.Point(110, 47);
            this.textBoxWindowText.MaxLength = 20;
            this.textBoxWindowText.Size = new System.Drawing.Size(160, 19);
            this.textBoxWindowText.Name = "textBoxWindowText";
            // 
            // buttonWindowText
            // 
            this.buttonWindowText.Location = new System.Drawing.Point(278, 45);
            this.buttonWindowText.Size = new System.Drawing.Size(75, 23);
            this.buttonWindowText.Text = "Set";
            this.buttonWindowText.Name = "buttonWindowText";
            this.buttonWindowText.Click += new System.EventHandler(this.buttonWindowText_Click);
            // 
            // labelInputText
            // 
            this.labelInputText.Location = new System.Drawing.Point(8, 79);
            this.labelInputText.Size = new System.Drawing.Size(100, 16);
            this.labelInputText.Text = "Input Text:";
            this.labelInputText.Name = "labelInputText";
            // 
            // textBoxInputText
            // 
            this.textBoxInputText.Location = new System.Drawing.Point(110, 76);
            this.textBoxInputText.MaxLength = 20;
            this.textBoxInputText.Size = new System.Drawing.Size(160, 19);
            this.textBoxInputText.Name = "textBoxInputText";
            // 
            // buttonInputText
            // 
            this.buttonInputText.Location = new System.Drawing.Point(278, 74);
            this.buttonInputText.Size = new System.Drawing.Size(75, 23);
            this.buttonInputText.Text = "Set";
            this.buttonInputText.Name = "buttonInputText";
            this.buttonInputText.Click += new System.EventHandler(this.buttonInputText_Click);
            // 
            // labelBlinkColor
            // 
            this.labelBlinkColor.Location = new System.Drawing.Point(8, 108);
            this.labelBlinkColor.Size = new System.Drawing.Size(100, 16);
            this.labelBlinkColor.Text = "Blink Color:";
            this.labelBlinkColor.Name = "labelBlinkColor";
            // 
            // buttonBlinkColor
            // 
            this.buttonBlinkColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBlinkColor.Location = new System.Drawing.Point(110, 104);
            this.buttonBlinkColor.Size = new System.Drawing.Size(90, 23);
            this.buttonBlinkColor.Text = "";
            this.buttonBlinkColor.Name = "buttonBlinkColor";
            this.buttonBlinkColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // labelBlinkCycle
            // 
            this.labelBlinkCycle.Location = new System.Drawing.Point(8, 137);
            this.labelBlinkCycle.Size = new System.Drawing.Size(40, 16);
            this.labelBlinkCycle.Text = "Cycle:";
            this.labelBlinkCycle.Name = "labelBlinkCycle";
            // 
            // numericUpDownBlinkCycle
            // 
            this.numericUpDownBlinkCycle.Location = new System.Drawing.Point(50, 135);
            this.numericUpDownBlinkCycle.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownBlinkCycle.Size = new System.Drawing.Size(60, 19);
            this.numericUpDownBlinkCycle.Name = "numericUpDownBlinkCycle";
            // 
            // labelBlinkTime
            // 
            this.labelBlinkTime.Location = new System.Drawing.Point(120, 137);
            this.labelBlinkTime.Size = new System.Drawing.Size(40, 16);
            this.labelBlinkTime.Text = "Time:";
            this.labelBlinkTime.Name = "labelBlinkTime";
            // 
            // numericUpDownBlinkTime
            // 
            this.numericUpDownBlinkTime.Location = new System.Drawing.Point(162, 135);
            this.numericUpDownBlinkTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownBlinkTime.Size = new System.Drawing.Size(60, 19);
            this.numericUpDownBlinkTime.Name = "numericUpDownBlinkTime";
            // 
            // buttonBlink
            // 
            this.buttonBlink.Location = new System.Drawing.Point(278, 133);
            this.buttonBlink.Size = new System.Drawing.Size(75, 23);
            this.buttonBlink.Text = "Set";
            this.buttonBlink.Name = "buttonBlink";
            this.buttonBlink.Click += new System.EventHandler(this.buttonBlink_Click);
            // 
            // groupBoxDevice
            // 
            this.groupBoxDevice.Controls.Add(this.labelNoSignalColor);
            this.groupBoxDevice.Controls.Add(this.buttonNoSignalColor);
            this.groupBoxDevice.Controls.Add(this.labelClockBackColor);
            this.groupBoxDevice.Controls.Add(this.buttonClockBackColor);
            this.groupBoxDevice.Controls.Add(this.labelClockForeColor);
            this.groupBoxDevice.Controls.Add(this.buttonClockForeColor);
            this.groupBoxDevice.Location = new System.Drawing.Point(12, 190);
            this.groupBoxDevice.Size = new System.Drawing.Size(360, 110);
            this.groupBoxDevice.Text = "Device";
            this.groupBoxDevice.Name = "groupBoxDevice";
            // 
            // labelNoSignalColor
            // 
            this.labelNoSignalColor.Location = new System.Drawing.Point(8, 24);
            this.labelNoSignalColor.Size = new System.Drawing.Size(140, 16);
            this.labelNoSignalColor.Text = "No Signal Color:";
            this.labelNoSignalColor.Name = "labelNoSignalColor";
            // 
            // buttonNoSignalColor
            // 
            this.buttonNoSignalColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNoSignalColor.Location = new System.Drawing.Point(160, 20);
            this.buttonNoSignalColor.Size = new System.Drawing.Size(90, 23);
            this.buttonNoSignalColor.Text = "";
            this.buttonNoSignalColor.Name = "buttonNoSignalColor";
            this.buttonNoSignalColor.Click += new System.EventHandler(this.buttonNoSignalColor_Click);
            // 
            // labelClockBackColor
            // 
            this.labelClockBackColor.Location = new System.Drawing.Point(8, 53);
            this.labelClockBackColor.Size = new System.Drawing.Size(140, 16);
            this.labelClockBackColor.Text = "Digital Clock Back Color:";
            this.labelClockBackColor.Name = "labelClockBackColor";
            // 
            // buttonClockBackColor
            // 
            this.buttonClockBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClockBackColor.Location = new System.Drawing.Point(160, 49);
            this.buttonClockBackColor.Size = new System.Drawing.Size(90, 23);
            this.buttonClockBackColor.Text = "";
            this.buttonClockBackColor.Name = "buttonClockBackColor";
            this.buttonClockBackColor.Click += new System.EventHandler(this.buttonClockBackColor_Click);
            // 
            // labelClockForeColor
            // 
            this.labelClockForeColor.Location = new System.Drawing.Point(8, 82);
            this.labelClockForeColor.Size = new System.Drawing.Size(140, 16);
            this.labelClockForeColor.Text = "Digital Clock Fore Color:";
            this.labelClockForeColor.Name = "labelClockForeColor";
            // 
            // buttonClockForeColor
            // 
            this.buttonClockForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClockForeColor.Location = new System.Drawing.Point(160, 78);
            this.buttonClockForeColor.Size = new System.Drawing.Size(90, 23);
            this.buttonClockForeColor.Text = "";
            this.buttonClockForeColor.Name = "buttonClockForeColor";
            this.buttonClockForeColor.Click += new System.EventHandler(this.buttonClockForeColor_Click);
            // 
            // buttonBackgroundImage
            // 
            this.buttonBackgroundImage.Location = new System.Drawing.Point(12, 310);
            this.buttonBackgroundImage.Size = new System.Drawing.Size(160, 23);
            this.buttonBackgroundImage.Text = "Background Image...";
            this.buttonBackgroundImage.Name = "buttonBackgroundImage";
            this.buttonBackgroundImage.Click += new System.EventHandler(this.buttonBackgroundImage_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(297, 310);
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Text = "Close";
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormAdvanceSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 345);
            this.Text = "Advance Setting";
            this.Controls.Add(this.groupBoxWindow);
            this.Controls.Add(this.groupBoxDevice);
            this.Controls.Add(this.buttonBackgroundImage);
            this.Controls.Add(this.buttonClose);
            this.Name = "FormAdvanceSetting";
            this.groupBoxWindow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlinkCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlinkTime)).EndInit();
            this.groupBoxDevice.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxWindow;
        private System.Windows.Forms.ComboBox comboBoxWindow;
        private System.Windows.Forms.Label labelWindow;
        private System.Windows.Forms.Label labelWindowText;
        private System.Windows.Forms.TextBox textBoxWindowText;
        private System.Windows.Forms.Button buttonWindowText;
        private System.Windows.Forms.Label labelInputText;
        private System.Windows.Forms.TextBox textBoxInputText;
        private System.Windows.Forms.Button buttonInputText;
        private System.Windows.Forms.Label labelBlinkColor;
        private System.Windows.Forms.Button buttonBlinkColor;
        private System.Windows.Forms.Label labelBlinkCycle;
        private System.Windows.Forms.NumericUpDown numericUpDownBlinkCycle;
        private System.Windows.Forms.Label labelBlinkTime;
        private System.Windows.Forms.NumericUpDown numericUpDownBlinkTime;
        private System.Windows.Forms.Button buttonBlink;
        private System.Windows.Forms.GroupBox groupBoxDevice;
        private System.Windows.Forms.Label labelNoSignalColor;
        private System.Windows.Forms.Button buttonNoSignalColor;
        private System.Windows.Forms.Label labelClockBackColor;
        private System.Windows.Forms.Button buttonClockBackColor;
        private System.Windows.Forms.Label labelClockForeColor;
        private System.Windows.Forms.Button buttonClockForeColor;
        private System.Windows.Forms.Button buttonBackgroundImage;
        private System.Windows.Forms.Button buttonClose;
    }
}
