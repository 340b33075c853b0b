/*
 * Runs the main form through App and checks what it shows and the files it writes. Each test first
 * points the data folder at a new place with App.NewData, seeds programs.dat, url.dat or check.dat
 * there, then drives controls inside App.Run; several tests run the form twice to check that a
 * saved file is loaded on the next start. JobTests needs no network, while CountTests shares one
 * Sites fixture whose local server answers the counting requests through http_proxy.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
#endregion

namespace PribeRex.Tests
{
	public class JobTests
	{
		#region Start
		[Fact]
		public void StartShowsTitleSavedLinksIconAndFocus()
		{
			string data = App.NewData();
			File.WriteAllText(Path.Combine(data, "programs.dat"), "Alpha|Beta");
			File.WriteAllText(Path.Combine(data, "url.dat"), "l0|l1|l2|l3|l4|l5|l6|l7");
			App.Run(form => {
				Assert.Equal("PribeRex - Alpha", form.Text);
				// The placeholder icon is blank: its pixels are transparent.
				Assert.Equal(0, form.Icon.ToBitmap().GetPixel(8, 8).A);
				Assert.Equal(new[] {"l0", "l1", "l2", "l3", "l4", "l5", "l6", "l7"}, App.Boxes.Select(b => App.Get<TextBox>(form, b).Text));
				Assert.True(App.Get<Button>(form, "btnOK").Focused);
			});
		}

		/// <summary>
		/// programs.dat drops its empty entries, so Alpha becomes the first name and the title;
		/// url.dat keeps them, so l2 stays in the third box, and both are padded with empty strings
		/// to five names and eight links.
		/// </summary>
		[Fact]
		public void StartWithShortFilesKeepsWhatTheyHold()
		{
			string data = App.NewData();
			File.WriteAllText(Path.Combine(data, "programs.dat"), "|Alpha||");
			File.WriteAllText(Path.Combine(data, "url.dat"), "l0||l2");
			App.Run(form => {
				Assert.Equal("PribeRex - Alpha", form.Text);
				Assert.Equal(new[] {"Alpha", "", "", "", ""}, form.programs);
				Assert.Equal(new[] {"l0", "", "l2", "", "", "", "", ""}, App.Boxes.Select(b => App.Get<TextBox>(form, b).Text));
			});
		}
		#endregion

		[Fact]
		public void ClearAllEmptiesLinksAndCounts()
		{
			File.WriteAllText(Path.Combine(App.NewData(), "url.dat"), "l0|l1|l2|l3|l4|l5|l6|l7");
			App.Run(form => {
				// Labels start at 7 so that 0 afterwards shows Clear reset them.
				foreach (string label in App.Labels)
					App.Get<Label>(form, label).Text = "7";
				App.Get<Button>(form, "btnClear").PerformClick();
				Assert.All(App.Boxes, b => Assert.Equal("", App.Get<TextBox>(form, b).Text));
				Assert.All(App.Labels, l => Assert.Equal("0", App.Get<Label>(form, l).Text));
				Assert.Equal("Total downloads: 0", App.Get<Label>(form, "lbTotal").Text);
			});
		}

		[Fact]
		public void SaveStatisticsWritesDateNameCountsAndTotal()
		{
			string data = App.NewData();
			File.WriteAllText(Path.Combine(data, "programs.dat"), "Alpha");
			// The parent of Ixmelix is the new temporary home, so the only .txt there is the saved
			// report.
			string folder = Path.GetDirectoryName(data);
			App.Run(form => {
				for (int i = 0; i < 8; i++)
					App.Get<Label>(form, App.Labels[i]).Text = (i + 1).ToString();
				App.Get<Label>(form, "lbTotal").Text = "Total downloads: 36";
				App.Field<SaveFileDialog>(form, "saveFileDialog1").InitialDirectory = folder;
				// Save is pressed with the dialog's default name.
				Assert.NotNull(App.Modal(App.Get<Button>(form, "btnStatistics").PerformClick, dialog => ((Button)dialog.AcceptButton).PerformClick()));
			});
			string[] lines = File.ReadAllLines(Directory.GetFiles(folder, "*.txt").Single());
			Assert.Equal("Date: " + DateTime.Now.ToShortDateString() + "    Software name: Alpha", lines[0]);
			// Sites are listed alphabetically, not in box order, with names padded to one column:
			// BrotherSoft, the sixth box, comes first with 6.
			Assert.Equal(new[] {
				"BrotherSoft.com:       6", "Download.cnet.com:     7", "DownloadPlex.com:      3", "Filetrial.com:         5",
				"SixFiles.com:          4", "Softpedia.com:         1", "Software112.com:       2", "SoftwareDownloads.org: 8"
			}, lines.Where(l => l.Contains(".com:") || l.Contains(".org:")));
			// 36 matches lbTotal and the sum 1 + 2 + … + 8 put in the labels.
			Assert.Equal("Total downloads:       36", lines.Last());
		}

		[Fact]
		public void ClosingAsksToSaveOnlyEditedLinks()
		{
			string url = Path.Combine(App.NewData(), "url.dat");
			File.WriteAllText(url, "old|||||||");
			// Nothing edited: no question, nothing written.
			App.Run(form => Assert.Null(App.Modal(form.Close, box => box.DialogResult = DialogResult.Yes)));
			Assert.Equal("old|||||||", File.ReadAllText(url));
			// Edited and No: the edit is discarded.
			App.Run(form => {
				App.Get<TextBox>(form, "tbSoftpedia").Text = "discarded";
				Assert.NotNull(App.Modal(form.Close, box => box.DialogResult = DialogResult.No));
			});
			Assert.Equal("old|||||||", File.ReadAllText(url));
			// Edited and Yes: url.dat holds the edit, and the next start loads it.
			App.Run(form => {
				App.Get<TextBox>(form, "tbBrotherSoft").Text = "new";
				// The save question's window is titled PribeRex.
				Assert.Equal("PribeRex", App.Modal(form.Close, box => box.DialogResult = DialogResult.Yes).Text);
			});
			// Only the sixth field, BrotherSoft in url.dat order, changes: old|||||new||.
			Assert.Equal("old|||||new||", File.ReadAllText(url));
			App.Run(form => Assert.Equal("new", App.Get<TextBox>(form, "tbBrotherSoft").Text));
		}

		[Fact]
		public void UpdateCheckBoxWritesEachToggle()
		{
			string check = Path.Combine(App.NewData(), "check.dat");
			App.Run(form => {
				CheckBox update = App.Get<CheckBox>(form, "chbUpdate");
				// Each assignment is checked against the file right away, so the write must happen
				// during the toggle, not at close.
				update.Checked = false;
				Assert.Equal("0", File.ReadAllText(check));
				update.Checked = true;
				Assert.Equal("1", File.ReadAllText(check));
			});
		}

		[Fact]
		public void AboutShowsNameAndVersionAndOKCloses()
		{
			App.NewData();
			App.Run(form => {
				string version = null;
				Form about = App.Modal(App.Get<Button>(form, "btnAbout").PerformClick, dialog => {
					version = App.Get<Label>(dialog, "lbVersion").Text;
					App.Get<Button>(dialog, "btnOK").PerformClick();
				});
				Assert.IsType<frmAbout>(about);
				Assert.False(about.Visible);
				Assert.Equal("Version " + typeof(frmDownloadCounter).Assembly.GetName().Version, version);
			});
		}

		#region Settings
		// Opens Settings, sets the first name, presses button and returns the first two names as opened.
		static string Settings(frmDownloadCounter form, string button, string name)
		{
			string shown = null;
			Assert.IsType<frmSettings>(App.Modal(App.Get<Button>(form, "btnSettings").PerformClick, dialog => {
				// Read before editing, so the result is what Load filled from programs.dat.
				shown = App.Get<TextBox>(dialog, "tbSoftware1").Text + "," + App.Get<TextBox>(dialog, "tbSoftware2").Text;
				App.Get<TextBox>(dialog, "tbSoftware1").Text = name;
				App.Get<Button>(dialog, button).PerformClick();
			}));
			return shown;
		}

		[Fact]
		public void SettingsOKWritesNamesForTheNextStart()
		{
			string programs = Path.Combine(App.NewData(), "programs.dat");
			File.WriteAllText(programs, "Alpha|Beta");
			App.Run(form => Assert.Equal("Alpha,Beta", Settings(form, "btnOK", "Gamma")));
			// All five boxes are written, the three empty ones as bare separators.
			Assert.Equal("Gamma|Beta|||", File.ReadAllText(programs));
			App.Run(form => Assert.Equal("PribeRex - Gamma", form.Text));
		}

		[Fact]
		public void SettingsCancelLeavesNamesAsTheyWere()
		{
			string programs = Path.Combine(App.NewData(), "programs.dat");
			File.WriteAllText(programs, "Alpha");
			App.Run(form => Settings(form, "btnCancel", "Gamma"));
			// btnCancel has no Click handler, so it only closes the dialog and programs.dat is not
			// written.
			Assert.Equal("Alpha", File.ReadAllText(programs));
		}
		#endregion
	}

	/// <summary>
	/// IClassFixture builds one Sites for all tests in this class and disposes it after them, so
	/// its server and its random URLs and counts are shared.
	/// </summary>
	public class CountTests : IClassFixture<Sites>
	{
		private Sites sites;

		public CountTests(Sites sites)
		{
			this.sites = sites;
		}

		[Fact]
		public void OKShowsEachSitesCountAndTheTotal()
		{
			App.NewData();
			App.Run(form => {
				for (int i = 0; i < 8; i++)
					App.Get<TextBox>(form, App.Boxes[i]).Text = sites.Urls[i];
				// A clean count opens no window, so Modal returns null; the answer only closes a
				// box if one appears.
				Assert.Null(App.Modal(App.Get<Button>(form, "btnOK").PerformClick, box => box.DialogResult = DialogResult.OK));
				// Counts are compared as plain digits, so where a page shows 1,234,567 the label
				// must read 1234567.
				Assert.Equal(sites.Counts.Select(c => c.ToString()), App.Labels.Select(l => App.Get<Label>(form, l).Text));
				Assert.Equal("Total downloads: " + sites.Counts.Sum(), App.Get<Label>(form, "lbTotal").Text);
			});
		}

		[Fact]
		public void OKNamesWrongHostAndMissingPageAndSkipsEmptyBox()
		{
			App.NewData();
			App.Run(form => {
				for (int i = 0; i < 8; i++)
					App.Get<TextBox>(form, App.Boxes[i]).Text = sites.Urls[i];
				App.Get<TextBox>(form, "tbSoftpedia").Text = "http://www.example.com/program.html";
				App.Get<TextBox>(form, "tbSoftware112").Text = "http://www.software112.com/not-held.html";
				App.Get<TextBox>(form, "tbBrotherSoft").Text = "";
				// Modal hands over only the first window, which must be titled Error.
				Form box = App.Modal(App.Get<Button>(form, "btnOK").PerformClick, b => b.DialogResult = DialogResult.OK);
				Assert.Equal("Error", box.Text);
				Assert.Equal(new[] {5, 6}, App.Field<List<int>>(form, "error"));
				// The wrong host, the page the server lacks and the empty box all show 0, and the
				// total adds only the other five.
				int[] expected = { 0, 0, sites.Counts[2], sites.Counts[3], sites.Counts[4], 0, sites.Counts[6], sites.Counts[7] };
				Assert.Equal(expected.Select(c => c.ToString()), App.Labels.Select(l => App.Get<Label>(form, l).Text));
				Assert.Equal("Total downloads: " + expected.Sum(), App.Get<Label>(form, "lbTotal").Text);
			});
		}
	}
}
