/*
 * Shows a fixed About dialog whose version label is filled, after InitializeComponent, from the
 * running assembly's version.
 */
#region Using directives
using System;
using System.Reflection;
using System.Windows.Forms;
#endregion

namespace PribeRex
{
	public partial class frmAbout : Form
	{
		#region Constructor
		public frmAbout()
		{
			InitializeComponent();
			lbVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
		}
		#endregion
	}
}
