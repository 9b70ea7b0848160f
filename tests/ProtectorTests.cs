/*
 * Builds a real container from a form holding dropped files, then loads the compiled executable
 * and calls its Extract to check that only the right password gives the files back, under their
 * relative folders. Private fields of Form1 are set and its MakeContainer called by reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Protect_Me__2010;
using Xunit;

public class ProtectorTests
{
	static Form1 FormWithFiles(string dir)
	{
		File.WriteAllText(Path.Combine(dir, "single.txt"), "single");
		Directory.CreateDirectory(Path.Combine(dir, "folder", "sub"));
		File.WriteAllBytes(Path.Combine(dir, "folder", "sub", "deep.bin"), new byte[] { 0, 1, 2, 255 });
		Form1 form = new Form1(new[] { "en" });
		Form1Tests.Call(form, "Form1_Load", null, EventArgs.Empty);
		// The drop yields two entries: single.txt, and deep.bin with relative folder sub.
		Form1Tests.Drop(form, Path.Combine(dir, "single.txt"), Path.Combine(dir, "folder"));
		return form;
	}
	
	static string MakeContainer(Form1 form, string dir, string iconpath)
	{
		string output = Path.Combine(dir, Path.GetRandomFileName() + ".exe");
		typeof(Form1).GetField("pw", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "secret");
		typeof(Form1).GetField("outputPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, output);
		typeof(Form1).GetField("iconpath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, iconpath);
		Form1Tests.Call(form, "MakeContainer");
		return output;
	}
	
	static bool Extract(string container, string password, string folder)
	{
		// Inside the loaded container GetExecutingAssembly is the container itself, so Extract
		// finds its own data resource.
		Type type = Assembly.LoadFrom(container).GetType("Protect_Me__2010.frmContainer");
		return (bool)type.GetMethod("Extract").Invoke(null, new object[] { password, folder });
	}
	
	[Fact]
	public void ContainerGivesFilesBackToRightPasswordOnly()
	{
		string dir = Form1Tests.TempDir();
		Form1 form = FormWithFiles(dir);
		string container = MakeContainer(form, dir, null);
		// Two files mean a progress maximum of two, reached after the last one.
		Assert.Equal(2, form.progressBar1.Value);
		Assert.Equal(2, form.progressBar1.Maximum);
		
		string wrong = Form1Tests.TempDir();
		// A wrong password fails the 32-byte check read before decryption, so Extract returns
		// false having written nothing.
		Assert.False(Extract(container, "wrong", wrong));
		Assert.Empty(Directory.GetFileSystemEntries(wrong));
		
		string target = Form1Tests.TempDir();
		Assert.True(Extract(container, "secret", target));
		Assert.Equal("single", File.ReadAllText(Path.Combine(target, "single.txt")));
		// Byte 255 checks a binary round trip, and the file lands in sub as its relative folder
		// said.
		Assert.Equal(new byte[] { 0, 1, 2, 255 }, File.ReadAllBytes(Path.Combine(target, "sub", "deep.bin")));
	}
	
	[Fact]
	public void CustomAndNoIconCompile()
	{
		string dir = Form1Tests.TempDir();
		Form1 form = FormWithFiles(dir);
		string icon = Path.Combine(dir, "custom.ico");
		using (FileStream fs = File.Create(icon)) {
			form.Icon.Save(fs);
		}
		// The default icon is compiled in the test above
		Assert.True(File.Exists(MakeContainer(form, dir, icon)));
		((RadioButton)Form1Tests.Field(form, "rbtnNone")).Checked = true;
		Assert.True(File.Exists(MakeContainer(form, dir, null)));
	}
}
