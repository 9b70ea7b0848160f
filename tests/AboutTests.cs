/*
 * Checks that the About dialog's label shows the main form's AssemblyTitle and AssemblyVersion,
 * joined by one space.
 */
using System.Windows.Forms;
using Protect_Me__2010;
using Xunit;

public class AboutTests
{
	[Fact]
	public void AboutShowsTitleAndVersion()
	{
		Form1 form = new Form1(new[] { "en" });
		frmAbout about = new frmAbout();
		Assert.Equal(form.AssemblyTitle + " " + form.AssemblyVersion, ((Label)about.Controls["lTitle"]).Text);
	}
}
