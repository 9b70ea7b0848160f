/*
 * Reaches Form1's private fields and handlers by reflection to check its language choice, the file
 * list built from drops, removal and clearing, the password and icon controls, and size
 * formatting. Each list check reads both the ListView lFiles and filesToAdd, whose entries take
 * the fullPath*size*relativeFolder form that Protector splits on '*'.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Protect_Me__2010;
using Xunit;

// Windows Forms under Mono is not safe to drive from several test threads at once
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests
{
	// Form1's controls and handlers are private: the tests reach them as its controls would.
	internal static object Field(Form1 form, string name)
	{
		// A wrong name makes GetField return null, so GetValue throws instead of an assert
		// failing.
		return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}
	
	internal static object Call(Form1 form, string name, params object[] args)
	{
		return typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
	}
	
	internal static void Drop(Form1 form, params string[] paths)
	{
		DataObject data = new DataObject(DataFormats.FileDrop, paths);
		// The handler gets a null sender and a FileDrop of the given paths, with Copy allowed.
		Call(form, "DD", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None));
	}
	
	internal static string TempDir()
	{
		string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(dir);
		return dir;
	}
	
	[Fact]
	public void LanguageArgumentPicksTexts()
	{
		// The first argument picks the language: "deu" gives German texts, "en" English ones.
		Assert.Equal("Container &erstellen", ((Button)Field(new Form1(new[] { "deu" }), "btnCreateContainer")).Text);
		Form1 english = new Form1(new[] { "en" });
		Assert.Equal("&Create Container", ((Button)Field(english, "btnCreateContainer")).Text);
		Assert.Equal("Size", ((ListView)Field(english, "lFiles")).Columns[1].Text);
	}
	
	[Fact]
	public void DropListsFilesAndFoldersOnce()
	{
		string dir = TempDir();
		File.WriteAllBytes(Path.Combine(dir, "single.txt"), new byte[10]);
		Directory.CreateDirectory(Path.Combine(dir, "folder", "sub"));
		File.WriteAllBytes(Path.Combine(dir, "folder", "top.txt"), new byte[2048]);
		File.WriteAllBytes(Path.Combine(dir, "folder", "sub", "deep.txt"), new byte[1]);
		Form1 form = new Form1(new[] { "en" });
		
		Drop(form, Path.Combine(dir, "single.txt"), Path.Combine(dir, "folder"));
		// The second identical drop must add nothing, so three items remain, not six.
		Drop(form, Path.Combine(dir, "single.txt"), Path.Combine(dir, "folder"));
		
		ListView list = (ListView)Field(form, "lFiles");
		string sep = Path.DirectorySeparatorChar.ToString();
		Assert.Equal(3, list.Items.Count);
		Assert.Equal(new[] { "single.txt", "10 B" }, new[] { list.Items[0].Text, list.Items[0].SubItems[1].Text });
		Assert.Equal("top.txt", list.Items[1].Text);
		Assert.Equal("2 KB", list.Items[1].SubItems[1].Text);
		// Items in a dropped folder show their path relative to it, so top.txt has no prefix while
		// deep.txt gets sub and the separator.
		Assert.Equal("sub" + sep + "deep.txt", list.Items[2].Text);
		// The relative folder ends in a separator or is empty because Protector joins it directly
		// to the file name, e.g. sub + separator + deep.txt.
		Assert.Equal(new[] {
			Path.Combine(dir, "single.txt") + "*10 B*",
			Path.Combine(dir, "folder", "top.txt") + "*2 KB*",
			Path.Combine(dir, "folder", "sub", "deep.txt") + "*1 B*sub" + sep
		}, Field(form, "filesToAdd"));
		
		// A folder that cannot be listed adds no entry to the walk
		System.Collections.Generic.List<string> walked = new System.Collections.Generic.List<string>();
		// Invoke would wrap any exception, so this also shows a missing folder is skipped without
		// throwing.
		Call(form, "GetFiles", Path.Combine(dir, "gone"), walked);
		Assert.Empty(walked);
	}
	
	[Fact]
	public void RemoveSelectionAndClearListKeepFilesAligned()
	{
		string dir = TempDir();
		foreach (string name in new[] { "a", "b", "c", "d" })
			File.WriteAllText(Path.Combine(dir, name), name);
		Form1 form = new Form1(new[] { "en" });
		Drop(form, Path.Combine(dir, "a"), Path.Combine(dir, "b"), Path.Combine(dir, "c"), Path.Combine(dir, "d"));
		ListView list = (ListView)Field(form, "lFiles");
		form.Show();
		list.Items[0].Selected = true;
		list.Items[2].Selected = true;
		
		// Removing a and c from a, b, c, d must drop the same indexes from filesToAdd, leaving b
		// and d in both.
		Call(form, "removeItemToolStripMenuItem_Click", null, EventArgs.Empty);
		
		Assert.Equal(new[] { "b", "d" }, new[] { list.Items[0].Text, list.Items[1].Text });
		Assert.Equal(new[] { Path.Combine(dir, "b") + "*1 B*", Path.Combine(dir, "d") + "*1 B*" }, Field(form, "filesToAdd"));
		
		Call(form, "btnClearList_Click", null, EventArgs.Empty);
		Assert.Empty(list.Items);
		Assert.Empty((System.Collections.IList)Field(form, "filesToAdd"));
	}
	
	[Fact]
	public void ShowCharactersAndIconChoice()
	{
		Form1 form = new Form1(new[] { "en" });
		CheckBox show = (CheckBox)Field(form, "cbShowChars");
		show.Checked = true;
		Assert.False(form.txtPW.UseSystemPasswordChar);
		show.Checked = false;
		Assert.True(form.txtPW.UseSystemPasswordChar);
		
		RadioButton def = (RadioButton)Field(form, "rbtnDefault"), custom = (RadioButton)Field(form, "rbtnCustom"), none = (RadioButton)Field(form, "rbtnNone");
		none.Checked = true;
		// Checking one icon choice clears the other two.
		Assert.Equal(new[] { false, false, true }, new[] { def.Checked, custom.Checked, none.Checked });
		custom.Checked = true;
		Assert.Equal(new[] { false, true, false }, new[] { def.Checked, custom.Checked, none.Checked });
	}
	
	[Fact]
	public void FlexFilesizeUnitBoundaries()
	{
		Form1 form = new Form1(new[] { "en" });
		Func<long, string> size = length => (string)Call(form, "GetFlexFilesize", length);
		Assert.Equal("1023 B", size(1023));
		// 1536 / 1024 gives 1.5, printed with the current culture's decimal separator, which
		// (1.5).ToString() matches.
		Assert.Equal((1.5).ToString() + " KB", size(1536));
		Assert.Equal("1 MB", size(1024 * 1024));
		Assert.Equal("1 GB", size(1024L * 1024 * 1024));
		// Exact powers of 1024 drop the decimals; 1 TB gives an empty string.
		Assert.Equal("", size(1024L * 1024 * 1024 * 1024));
	}
}
