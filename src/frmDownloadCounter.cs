/*
 * Reads download counts from up to eight download-site pages and shows each count with a total. On
 * load the form fills its eight URL boxes from url.dat and a five-entry list of program names from
 * programs.dat, both kept in an Ixmelix folder under local application data. Pressing OK runs one
 * parser per site: each fetches the page text, cuts a fixed-size window after a marker phrase and
 * converts the digits it finds there, and any parser that fails adds its site index to a shared
 * error list that the handler turns into one message. Edits to the URL boxes set a flag that makes
 * closing the form offer to write url.dat back, and the other buttons save a text report, clear
 * everything or store the update check box in check.dat.
 */
#region Using directives
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
#endregion

namespace PribeRex
{
	public partial class frmDownloadCounter : Form
	{
		/// <summary>
		/// Set by any URL box edit and reset after the initial load; when true, closing the form
		/// asks whether to save url.dat.
		/// </summary>
		private bool change;
		/// <summary>
		/// Indices, 0 to 7, of sites whose count failed during the current OK press; they match the
		/// server name array in btnOK_Click. Cleared at the start of each press, and appended in
		/// the order the parsers run.
		/// </summary>
		private List<int> error = new List<int>(10);
		
		/// <summary>
		/// Program names, with only the first used here: in the window title and in the report
		/// header.
		/// </summary>
		public List<string> programs;

		#region Constructor & Deconstructor
		public frmDownloadCounter()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}

		
		#endregion

		#region Load events
		void frmDownloadCounter_Load(object sender, EventArgs e)
		{
			programs = new List<string>(5);
			
			// Pre-filling five empty entries lets SoftwareNames assign by index, and keeps
			// programs[0] valid for the report even when programs.dat is missing.
			for(int i = 0; i < 5; i++) 
				programs.Add("");
				
			LoadServer();
			
			// Filling the text boxes in LoadServer raises TextChanged and sets the flag, so it is
			// reset here; without this, every close would offer to save even when the user edited
			// nothing.
			change = false;
			
			SoftwareNames();

		}

		/// <summary>
		/// Reads the '|'-separated names, skipping empty pieces, and stores the first five; any
		/// failure, including a missing file, is swallowed. The steps run in order, so a file
		/// holding "A|B" appends " - A" to the title and sets programs[0] and programs[1] before
		/// words[2] throws, leaving the other three empty.
		/// </summary>
		private void SoftwareNames()
		{
			try {
				StreamReader sr = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+"\\Ixmelix\\programs.dat");
				string value = sr.ReadToEnd();
				sr.Close();
				
				string[] words = value.Split((new string[] {"|"}),StringSplitOptions.RemoveEmptyEntries);
				this.Text = this.Text + " - " + words[0];
				programs[0] = words[0];
				programs[1] = words[1];
				programs[2] = words[2];
				programs[3] = words[3];
				programs[4] = words[4];
			}
			catch {}
		}
		#endregion

		#region Download Count for some Servers
		
		#region BrotherSoft
		/// <summary>
		/// Each parser returns 0 without recording an error when its own box is empty. Otherwise it
		/// returns 0 and records its index when the site prefix appears nowhere in the URL or when
		/// any step throws. Here the count is the text between the first ';' and the first
		/// '&lt;/li&gt;' in the 70 characters starting at the marker, with commas removed; if the
		/// first ';' is followed by '1,024&lt;/li&gt;', the result is 1024.
		/// </summary>
		int BrotherSoft(string url) 
		{
			if(tbBrotherSoft.Text == "") return 0;
			
			try {
				if(url.IndexOf("http://www.brothersoft.com") == -1) {
					error.Add(0);
					return 0;
				}
				
				WebRequest webRequest = WebRequest.Create(url);
				WebResponse webResponse = webRequest.GetResponse();
				
				Stream stream = webResponse.GetResponseStream ();
				StreamReader readStream = new StreamReader (stream);
				string Value = readStream.ReadToEnd ();
				readStream.Close ();
				
				// If the marker is absent, IndexOf gives -1 and Substring throws; it also throws
				// when fewer than 70 characters follow the marker. Either case ends in the catch,
				// as in every parser here.
				int number = Value.IndexOf("Total Downloads From", 0);
				string Value1 = Value.Substring(number, 70);
				int num1 = Value1.IndexOf(";");
				int num2 = Value1.IndexOf("</li>", 0);
				return Convert.ToInt32(Value1.Substring(num1 + 1, num2 - num1 - 1).Replace(",", ""));
			}
			catch {
				error.Add(0);
				return 0;
			}
		}
		#endregion
		
		#region DownloadCnet
		/// <summary>
		/// Spaces are removed from the 70-character window, then the digits are read from fixed
		/// offset 19 up to the first '&lt;/li&gt;', with commas removed. The offset only fits if
		/// the page markup after the marker keeps exactly that length.
		/// </summary>
		int DownloadCnet(string url) 
		{
			if(tbDownloadCnet.Text == "") return 0;
			
			try {
				if(url.IndexOf("http://download.cnet.com") == -1) {
					error.Add(1);
					return 0;
				}
				
				WebRequest webRequest = WebRequest.Create(url);
				WebResponse webResponse = webRequest.GetResponse();
				
				Stream stream = webResponse.GetResponseStream ();
				StreamReader readStream = new StreamReader (stream);
				string Value = readStream.ReadToEnd ();
				readStream.Close ();
				
				int number = Value.IndexOf("Total Downloads:", 0);
				string Value1 = Value.Substring(number, 70);
				Value1 = Value1.Replace(" ", "");
				int num = Value1.IndexOf("</li>", 0);
				return Convert.ToInt32(Value1.Substring(19, num - 19).Replace(",", ""));
			}
			catch {
				error.Add(1);
				return 0;
			}
		}
		#endregion
		
		#region DownloadPlex
		/// <summary>
		/// Removes spaces, tabs (character 9) and list-item tags from a 100-character window, then
		/// converts everything after the first '&lt;/span&gt;' up to the window's end. This
		/// succeeds only when that remainder is a number, optionally surrounded by whitespace such
		/// as line breaks.
		/// </summary>
		int DownloadPlex(string url) 
		{
			if(tbDownloadPlex.Text == "") return 0;
			
			try {
				if(url.IndexOf("http://www.downloadplex.com") == -1) {
					error.Add(2);
					return 0;
				}
				 
				WebRequest webRequest = WebRequest.Create(url);
				WebResponse webResponse = webRequest.GetResponse();
				
				Stream stream = webResponse.GetResponseStream ();
				StreamReader readStream = new StreamReader (stream);
				string Value = readStream.ReadToEnd ();
				readStream.Close ();
				
				int number = Value.IndexOf("Total downloads from", 0);
				string Value1 = Value.Substring(number, 100);
				Value1 = Value1.Replace(" ", "");
				Value1 = Value1.Replace(Convert.ToChar(9).ToString(), "");
				Value1 = Value1.Replace("</li>", "");
				Value1 = Value1.Replace("<li>", "");
				return Convert.ToInt32(Value1.Substring(Value1.IndexOf("</span>") + 7));
			}
			catch {
				error.Add(2);
				return 0;
			}
		}
		#endregion
		
		#region Filetrial
		/// <summary>
		/// For a window starting 'Downloads: &lt;b&gt;1234&lt;/b&gt;', num1 is 11 and num2 is 18,
		/// so Substring(14, 4) yields "1234". Commas are not removed, so a grouped number such as
		/// 1,234 fails conversion and records index 3.
		/// </summary>
		int Filetrial(string url) 
		{
			if(tbFiletrial.Text == "") return 0;
			
			try {
				if(url.IndexOf("http://www.filetrial.com") == -1) {
					error.Add(3);
					return 0;
				}
				
				WebRequest webRequest = WebRequest.Create(url);
				WebResponse webResponse = webRequest.GetResponse();
				
				Stream stream = webResponse.GetResponseStream ();
				StreamReader readStream = new StreamReader (stream);
				string Value = readStream.ReadToEnd ();
				readStream.Close ();

				int number = Value.IndexOf("Downloads:", 0);
				string Value1 = Value.Substring(number, 100);
				int num1 = Value1.IndexOf("<b>", 0);
				int num2 = Value1.IndexOf("</b>", 15);
				return Convert.ToInt32(Value1.Substring(num1 + 3 , num2 - num1 - 3));
			}
			catch {
				error.Add(3);
				return 0;
			}
		}
		#endregion
		
		#region SixFiles
		/// <summary>
		/// Once spaces and bold tags are removed, the marker becomes the 15-character
		/// 'Downloadstotal:', so the digits run from offset 15 to the first ';'. For example,
		/// 'Downloadstotal:5678;' gives 5678.
		/// </summary>
		int SixFiles(string url) 
		{
			if(tbSixFiles.Text == "") return 0;
			
			try {
				if(url.IndexOf("http://www.sixfiles.com") == -1) {
					error.Add(4);
					return 0;
				}
				
				WebRequest webRequest = WebRequest.Create(url);
				WebResponse webResponse = webRequest.GetResponse();
				
				Stream stream = webResponse.GetResponseStream ();
				StreamReader readStream = new StreamReader (stream);
				string Value = readStream.ReadToEnd ();
				readStream.Close ();

				int number = Value.IndexOf("Downloads total:", 0);
				string Value1 = Value.Substring(number, 100);
				Value1 = Value1.Replace(" ", "");
				Value1 = Value1.Replace("</b>", "");
				Value1 = Value1.Replace("<b>", "");
				return Convert.ToInt32(Value1.Substring(15, Value1.IndexOf(";") - 15));
			}
			catch {
				error.Add(4);
				return 0;
			}
		}
		#endregion
		
		#region Softpedia
		/// <summary>
		/// Strips bold tags, spaces and the marker itself, so the number starts at offset 0 and
		/// ends at the first '&lt;'. For example, 'Downloads:
		/// &lt;strong&gt;12,345&lt;/strong&gt;&lt;br' becomes '12,345&lt;br' and yields 12345.
		/// </summary>
		int Softpedia(string url) 
		{
			if(tbSoftpedia.Text == "") return 0;
			
			try {
				if(url.IndexOf("http://www.softpedia.com") == -1) {
					error.Add(5);
					return 0;
				}
				
				WebRequest webRequest = WebRequest.Create(url);
				WebResponse webResponse = webRequest.GetResponse();
				
				Stream stream = webResponse.GetResponseStream ();
				StreamReader readStream = new StreamReader (stream);
				string Value = readStream.ReadToEnd ();
				readStream.Close ();
				
				int number = Value.IndexOf("Downloads:", 0);
				string Value1 = Value.Substring(number, 100);
				Value1 = Value1.Replace("<strong>", "");
				Value1 = Value1.Replace("</strong>", "");
				Value1 = Value1.Replace(" ", "");
				Value1 = Value1.Replace("Downloads:", "");
				int num = Value1.IndexOf("<", 0);
				return Convert.ToInt32(Value1.Substring(0, num).Replace(",",""));
			}
			catch {
				error.Add(5);
				return 0;
			}
		}
		#endregion
		
		#region Software112
		int Software112(string url) 
		{
			if(tbSoftware112.Text == "") return 0;
			
			try {
				if(url.IndexOf("http://www.software112.com") == -1) {
					error.Add(6);
					return 0;
				}
				
				WebRequest webRequest = WebRequest.Create(url);
				WebResponse webResponse = webRequest.GetResponse();
				
				Stream stream = webResponse.GetResponseStream ();
				StreamReader readStream = new StreamReader (stream);
				string Value = readStream.ReadToEnd ();
				readStream.Close ();
				
				// Table-cell tags and the label are removed so the window begins with the count;
				// spaces are kept, and Convert.ToInt32 accepts leading and trailing whitespace.
				int number = Value.IndexOf("Total downloads", 0);
				string Value1 = Value.Substring(number, 100);
				Value1 = Value1.Replace("</td>", "");
				Value1 = Value1.Replace("<td>", "");
				Value1 = Value1.Replace("Total downloads", "");
				int num = Value1.IndexOf("<", 0);
				// The number is the text before the first remaining '<', without its commas.
				return Convert.ToInt32(Value1.Substring(0, num).Replace(",", ""));
			}
			catch {
				error.Add(6);
				return 0;
			}
		}
		#endregion
		
		#region SoftwareDownloads
		/// <summary>
		/// Digits are read from fixed offset 45 of the 70-character window up to the first
		/// '&lt;/p&gt;' at or after that offset, with no removal of spaces or commas.
		/// </summary>
		int SoftwareDownloads(string url) 
		{
			if(tbSoftwareDownloads.Text == "") return 0;
			
			try {
				if(url.IndexOf("http://www.softwaredownloads.org") == -1) {
					error.Add(7);
					return 0;
				}
				
				WebRequest webRequest = WebRequest.Create(url);
				WebResponse webResponse = webRequest.GetResponse();
				
				Stream stream = webResponse.GetResponseStream ();
				StreamReader readStream = new StreamReader (stream);
				string Value = readStream.ReadToEnd ();
				readStream.Close ();
				
				int number = Value.IndexOf("Downloads:", 0);
				string Value1 = Value.Substring(number, 70);
				int num = Value1.IndexOf("</p>", 45);
				return Convert.ToInt32(Value1.Substring(45, num - 45));
			}
			catch {
				error.Add(7);
				return 0;
			}
		}
		#endregion
		
		#endregion

		#region OK event
		/// <summary>
		/// Runs the eight parsers one after another inside this click handler, so the form waits
		/// for each page in turn. A failing site contributes 0 to its label and to the total
		/// instead of stopping the others.
		/// </summary>
		void btnOK_Click(object sender, EventArgs e)
		{
			error.Clear();
			int softpedia = Softpedia(tbSoftpedia.Text);
			int software112 = Software112(tbSoftware112.Text);
			int downloadPlex = DownloadPlex(tbDownloadPlex.Text);
			int sixFiles = SixFiles(tbSixFiles.Text);
			int filetrial = Filetrial(tbFiletrial.Text);
			int brotherSoft = BrotherSoft(tbBrotherSoft.Text);
			int downloadCnet = DownloadCnet(tbDownloadCnet.Text);
			int softwareDownloads = SoftwareDownloads(tbSoftwareDownloads.Text);

			#region error writing
			string stt = null;
			
			// Entries follow the error index order used by the parsers, not the order in which the
			// parsers are called above.
			string[] server = new string[] {
				"BrotherSoft.com","Download.cnet.com","DownloadPlex.com","Filetrial.com",
				"SixFiles.com","Softpedia.com","Software112.com","SoftwareDownloads.org"
			};
			
			// Joins the failed names with ', ' in the order they were recorded; an error list
			// holding 5 then 0 gives server[5] + ", " + server[0]. stt stays null when nothing
			// failed, which suppresses the message.
			for(int i = 0; i < error.Count; i++) {
				if(i == (error.Count - 1))
					stt = stt + server[error[i]];
				else
					stt = stt + server[error[i]] + ", ";
			}
			
			if(stt != null)
				MessageBox.Show(
					"For the following download sites: " + stt + 
					" is not valid link to the program.","Error",
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error
				);
			#endregion
			
			// Labels are updated even after an error, so a failed site shows 0.
			lbSoftpedia.Text = softpedia.ToString();
			lbSoftware112.Text = software112.ToString();
			lbDownloadPlex.Text = downloadPlex.ToString();
			lbSixFiles.Text = sixFiles.ToString();
			lbFileTrial.Text = filetrial.ToString();
			lbBrotherSoft.Text = brotherSoft.ToString();
			lbDownloadCnet.Text = downloadCnet.ToString();
			lbSoftwareDownloads.Text = softwareDownloads.ToString();

			lbTotal.Text = "Total downloads: " + 
				(softpedia + software112 + downloadPlex + sixFiles + filetrial + brotherSoft + downloadCnet + softwareDownloads).ToString();
		}
		#endregion

		#region Save & Load server's URL
		/// <summary>
		/// Writes the eight URLs as one '|'-joined line, in the field order LoadServer reads. Empty
		/// boxes still produce their separators, so field positions stay fixed; CreateDirectory
		/// does nothing if the folder already exists.
		/// </summary>
		private void SaveServer()
		{
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+"\\Ixmelix");
			StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+"\\Ixmelix\\url.dat");
			sw.Write(tbSoftpedia.Text + "|" + tbSoftware112.Text + "|" + tbDownloadPlex.Text + "|" + tbSixFiles.Text + "|" + 
				     tbFiletrial.Text + "|" + tbBrotherSoft.Text + "|" + tbDownloadCnet.Text + "|" + tbSoftwareDownloads.Text);
			sw.Close();
		}
		
		/// <summary>
		/// A missing file leaves the boxes as they are. Split keeps empty pieces, so 'a||c' puts a
		/// in the first box, nothing in the second and c in the third; a file with fewer than eight
		/// fields fills the boxes it has, and the catch leaves the rest unchanged.
		/// </summary>
		private void LoadServer()
		{
			if(!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+"\\Ixmelix\\url.dat"))
				return;
				
			StreamReader sr = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+"\\Ixmelix\\url.dat");
			string value = sr.ReadToEnd();
			sr.Close();
			
			string[] words;
			
			words = value.Split('|');
			
			try {
				tbSoftpedia.Text = words[0];
				tbSoftware112.Text = words[1];
				tbDownloadPlex.Text = words[2];
				tbSixFiles.Text = words[3];
				tbFiletrial.Text = words[4];
				tbBrotherSoft.Text = words[5];
				tbDownloadCnet.Text = words[6];
				tbSoftwareDownloads.Text = words[7];
			}
			catch (IndexOutOfRangeException){
			}
		}
		#endregion
		
		#region Closing and saving
		/// <summary>
		/// Asks only when change is set, and answering No discards the edits. This runs after the
		/// form has closed, so the close cannot be cancelled from here.
		/// </summary>
		void frmDownloadCounter_FormClosed(object sender, FormClosedEventArgs e)
		{
			if(change) {
				if (MessageBox.Show("Do you want to save changes?",
				               		"PribeRex",
				               		MessageBoxButtons.YesNo,
				               		MessageBoxIcon.Question) == DialogResult.Yes)
					SaveServer();
			}
		}
		#endregion
		
		#region daca s-au facut modificari
		/// <summary>
		/// Shared by all eight URL boxes. It also fires for changes made in code, such as
		/// btnClear_Click, so clearing makes closing offer to save the emptied list.
		/// </summary>
		void tbDownloadServer_TextChanged(object sender, EventArgs e)
		{
			change = true;
		}
		#endregion
		
		#region save statistics
		/// <summary>
		/// Writes the current label values rather than fresh counts, so the report reflects the
		/// last OK press or clear.
		/// </summary>
		void btnStatistics_Click(object sender, EventArgs e)
		{
			// The default file name is the current short date with no '/', for example "12-13-2026.txt".
			saveFileDialog1.FileName = DateTime.Now.ToShortDateString().Replace('/', '-') + ".txt";
			if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
			StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
			// programs[0] is empty when programs.dat could not be read.
			sw.WriteLine("Date: " + DateTime.Now.ToShortDateString() + "    Software name: " + programs[0]);
				sw.WriteLine("***************************************************");
				sw.WriteLine("");
				sw.WriteLine("BrotherSoft.com:       " + lbBrotherSoft.Text);
				sw.WriteLine("");
				sw.WriteLine("Download.cnet.com:     " + lbDownloadCnet.Text);
				sw.WriteLine("");
				sw.WriteLine("DownloadPlex.com:      " + lbDownloadPlex.Text);
				sw.WriteLine("");
				sw.WriteLine("Filetrial.com:         " + lbFileTrial.Text);
				sw.WriteLine("");
				sw.WriteLine("SixFiles.com:          " + lbSixFiles.Text);
				sw.WriteLine("");
				sw.WriteLine("Softpedia.com:         " + lbSoftpedia.Text);
				sw.WriteLine("");
				sw.WriteLine("Software112.com:       " + lbSoftware112.Text);
				sw.WriteLine("");
				sw.WriteLine("SoftwareDownloads.org: " + lbSoftwareDownloads.Text);
				sw.WriteLine("--------------------------------------------------");
				// Substring(17) drops the 17-character 'Total downloads: ' prefix and leaves the
				// number, so that prefix must stay the same in btnOK_Click and btnClear_Click.
				sw.WriteLine("Total downloads:       " + lbTotal.Text.Substring(17));
				sw.Close();
			}
		}
		#endregion
		
		#region About event
		void btnAbout_Click(object sender, EventArgs e)
		{
			frmAbout frm = new frmAbout();
			frm.ShowDialog();
		}
		#endregion
		
		#region Checking for update
		/// <summary>
		/// Stores the box state as '1' or '0' in check.dat, overwriting the file each time. The
		/// designer sets Checked before attaching this handler, so building the form does not write
		/// the file; later changes do, including ones made in code through the public field.
		/// </summary>
		void chbUpdate_CheckedChanged(object sender, EventArgs e)
		{
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+"\\Ixmelix");
			StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+"\\Ixmelix\\check.dat");
			sw.Write(Convert.ToInt32(chbUpdate.Checked));
			sw.Close();
		}
		#endregion
		
		#region Clear event
		/// <summary>
		/// Empties all URL boxes and resets each count label and the total to their designer text.
		/// The boxes' TextChanged sets change, so closing will offer to save the empty URLs.
		/// </summary>
		void btnClear_Click(object sender, EventArgs e)
		{
			tbBrotherSoft.Text = "";
			lbBrotherSoft.Text = "0";
			tbDownloadCnet.Text = "";
			lbDownloadCnet.Text = "0";
			tbDownloadPlex.Text = "";
			lbDownloadPlex.Text = "0";
			tbFiletrial.Text = "";
			lbFileTrial.Text = "0";
			tbSixFiles.Text = "";
			lbSixFiles.Text = "0";
			tbSoftpedia.Text = "";
			lbSoftpedia.Text = "0";
			tbSoftware112.Text = "";
			lbSoftware112.Text = "0";
			tbSoftwareDownloads.Text = "";
			lbSoftwareDownloads.Text = "0";
			lbTotal.Text = "Total downloads: 0";
		}
		#endregion
		
		void frmDownloadCounter_Shown(object sender, EventArgs e)
		{
			btnOK.Focus();
		}
		
		void btnSoftware_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Opens the settings form modally; this handler returns only after that form closes.
		/// </summary>
		void btnSettings_Click(object sender, EventArgs e)
		{
			frmSettings frm = new frmSettings();
            frm.ShowDialog();
		}
	}
}
