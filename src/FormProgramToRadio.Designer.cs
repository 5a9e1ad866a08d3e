namespace SYVILIA {
	partial class FormProgramToRadio {
		/// <summary>
		/// Designer components
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Releases the resources in use
		/// </summary>
		/// <param name="disposing">True to release the managed resources</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
				_SerialPort.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer support method; do not change its contents in the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// FormProgramToRadio
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(300, 80);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormProgramToRadio";
			this.ShowInTaskbar = false;
			this.Text = "Program to Radio";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
