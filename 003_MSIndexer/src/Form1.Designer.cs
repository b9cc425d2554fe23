namespace MSIndexer
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
			this.Tray = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.runAtstartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bar2 = new DevComponents.DotNetBar.Bar();
			this.lbStatus = new DevComponents.DotNetBar.LabelItem();
			this.ttt1 = new DevComponents.DotNetBar.Bar();
			this.toolStripButton13 = new DevComponents.DotNetBar.ButtonItem();
			this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
			this.toolStripButton1 = new DevComponents.DotNetBar.ButtonItem();
			this.toolStripButton2 = new DevComponents.DotNetBar.ButtonItem();
			this.contextMenuStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ttt1)).BeginInit();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// styleManager1
			// 
			this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2010Blue;
			this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
			// 
			// Tray
			// 
			this.Tray.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.Tray.BalloonTipText = "NordaVan Indexer minimized here \r\nDouble click on this icon to restore\r\nRight click on this icon to close\r\n";
			this.Tray.BalloonTipTitle = "NordaVan Indexer";
			this.Tray.ContextMenuStrip = this.contextMenuStrip2;
			this.Tray.Icon = ((System.Drawing.Icon)(resources.GetObject("Tray.Icon")));
			this.Tray.Text = "NordaVan Indexer";
			this.Tray.Visible = true;
			this.Tray.DoubleClick += new System.EventHandler(this.Tray_DoubleClick);
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.runAtstartupToolStripMenuItem,
			this.restoreToolStripMenuItem,
			this.closeToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip1";
			this.contextMenuStrip2.Size = new System.Drawing.Size(154, 70);
			// 
			// runAtstartupToolStripMenuItem
			// 
			this.runAtstartupToolStripMenuItem.Name = "runAtstartupToolStripMenuItem";
			this.runAtstartupToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.runAtstartupToolStripMenuItem.Text = "Run at &start-up";
			this.runAtstartupToolStripMenuItem.Click += new System.EventHandler(this.runAtstartupToolStripMenuItem_Click);
			// 
			// restoreToolStripMenuItem
			// 
			this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
			this.restoreToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.restoreToolStripMenuItem.Text = "Restore";
			this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
			this.closeToolStripMenuItem.Text = "Exit";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// bar2
			// 
			this.bar2.AccessibleDescription = "DotNetBar Bar (bar2)";
			this.bar2.AccessibleName = "DotNetBar Bar";
			this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
			this.bar2.AntiAlias = true;
			this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.bar2.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
			this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.lbStatus});
			this.bar2.Location = new System.Drawing.Point(0, 45);
			this.bar2.Name = "bar2";
			this.bar2.Size = new System.Drawing.Size(356, 19);
			this.bar2.Stretch = true;
			this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.bar2.TabIndex = 5;
			this.bar2.TabStop = false;
			this.bar2.Text = "bar2";
			// 
			// lbStatus
			// 
			this.lbStatus.BeginGroup = true;
			this.lbStatus.CanCustomize = false;
			this.lbStatus.ForeColor = System.Drawing.Color.Lime;
			this.lbStatus.Name = "lbStatus";
			this.lbStatus.Text = "Status:";
			// 
			// ttt1
			// 
			this.ttt1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ttt1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
			this.toolStripButton13,
			this.buttonItem1,
			this.toolStripButton1,
			this.toolStripButton2});
			this.ttt1.Location = new System.Drawing.Point(2, 4);
			this.ttt1.Name = "ttt1";
			this.ttt1.Size = new System.Drawing.Size(353, 41);
			this.ttt1.Stretch = true;
			this.ttt1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ttt1.TabIndex = 6;
			this.ttt1.TabStop = false;
			this.ttt1.Text = "toolStrip1";
			// 
			// toolStripButton13
			// 
			this.toolStripButton13.BeginGroup = true;
			this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
			this.toolStripButton13.Name = "toolStripButton13";
			this.toolStripButton13.Text = "Restart Indexer";
			this.toolStripButton13.Tooltip = "Restart Indexer";
			this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
			// 
			// buttonItem1
			// 
			this.buttonItem1.Image = global::MSIndexer.Properties.Resources.link_add;
			this.buttonItem1.Name = "buttonItem1";
			this.buttonItem1.Text = "Submit Links to Indexer";
			this.buttonItem1.Tooltip = "Submit Links to Indexer";
			this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Text = "Options";
			this.toolStripButton1.Tooltip = "Options";
			this.toolStripButton1.Visible = false;
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.BeginGroup = true;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Text = "Exit";
			this.toolStripButton2.Tooltip = "Exit";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(356, 64);
			this.Controls.Add(this.ttt1);
			this.Controls.Add(this.bar2);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NordaVan Indexer";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.contextMenuStrip2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ttt1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Timer timer1;
		private DevComponents.DotNetBar.StyleManager styleManager1;
		private System.Windows.Forms.NotifyIcon Tray;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem runAtstartupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private DevComponents.DotNetBar.Bar bar2;
		private DevComponents.DotNetBar.LabelItem lbStatus;
		private DevComponents.DotNetBar.Bar ttt1;
		private DevComponents.DotNetBar.ButtonItem toolStripButton13;
		private DevComponents.DotNetBar.ButtonItem toolStripButton1;
		private DevComponents.DotNetBar.ButtonItem toolStripButton2;
		private DevComponents.DotNetBar.ButtonItem buttonItem1;
	}
}
