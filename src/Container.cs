// The secure container's own program. Protector compiles it into the container, with the encrypted
// files as its resource "data"; it is not part of the main program.
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Protect_Me__2010
{
	public class frmContainer : Form
	{
		TextBox txtPW = new TextBox();
		
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmContainer());
		}
		
		frmContainer()
		{
			Button btnOK = new Button();
			btnOK.SetBounds(177, 40, 75, 25);
			btnOK.Text = "OK";
			btnOK.Click += new EventHandler(btnOK_Click);
			txtPW.SetBounds(12, 12, 240, 21);
			txtPW.UseSystemPasswordChar = true;
			Controls.Add(txtPW);
			Controls.Add(btnOK);
			AcceptButton = btnOK;
			ClientSize = new Size(264, 77);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Password";
		}
		
		void btnOK_Click(object sender, EventArgs e)
		{
			if (Extract(txtPW.Text, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location))) {
				MessageBox.Show("The files were written beside the container.", Text);
				Close();
			} else {
				MessageBox.Show("Wrong password.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Writes every file, under its relative folder, into folder; with a wrong password it writes
		/// nothing and returns false.
		/// </summary>
		public static bool Extract(string password, string folder)
		{
			using (BinaryReader plain = new BinaryReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("data"))) {
				Rfc2898DeriveBytes keys = new Rfc2898DeriveBytes(password, plain.ReadBytes(16), 10000);
				RijndaelManaged aes = new RijndaelManaged();
				aes.Key = keys.GetBytes(32);
				aes.IV = keys.GetBytes(16);
				if (Convert.ToBase64String(keys.GetBytes(32)) != Convert.ToBase64String(plain.ReadBytes(32)))
					return false;
				
				using (BinaryReader reader = new BinaryReader(new CryptoStream(plain.BaseStream, aes.CreateDecryptor(), CryptoStreamMode.Read))) {
					int count = reader.ReadInt32();
					for (int i = 0; i < count; i++) {
						string path = Path.Combine(folder, reader.ReadString());
						Directory.CreateDirectory(Path.GetDirectoryName(path));
						File.WriteAllBytes(path, reader.ReadBytes(reader.ReadInt32()));
					}
				}
			}
			return true;
		}
	}
}
