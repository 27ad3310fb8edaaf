using System.ComponentModel;
using System.Windows.Forms;

namespace mixerdev3004.Forms
{
    public partial class FormBackgroundImageUpdate
    {
        private IContainer components;

        private Button buttonImageSelect;
        private Button buttonImageUpdate;
        private RadioButton radioButtonBKGImage1;
        private RadioButton radioButtonBKGImage2;
        private RadioButton radioButtonBKGImage3;
        private RadioButton radioButtonBKGImage4;
        private GroupBox groupBox1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Label label1;
        private Button button4;
        private Button button5;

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
            this.buttonImageSelect = new System.Windows.Forms.Button();
            this.buttonImageUpdate = new System.Windows.Forms.Button();
            this.radioButtonBKGImage1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBKGImage2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBKGImage3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBKGImage4 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonImageSelect
            // 
            this.buttonImageSelect.Location = new System.Drawing.Point(368, 12);
            this.buttonImageSelect.Name = "buttonImageSelect";
            this.buttonImageSelect.Size = new System.Drawing.Size(37, 23);
            this.buttonImageSelect.TabIndex = 0;
            this.buttonImageSelect.Text = "....";
            this.buttonImageSelect.UseVisualStyleBackColor = true;
            this.buttonImageSelect.Click += new System.EventHandler(this.buttonImageSelect_Click);
            // 
            // buttonImageUpdate
            // 
            this.buttonImageUpdate.Location = new System.Drawing.Point(368, 98);
            this.buttonImageUpdate.Name = "buttonImageUpdate";
            this.buttonImageUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonImageUpdate.TabIndex = 1;
            this.buttonImageUpdate.Text = "Update";
            this.buttonImageUpdate.UseVisualStyleBackColor = true;
            this.buttonImageUpdate.Click += new System.EventHandler(this.buttonImageUpdate_Click);
            // 
            // radioButtonBKGImage1
            // 
            this.radioButtonBKGImage1.AutoSize = true;
            this.radioButtonBKGImage1.Checked = true;
            this.radioButtonBKGImage1.Location = new System.Drawing.Point(218, 12);
            this.radioButtonBKGImage1.Name = "radioButtonBKGImage1";
            this.radioButtonBKGImage1.Size = new System.Drawing.Size(119, 16);
            this.radioButtonBKGImage1.TabIndex = 2;
            this.radioButtonBKGImage1.TabStop = true;
            this.radioButtonBKGImage1.Text = "Background Image1";
            this.radioButtonBKGImage1.UseVisualStyleBackColor = true;
            // 
            // radioButtonBKGImage2
            // 
            this.radioButtonBKGImage2.AutoSize = true;
            this.radioButtonBKGImage2.Location = new System.Drawing.Point(218, 42);
            this.radioButtonBKGImage2.Name = "radioButtonBKGImage2";
            this.radioButtonBKGImage2.Size = new System.Drawing.Size(119, 16);
            this.radioButtonBKGImage2.TabIndex = 3;
            this.radioButtonBKGImage2.Text = "Background Image2";
            this.radioButtonBKGImage2.UseVisualStyleBackColor = true;
            // 
            // radioButtonBKGImage3
            // 
            this.radioButtonBKGImage3.AutoSize = true;
            this.radioButtonBKGImage3.Location = new System.Drawing.Point(218, 73);
            this.radioButtonBKGImage3.Name = "radioButtonBKGImage3";
            this.radioButtonBKGImage3.Size = new System.Drawing.Size(119, 16);
            this.radioButtonBKGImage3.TabIndex = 4;
            this.radioButtonBKGImage3.Text = "Background Image3";
            this.radioButtonBKGImage3.UseVisualStyleBackColor = true;
            // 
            // radioButtonBKGImage4
            // 
            this.radioButtonBKGImage4.AutoSize = true;
            this.radioButtonBKGImage4.Location = new System.Drawing.Point(218, 105);
            this.radioButtonBKGImage4.Name = "radioButtonBKGImage4";
            this.radioButtonBKGImage4.Size = new System.Drawing.Size(119, 16);
            this.radioButtonBKGImage4.TabIndex = 5;
            this.radioButtonBKGImage4.Text = "Background Image4";
            this.radioButtonBKGImage4.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 142);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(365, 276);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(368, 191);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(37, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "....";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(12, 191);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 9;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 246);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "label1";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(12, 162);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 11;
            this.button4.Text = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(12, 297);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 12;
            this.button5.Text = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // FormBackgroundImageUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 415);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.radioButtonBKGImage4);
            this.Controls.Add(this.radioButtonBKGImage3);
            this.Controls.Add(this.radioButtonBKGImage2);
            this.Controls.Add(this.radioButtonBKGImage1);
            this.Controls.Add(this.buttonImageUpdate);
            this.Controls.Add(this.buttonImageSelect);
            this.Name = "FormBackgroundImageUpdate";
            this.Text = "FormBackgroundImageUpdate";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
