namespace Protect_Me__2010
{
	partial class Form1
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnCreateContainer;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox cbShowChars;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.SaveFileDialog sfd;
		private System.Windows.Forms.OpenFileDialog ofd;
		private System.Windows.Forms.ListView lFiles;
		private System.Windows.Forms.ColumnHeader cname;
		private System.Windows.Forms.ColumnHeader csize;
		private System.Windows.Forms.Label lAddFiles;
		
		public System.Windows.Forms.ProgressBar progressBar1;
		
		public System.Windows.Forms.TextBox txtPW;
		private System.Windows.Forms.Button btnClearList;
		private System.Windows.Forms.Label lPassword;
		private System.Windows.Forms.Button btnAbout;
		private System.Windows.Forms.RadioButton rbtnCustom;
		private System.Windows.Forms.RadioButton rbtnNone;
		private System.Windows.Forms.RadioButton rbtnDefault;
		private System.Windows.Forms.Label lIcon;
		private System.Windows.Forms.Button btnQuit;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem removeItemToolStripMenuItem;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.btnCreateContainer = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lFiles = new System.Windows.Forms.ListView();
			this.cname = new System.Windows.Forms.ColumnHeader();
			this.csize = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.removeItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lAddFiles = new System.Windows.Forms.Label();
			this.btnClearList = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lPassword = new System.Windows.Forms.Label();
			this.cbShowChars = new System.Windows.Forms.CheckBox();
			this.txtPW = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnQuit = new System.Windows.Forms.Button();
			this.btnAbout = new System.Windows.Forms.Button();
			this.rbtnCustom = new System.Windows.Forms.RadioButton();
			this.rbtnNone = new System.Windows.Forms.RadioButton();
			this.rbtnDefault = new System.Windows.Forms.RadioButton();
			this.lIcon = new System.Windows.Forms.Label();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.sfd = new System.Windows.Forms.SaveFileDialog();
			this.ofd = new System.Windows.Forms.OpenFileDialog();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.groupBox1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCreateContainer
			// 
			this.btnCreateContainer.Image = ((System.Drawing.Image)(Protect_Me__2010.Properties.Resources.hdlocked24));
			this.btnCreateContainer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCreateContainer.Location = new System.Drawing.Point(6, 45);
			this.btnCreateContainer.Name = "btnCreateContainer";
			this.btnCreateContainer.Size = new System.Drawing.Size(138, 30);
			this.btnCreateContainer.TabIndex = 3;
			this.btnCreateContainer.Text = "&Create Container";
			this.btnCreateContainer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCreateContainer.UseVisualStyleBackColor = true;
			this.btnCreateContainer.Click += new System.EventHandler(this.btnCreateContainer_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lFiles);
			this.groupBox1.Controls.Add(this.lAddFiles);
			this.groupBox1.Location = new System.Drawing.Point(2, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(426, 180);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// lFiles
			// 
			this.lFiles.AllowDrop = true;
			this.lFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
									this.cname,
									this.csize});
			this.lFiles.ContextMenuStrip = this.contextMenuStrip1;
			this.lFiles.Location = new System.Drawing.Point(6, 43);
			this.lFiles.Name = "lFiles";
			this.lFiles.Size = new System.Drawing.Size(411, 131);
			this.lFiles.TabIndex = 0;
			this.lFiles.UseCompatibleStateImageBehavior = false;
			this.lFiles.View = System.Windows.Forms.View.Details;
			this.lFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.DD);
			this.lFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.DE);
			// 
			// cname
			// 
			this.cname.Text = "Name";
			this.cname.Width = 275;
			// 
			// csize
			// 
			this.csize.Text = "Size";
			this.csize.Width = 132;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.removeItemToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(169, 26);
			// 
			// removeItemToolStripMenuItem
			// 
			this.removeItemToolStripMenuItem.Name = "removeItemToolStripMenuItem";
			this.removeItemToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.removeItemToolStripMenuItem.Text = "&Remove Selection";
			this.removeItemToolStripMenuItem.Click += new System.EventHandler(this.removeItemToolStripMenuItem_Click);
			// 
			// lAddFiles
			// 
			this.lAddFiles.AutoSize = true;
			this.lAddFiles.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lAddFiles.Location = new System.Drawing.Point(6, 16);
			this.lAddFiles.Name = "lAddFiles";
			this.lAddFiles.Size = new System.Drawing.Size(368, 13);
			this.lAddFiles.TabIndex = 7;
			this.lAddFiles.Text = "You can add files/folders by simply using drag-and-drop onto the list below.";
			// 
			// btnClearList
			// 
			this.btnClearList.Image = ((System.Drawing.Image)(Protect_Me__2010.Properties.Resources.trash24));
			this.btnClearList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClearList.Location = new System.Drawing.Point(150, 45);
			this.btnClearList.Name = "btnClearList";
			this.btnClearList.Size = new System.Drawing.Size(105, 30);
			this.btnClearList.TabIndex = 4;
			this.btnClearList.Text = "Liste Löschen";
			this.btnClearList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClearList.UseVisualStyleBackColor = true;
			this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lPassword);
			this.groupBox2.Controls.Add(this.cbShowChars);
			this.groupBox2.Controls.Add(this.txtPW);
			this.groupBox2.Location = new System.Drawing.Point(2, 189);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(426, 67);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			// 
			// lPassword
			// 
			this.lPassword.AutoSize = true;
			this.lPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lPassword.Location = new System.Drawing.Point(6, 16);
			this.lPassword.Name = "lPassword";
			this.lPassword.Size = new System.Drawing.Size(317, 13);
			this.lPassword.TabIndex = 8;
			this.lPassword.Text = "Type in the password you\'d like for your secure container below.";
			// 
			// cbShowChars
			// 
			this.cbShowChars.AutoSize = true;
			this.cbShowChars.Location = new System.Drawing.Point(275, 43);
			this.cbShowChars.Name = "cbShowChars";
			this.cbShowChars.Size = new System.Drawing.Size(104, 17);
			this.cbShowChars.TabIndex = 1;
			this.cbShowChars.Text = "Show characters";
			this.cbShowChars.UseVisualStyleBackColor = true;
			this.cbShowChars.CheckedChanged += new System.EventHandler(this.cbShowChars_CheckedChanged);
			// 
			// txtPW
			// 
			this.txtPW.Location = new System.Drawing.Point(6, 41);
			this.txtPW.Name = "txtPW";
			this.txtPW.Size = new System.Drawing.Size(263, 21);
			this.txtPW.TabIndex = 0;
			this.txtPW.UseSystemPasswordChar = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btnQuit);
			this.groupBox3.Controls.Add(this.btnAbout);
			this.groupBox3.Controls.Add(this.rbtnCustom);
			this.groupBox3.Controls.Add(this.btnClearList);
			this.groupBox3.Controls.Add(this.rbtnNone);
			this.groupBox3.Controls.Add(this.rbtnDefault);
			this.groupBox3.Controls.Add(this.lIcon);
			this.groupBox3.Controls.Add(this.btnCreateContainer);
			this.groupBox3.Location = new System.Drawing.Point(2, 262);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(426, 81);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			// 
			// btnQuit
			// 
			this.btnQuit.Image = ((System.Drawing.Image)(Protect_Me__2010.Properties.Resources.close24));
			this.btnQuit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnQuit.Location = new System.Drawing.Point(337, 45);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new System.Drawing.Size(80, 30);
			this.btnQuit.TabIndex = 6;
			this.btnQuit.Text = "Beenden";
			this.btnQuit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnQuit.UseVisualStyleBackColor = true;
			this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
			// 
			// btnAbout
			// 
			this.btnAbout.Image = ((System.Drawing.Image)(Protect_Me__2010.Properties.Resources.infoabout24));
			this.btnAbout.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAbout.Location = new System.Drawing.Point(261, 45);
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.Size = new System.Drawing.Size(70, 30);
			this.btnAbout.TabIndex = 5;
			this.btnAbout.Text = "&About";
			this.btnAbout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAbout.UseVisualStyleBackColor = true;
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// rbtnCustom
			// 
			this.rbtnCustom.AutoSize = true;
			this.rbtnCustom.Location = new System.Drawing.Point(243, 16);
			this.rbtnCustom.Name = "rbtnCustom";
			this.rbtnCustom.Size = new System.Drawing.Size(61, 17);
			this.rbtnCustom.TabIndex = 1;
			this.rbtnCustom.Text = "Custom";
			this.rbtnCustom.UseVisualStyleBackColor = true;
			this.rbtnCustom.CheckedChanged += new System.EventHandler(this.rbtnCustom_CheckedChanged);
			// 
			// rbtnNone
			// 
			this.rbtnNone.AutoSize = true;
			this.rbtnNone.Location = new System.Drawing.Point(331, 16);
			this.rbtnNone.Name = "rbtnNone";
			this.rbtnNone.Size = new System.Drawing.Size(50, 17);
			this.rbtnNone.TabIndex = 2;
			this.rbtnNone.Text = "None";
			this.rbtnNone.UseVisualStyleBackColor = true;
			this.rbtnNone.CheckedChanged += new System.EventHandler(this.rbtnNone_CheckedChanged);
			// 
			// rbtnDefault
			// 
			this.rbtnDefault.AutoSize = true;
			this.rbtnDefault.Checked = true;
			this.rbtnDefault.Location = new System.Drawing.Point(155, 16);
			this.rbtnDefault.Name = "rbtnDefault";
			this.rbtnDefault.Size = new System.Drawing.Size(60, 17);
			this.rbtnDefault.TabIndex = 0;
			this.rbtnDefault.TabStop = true;
			this.rbtnDefault.Text = "Default";
			this.rbtnDefault.UseVisualStyleBackColor = true;
			this.rbtnDefault.CheckedChanged += new System.EventHandler(this.rbtnDefault_CheckedChanged);
			// 
			// lIcon
			// 
			this.lIcon.AutoSize = true;
			this.lIcon.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lIcon.Location = new System.Drawing.Point(6, 18);
			this.lIcon.Name = "lIcon";
			this.lIcon.Size = new System.Drawing.Size(128, 15);
			this.lIcon.TabIndex = 6;
			this.lIcon.Text = "Secure container icon:";
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(6, 14);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(411, 26);
			this.progressBar1.TabIndex = 6;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(195, 17);
			this.toolStripStatusLabel1.Text = "(c) by GarviLio (www.syvalio.biz)";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.progressBar1);
			this.groupBox4.Location = new System.Drawing.Point(2, 349);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(426, 45);
			this.groupBox4.TabIndex = 7;
			this.groupBox4.TabStop = false;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripStatusLabel2,
									this.toolStripStatusLabel4});
			this.statusStrip1.Location = new System.Drawing.Point(0, 398);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(432, 22);
			this.statusStrip1.TabIndex = 8;
			this.statusStrip1.Text = "(c) 2010 by GarviLio (www.syvalio.biz)";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(115, 17);
			this.toolStripStatusLabel2.Text = "(c) 2010 by GarviLio";
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.toolStripStatusLabel4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabel4.IsLink = true;
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new System.Drawing.Size(271, 17);
			this.toolStripStatusLabel4.Spring = true;
			this.toolStripStatusLabel4.Text = "Update";
			this.toolStripStatusLabel4.Click += new System.EventHandler(this.toolStripStatusLabel4_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(432, 420);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Protect Me! 2010";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
