#region Using directives
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
#endregion

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PribeRex.Tests
{
	/// <summary>
	/// Runs the main form as Program.Main does, each test on data files in a folder of its own.
	/// </summary>
	static class App
	{
		// The eight sites in the order SaveServer writes url.dat.
		public static readonly string[] Boxes = {"tbSoftpedia", "tbSoftware112", "tbDownloadPlex", "tbSixFiles", "tbFiletrial", "tbBrotherSoft", "tbDownloadCnet", "tbSoftwareDownloads"};
		public static readonly string[] Labels = {"lbSoftpedia", "lbSoftware112", "lbDownloadPlex", "lbSixFiles", "lbFileTrial", "lbBrotherSoft", "lbDownloadCnet", "lbSoftwareDownloads"};
		public static readonly string[] Hosts = {"www.softpedia.com", "www.software112.com", "www.downloadplex.com", "www.sixfiles.com", "www.filetrial.com", "www.brothersoft.com", "download.cnet.com", "www.softwaredownloads.org"};

		/// <summary>
		/// Points LocalApplicationData at a new folder and returns its Ixmelix folder.
		/// </summary>
		public static string NewData()
		{
			string home = Path.Combine(Path.GetTempPath(), "priberex-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
			return Directory.CreateDirectory(Path.Combine(home, "Ixmelix")).FullName;
		}

		/// <summary>
		/// Starts the main form on a thread of its own, calls use once it is shown, then closes it.
		/// </summary>
		public static void Run(Action<frmDownloadCounter> use)
		{
			Exception failure = null;
			bool shown = false;
			Thread thread = new Thread(() => {
				frmDownloadCounter form = new frmDownloadCounter();
				form.Shown += delegate {
					form.BeginInvoke((MethodInvoker)delegate {
						shown = true;
						try {
							use(form);
						}
						catch (Exception e) {
							failure = e;
						}
						// Where a link was edited and not saved, the save question is answered No.
						if (!form.IsDisposed)
							Modal(form.Close, box => box.DialogResult = DialogResult.No);
					});
				};
				Application.Run(form);
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Assert.True(thread.Join(60000), "the form did not close");
			Assert.True(shown, "the form was not shown");
			if (failure != null)
				throw new Exception(failure.Message, failure);
		}

		/// <summary>
		/// Does act and hands the first modal window that it opens to answer, which must close it.
		/// Returns that window, or null when none opened.
		/// </summary>
		public static Form Modal(Action act, Action<Form> answer)
		{
			Form shown = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate {
				foreach (Form f in Application.OpenForms) {
					if (f.Modal) {
						timer.Stop();
						shown = f;
						answer(f);
						return;
					}
				}
			};
			timer.Start();
			act();
			timer.Dispose();
			return shown;
		}

		public static T Get<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
		}
	}

	/// <summary>
	/// The stand-in for the download sites, started once, serving one page on each host with a count
	/// of its own; the program reaches it through http_proxy.
	/// </summary>
	public class Sites : IDisposable
	{
		public readonly string[] Urls = new string[8];
		public readonly int[] Counts = new int[8];
		private Process stub;

		public Sites()
		{
			Random random = new Random();
			string data = Path.GetTempFileName();
			using (StreamWriter sw = new StreamWriter(data)) {
				for (int i = 0; i < 8; i++) {
					Urls[i] = "http://" + App.Hosts[i] + "/program-" + random.Next(1000) + ".html";
					// From 1000 up, so each count that a site shows with a thousands separator has one.
					Counts[i] = random.Next(1000, 2000000);
					sw.WriteLine(Urls[i] + " " + Counts[i]);
				}
			}
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();

			string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/sites.py"));
			stub = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + port + " \"" + data + "\"") { UseShellExecute = false, RedirectStandardError = true });
			stub.ErrorDataReceived += delegate {};
			stub.BeginErrorReadLine();
			for (int tries = 0; ; tries++) {
				try {
					new TcpClient("127.0.0.1", port).Close();
					break;
				}
				catch (SocketException) {
					if (tries == 100) throw;
					Thread.Sleep(100);
				}
			}
			Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
		}

		public void Dispose()
		{
			stub.Kill();
		}
	}
}
