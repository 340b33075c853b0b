namespace PribeRex
{
	partial class frmSettings
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbSoftware1;
		private System.Windows.Forms.TextBox tbSoftware2;
		private System.Windows.Forms.TextBox tbSoftware3;
		private System.Windows.Forms.TextBox tbSoftware4;
		private System.Windows.Forms.TextBox tbSoftware5;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.tbSoftware1 = new System.Windows.Forms.TextBox();
			this.tbSoftware2 = new System.Windows.Forms.TextBox();
			this.tbSoftware3 = new System.Windows.Forms.TextBox();
			this.tbSoftware4 = new System.Windows.Forms.TextBox();
			this.tbSoftware5 = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Text = "Software names";
			// 
			// tbSoftware1
			// 
			this.tbSoftware1.Location = new System.Drawing.Point(12, 35);
			this.tbSoftware1.Name = "tbSoftware1";
			this.tbSoftware1.Size = new System.Drawing.Size(260, 20);
			this.tbSoftware1.TabIndex = 0;
			// 
			// tbSoftware2
			// 
			this.tbSoftware2.Location = new System.Drawing.Point(12, 61);
			this.tbSoftware2.Name = "tbSoftware2";
			this.tbSoftware2.Size = new System.Drawing.Size(260, 20);
			this.tbSoftware2.TabIndex = 1;
			// 
			// tbSoftware3
			// 
			this.tbSoftware3.Location = new System.Drawing.Point(12, 87);
			this.tbSoftware3.Name = "tbSoftware3";
			this.tbSoftware3.Size = new System.Drawing.Size(260, 20);
			this.tbSoftware3.TabIndex = 2;
			// 
			// tbSoftware4
			// 
			this.tbSoftware4.Location = new System.Drawing.Point(12, 113);
			this.tbSoftware4.Name = "tbSoftware4";
			this.tbSoftware4.Size = new System.Drawing.Size(260, 20);
			this.tbSoftware4.TabIndex = 3;
			// 
			// tbSoftware5
			// 
			this.tbSoftware5.Location = new System.Drawing.Point(12, 139);
			this.tbSoftware5.Name = "tbSoftware5";
			this.tbSoftware5.Size = new System.Drawing.Size(260, 20);
			this.tbSoftware5.TabIndex = 4;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(116, 168);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(197, 168);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmSettings
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AntiqueWhite;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(284, 203);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tbSoftware5);
			this.Controls.Add(this.tbSoftware4);
			this.Controls.Add(this.tbSoftware3);
			this.Controls.Add(this.tbSoftware2);
			this.Controls.Add(this.tbSoftware1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Settings";
			this.Load += new System.EventHandler(this.frmSettings_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
