using System;
using System.Reflection;
using System.Windows.Forms;

namespace Protect_Me__2010
{
	/// <summary>
	/// Shows the program's title and version.
	/// </summary>
	public partial class frmAbout : Form
	{
		public frmAbout()
		{
			InitializeComponent();
			
			// The same title and version that the main window's caption shows
			Assembly assembly = Assembly.GetExecutingAssembly();
			object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
			lTitle.Text = ((AssemblyTitleAttribute)attributes[0]).Title + " " + assembly.GetName().Version.ToString();
		}
	}
}
