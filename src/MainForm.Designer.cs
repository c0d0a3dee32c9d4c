namespace BXconfig
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MnsMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuMain_Device_FWupdate_Item = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Tsp_Main = new System.Windows.Forms.ToolStrip();
            this.Tsb_PortOpen = new System.Windows.Forms.ToolStripButton();
            this.Tsb_PortClose = new System.Windows.Forms.ToolStripButton();
            this.Tsb_PortSetup = new System.Windows.Forms.ToolStripButton();
            this.Tss_Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsl_Addr = new System.Windows.Forms.ToolStripLabel();
            this.Tst_Addr = new System.Windows.Forms.ToolStripTextBox();
            this.Tsb_AddrError = new System.Windows.Forms.ToolStripButton();
            this.Tss_Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_FWupdate = new System.Windows.Forms.ToolStripButton();
            this.StsMain = new System.Windows.Forms.StatusStrip();
            this.Tssl_PortStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_Version = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_TXP = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_RXP = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_TXB = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_RXB = new System.Windows.Forms.ToolStripStatusLabel();
            this.SpcMain = new System.Windows.Forms.SplitContainer();
            this.TabMain = new System.Windows.Forms.TabControl();
            this.Tab_Monitor = new System.Windows.Forms.TabPage();
            this.BXmonitor = new BXconfig.Controls.MonitorControl();
            this.Tab_Setup = new System.Windows.Forms.TabPage();
            this.BXsetup = new BXconfig.Controls.SetupControl();
            this.Tab_Counter = new System.Windows.Forms.TabPage();
            this.BXcounter = new BXconfig.Controls.CountersControl();
            this.Tab_Leds = new System.Windows.Forms.TabPage();
            this.BXleds = new BXconfig.Controls.LedsControl();
            this.Terminal = new MiscLib.Terminal.TerminalControl();
            this.Tssl_Perc = new System.Windows.Forms.ToolStripStatusLabel();
            this.MnsMain.SuspendLayout();
            this.Tsp_Main.SuspendLayout();
            this.StsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpcMain)).BeginInit();
            this.SpcMain.Panel1.SuspendLayout();
            this.SpcMain.Panel2.SuspendLayout();
            this.SpcMain.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.Tab_Monitor.SuspendLayout();
            this.Tab_Setup.SuspendLayout();
            this.Tab_Counter.SuspendLayout();
            this.Tab_Leds.SuspendLayout();
            this.SuspendLayout();
            // 
            // MnsMain
            // 
            this.MnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.MnsMain.Location = new System.Drawing.Point(0, 0);
            this.MnsMain.Name = "MnsMain";
            this.MnsMain.Size = new System.Drawing.Size(1108, 24);
            this.MnsMain.TabIndex = 6;
            this.MnsMain.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.MainMenu_File_Exit_Item_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuMain_Device_FWupdate_Item});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.deviceToolStripMenuItem.Text = "Device";
            // 
            // MnuMain_Device_FWupdate_Item
            // 
            this.MnuMain_Device_FWupdate_Item.Image = global::BXconfig.Properties.Resources.down;
            this.MnuMain_Device_FWupdate_Item.Name = "MnuMain_Device_FWupdate_Item";
            this.MnuMain_Device_FWupdate_Item.Size = new System.Drawing.Size(131, 22);
            this.MnuMain_Device_FWupdate_Item.Text = "FW update";
            this.MnuMain_Device_FWupdate_Item.Click += new System.EventHandler(this.MainMenu_Device_FWupdate_Item_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.MainMenu_Help_About_Item_Click);
            // 
            // Tsp_Main
            // 
            this.Tsp_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_PortOpen,
            this.Tsb_PortClose,
            this.Tsb_PortSetup,
            this.Tss_Separator1,
            this.Tsl_Addr,
            this.Tst_Addr,
            this.Tsb_AddrError,
            this.Tss_Separator2,
            this.Tsb_FWupdate});
            this.Tsp_Main.Location = new System.Drawing.Point(0, 24);
            this.Tsp_Main.Name = "Tsp_Main";
            this.Tsp_Main.Size = new System.Drawing.Size(1108, 25);
            this.Tsp_Main.TabIndex = 4;
            this.Tsp_Main.Text = "toolStrip1";
            // 
            // Tsb_PortOpen
            // 
            this.Tsb_PortOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_PortOpen.Image = global::BXconfig.Properties.Resources.connect1;
            this.Tsb_PortOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_PortOpen.Name = "Tsb_PortOpen";
            this.Tsb_PortOpen.Size = new System.Drawing.Size(23, 22);
            this.Tsb_PortOpen.Text = "Port Open";
            this.Tsb_PortOpen.Click += new System.EventHandler(this.Tsb_PortOpen_Click);
            // 
            // Tsb_PortClose
            // 
            this.Tsb_PortClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_PortClose.Image = global::BXconfig.Properties.Resources.disconnect1;
            this.Tsb_PortClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_PortClose.Name = "Tsb_PortClose";
            this.Tsb_PortClose.Size = new System.Drawing.Size(23, 22);
            this.Tsb_PortClose.Text = "Port Close";
            this.Tsb_PortClose.Click += new System.EventHandler(this.Tsb_PortClose_Click);
            // 
            // Tsb_PortSetup
            // 
            this.Tsb_PortSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_PortSetup.Image = global::BXconfig.Properties.Resources.cog;
            this.Tsb_PortSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_PortSetup.Name = "Tsb_PortSetup";
            this.Tsb_PortSetup.Size = new System.Drawing.Size(23, 22);
            this.Tsb_PortSetup.Text = "Port Setup";
            this.Tsb_PortSetup.Click += new System.EventHandler(this.Tsb_PortSetup_Click);
            // 
            // Tss_Separator1
            // 
            this.Tss_Separator1.Name = "Tss_Separator1";
            this.Tss_Separator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsl_Addr
            // 
            this.Tsl_Addr.Name = "Tsl_Addr";
            this.Tsl_Addr.Size = new System.Drawing.Size(33, 22);
            this.Tsl_Addr.Text = "Addr";
            // 
            // Tst_Addr
            // 
            this.Tst_Addr.Name = "Tst_Addr";
            this.Tst_Addr.Size = new System.Drawing.Size(100, 25);
            this.Tst_Addr.TextChanged += new System.EventHandler(this.Tst_Addr_TextChanged);
            // 
            // Tsb_AddrError
            // 
            this.Tsb_AddrError.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_AddrError.Image = global::BXconfig.Properties.Resources._lock;
            this.Tsb_AddrError.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AddrError.Name = "Tsb_AddrError";
            this.Tsb_AddrError.Size = new System.Drawing.Size(23, 22);
            this.Tsb_AddrError.Text = "Port Close";
            // 
            // Tss_Separator2
            // 
            this.Tss_Separator2.Name = "Tss_Separator2";
            this.Tss_Separator2.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_FWupdate
            // 
            this.Tsb_FWupdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_FWupdate.Image = global::BXconfig.Properties.Resources.down;
            this.Tsb_FWupdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_FWupdate.Name = "Tsb_FWupdate";
            this.Tsb_FWupdate.Size = new System.Drawing.Size(23, 22);
            this.Tsb_FWupdate.Text = "FW update";
            this.Tsb_FWupdate.Click += new System.EventHandler(this.Tsb_FWupdate_Click);
            // 
            // StsMain
            // 
            this.StsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_PortStatus,
            this.Tssl_Version,
            this.Tssl_TXP,
            this.Tssl_RXP,
            this.Tssl_TXB,
            this.Tssl_RXB,
            this.Tssl_Perc});
            this.StsMain.Location = new System.Drawing.Point(0, 458);
            this.StsMain.Name = "StsMain";
            this.StsMain.ShowItemToolTips = true;
            this.StsMain.Size = new System.Drawing.Size(1108, 22);
            this.StsMain.TabIndex = 2;
            this.StsMain.Text = "StsMain";
            // 
            // Tssl_PortStatus
            // 
            this.Tssl_PortStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Tssl_PortStatus.Name = "Tssl_PortStatus";
            this.Tssl_PortStatus.Size = new System.Drawing.Size(64, 17);
            this.Tssl_PortStatus.Text = "Port Status";
            // 
            // Tssl_Version
            // 
            this.Tssl_Version.Name = "Tssl_Version";
            this.Tssl_Version.Size = new System.Drawing.Size(45, 17);
            this.Tssl_Version.Text = "Version";
            // 
            // Tssl_TXP
            // 
            this.Tssl_TXP.Name = "Tssl_TXP";
            this.Tssl_TXP.Size = new System.Drawing.Size(27, 17);
            this.Tssl_TXP.Text = "TXP";
            // 
            // Tssl_RXP
            // 
            this.Tssl_RXP.Name = "Tssl_RXP";
            this.Tssl_RXP.Size = new System.Drawing.Size(28, 17);
            this.Tssl_RXP.Text = "RXP";
            // 
            // Tssl_TXB
            // 
            this.Tssl_TXB.Name = "Tssl_TXB";
            this.Tssl_TXB.Size = new System.Drawing.Size(27, 17);
            this.Tssl_TXB.Text = "TXB";
            this.Tssl_TXB.ToolTipText = "TXB";
            // 
            // Tssl_RXB
            // 
            this.Tssl_RXB.Name = "Tssl_RXB";
            this.Tssl_RXB.Size = new System.Drawing.Size(28, 17);
            this.Tssl_RXB.Text = "RXB";
            // 
            // SpcMain
            // 
            this.SpcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpcMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SpcMain.Location = new System.Drawing.Point(0, 49);
            this.SpcMain.Name = "SpcMain";
            // 
            // SpcMain.Panel1
            // 
            this.SpcMain.Panel1.Controls.Add(this.TabMain);
            // 
            // SpcMain.Panel2
            // 
            this.SpcMain.Panel2.Controls.Add(this.Terminal);
            this.SpcMain.Size = new System.Drawing.Size(1108, 409);
            this.SpcMain.SplitterDistance = 680;
            this.SpcMain.TabIndex = 5;
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.Tab_Monitor);
            this.TabMain.Controls.Add(this.Tab_Setup);
            this.TabMain.Controls.Add(this.Tab_Counter);
            this.TabMain.Controls.Add(this.Tab_Leds);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SelectedIndex = 0;
            this.TabMain.Size = new System.Drawing.Size(680, 409);
            this.TabMain.TabIndex = 0;
            // 
            // Tab_Monitor
            // 
            this.Tab_Monitor.Controls.Add(this.BXmonitor);
            this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Monitor.Size = new System.Drawing.Size(672, 383);
            this.Tab_Monitor.TabIndex = 0;
            this.Tab_Monitor.Text = "Monitor";
            this.Tab_Monitor.UseVisualStyleBackColor = true;
            // 
            // BXmonitor
            // 
            this.BXmonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BXmonitor.Location = new System.Drawing.Point(3, 3);
            this.BXmonitor.MinimumSize = new System.Drawing.Size(320, 256);
            this.BXmonitor.Name = "BXmonitor";
            this.BXmonitor.Size = new System.Drawing.Size(666, 377);
            this.BXmonitor.TabIndex = 0;
            // 
            // Tab_Setup
            // 
            this.Tab_Setup.Controls.Add(this.BXsetup);
            this.Tab_Setup.Location = new System.Drawing.Point(4, 22);
            this.Tab_Setup.Name = "Tab_Setup";
            this.Tab_Setup.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Setup.Size = new System.Drawing.Size(672, 383);
            this.Tab_Setup.TabIndex = 1;
            this.Tab_Setup.Text = "Setup";
            this.Tab_Setup.UseVisualStyleBackColor = true;
            // 
            // BXsetup
            // 
            this.BXsetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BXsetup.Location = new System.Drawing.Point(3, 3);
            this.BXsetup.Name = "BXsetup";
            this.BXsetup.Size = new System.Drawing.Size(666, 377);
            this.BXsetup.TabIndex = 0;
            // 
            // Tab_Counter
            // 
            this.Tab_Counter.Controls.Add(this.BXcounter);
            this.Tab_Counter.Location = new System.Drawing.Point(4, 22);
            this.Tab_Counter.Name = "Tab_Counter";
            this.Tab_Counter.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Counter.Size = new System.Drawing.Size(672, 383);
            this.Tab_Counter.TabIndex = 2;
            this.Tab_Counter.Text = "Counters";
            this.Tab_Counter.UseVisualStyleBackColor = true;
            // 
            // BXcounter
            // 
            this.BXcounter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BXcounter.Location = new System.Drawing.Point(3, 3);
            this.BXcounter.Name = "BXcounter";
            this.BXcounter.Size = new System.Drawing.Size(666, 377);
            this.BXcounter.TabIndex = 0;
            // 
            // Tab_Leds
            // 
            this.Tab_Leds.Controls.Add(this.BXleds);
            this.Tab_Leds.Location = new System.Drawing.Point(4, 22);
            this.Tab_Leds.Name = "Tab_Leds";
            this.Tab_Leds.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Leds.Size = new System.Drawing.Size(672, 383);
            this.Tab_Leds.TabIndex = 3;
            this.Tab_Leds.Text = "Leds";
            this.Tab_Leds.UseVisualStyleBackColor = true;
            // 
            // BXleds
            // 
            this.BXleds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BXleds.Location = new System.Drawing.Point(3, 3);
            this.BXleds.Name = "BXleds";
            this.BXleds.Size = new System.Drawing.Size(666, 377);
            this.BXleds.TabIndex = 0;
            // 
            // Terminal
            // 
            this.Terminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Terminal.Location = new System.Drawing.Point(0, 0);
            this.Terminal.LogsPath = resources.GetString("Terminal.LogsPath");
            this.Terminal.Name = "Terminal";
            this.Terminal.SendItems = true;
            this.Terminal.Size = new System.Drawing.Size(424, 409);
            this.Terminal.TabIndex = 0;
            // 
            // Tssl_Perc
            // 
            this.Tssl_Perc.Name = "Tssl_Perc";
            this.Tssl_Perc.Size = new System.Drawing.Size(30, 17);
            this.Tssl_Perc.Text = "Perc";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 480);
            this.Controls.Add(this.SpcMain);
            this.Controls.Add(this.StsMain);
            this.Controls.Add(this.Tsp_Main);
            this.Controls.Add(this.MnsMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MnsMain;
            this.Name = "MainForm";
            this.Text = "BXconfig";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MnsMain.ResumeLayout(false);
            this.MnsMain.PerformLayout();
            this.Tsp_Main.ResumeLayout(false);
            this.Tsp_Main.PerformLayout();
            this.StsMain.ResumeLayout(false);
            this.StsMain.PerformLayout();
            this.SpcMain.Panel1.ResumeLayout(false);
            this.SpcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpcMain)).EndInit();
            this.SpcMain.ResumeLayout(false);
            this.TabMain.ResumeLayout(false);
            this.Tab_Monitor.ResumeLayout(false);
            this.Tab_Setup.ResumeLayout(false);
            this.Tab_Counter.ResumeLayout(false);
            this.Tab_Leds.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MnsMain;
        private System.Windows.Forms.ToolStrip Tsp_Main;
        private System.Windows.Forms.StatusStrip StsMain;
        private System.Windows.Forms.SplitContainer SpcMain;
        private MiscLib.Terminal.TerminalControl Terminal;
        private System.Windows.Forms.ToolStripButton Tsb_PortOpen;
        private System.Windows.Forms.ToolStripButton Tsb_PortClose;
        private System.Windows.Forms.TabControl TabMain;
        private System.Windows.Forms.TabPage Tab_Monitor;
        private BXconfig.Controls.MonitorControl BXmonitor;
        private System.Windows.Forms.TabPage Tab_Setup;
        private BXconfig.Controls.SetupControl BXsetup;
        private System.Windows.Forms.ToolStripButton Tsb_PortSetup;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_PortStatus;
        private System.Windows.Forms.ToolStripSeparator Tss_Separator1;
        private System.Windows.Forms.ToolStripLabel Tsl_Addr;
        private System.Windows.Forms.ToolStripTextBox Tst_Addr;
        private System.Windows.Forms.ToolStripSeparator Tss_Separator2;
        private System.Windows.Forms.TabPage Tab_Counter;
        private BXconfig.Controls.CountersControl BXcounter;
        private System.Windows.Forms.ToolStripButton Tsb_AddrError;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Version;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_TXP;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_RXP;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_TXB;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_RXB;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton Tsb_FWupdate;
        private System.Windows.Forms.ToolStripMenuItem MnuMain_Device_FWupdate_Item;
        private System.Windows.Forms.TabPage Tab_Leds;
        private BXconfig.Controls.LedsControl BXleds;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Perc;
    }
}
