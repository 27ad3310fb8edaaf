using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace mixerdev3004.Forms
{
	public class FormBase : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		
		// device control and flag
		public	mixerdev3004	DevCtrl;
		public  bool			GUIFlag;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormBase";
			this.ResumeLayout(false);
		}
		#endregion
		
		public FormBase()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Returns false without changing the cursor while GUIFlag is set; otherwise it shows the
		/// wait cursor, and callers should pair it with GUICommandEnd.
		/// </summary>
		public bool GUICommandStart()
		{
			if (GUIFlag == true)
				return false;
			
			this.Cursor = Cursors.WaitCursor;
			
			return true;
		}


		/// <summary>
		/// Restores the default cursor; the result argument is ignored and the method always
		/// returns false.
		/// </summary>
		public bool GUICommandEnd(bool result)
		{
			this.Cursor = Cursors.Default;
			
			return false;
		}
	}
}
