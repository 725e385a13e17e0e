namespace de_rentarix_time4breax
{
    partial class Form_Main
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.label_CurrentWorkTimeExpired = new System.Windows.Forms.Label();
            this.button_StartPause = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label_CurrentPauseTimeExpired = new System.Windows.Forms.Label();
            this.label_TotalWorkTimeExpired = new System.Windows.Forms.Label();
            this.label_TotalPauseTimeExpired = new System.Windows.Forms.Label();
            this.label_hCWT = new System.Windows.Forms.Label();
            this.label_hTWT = new System.Windows.Forms.Label();
            this.label_hCPT = new System.Windows.Forms.Label();
            this.label_hTPT = new System.Windows.Forms.Label();
            this.label_TotalTimeExpired = new System.Windows.Forms.Label();
            this.label_hTT = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_ExitProgram = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Settings = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_LogViewer = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.notifyIcon_TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip_SysTrayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showMainWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.finnishProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.process_StartExtProg = new System.Diagnostics.Process();
            this.label_KWT = new System.Windows.Forms.Label();
            this.label_KPT = new System.Windows.Forms.Label();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip_SysTrayMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_CurrentWorkTimeExpired
            // 
            resources.ApplyResources(this.label_CurrentWorkTimeExpired, "label_CurrentWorkTimeExpired");
            this.label_CurrentWorkTimeExpired.ForeColor = System.Drawing.Color.DarkGreen;
            this.label_CurrentWorkTimeExpired.Name = "label_CurrentWorkTimeExpired";
            // 
            // button_StartPause
            // 
            resources.ApplyResources(this.button_StartPause, "button_StartPause");
            this.button_StartPause.Name = "button_StartPause";
            this.button_StartPause.UseVisualStyleBackColor = true;
            this.button_StartPause.Click += new System.EventHandler(this.buttonStartPause_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 250;
            this.timer1.Tick += new System.EventHandler(this.timer_RefreshTickers);
            // 
            // label_CurrentPauseTimeExpired
            // 
            resources.ApplyResources(this.label_CurrentPauseTimeExpired, "label_CurrentPauseTimeExpired");
            this.label_CurrentPauseTimeExpired.ForeColor = System.Drawing.Color.DarkRed;
            this.label_CurrentPauseTimeExpired.Name = "label_CurrentPauseTimeExpired";
            // 
            // label_TotalWorkTimeExpired
            // 
            resources.ApplyResources(this.label_TotalWorkTimeExpired, "label_TotalWorkTimeExpired");
            this.label_TotalWorkTimeExpired.ForeColor = System.Drawing.Color.OliveDrab;
            this.label_TotalWorkTimeExpired.Name = "label_TotalWorkTimeExpired";
            // 
            // label_TotalPauseTimeExpired
            // 
            resources.ApplyResources(this.label_TotalPauseTimeExpired, "label_TotalPauseTimeExpired");
            this.label_TotalPauseTimeExpired.ForeColor = System.Drawing.Color.Peru;
            this.label_TotalPauseTimeExpired.Name = "label_TotalPauseTimeExpired";
            // 
            // label_hCWT
            // 
            resources.ApplyResources(this.label_hCWT, "label_hCWT");
            this.label_hCWT.Name = "label_hCWT";
            // 
            // label_hTWT
            // 
            resources.ApplyResources(this.label_hTWT, "label_hTWT");
            this.label_hTWT.Name = "label_hTWT";
            // 
            // label_hCPT
            // 
            resources.ApplyResources(this.label_hCPT, "label_hCPT");
            this.label_hCPT.Name = "label_hCPT";
            // 
            // label_hTPT
            // 
            resources.ApplyResources(this.label_hTPT, "label_hTPT");
            this.label_hTPT.Name = "label_hTPT";
            // 
            // label_TotalTimeExpired
            // 
            resources.ApplyResources(this.label_TotalTimeExpired, "label_TotalTimeExpired");
            this.label_TotalTimeExpired.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label_TotalTimeExpired.Name = "label_TotalTimeExpired";
            // 
            // label_hTT
            // 
            resources.ApplyResources(this.label_hTT, "label_hTT");
            this.label_hTT.Name = "label_hTT";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_ExitProgram,
            this.toolStripButton_Settings,
            this.toolStripButton3,
            this.toolStripButton_LogViewer,
            this.toolStripButton2});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton_ExitProgram
            // 
            this.toolStripButton_ExitProgram.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_ExitProgram, "toolStripButton_ExitProgram");
            this.toolStripButton_ExitProgram.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.toolStripButton_ExitProgram.Name = "toolStripButton_ExitProgram";
            this.toolStripButton_ExitProgram.Click += new System.EventHandler(this.toolStripButton_ExitProgram_Click);
            // 
            // toolStripButton_Settings
            // 
            this.toolStripButton_Settings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_Settings, "toolStripButton_Settings");
            this.toolStripButton_Settings.Margin = new System.Windows.Forms.Padding(0, 1, 1, 2);
            this.toolStripButton_Settings.Name = "toolStripButton_Settings";
            this.toolStripButton_Settings.Click += new System.EventHandler(this.toolStripButton_Settings_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton_LogViewer
            // 
            this.toolStripButton_LogViewer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_LogViewer, "toolStripButton_LogViewer");
            this.toolStripButton_LogViewer.Name = "toolStripButton_LogViewer";
            this.toolStripButton_LogViewer.Click += new System.EventHandler(this.toolStripButton_LogViewer_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // notifyIcon_TrayIcon
            // 
            this.notifyIcon_TrayIcon.ContextMenuStrip = this.contextMenuStrip_SysTrayMenu;
            resources.ApplyResources(this.notifyIcon_TrayIcon, "notifyIcon_TrayIcon");
            this.notifyIcon_TrayIcon.BalloonTipClicked += new System.EventHandler(this.notifyIcon_TrayIcon_BalloonTipClicked);
            this.notifyIcon_TrayIcon.BalloonTipClosed += new System.EventHandler(this.notifyIcon_TrayIcon_BalloonTipClosed);
            this.notifyIcon_TrayIcon.BalloonTipShown += new System.EventHandler(this.notifyIcon_TrayIcon_BalloonTipClosed);
            this.notifyIcon_TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_TrayIcon_MouseDoubleClick);
            // 
            // contextMenuStrip_SysTrayMenu
            // 
            this.contextMenuStrip_SysTrayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showMainWindowToolStripMenuItem,
            this.showLogToolStripMenuItem,
            this.toolStripSeparator4,
            this.pauseToolStripMenuItem,
            this.workToolStripMenuItem,
            this.toolStripSeparator2,
            this.finnishProgramToolStripMenuItem});
            this.contextMenuStrip_SysTrayMenu.Name = "contextMenuStrip_SysTrayMenu";
            resources.ApplyResources(this.contextMenuStrip_SysTrayMenu, "contextMenuStrip_SysTrayMenu");
            // 
            // showMainWindowToolStripMenuItem
            // 
            resources.ApplyResources(this.showMainWindowToolStripMenuItem, "showMainWindowToolStripMenuItem");
            this.showMainWindowToolStripMenuItem.Name = "showMainWindowToolStripMenuItem";
            this.showMainWindowToolStripMenuItem.Click += new System.EventHandler(this.showMainWindowToolStripMenuItem_Click);
            // 
            // showLogToolStripMenuItem
            // 
            resources.ApplyResources(this.showLogToolStripMenuItem, "showLogToolStripMenuItem");
            this.showLogToolStripMenuItem.Name = "showLogToolStripMenuItem";
            this.showLogToolStripMenuItem.Click += new System.EventHandler(this.showLogToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // pauseToolStripMenuItem
            // 
            resources.ApplyResources(this.pauseToolStripMenuItem, "pauseToolStripMenuItem");
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
            // 
            // workToolStripMenuItem
            // 
            resources.ApplyResources(this.workToolStripMenuItem, "workToolStripMenuItem");
            this.workToolStripMenuItem.Name = "workToolStripMenuItem";
            this.workToolStripMenuItem.Click += new System.EventHandler(this.workToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // finnishProgramToolStripMenuItem
            // 
            resources.ApplyResources(this.finnishProgramToolStripMenuItem, "finnishProgramToolStripMenuItem");
            this.finnishProgramToolStripMenuItem.Name = "finnishProgramToolStripMenuItem";
            this.finnishProgramToolStripMenuItem.Click += new System.EventHandler(this.finnishProgramToolStripMenuItem_Click);
            // 
            // process_StartExtProg
            // 
            this.process_StartExtProg.EnableRaisingEvents = true;
            this.process_StartExtProg.StartInfo.Domain = "";
            this.process_StartExtProg.StartInfo.LoadUserProfile = false;
            this.process_StartExtProg.StartInfo.Password = null;
            this.process_StartExtProg.StartInfo.StandardErrorEncoding = null;
            this.process_StartExtProg.StartInfo.StandardOutputEncoding = null;
            this.process_StartExtProg.StartInfo.UserName = "";
            this.process_StartExtProg.SynchronizingObject = this;
            this.process_StartExtProg.Exited += new System.EventHandler(this.process_StartExtProg_Exited);
            // 
            // label_KWT
            // 
            resources.ApplyResources(this.label_KWT, "label_KWT");
            this.label_KWT.Name = "label_KWT";
            // 
            // label_KPT
            // 
            resources.ApplyResources(this.label_KPT, "label_KPT");
            this.label_KPT.Name = "label_KPT";
            // 
            // axWindowsMediaPlayer1
            // 
            resources.ApplyResources(this.axWindowsMediaPlayer1, "axWindowsMediaPlayer1");
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            // 
            // Form_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_KWT);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label_KPT);
            this.Controls.Add(this.button_StartPause);
            this.Controls.Add(this.label_hTT);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.label_TotalWorkTimeExpired);
            this.Controls.Add(this.label_CurrentWorkTimeExpired);
            this.Controls.Add(this.label_TotalTimeExpired);
            this.Controls.Add(this.label_TotalPauseTimeExpired);
            this.Controls.Add(this.label_CurrentPauseTimeExpired);
            this.Controls.Add(this.label_hCWT);
            this.Controls.Add(this.label_hCPT);
            this.Controls.Add(this.label_hTWT);
            this.Controls.Add(this.label_hTPT);
            this.MaximizeBox = false;
            this.Name = "Form_Main";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.Resize += new System.EventHandler(this.Form_Main_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip_SysTrayMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_CurrentWorkTimeExpired;
        private System.Windows.Forms.Button button_StartPause;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_CurrentPauseTimeExpired;
        private System.Windows.Forms.Label label_TotalWorkTimeExpired;
        private System.Windows.Forms.Label label_TotalPauseTimeExpired;
        private System.Windows.Forms.Label label_hCWT;
        private System.Windows.Forms.Label label_hTWT;
        private System.Windows.Forms.Label label_hCPT;
        private System.Windows.Forms.Label label_hTPT;
        private System.Windows.Forms.Label label_TotalTimeExpired;
        private System.Windows.Forms.Label label_hTT;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Settings;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.NotifyIcon notifyIcon_TrayIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_SysTrayMenu;
        private System.Windows.Forms.ToolStripMenuItem showMainWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem finnishProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton_ExitProgram;
        private System.Windows.Forms.ToolStripMenuItem pauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem workToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Diagnostics.Process process_StartExtProg;
        private System.Windows.Forms.ToolStripButton toolStripButton_LogViewer;
        private System.Windows.Forms.ToolStripMenuItem showLogToolStripMenuItem;
        private System.Windows.Forms.Label label_KPT;
        private System.Windows.Forms.Label label_KWT;
    }
}
