/*
 * Starts the program by running the download counter form until it closes.
 */
#region Using directives
using System;
using System.Windows.Forms;
#endregion

namespace PribeRex
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frmDownloadCounter());
		}
	}
}
