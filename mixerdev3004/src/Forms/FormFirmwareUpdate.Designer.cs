using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mixerchip0004adv;
using mixerchip0004adv.OSD;
using jrd002UILib;

namespace mixerdev3004.Forms
{
    public partial class FormFirmwareUpdate : mixerchip0004adv.FormFirmwareUpdate
    {
        private IContainer components;

        private RadioButton radioButtonOSDClockUpdate;

        private Panel panelOSDClockUpdate;

        private PictureBox pictureBoxHandsClock;

        private PictureBox pictureBoxDialClock;

        public Label label10;

        private Button buttonDialClockUpdate;

        private Button buttonHandsClockUpdate;
        private GroupBox groupBox3;
        private GroupBox groupBox2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    
        private void InitializeComponent()
        {
            this.radioButtonOSDClockUpdate = new System.Windows.Forms.RadioButton();
            this.panelOSDClockUpdate = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBoxHandsClock = new System.Windows.Forms.PictureBox();
            this.buttonHandsClockUpdate = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBoxDialClock = new System.Windows.Forms.PictureBox();
            this.buttonDialClockUpdate = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            this.splitContainerStepFunction.Panel1.SuspendLayout();
            this.splitContainerStepFunction.Panel2.SuspendLayout();
            this.splitContainerStepFunction.SuspendLayout();
            this.panelFirmwareUpdate.SuspendLayout();
            this.panelComPortSetting.SuspendLayout();
            this.panelOSDFontUpdate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelFWUpdateVersion.SuspendLayout();
            this.panelSplashScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplashScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOSDFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdateFirmware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernetSetting)).BeginInit();
            this.panelOSDClockUpdate.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHandsClock)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDialClock)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerStepFunction.Panel1
            // 
            this.splitContainerStepFunction.Panel1.Controls.Add(this.radioButtonOSDClockUpdate);
            // 
            // splitContainerStepFunction.Panel2
            // 
            this.splitContainerStepFunction.Panel2.Controls.Add(this.panelOSDClockUpdate);
            this.splitContainerStepFunction.SplitterDistance = 145;
            // 
            // panelFirmwareUpdate
            // 
            this.panelFirmwareUpdate.Size = new System.Drawing.Size(287, 292);
            // 
            // panelComPortSetting
            // 
            this.panelComPortSetting.Size = new System.Drawing.Size(287, 292);
            // 
            // panelOSDFontUpdate
            // 
            this.panelOSDFontUpdate.Size = new System.Drawing.Size(287, 292);
            // 
            // panelSplashScreen
            // 
            this.panelSplashScreen.Size = new System.Drawing.Size(287, 292);
            // 
            // radioButtonOSDClockUpdate
            // 
            this.radioButtonOSDClockUpdate.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonOSDClockUpdate.Font = new System.Drawing.Font("PMingLiU", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.radioButtonOSDClockUpdate.Location = new System.Drawing.Point(0, 160);
            this.radioButtonOSDClockUpdate.Name = "radioButtonOSDClockUpdate";
            this.radioButtonOSDClockUpdate.Size = new System.Drawing.Size(146, 40);
            this.radioButtonOSDClockUpdate.TabIndex = 7;
            this.radioButtonOSDClockUpdate.TabStop = true;
            this.radioButtonOSDClockUpdate.Text = "OSD Clock Update";
            this.radioButtonOSDClockUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonOSDClockUpdate.UseVisualStyleBackColor = true;
            this.radioButtonOSDClockUpdate.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // panelOSDClockUpdate
            // 
            this.panelOSDClockUpdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelOSDClockUpdate.Controls.Add(this.groupBox3);
            this.panelOSDClockUpdate.Controls.Add(this.groupBox2);
            this.panelOSDClockUpdate.Controls.Add(this.label10);
            this.panelOSDClockUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOSDClockUpdate.Location = new System.Drawing.Point(0, 0);
            this.panelOSDClockUpdate.Name = "panelOSDClockUpdate";
            this.panelOSDClockUpdate.Size = new System.Drawing.Size(287, 292);
            this.panelOSDClockUpdate.TabIndex = 69;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBoxHandsClock);
            this.groupBox3.Controls.Add(this.buttonHandsClockUpdate);
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(11, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(263, 112);
            this.groupBox3.TabIndex = 80;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hands of Clock";
            // 
            // pictureBoxHandsClock
            // 
            this.pictureBoxHandsClock.Location = new System.Drawing.Point(12, 21);
            this.pictureBoxHandsClock.Name = "pictureBoxHandsClock";
            this.pictureBoxHandsClock.Size = new System.Drawing.Size(96, 80);
            this.pictureBoxHandsClock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxHandsClock.TabIndex = 1;
            this.pictureBoxHandsClock.TabStop = false;
            // 
            // buttonHandsClockUpdate
            // 
            this.buttonHandsClockUpdate.ForeColor = System.Drawing.Color.Black;
            this.buttonHandsClockUpdate.Location = new System.Drawing.Point(182, 78);
            this.buttonHandsClockUpdate.Name = "buttonHandsClockUpdate";
            this.buttonHandsClockUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonHandsClockUpdate.TabIndex = 77;
            this.buttonHandsClockUpdate.Text = "Update";
            this.buttonHandsClockUpdate.UseVisualStyleBackColor = true;
            this.buttonHandsClockUpdate.Click += new System.EventHandler(this.buttonHandsClockUpdate_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBoxDialClock);
            this.groupBox2.Controls.Add(this.buttonDialClockUpdate);
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(11, 63);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(265, 101);
            this.groupBox2.TabIndex = 79;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dial of Clock";
            // 
            // pictureBoxDialClock
            // 
            this.pictureBoxDialClock.Location = new System.Drawing.Point(12, 18);
            this.pictureBoxDialClock.Name = "pictureBoxDialClock";
            this.pictureBoxDialClock.Size = new System.Drawing.Size(85, 70);
            this.pictureBoxDialClock.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxDialClock.TabIndex = 0;
            this.pictureBoxDialClock.TabStop = false;
            // 
            // buttonDialClockUpdate
            // 
            this.buttonDialClockUpdate.ForeColor = System.Drawing.Color.Black;
            this.buttonDialClockUpdate.Location = new System.Drawing.Point(182, 65);
            this.buttonDialClockUpdate.Name = "buttonDialClockUpdate";
            this.buttonDialClockUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonDialClockUpdate.TabIndex = 78;
            this.buttonDialClockUpdate.Text = "Update";
            this.buttonDialClockUpdate.UseVisualStyleBackColor = true;
            this.buttonDialClockUpdate.Click += new System.EventHandler(this.buttonDialClockUpdate_Click);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(9, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(265, 46);
            this.label10.TabIndex = 76;
            this.label10.Text = "Please push the \"Update\" button to execute the process.\r\n";
            // 
            // FormFirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(436, 364);
            this.Name = "FormFirmwareUpdate";
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            this.splitContainerStepFunction.Panel1.ResumeLayout(false);
            this.splitContainerStepFunction.Panel2.ResumeLayout(false);
            this.splitContainerStepFunction.ResumeLayout(false);
            this.panelFirmwareUpdate.ResumeLayout(false);
            this.panelFirmwareUpdate.PerformLayout();
            this.panelComPortSetting.ResumeLayout(false);
            this.panelComPortSetting.PerformLayout();
            this.panelOSDFontUpdate.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panelFWUpdateVersion.ResumeLayout(false);
            this.panelFWUpdateVersion.PerformLayout();
            this.panelSplashScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSplashScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOSDFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpdateFirmware)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFactoryReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernetSetting)).EndInit();
            this.panelOSDClockUpdate.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHandsClock)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDialClock)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
