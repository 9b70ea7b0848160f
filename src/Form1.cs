using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace Protect_Me__2010
{
	/// <summary>
	/// Description of Form1.
	/// </summary>
	public partial class Form1 : Form
	{
		/// <summary>
		/// Each entry is "fullPath*size*relativeFolder" and its index matches the row at the same
		/// index in lFiles, which removal relies on. A file dropped on its own has an empty third
		/// field.
		/// </summary>
		List<string> filesToAdd = new List<string>();
		string pw;
		string outputPath;
		string iconpath;
		bool useWindows7Features;
		
		bool langParEn;
		bool langParDeu;
		bool german;
		
		public Form1(string[] par)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			this.Text = AssemblyTitle + " " + AssemblyVersion;
			
			//
			// Parameter processing
			//
			if (par.Length == 1) { 
				// Only a single argument is read. "en" is tested before "deu", and any other value
				// falls back to the culture check.
				if (par[0].Contains("en")) {
					langParEn = true;
				} else if (par[0].Contains("deu")) {
					langParDeu = true;
				}
			}
			
			string lang = System.Globalization.CultureInfo.CurrentCulture.ToString();
			
			if (!langParEn && !langParDeu) {
				// automatically set German language when the culture is German
				if (lang.Contains("de")) {
					german = true;
				} else {
					german = false;
				}
			} else if (langParDeu) { // otherwise use the language specified by the user
				german = true;
			} else if (langParEn) {
				german = false;
			}
			
			// apply Button-Texts for German language
			if (german) {
				btnCreateContainer.Text = "Container &erstellen";
				btnClearList.Text = "&Liste Löschen";
				btnAbout.Text = "&Über";
				btnQuit.Text = "&Beenden";
				toolStripStatusLabel4.Text = "Jetzt nach Updates suchen...";
				// "&&" shows a literal ampersand, because a single "&" marks a mnemonic key.
				lAddFiles.Text = "Dateien/Ordner können per Drag&&Drop in die Liste gezogen werden.";
				lPassword.Text = "Geben Sie hier das Passwort für den sicheren Container ein.";
				cbShowChars.Text = "Passwort zeigen";
				lIcon.Text = "Icon des Containers:";
				rbtnDefault.Text = "Standard";
				rbtnCustom.Text = "Eigenes";
				rbtnNone.Text = "Keins";
				lFiles.Columns[1].Text = "Größe";
			} else {
				btnCreateContainer.Text = "&Create Container";
				btnClearList.Text = "C&lear List";
				btnAbout.Text = "&About";
				btnQuit.Text = "&Exit";
				toolStripStatusLabel4.Text = "Check for updates now...";
				lAddFiles.Text = "You can add files/folders by simply using drag-and-drop onto the list below.";
				lPassword.Text = "Type in the password you'd like for your secure container below.";
				cbShowChars.Text = "Show characters";
				lIcon.Text = "Secure container's icon:";
				rbtnDefault.Text = "Default";
				rbtnCustom.Text = "Custom";
				rbtnNone.Text = "None";
				lFiles.Columns[1].Text = "Size";
			}
		}
		
		public string AssemblyTitle {
			get
			{
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				if (attributes.Length > 0)
				{
					AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
					if (titleAttribute.Title != "")
					{
						return titleAttribute.Title;
					}
				}
				// Fallback when the title attribute is missing or empty: the assembly's file name
				// without its extension.
				return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
			}
		}
		
		public string AssemblyVersion {
			get {
				return Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}
		
		void Form1_Load(object sender, System.EventArgs e)
		{
			// Set complete form title
			this.Text = AssemblyTitle + " " + AssemblyVersion;
			
			// Allow cross-threading (for ProgressBar)
			Control.CheckForIllegalCrossThreadCalls = false;
			
			// See if program is run in a Win7 environment,
			// e.g. for taskbar progress implementation
			if (TaskbarManager.IsPlatformSupported)
				useWindows7Features = true;
		}
		
		void DD(object sender, DragEventArgs e)
		{
			string[] DDFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
			for (int i = 0; i < DDFiles.Length; i++)
			{
				// If it's a normal file:
				FileInfo f;
				if (File.Exists(DDFiles[i])) {
					
					// Get the FileInfo from this single file
					f = new FileInfo(DDFiles[i]);
					
					// Check if the file already exists in listView
					var alreadyExist = false;
					// The match is on the bare file name only, so a second file with the same name
					// from another folder is skipped.
					for (var c = 0; c < lFiles.Items.Count; c++) {
						if (lFiles.Items[c].Text == f.Name) {
							alreadyExist = true;
							break;
						}
					}
					
					// Add item to listView if file not already added
					if (!alreadyExist) {
						
						ListViewItem item = new ListViewItem();
						item.Text = f.Name;
						string filesize = GetFlexFilesize(f.Length);
						item.SubItems.Add(filesize);
						lFiles.Items.Add(item);
						
						// Save it to the data array to pass the needed information to the cryptos
						filesToAdd.Add(DDFiles[i]+"*"+filesize+"*");
					}
					
					// If it's a folder:
				} else if (System.IO.Directory.Exists(DDFiles[i])) {
					
					// Collect all filepaths into one list
					List<string> AllFiles = new List<string>();
					GetFiles(DDFiles[i], ref AllFiles);
					
					for (var j = 0; j < AllFiles.Count; j++) {
						
						// Get the FileInfo from these files
						f = new FileInfo(AllFiles[j]);
						
						// Represent parent folder (building the relative path)
						string parFolder = f.FullName.Replace(DDFiles[i]+Path.DirectorySeparatorChar, "").Replace(f.Name, "");
						
						// Check if the file already exists in listView
						var alreadyExist = false;
						for (var c = 0; c < lFiles.Items.Count; c++) {
							if (lFiles.Items[c].Text == parFolder+f.Name) {
								alreadyExist = true;
								break;
							}
						}
						if (!alreadyExist) {
							ListViewItem item = new ListViewItem();
							item.Text = parFolder+f.Name;
							string filesize = GetFlexFilesize(f.Length);
							item.SubItems.Add(filesize);
							lFiles.Items.Add(item);
							
							// Save it to the data array to pass the needed information to the cryptos
							filesToAdd.Add(f.FullName+"*"+filesize+"*"+parFolder);
						}
					}
				}
			}
		}
		
		void DE(object sender, DragEventArgs e)
		{
			// Only file drops get Copy. Anything else keeps the effect at None, so DD is not
			// raised for it.
			if( e.Data.GetDataPresent(DataFormats.FileDrop))
			    e.Effect = DragDropEffects.Copy;
		}
		
		void MakeContainer() {
			// Custom icon: true plus its path. None: false plus "". Default: true plus "".
			Protector cp = new Protector(pw, progressBar1);
			if (iconpath != null) {
				cp.CreateProtectedContainer(filesToAdd.ToArray(),outputPath, true, iconpath, useWindows7Features);
			} else {
				if (rbtnNone.Checked) {
					cp.CreateProtectedContainer(filesToAdd.ToArray(),outputPath, false, "", useWindows7Features);
				} else {
					cp.CreateProtectedContainer(filesToAdd.ToArray(),outputPath, true, "", useWindows7Features);
				}
			}
		}
		
		string GetFlexFilesize(long bytecount) {
			string filesize = "";
			// Example: 1536 gives "1.5 KB" (with a comma under a German culture). Sizes of 1024^4
			// bytes or more return an empty string.
			if (bytecount < 1024) { // Bytes
				filesize = bytecount.ToString()+" B";
			} else if (1024 <= bytecount && bytecount < Math.Pow(1024, 2)) { // KiloBytes
				filesize = Math.Round(bytecount / Math.Pow(1024, 1), 2).ToString()+" KB";
			} else if (Math.Pow(1024, 2) <= bytecount && bytecount < Math.Pow(1024, 3)) { // MegaBytes
				filesize = Math.Round(bytecount / Math.Pow(1024, 2), 2).ToString()+" MB";
			} else if (Math.Pow(1024, 3) <= bytecount && bytecount < Math.Pow(1024, 4)) { // GigaBytes
				filesize = (Math.Round(bytecount / Math.Pow(1024, 3), 2)).ToString() + " GB";
			}
			return filesize;
		}
		
		string[] getFiles (string path) {
			string[] file_list = {};
			// If listing fails, the result is empty instead of throwing.
			try {
				file_list = System.IO.Directory.GetFiles(path);
			} catch (Exception) {}
			return file_list;
		}
		
		/// <summary>
		/// Walks the tree depth-first and appends into Files. A folder that cannot be read ends its
		/// own branch without an error.
		/// </summary>
		void GetFiles(string path, ref List<string> Files) {
			try {
				// Add all files to the list
				Files.AddRange(getFiles(path));
				
				// Cycle through the subfolders
				string[] subDirectories = Directory.GetDirectories(path);
				
				foreach (string directory in subDirectories)
				{
					// Call itself to process subdirectories
					GetFiles(directory, ref Files);
				}
			} catch (Exception) {}
		}
		
		// Events
		
		// Button: Clear the file list
		void btnClearList_Click(object sender, EventArgs e)
		{
			filesToAdd.Clear();
			lFiles.Items.Clear();
		}
		
		// Button: Create the secure container
		void btnCreateContainer_Click(object sender, EventArgs e)
		{
			// Clear the icon
			iconpath = null;
			
			// Check if the CustomIcon radioButton is checked. If so, show the Dialog and give the iconpath variable a value.
			var iConDialogErr = false;
			if (rbtnCustom.Checked) {
				OpenFileDialog cIcon = new OpenFileDialog();
				cIcon.Filter = "Icon File *.ico|*.ico";
				cIcon.Multiselect = false;
				if (!german) {
					cIcon.Title = "Choose an icon";
				} else {
					cIcon.Title = "Wählen sie ein Icon";
				}
				cIcon.ShowDialog();
				// A cancelled dialog leaves FileName empty, which sets the error flag so that no
				// container is created.
				if (File.Exists(cIcon.FileName) && !String.IsNullOrEmpty(cIcon.FileName)) {
					iconpath = cIcon.FileName;
				} else {
					iConDialogErr = true;
				}
			}
			
			// When there are no filenames to add or no password provided, nothing is created
			if (!iConDialogErr) {
				if (!String.IsNullOrEmpty(txtPW.Text) && filesToAdd.Count > 0) {
					// Show the SaveDialog and check if the OK button was pressed (string is filled)
					SaveFileDialog sfd = new SaveFileDialog();
					if (!german) {
						sfd.Filter = "Executable File *.exe|*.exe";
					} else {
						sfd.Filter = "Auführbare Datei *.exe|*.exe";
					}
					sfd.ShowDialog();
					outputPath = sfd.FileName;
					// An empty FileName means the save dialog was cancelled.
					if (!String.IsNullOrEmpty(sfd.FileName)) {
						progressBar1.Visible = true;
						// Start a new Thread with the MakeContainer method for creating the container
						Thread nt = new Thread(MakeContainer);
						// pw must be assigned before Start, because MakeContainer reads it on the
						// new thread.
						pw = txtPW.Text;
						nt.Start();
					}
				}
			}
		}
		
		// Button: Exit application
		void btnQuit_Click(object sender, EventArgs e)
		{
			DialogResult result = DialogResult.None;
			if (!german) {
				result = MessageBox.Show("Are you sure that you want to quit?", "Exit?",
				                         MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			} else {
				result = MessageBox.Show("Sind Sie sicher, dass Protect Me! beendet werden soll?", "Beenden?",
				                         MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			}
			switch (result)
			{
				case DialogResult.Yes:
					Application.Exit();
					break;
				case DialogResult.No:
					break;
			}
		}
		
		// Button: Show the 'About' information
		void btnAbout_Click(object sender, EventArgs e)
		{
			frmAbout about = new frmAbout();
			about.ShowDialog();
		}
		
		// Various 'DefaultIcon' RadioButtons
		void rbtnDefault_CheckedChanged(object sender, EventArgs e)
		{
			// Keeps exactly one icon option checked.
			if (rbtnDefault.Checked) {
				rbtnCustom.Checked = false;
				rbtnNone.Checked = false;
			}
		}
		void rbtnCustom_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnCustom.Checked) {
				rbtnDefault.Checked = false;
				rbtnNone.Checked = false;
			}
		}
		void rbtnNone_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnNone.Checked) {
				rbtnDefault.Checked = false;
				rbtnCustom.Checked = false;
			}
		}
		
		// CheckBox: Show characters in password field
		void cbShowChars_CheckedChanged(object sender, EventArgs e)
		{
			if (cbShowChars.Checked) {
				txtPW.UseSystemPasswordChar = false;
			} else {
				txtPW.UseSystemPasswordChar = true;
			}
		}
		
		// Link: Open the update page
		void toolStripStatusLabel4_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.syvalio.biz/search/label/ProtectMe");
		}
		
		// MenuItem: Remove Selection function (and any other remove function needed)
		void removeItemToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Delete the selected files from the list array
			List<int> indices = new List<int>();
			foreach (ListViewItem item in lFiles.SelectedItems) {
				indices.Add(item.Index);
			}
			// Remove from the highest index down, so that each removal leaves the indices still
			// waiting in the list unchanged.
			indices.Sort();
			for (int i = indices.Count - 1; i >= 0; i--) {
				filesToAdd.RemoveAt(indices[i]);
			}
			
			foreach (ListViewItem item in lFiles.SelectedItems) {
				lFiles.Items.Remove(item);
			}
		}
	}
}
