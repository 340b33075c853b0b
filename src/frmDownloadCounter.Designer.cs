namespace PribeRex
{
	partial class frmDownloadCounter
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbSoftpedia;
		private System.Windows.Forms.Label lbSoftpedia;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbSoftware112;
		private System.Windows.Forms.Label lbSoftware112;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox tbDownloadPlex;
		private System.Windows.Forms.Label lbDownloadPlex;
		private System.Windows.Forms.Label lbTotal;
		private System.Windows.Forms.TextBox tbSixFiles;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lbSixFiles;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox tbFiletrial;
		private System.Windows.Forms.Label lbFileTrial;
		private System.Windows.Forms.Button btnStatistics;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.TextBox tbBrotherSoft;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lbBrotherSoft;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox tbDownloadCnet;
		private System.Windows.Forms.Label lbDownloadCnet;
		private System.Windows.Forms.Button btnAbout;
		private System.Windows.Forms.TextBox tbSoftwareDownloads;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lbSoftwareDownloads;
		public System.Windows.Forms.CheckBox chbUpdate;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnSoftware1;
		private System.Windows.Forms.Button btnSoftware2;
		private System.Windows.Forms.Button btnSoftware3;
		private System.Windows.Forms.Button btnSoftware4;
		private System.Windows.Forms.Button btnSoftware5;
		private System.Windows.Forms.Button btnSettings;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDownloadCounter));
			this.btnOK = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.tbSoftpedia = new System.Windows.Forms.TextBox();
			this.lbSoftpedia = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbSoftware112 = new System.Windows.Forms.TextBox();
			this.lbSoftware112 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tbDownloadPlex = new System.Windows.Forms.TextBox();
			this.lbDownloadPlex = new System.Windows.Forms.Label();
			this.lbTotal = new System.Windows.Forms.Label();
			this.tbSixFiles = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lbSixFiles = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.tbFiletrial = new System.Windows.Forms.TextBox();
			this.lbFileTrial = new System.Windows.Forms.Label();
			this.btnStatistics = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.tbBrotherSoft = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lbBrotherSoft = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.tbDownloadCnet = new System.Windows.Forms.TextBox();
			this.lbDownloadCnet = new System.Windows.Forms.Label();
			this.btnAbout = new System.Windows.Forms.Button();
			this.tbSoftwareDownloads = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.lbSoftwareDownloads = new System.Windows.Forms.Label();
			this.chbUpdate = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnSoftware1 = new System.Windows.Forms.Button();
			this.btnSoftware2 = new System.Windows.Forms.Button();
			this.btnSoftware3 = new System.Windows.Forms.Button();
			this.btnSoftware4 = new System.Windows.Forms.Button();
			this.btnSoftware5 = new System.Windows.Forms.Button();
			this.btnSettings = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(596, 15);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 8;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 188);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Softpedia.com";
			// 
			// tbSoftpedia
			// 
			this.tbSoftpedia.Location = new System.Drawing.Point(135, 184);
			this.tbSoftpedia.Name = "tbSoftpedia";
			this.tbSoftpedia.Size = new System.Drawing.Size(467, 20);
			this.tbSoftpedia.TabIndex = 5;
			this.tbSoftpedia.TextChanged += new System.EventHandler(this.tbDownloadServer_TextChanged);
			// 
			// lbSoftpedia
			// 
			this.lbSoftpedia.AutoSize = true;
			this.lbSoftpedia.Location = new System.Drawing.Point(608, 188);
			this.lbSoftpedia.Name = "lbSoftpedia";
			this.lbSoftpedia.Size = new System.Drawing.Size(13, 13);
			this.lbSoftpedia.TabIndex = 3;
			this.lbSoftpedia.Text = "0";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 215);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(90, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Software112.com";
			// 
			// tbSoftware112
			// 
			this.tbSoftware112.Location = new System.Drawing.Point(135, 211);
			this.tbSoftware112.Name = "tbSoftware112";
			this.tbSoftware112.Size = new System.Drawing.Size(467, 20);
			this.tbSoftware112.TabIndex = 6;
			this.tbSoftware112.TextChanged += new System.EventHandler(this.tbDownloadServer_TextChanged);
			// 
			// lbSoftware112
			// 
			this.lbSoftware112.AutoSize = true;
			this.lbSoftware112.Location = new System.Drawing.Point(608, 215);
			this.lbSoftware112.Name = "lbSoftware112";
			this.lbSoftware112.Size = new System.Drawing.Size(13, 13);
			this.lbSoftware112.TabIndex = 6;
			this.lbSoftware112.Text = "0";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 107);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(98, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "DownloadPlex.com";
			// 
			// tbDownloadPlex
			// 
			this.tbDownloadPlex.Location = new System.Drawing.Point(135, 103);
			this.tbDownloadPlex.Name = "tbDownloadPlex";
			this.tbDownloadPlex.Size = new System.Drawing.Size(467, 20);
			this.tbDownloadPlex.TabIndex = 2;
			this.tbDownloadPlex.TextChanged += new System.EventHandler(this.tbDownloadServer_TextChanged);
			// 
			// lbDownloadPlex
			// 
			this.lbDownloadPlex.AutoSize = true;
			this.lbDownloadPlex.Location = new System.Drawing.Point(608, 107);
			this.lbDownloadPlex.Name = "lbDownloadPlex";
			this.lbDownloadPlex.Size = new System.Drawing.Size(13, 13);
			this.lbDownloadPlex.TabIndex = 9;
			this.lbDownloadPlex.Text = "0";
			// 
			// lbTotal
			// 
			this.lbTotal.AutoSize = true;
			this.lbTotal.Location = new System.Drawing.Point(524, 266);
			this.lbTotal.Name = "lbTotal";
			this.lbTotal.Size = new System.Drawing.Size(97, 13);
			this.lbTotal.TabIndex = 10;
			this.lbTotal.Text = "Total downloads: 0";
			// 
			// tbSixFiles
			// 
			this.tbSixFiles.Location = new System.Drawing.Point(135, 157);
			this.tbSixFiles.Name = "tbSixFiles";
			this.tbSixFiles.Size = new System.Drawing.Size(467, 20);
			this.tbSixFiles.TabIndex = 4;
			this.tbSixFiles.TextChanged += new System.EventHandler(this.tbDownloadServer_TextChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 161);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 13);
			this.label4.TabIndex = 12;
			this.label4.Text = "SixFiles.com";
			// 
			// lbSixFiles
			// 
			this.lbSixFiles.AutoSize = true;
			this.lbSixFiles.Location = new System.Drawing.Point(608, 161);
			this.lbSixFiles.Name = "lbSixFiles";
			this.lbSixFiles.Size = new System.Drawing.Size(13, 13);
			this.lbSixFiles.TabIndex = 13;
			this.lbSixFiles.Text = "0";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 134);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(62, 13);
			this.label5.TabIndex = 14;
			this.label5.Text = "Filetrial.com";
			// 
			// tbFiletrial
			// 
			this.tbFiletrial.Location = new System.Drawing.Point(135, 130);
			this.tbFiletrial.Name = "tbFiletrial";
			this.tbFiletrial.Size = new System.Drawing.Size(467, 20);
			this.tbFiletrial.TabIndex = 3;
			this.tbFiletrial.TextChanged += new System.EventHandler(this.tbDownloadServer_TextChanged);
			// 
			// lbFileTrial
			// 
			this.lbFileTrial.AutoSize = true;
			this.lbFileTrial.Location = new System.Drawing.Point(608, 134);
			this.lbFileTrial.Name = "lbFileTrial";
			this.lbFileTrial.Size = new System.Drawing.Size(13, 13);
			this.lbFileTrial.TabIndex = 16;
			this.lbFileTrial.Text = "0";
			// 
			// btnStatistics
			// 
			this.btnStatistics.Location = new System.Drawing.Point(5, 12);
			this.btnStatistics.Name = "btnStatistics";
			this.btnStatistics.Size = new System.Drawing.Size(87, 23);
			this.btnStatistics.TabIndex = 9;
			this.btnStatistics.Text = "Save statistics";
			this.btnStatistics.UseVisualStyleBackColor = true;
			this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "*.txt";
			this.saveFileDialog1.Filter = "Text documents (*.txt)|*.txt";
			// 
			// tbBrotherSoft
			// 
			this.tbBrotherSoft.Location = new System.Drawing.Point(135, 49);
			this.tbBrotherSoft.Name = "tbBrotherSoft";
			this.tbBrotherSoft.Size = new System.Drawing.Size(467, 20);
			this.tbBrotherSoft.TabIndex = 0;
			this.tbBrotherSoft.TextChanged += new System.EventHandler(this.tbDownloadServer_TextChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 53);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(83, 13);
			this.label6.TabIndex = 19;
			this.label6.Text = "BrotherSoft.com";
			// 
			// lbBrotherSoft
			// 
			this.lbBrotherSoft.AutoSize = true;
			this.lbBrotherSoft.Location = new System.Drawing.Point(608, 53);
			this.lbBrotherSoft.Name = "lbBrotherSoft";
			this.lbBrotherSoft.Size = new System.Drawing.Size(13, 13);
			this.lbBrotherSoft.TabIndex = 20;
			this.lbBrotherSoft.Text = "0";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 80);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(102, 13);
			this.label7.TabIndex = 21;
			this.label7.Text = "Download.cnet.com";
			// 
			// tbDownloadCnet
			// 
			this.tbDownloadCnet.Location = new System.Drawing.Point(135, 76);
			this.tbDownloadCnet.Name = "tbDownloadCnet";
			this.tbDownloadCnet.Size = new System.Drawing.Size(467, 20);
			this.tbDownloadCnet.TabIndex = 1;
			this.tbDownloadCnet.TextChanged += new System.EventHandler(this.tbDownloadServer_TextChanged);
			// 
			// lbDownloadCnet
			// 
			this.lbDownloadCnet.AutoSize = true;
			this.lbDownloadCnet.Location = new System.Drawing.Point(608, 80);
			this.lbDownloadCnet.Name = "lbDownloadCnet";
			this.lbDownloadCnet.Size = new System.Drawing.Size(13, 13);
			this.lbDownloadCnet.TabIndex = 23;
			this.lbDownloadCnet.Text = "0";
			// 
			// btnAbout
			// 
			this.btnAbout.Location = new System.Drawing.Point(191, 12);
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.Size = new System.Drawing.Size(87, 23);
			this.btnAbout.TabIndex = 11;
			this.btnAbout.Text = "About";
			this.btnAbout.UseVisualStyleBackColor = true;
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// tbSoftwareDownloads
			// 
			this.tbSoftwareDownloads.Location = new System.Drawing.Point(135, 238);
			this.tbSoftwareDownloads.Name = "tbSoftwareDownloads";
			this.tbSoftwareDownloads.Size = new System.Drawing.Size(467, 20);
			this.tbSoftwareDownloads.TabIndex = 7;
			this.tbSoftwareDownloads.TextChanged += new System.EventHandler(this.tbDownloadServer_TextChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 242);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(120, 13);
			this.label8.TabIndex = 26;
			this.label8.Text = "SoftwareDownloads.org";
			// 
			// lbSoftwareDownloads
			// 
			this.lbSoftwareDownloads.AutoSize = true;
			this.lbSoftwareDownloads.Location = new System.Drawing.Point(608, 242);
			this.lbSoftwareDownloads.Name = "lbSoftwareDownloads";
			this.lbSoftwareDownloads.Size = new System.Drawing.Size(13, 13);
			this.lbSoftwareDownloads.TabIndex = 27;
			this.lbSoftwareDownloads.Text = "0";
			// 
			// chbUpdate
			// 
			this.chbUpdate.AutoSize = true;
			this.chbUpdate.Checked = true;
			this.chbUpdate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbUpdate.Location = new System.Drawing.Point(284, 16);
			this.chbUpdate.Name = "chbUpdate";
			this.chbUpdate.Size = new System.Drawing.Size(157, 17);
			this.chbUpdate.TabIndex = 12;
			this.chbUpdate.Text = "Automatic check for update";
			this.chbUpdate.UseVisualStyleBackColor = true;
			this.chbUpdate.CheckedChanged += new System.EventHandler(this.chbUpdate_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.btnClear);
			this.panel1.Controls.Add(this.btnAbout);
			this.panel1.Controls.Add(this.chbUpdate);
			this.panel1.Controls.Add(this.btnStatistics);
			this.panel1.Controls.Add(this.btnOK);
			this.panel1.Location = new System.Drawing.Point(4, 308);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(679, 49);
			this.panel1.TabIndex = 29;
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(98, 12);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(87, 23);
			this.btnClear.TabIndex = 10;
			this.btnClear.Text = "Clear all";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnSoftware1
			// 
			this.btnSoftware1.Enabled = false;
			this.btnSoftware1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSoftware1.Location = new System.Drawing.Point(6, 8);
			this.btnSoftware1.Name = "btnSoftware1";
			this.btnSoftware1.Size = new System.Drawing.Size(120, 28);
			this.btnSoftware1.TabIndex = 30;
			this.btnSoftware1.Text = "Software 1";
			this.btnSoftware1.UseVisualStyleBackColor = true;
			this.btnSoftware1.Click += new System.EventHandler(this.btnSoftware_Click);
			// 
			// btnSoftware2
			// 
			this.btnSoftware2.Enabled = false;
			this.btnSoftware2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSoftware2.Location = new System.Drawing.Point(130, 8);
			this.btnSoftware2.Name = "btnSoftware2";
			this.btnSoftware2.Size = new System.Drawing.Size(120, 28);
			this.btnSoftware2.TabIndex = 31;
			this.btnSoftware2.Text = "Software 2";
			this.btnSoftware2.UseVisualStyleBackColor = true;
			this.btnSoftware2.Click += new System.EventHandler(this.btnSoftware_Click);
			// 
			// btnSoftware3
			// 
			this.btnSoftware3.Enabled = false;
			this.btnSoftware3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSoftware3.Location = new System.Drawing.Point(254, 8);
			this.btnSoftware3.Name = "btnSoftware3";
			this.btnSoftware3.Size = new System.Drawing.Size(120, 28);
			this.btnSoftware3.TabIndex = 32;
			this.btnSoftware3.Text = "Software 3";
			this.btnSoftware3.UseVisualStyleBackColor = true;
			this.btnSoftware3.Click += new System.EventHandler(this.btnSoftware_Click);
			// 
			// btnSoftware4
			// 
			this.btnSoftware4.Enabled = false;
			this.btnSoftware4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSoftware4.Location = new System.Drawing.Point(378, 8);
			this.btnSoftware4.Name = "btnSoftware4";
			this.btnSoftware4.Size = new System.Drawing.Size(120, 28);
			this.btnSoftware4.TabIndex = 33;
			this.btnSoftware4.Text = "Software 4";
			this.btnSoftware4.UseVisualStyleBackColor = true;
			this.btnSoftware4.Click += new System.EventHandler(this.btnSoftware_Click);
			// 
			// btnSoftware5
			// 
			this.btnSoftware5.Enabled = false;
			this.btnSoftware5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSoftware5.Location = new System.Drawing.Point(502, 8);
			this.btnSoftware5.Name = "btnSoftware5";
			this.btnSoftware5.Size = new System.Drawing.Size(120, 28);
			this.btnSoftware5.TabIndex = 34;
			this.btnSoftware5.Text = "Software 5";
			this.btnSoftware5.UseVisualStyleBackColor = true;
			this.btnSoftware5.Click += new System.EventHandler(this.btnSoftware_Click);
			// 
			// btnSettings
			// 
			this.btnSettings.Location = new System.Drawing.Point(627, 9);
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(57, 25);
			this.btnSettings.TabIndex = 35;
			this.btnSettings.Text = "Settings";
			this.btnSettings.UseVisualStyleBackColor = true;
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// frmDownloadCounter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AntiqueWhite;
			this.ClientSize = new System.Drawing.Size(688, 362);
			this.Controls.Add(this.btnSettings);
			this.Controls.Add(this.btnSoftware5);
			this.Controls.Add(this.btnSoftware4);
			this.Controls.Add(this.btnSoftware3);
			this.Controls.Add(this.btnSoftware2);
			this.Controls.Add(this.btnSoftware1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.lbSoftwareDownloads);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.tbSoftwareDownloads);
			this.Controls.Add(this.lbDownloadCnet);
			this.Controls.Add(this.tbDownloadCnet);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.lbBrotherSoft);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.tbBrotherSoft);
			this.Controls.Add(this.lbFileTrial);
			this.Controls.Add(this.tbFiletrial);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lbSixFiles);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.tbSixFiles);
			this.Controls.Add(this.lbTotal);
			this.Controls.Add(this.lbDownloadPlex);
			this.Controls.Add(this.tbDownloadPlex);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.lbSoftware112);
			this.Controls.Add(this.tbSoftware112);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lbSoftpedia);
			this.Controls.Add(this.tbSoftpedia);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(704, 400);
			this.MinimumSize = new System.Drawing.Size(704, 400);
			this.Name = "frmDownloadCounter";
			this.Text = "PribeRex";
			this.Load += new System.EventHandler(this.frmDownloadCounter_Load);
			this.Shown += new System.EventHandler(this.frmDownloadCounter_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDownloadCounter_FormClosed);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
