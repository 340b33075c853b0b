/*
 * Edits five software names kept as one pipe-separated line in programs.dat under the local
 * application data folder. Load fills the boxes from that file when it exists; OK creates the
 * folder if needed and rewrites the file from all five boxes.
 */
#region Using directives
using System;
using System.IO;
using System.Windows.Forms;
#endregion

namespace PribeRex
{
	public partial class frmSettings : Form
	{
		private string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)+"\\Ixmelix";
		private TextBox[] names;

		#region Constructor
		public frmSettings()
		{
			InitializeComponent();
			names = new TextBox[] {tbSoftware1, tbSoftware2, tbSoftware3, tbSoftware4, tbSoftware5};
		}
		#endregion

		#region Load event
		void frmSettings_Load(object sender, EventArgs e)
		{
			if(!File.Exists(folder + "\\programs.dat"))
				return;

			StreamReader sr = new StreamReader(folder + "\\programs.dat");
			// The same split as SoftwareNames in frmDownloadCounter, so each box shows the name
			// that the main form reads at that index.
			string[] words = sr.ReadToEnd().Split((new string[] {"|"}),StringSplitOptions.RemoveEmptyEntries);
			sr.Close();

			// With "|Alpha||" the empty entries are dropped, leaving one word, so only the first
			// box is set and the rest keep their text.
			for(int i = 0; i < words.Length && i < names.Length; i++)
				names[i].Text = words[i];
		}
		#endregion

		#region OK event
		void btnOK_Click(object sender, EventArgs e)
		{
			Directory.CreateDirectory(folder);
			StreamWriter sw = new StreamWriter(folder + "\\programs.dat");
			// Empty boxes still add their separators, e.g. "Gamma|Beta|||".
			sw.Write(string.Join("|", Array.ConvertAll(names, box => box.Text)));
			sw.Close();
		}
		#endregion
	}
}
