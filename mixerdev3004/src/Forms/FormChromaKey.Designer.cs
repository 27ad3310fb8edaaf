using jrd002UILib;
using System.ComponentModel;

namespace mixerdev3004.Forms
{
    partial class FormChromaKey : FormBase
    {
        private IContainer components;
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
            this.SuspendLayout();
            // 
            // FormChromaKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 314);
            this.Name = "FormChromaKey";
            this.Text = "Chroma Key";
            this.ResumeLayout(false);

        }
    }
}
