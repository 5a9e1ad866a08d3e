namespace SYVILIA {
	partial class FormRegisterMMSI {
		/// <summary>
		/// Designer components
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Releases the resources in use
		/// </summary>
		/// <param name="disposing">True to release the managed resources</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer support method; do not change its contents in the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.labelRegisterMMSIMessage = new System.Windows.Forms.Label();
			this.buttonWrite = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelRegisterMMSIMessage
			// 
			this.labelRegisterMMSIMessage.Location = new System.Drawing.Point(12, 12);
			this.labelRegisterMMSIMessage.Name = "labelRegisterMMSIMessage";
			this.labelRegisterMMSIMessage.Size = new System.Drawing.Size(296, 45);
			this.labelRegisterMMSIMessage.TabIndex = 0;
			this.labelRegisterMMSIMessage.Text = "The MMSI can be registered only once.\r\nWrite it to the radio?";
			// 
			// buttonWrite
			// 
			this.buttonWrite.Location = new System.Drawing.Point(122, 65);
			this.buttonWrite.Name = "buttonWrite";
			this.buttonWrite.Size = new System.Drawing.Size(90, 23);
			this.buttonWrite.TabIndex = 1;
			this.buttonWrite.Text = "Write";
			this.buttonWrite.UseVisualStyleBackColor = true;
			this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(218, 65);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(90, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormRegisterMMSI
			// 
			this.AcceptButton = this.buttonWrite;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(320, 100);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonWrite);
			this.Controls.Add(this.labelRegisterMMSIMessage);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRegisterMMSI";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label labelRegisterMMSIMessage;
		private System.Windows.Forms.Button buttonWrite;
		private System.Windows.Forms.Button buttonCancel;
	}
}
