using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;

using Microsoft.CSharp;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace Protect_Me__2010
{
	/// <summary>
	/// Writes files, encrypted with a password, into a secure container: an executable compiled from
	/// the embedded source Container.cs that gives them back to the right password.
	/// </summary>
	public class Protector
	{
		string pw;
		ProgressBar progressBar;
		
		public Protector(string pw, ProgressBar progressBar)
		{
			this.pw = pw;
			this.progressBar = progressBar;
		}
		
		/// <summary>
		/// Each entry of files is "fullPath*size*relativeFolder". With icon true, iconPath is the .ico
		/// file of the container, or "" for the program's own icon; with icon false it has none.
		/// </summary>
		public void CreateProtectedContainer(string[] files, string outputPath, bool icon, string iconPath, bool useWindows7Features)
		{
			string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(tempDir);
			try {
				progressBar.Maximum = files.Length;
				progressBar.Value = 0;
				
				// The container's data: salt and password check in plain text, then the encrypted files
				string dataPath = Path.Combine(tempDir, "data");
				byte[] salt = new byte[16];
				new RNGCryptoServiceProvider().GetBytes(salt);
				Rfc2898DeriveBytes keys = new Rfc2898DeriveBytes(pw, salt, 10000);
				RijndaelManaged aes = new RijndaelManaged();
				aes.Key = keys.GetBytes(32);
				aes.IV = keys.GetBytes(16);
				using (BinaryWriter plain = new BinaryWriter(File.Create(dataPath))) {
					plain.Write(salt);
					plain.Write(keys.GetBytes(32));
					using (BinaryWriter writer = new BinaryWriter(new CryptoStream(plain.BaseStream, aes.CreateEncryptor(), CryptoStreamMode.Write))) {
						writer.Write(files.Length);
						for (int i = 0; i < files.Length; i++) {
							string[] parts = files[i].Split('*');
							byte[] content = File.ReadAllBytes(parts[0]);
							writer.Write(parts[2] + Path.GetFileName(parts[0]));
							writer.Write(content.Length);
							writer.Write(content);
							
							progressBar.Value = i + 1;
							if (useWindows7Features)
								TaskbarManager.Instance.SetProgressValue(i + 1, files.Length);
						}
					}
				}
				
				CompilerParameters parameters = new CompilerParameters(new string[] { "System.dll", "System.Drawing.dll", "System.Windows.Forms.dll" }, outputPath);
				parameters.GenerateExecutable = true;
				parameters.CompilerOptions = "/target:winexe";
				parameters.EmbeddedResources.Add(dataPath);
				if (icon) {
					if (iconPath == "") {
						// The program's own icon, the one the main window shows
						iconPath = Path.Combine(tempDir, "default.ico");
						using (FileStream fs = File.Create(iconPath)) {
							((Icon)new ComponentResourceManager(typeof(Form1)).GetObject("$this.Icon")).Save(fs);
						}
					}
					parameters.CompilerOptions += " \"/win32icon:" + iconPath + "\"";
				}
				
				string source;
				using (StreamReader reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Container.cs"))) {
					source = reader.ReadToEnd();
				}
				CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source);
				if (results.Errors.HasErrors)
					throw new InvalidOperationException(results.Errors[0].ToString());
			} finally {
				Directory.Delete(tempDir, true);
			}
		}
	}
}
