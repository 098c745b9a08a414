namespace AGS04
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FM_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.FM_Disconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.FM_Logout = new System.Windows.Forms.ToolStripMenuItem();
            this.FM_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.RelayMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RM_5V = new System.Windows.Forms.ToolStripMenuItem();
            this.RM_I2C = new System.Windows.Forms.ToolStripMenuItem();
            this.RM_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.RM_FWInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.GM_FileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.GM_FileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.GM_ChipReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.GM_RegRead = new System.Windows.Forms.ToolStripMenuItem();
            this.GM_RegWrite = new System.Windows.Forms.ToolStripMenuItem();
            this.MonitoringMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MM_Touch = new System.Windows.Forms.ToolStripMenuItem();
            this.MM_Percent = new System.Windows.Forms.ToolStripMenuItem();
            this.MM_Graph = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.MM_AverCntSet = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HM_Log = new System.Windows.Forms.ToolStripMenuItem();
            this.HM_Option = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.TBar_Connect = new System.Windows.Forms.ToolStripButton();
            this.TBar_Disconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TBar_5V = new System.Windows.Forms.ToolStripButton();
            this.TBar_I2C = new System.Windows.Forms.ToolStripButton();
            this.TBar_Clear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TBar_FileOpen = new System.Windows.Forms.ToolStripButton();
            this.TBar_FileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TBar_RegRead = new System.Windows.Forms.ToolStripButton();
            this.TBar_RegWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TBar_Touch = new System.Windows.Forms.ToolStripButton();
            this.TBar_Percent = new System.Windows.Forms.ToolStripButton();
            this.TBar_Graph = new System.Windows.Forms.ToolStripButton();
            this.DGV_Reg = new System.Windows.Forms.DataGridView();
            this.Column_Addr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.timer_PKProc = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.PN_ValSet = new System.Windows.Forms.Panel();
            this.Btn_Setting = new System.Windows.Forms.Button();
            this.TBox_SetVal1 = new System.Windows.Forms.TextBox();
            this.TBox_SetVal0 = new System.Windows.Forms.TextBox();
            this.ChkBox_Val0 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val1 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val2 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val3 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val4 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val5 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val6 = new System.Windows.Forms.CheckBox();
            this.ChkBox_Val7 = new System.Windows.Forms.CheckBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_FirmwareVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_Port = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_ID = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.PN_BitSetting = new System.Windows.Forms.Panel();
            this.PN_Percent = new System.Windows.Forms.Panel();
            this.timer_HWStat = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Reg)).BeginInit();
            this.PN_ValSet.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.PN_BitSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.RelayMenu,
            this.RegisterMenu,
            this.MonitoringMenu,
            this.HelpMenu});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(512, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "MenuStrip";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FM_Connect,
            this.FM_Disconnect,
            this.toolStripSeparator5,
            this.FM_Logout,
            this.FM_Exit});
            this.FileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(57, 20);
            this.FileMenu.Text = "File (&F)";
            // 
            // FM_Connect
            // 
            this.FM_Connect.Image = ((System.Drawing.Image)(resources.GetObject("FM_Connect.Image")));
            this.FM_Connect.ImageTransparentColor = System.Drawing.Color.Black;
            this.FM_Connect.Name = "FM_Connect";
            this.FM_Connect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.FM_Connect.Size = new System.Drawing.Size(198, 22);
            this.FM_Connect.Text = "Connect (&C)";
            this.FM_Connect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // FM_Disconnect
            // 
            this.FM_Disconnect.Image = ((System.Drawing.Image)(resources.GetObject("FM_Disconnect.Image")));
            this.FM_Disconnect.Name = "FM_Disconnect";
            this.FM_Disconnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.FM_Disconnect.Size = new System.Drawing.Size(198, 22);
            this.FM_Disconnect.Text = "Disconnect (&D)";
            this.FM_Disconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(195, 6);
            // 
            // FM_Logout
            // 
            this.FM_Logout.Image = ((System.Drawing.Image)(resources.GetObject("FM_Logout.Image")));
            this.FM_Logout.Name = "FM_Logout";
            this.FM_Logout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.FM_Logout.Size = new System.Drawing.Size(198, 22);
            this.FM_Logout.Text = "Logout (&L)";
            this.FM_Logout.Click += new System.EventHandler(this.FM_Logout_Click);
            // 
            // FM_Exit
            // 
            this.FM_Exit.Image = ((System.Drawing.Image)(resources.GetObject("FM_Exit.Image")));
            this.FM_Exit.Name = "FM_Exit";
            this.FM_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.FM_Exit.Size = new System.Drawing.Size(198, 22);
            this.FM_Exit.Text = "Exit (&X)";
            this.FM_Exit.Click += new System.EventHandler(this.FM_Exit_Click);
            // 
            // RelayMenu
            // 
            this.RelayMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RM_5V,
            this.RM_I2C,
            this.RM_Clear,
            this.toolStripMenuItem3,
            this.RM_FWInfo});
            this.RelayMenu.Name = "RelayMenu";
            this.RelayMenu.Size = new System.Drawing.Size(70, 20);
            this.RelayMenu.Text = "Relay (&R)";
            // 
            // RM_5V
            // 
            this.RM_5V.CheckOnClick = true;
            this.RM_5V.Image = ((System.Drawing.Image)(resources.GetObject("RM_5V.Image")));
            this.RM_5V.Name = "RM_5V";
            this.RM_5V.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Q)));
            this.RM_5V.Size = new System.Drawing.Size(238, 22);
            this.RM_5V.Text = "5V (&V)";
            this.RM_5V.Click += new System.EventHandler(this.RM_5V_Click);
            // 
            // RM_I2C
            // 
            this.RM_I2C.CheckOnClick = true;
            this.RM_I2C.Image = ((System.Drawing.Image)(resources.GetObject("RM_I2C.Image")));
            this.RM_I2C.Name = "RM_I2C";
            this.RM_I2C.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.W)));
            this.RM_I2C.Size = new System.Drawing.Size(238, 22);
            this.RM_I2C.Text = "I2C (&I)";
            this.RM_I2C.Click += new System.EventHandler(this.RM_I2C_Click);
            // 
            // RM_Clear
            // 
            this.RM_Clear.Image = ((System.Drawing.Image)(resources.GetObject("RM_Clear.Image")));
            this.RM_Clear.Name = "RM_Clear";
            this.RM_Clear.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.RM_Clear.Size = new System.Drawing.Size(238, 22);
            this.RM_Clear.Text = "Clear (&C)";
            this.RM_Clear.Click += new System.EventHandler(this.RM_Clear_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(235, 6);
            // 
            // RM_FWInfo
            // 
            this.RM_FWInfo.Image = ((System.Drawing.Image)(resources.GetObject("RM_FWInfo.Image")));
            this.RM_FWInfo.Name = "RM_FWInfo";
            this.RM_FWInfo.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F)));
            this.RM_FWInfo.Size = new System.Drawing.Size(238, 22);
            this.RM_FWInfo.Text = "Firmware Info (&F)";
            this.RM_FWInfo.Click += new System.EventHandler(this.RM_FWInfo_Click);
            // 
            // RegisterMenu
            // 
            this.RegisterMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GM_FileOpen,
            this.GM_FileSave,
            this.toolStripMenuItem1,
            this.GM_ChipReset,
            this.toolStripSeparator11,
            this.GM_RegRead,
            this.GM_RegWrite});
            this.RegisterMenu.Name = "RegisterMenu";
            this.RegisterMenu.Size = new System.Drawing.Size(89, 20);
            this.RegisterMenu.Text = " Register (&G)";
            // 
            // GM_FileOpen
            // 
            this.GM_FileOpen.Image = ((System.Drawing.Image)(resources.GetObject("GM_FileOpen.Image")));
            this.GM_FileOpen.Name = "GM_FileOpen";
            this.GM_FileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.GM_FileOpen.Size = new System.Drawing.Size(229, 22);
            this.GM_FileOpen.Text = "File Open (&O)";
            this.GM_FileOpen.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // GM_FileSave
            // 
            this.GM_FileSave.Image = ((System.Drawing.Image)(resources.GetObject("GM_FileSave.Image")));
            this.GM_FileSave.Name = "GM_FileSave";
            this.GM_FileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.GM_FileSave.Size = new System.Drawing.Size(229, 22);
            this.GM_FileSave.Text = "File Save (&S)";
            this.GM_FileSave.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(226, 6);
            // 
            // GM_ChipReset
            // 
            this.GM_ChipReset.Name = "GM_ChipReset";
            this.GM_ChipReset.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R)));
            this.GM_ChipReset.Size = new System.Drawing.Size(229, 22);
            this.GM_ChipReset.Text = "Chip Reset (&C)";
            this.GM_ChipReset.Click += new System.EventHandler(this.GM_ChipReset_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(226, 6);
            // 
            // GM_RegRead
            // 
            this.GM_RegRead.Image = ((System.Drawing.Image)(resources.GetObject("GM_RegRead.Image")));
            this.GM_RegRead.Name = "GM_RegRead";
            this.GM_RegRead.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.GM_RegRead.Size = new System.Drawing.Size(229, 22);
            this.GM_RegRead.Text = "Register Read (&R)";
            this.GM_RegRead.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // GM_RegWrite
            // 
            this.GM_RegWrite.Image = ((System.Drawing.Image)(resources.GetObject("GM_RegWrite.Image")));
            this.GM_RegWrite.Name = "GM_RegWrite";
            this.GM_RegWrite.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.GM_RegWrite.Size = new System.Drawing.Size(229, 22);
            this.GM_RegWrite.Text = "Register Write (&W)";
            this.GM_RegWrite.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // MonitoringMenu
            // 
            this.MonitoringMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MM_Touch,
            this.MM_Percent,
            this.MM_Graph,
            this.toolStripSeparator12,
            this.MM_AverCntSet});
            this.MonitoringMenu.Name = "MonitoringMenu";
            this.MonitoringMenu.Size = new System.Drawing.Size(96, 20);
            this.MonitoringMenu.Text = "Monitoring (&M)";
            // 
            // MM_Touch
            // 
            this.MM_Touch.CheckOnClick = true;
            this.MM_Touch.Image = ((System.Drawing.Image)(resources.GetObject("MM_Touch.Image")));
            this.MM_Touch.Name = "MM_Touch";
            this.MM_Touch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.MM_Touch.Size = new System.Drawing.Size(246, 22);
            this.MM_Touch.Text = "Touch (&T)";
            this.MM_Touch.Click += new System.EventHandler(this.MM_Touch_Click);
            // 
            // MM_Percent
            // 
            this.MM_Percent.CheckOnClick = true;
            this.MM_Percent.Image = ((System.Drawing.Image)(resources.GetObject("MM_Percent.Image")));
            this.MM_Percent.Name = "MM_Percent";
            this.MM_Percent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.MM_Percent.Size = new System.Drawing.Size(246, 22);
            this.MM_Percent.Text = "Percent (&P)";
            this.MM_Percent.Click += new System.EventHandler(this.MM_Percent_Click);
            // 
            // MM_Graph
            // 
            this.MM_Graph.Image = ((System.Drawing.Image)(resources.GetObject("MM_Graph.Image")));
            this.MM_Graph.Name = "MM_Graph";
            this.MM_Graph.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.MM_Graph.Size = new System.Drawing.Size(246, 22);
            this.MM_Graph.Text = "Graph (&G)";
            this.MM_Graph.Click += new System.EventHandler(this.MM_Graph_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(243, 6);
            // 
            // MM_AverCntSet
            // 
            this.MM_AverCntSet.Image = ((System.Drawing.Image)(resources.GetObject("MM_AverCntSet.Image")));
            this.MM_AverCntSet.Name = "MM_AverCntSet";
            this.MM_AverCntSet.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.A)));
            this.MM_AverCntSet.Size = new System.Drawing.Size(246, 22);
            this.MM_AverCntSet.Text = "Average Count Set";
            this.MM_AverCntSet.Click += new System.EventHandler(this.MM_AverCntSet_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HM_Log,
            this.HM_Option,
            this.toolStripSeparator8,
            this.aboutToolStripMenuItem});
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.Size = new System.Drawing.Size(62, 20);
            this.HelpMenu.Text = "Help(&H)";
            // 
            // HM_Log
            // 
            this.HM_Log.CheckOnClick = true;
            this.HM_Log.Name = "HM_Log";
            this.HM_Log.Size = new System.Drawing.Size(134, 22);
            this.HM_Log.Text = "Log (&L)";
            this.HM_Log.Click += new System.EventHandler(this.HM_Log_Click);
            // 
            // HM_Option
            // 
            this.HM_Option.Name = "HM_Option";
            this.HM_Option.Size = new System.Drawing.Size(134, 22);
            this.HM_Option.Text = "Option (&O)";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(131, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.aboutToolStripMenuItem.Text = "정보(&A)... ...";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBar_Connect,
            this.TBar_Disconnect,
            this.toolStripSeparator1,
            this.TBar_5V,
            this.TBar_I2C,
            this.TBar_Clear,
            this.toolStripSeparator4,
            this.TBar_FileOpen,
            this.TBar_FileSave,
            this.toolStripSeparator6,
            this.TBar_RegRead,
            this.TBar_RegWrite,
            this.toolStripSeparator7,
            this.TBar_Touch,
            this.TBar_Percent,
            this.TBar_Graph});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(512, 25);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "ToolStrip";
            // 
            // TBar_Connect
            // 
            this.TBar_Connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Connect.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Connect.Image")));
            this.TBar_Connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Connect.Name = "TBar_Connect";
            this.TBar_Connect.Size = new System.Drawing.Size(23, 22);
            this.TBar_Connect.Text = "Connect";
            this.TBar_Connect.ToolTipText = "Connect";
            this.TBar_Connect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // TBar_Disconnect
            // 
            this.TBar_Disconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Disconnect.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Disconnect.Image")));
            this.TBar_Disconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Disconnect.Name = "TBar_Disconnect";
            this.TBar_Disconnect.Size = new System.Drawing.Size(23, 22);
            this.TBar_Disconnect.Text = "Disconnect";
            this.TBar_Disconnect.ToolTipText = "Disconnect";
            this.TBar_Disconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // TBar_5V
            // 
            this.TBar_5V.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.TBar_5V.CheckOnClick = true;
            this.TBar_5V.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_5V.Image = ((System.Drawing.Image)(resources.GetObject("TBar_5V.Image")));
            this.TBar_5V.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_5V.Name = "TBar_5V";
            this.TBar_5V.Size = new System.Drawing.Size(23, 22);
            this.TBar_5V.Text = "5V";
            this.TBar_5V.ToolTipText = "5V";
            this.TBar_5V.Click += new System.EventHandler(this.TBar_5V_Click);
            // 
            // TBar_I2C
            // 
            this.TBar_I2C.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.TBar_I2C.CheckOnClick = true;
            this.TBar_I2C.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_I2C.Image = ((System.Drawing.Image)(resources.GetObject("TBar_I2C.Image")));
            this.TBar_I2C.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_I2C.Name = "TBar_I2C";
            this.TBar_I2C.Size = new System.Drawing.Size(23, 22);
            this.TBar_I2C.Text = "I2C";
            this.TBar_I2C.ToolTipText = "I2C";
            this.TBar_I2C.Click += new System.EventHandler(this.TBar_I2C_Click);
            // 
            // TBar_Clear
            // 
            this.TBar_Clear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Clear.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Clear.Image")));
            this.TBar_Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Clear.Name = "TBar_Clear";
            this.TBar_Clear.Size = new System.Drawing.Size(23, 22);
            this.TBar_Clear.Text = "Clear";
            this.TBar_Clear.Click += new System.EventHandler(this.RM_Clear_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // TBar_FileOpen
            // 
            this.TBar_FileOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_FileOpen.Image = ((System.Drawing.Image)(resources.GetObject("TBar_FileOpen.Image")));
            this.TBar_FileOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_FileOpen.Name = "TBar_FileOpen";
            this.TBar_FileOpen.Size = new System.Drawing.Size(23, 22);
            this.TBar_FileOpen.Text = "File Open";
            this.TBar_FileOpen.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // TBar_FileSave
            // 
            this.TBar_FileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_FileSave.Image = ((System.Drawing.Image)(resources.GetObject("TBar_FileSave.Image")));
            this.TBar_FileSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_FileSave.Name = "TBar_FileSave";
            this.TBar_FileSave.Size = new System.Drawing.Size(23, 22);
            this.TBar_FileSave.Text = "File Save";
            this.TBar_FileSave.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // TBar_RegRead
            // 
            this.TBar_RegRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_RegRead.Image = ((System.Drawing.Image)(resources.GetObject("TBar_RegRead.Image")));
            this.TBar_RegRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_RegRead.Name = "TBar_RegRead";
            this.TBar_RegRead.Size = new System.Drawing.Size(23, 22);
            this.TBar_RegRead.Text = "Register Read";
            this.TBar_RegRead.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // TBar_RegWrite
            // 
            this.TBar_RegWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_RegWrite.Image = ((System.Drawing.Image)(resources.GetObject("TBar_RegWrite.Image")));
            this.TBar_RegWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_RegWrite.Name = "TBar_RegWrite";
            this.TBar_RegWrite.Size = new System.Drawing.Size(23, 22);
            this.TBar_RegWrite.Text = "Register Write";
            this.TBar_RegWrite.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // TBar_Touch
            // 
            this.TBar_Touch.CheckOnClick = true;
            this.TBar_Touch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Touch.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Touch.Image")));
            this.TBar_Touch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Touch.Name = "TBar_Touch";
            this.TBar_Touch.Size = new System.Drawing.Size(23, 22);
            this.TBar_Touch.Text = "Touch";
            this.TBar_Touch.Click += new System.EventHandler(this.TBar_Touch_Click);
            // 
            // TBar_Percent
            // 
            this.TBar_Percent.CheckOnClick = true;
            this.TBar_Percent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Percent.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Percent.Image")));
            this.TBar_Percent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Percent.Name = "TBar_Percent";
            this.TBar_Percent.Size = new System.Drawing.Size(23, 22);
            this.TBar_Percent.Text = "Percent";
            this.TBar_Percent.Click += new System.EventHandler(this.TBar_Percent_Click);
            // 
            // TBar_Graph
            // 
            this.TBar_Graph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBar_Graph.Image = ((System.Drawing.Image)(resources.GetObject("TBar_Graph.Image")));
            this.TBar_Graph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBar_Graph.Name = "TBar_Graph";
            this.TBar_Graph.Size = new System.Drawing.Size(23, 22);
            this.TBar_Graph.Text = "Graph";
            this.TBar_Graph.Click += new System.EventHandler(this.MM_Graph_Click);
            // 
            // DGV_Reg
            // 
            this.DGV_Reg.AllowUserToAddRows = false;
            this.DGV_Reg.AllowUserToDeleteRows = false;
            this.DGV_Reg.AllowUserToResizeColumns = false;
            this.DGV_Reg.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Reg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_Reg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Reg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV_Reg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Reg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Addr1,
            this.Column_Value1,
            this.Column_Addr2,
            this.Column_Value2,
            this.Column_Addr3,
            this.Column_Value3,
            this.Column_Addr4,
            this.Column_Value4});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Reg.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGV_Reg.Location = new System.Drawing.Point(5, 50);
            this.DGV_Reg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DGV_Reg.MultiSelect = false;
            this.DGV_Reg.Name = "DGV_Reg";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Reg.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_Reg.RowHeadersVisible = false;
            this.DGV_Reg.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGV_Reg.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGV_Reg.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.DGV_Reg.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.DGV_Reg.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.DGV_Reg.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Reg.RowTemplate.Height = 20;
            this.DGV_Reg.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Reg.Size = new System.Drawing.Size(383, 425);
            this.DGV_Reg.TabIndex = 21;
            this.DGV_Reg.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Reg_CellEndEdit);
            this.DGV_Reg.SelectionChanged += new System.EventHandler(this.DGV_Reg_SelectionChanged);
            // 
            // Column_Addr1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column_Addr1.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_Addr1.Frozen = true;
            this.Column_Addr1.HeaderText = "Addr";
            this.Column_Addr1.MaxInputLength = 2;
            this.Column_Addr1.Name = "Column_Addr1";
            this.Column_Addr1.ReadOnly = true;
            this.Column_Addr1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr1.Width = 45;
            // 
            // Column_Value1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column_Value1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_Value1.Frozen = true;
            this.Column_Value1.HeaderText = "Value";
            this.Column_Value1.MaxInputLength = 2;
            this.Column_Value1.Name = "Column_Value1";
            this.Column_Value1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value1.Width = 50;
            // 
            // Column_Addr2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column_Addr2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column_Addr2.Frozen = true;
            this.Column_Addr2.HeaderText = "Addr";
            this.Column_Addr2.MaxInputLength = 2;
            this.Column_Addr2.Name = "Column_Addr2";
            this.Column_Addr2.ReadOnly = true;
            this.Column_Addr2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr2.Width = 45;
            // 
            // Column_Value2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "HH";
            dataGridViewCellStyle8.NullValue = null;
            this.Column_Value2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column_Value2.Frozen = true;
            this.Column_Value2.HeaderText = "Value";
            this.Column_Value2.MaxInputLength = 2;
            this.Column_Value2.Name = "Column_Value2";
            this.Column_Value2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value2.Width = 50;
            // 
            // Column_Addr3
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr3.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column_Addr3.Frozen = true;
            this.Column_Addr3.HeaderText = "Addr";
            this.Column_Addr3.MaxInputLength = 2;
            this.Column_Addr3.Name = "Column_Addr3";
            this.Column_Addr3.ReadOnly = true;
            this.Column_Addr3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr3.Width = 45;
            // 
            // Column_Value3
            // 
            this.Column_Value3.Frozen = true;
            this.Column_Value3.HeaderText = "Value";
            this.Column_Value3.MaxInputLength = 2;
            this.Column_Value3.Name = "Column_Value3";
            this.Column_Value3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value3.Width = 50;
            // 
            // Column_Addr4
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr4.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column_Addr4.Frozen = true;
            this.Column_Addr4.HeaderText = "Addr";
            this.Column_Addr4.MaxInputLength = 2;
            this.Column_Addr4.Name = "Column_Addr4";
            this.Column_Addr4.ReadOnly = true;
            this.Column_Addr4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr4.Width = 45;
            // 
            // Column_Value4
            // 
            this.Column_Value4.Frozen = true;
            this.Column_Value4.HeaderText = "Value";
            this.Column_Value4.MaxInputLength = 2;
            this.Column_Value4.Name = "Column_Value4";
            this.Column_Value4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value4.Width = 50;
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // timer_PKProc
            // 
            this.timer_PKProc.Interval = 10;
            this.timer_PKProc.Tick += new System.EventHandler(this.timer_PKProc_Tick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "txt file(*.txt)|*.txt|all|*.*";
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // PN_ValSet
            // 
            this.PN_ValSet.BackColor = System.Drawing.SystemColors.ControlDark;
            this.PN_ValSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_ValSet.Controls.Add(this.Btn_Setting);
            this.PN_ValSet.Controls.Add(this.TBox_SetVal1);
            this.PN_ValSet.Controls.Add(this.TBox_SetVal0);
            this.PN_ValSet.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PN_ValSet.Location = new System.Drawing.Point(393, 434);
            this.PN_ValSet.Name = "PN_ValSet";
            this.PN_ValSet.Size = new System.Drawing.Size(114, 40);
            this.PN_ValSet.TabIndex = 48;
            // 
            // Btn_Setting
            // 
            this.Btn_Setting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Setting.Location = new System.Drawing.Point(53, 7);
            this.Btn_Setting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_Setting.Name = "Btn_Setting";
            this.Btn_Setting.Size = new System.Drawing.Size(53, 27);
            this.Btn_Setting.TabIndex = 31;
            this.Btn_Setting.Text = "Set";
            this.Btn_Setting.UseVisualStyleBackColor = true;
            this.Btn_Setting.Click += new System.EventHandler(this.Btn_Setting_Click);
            // 
            // TBox_SetVal1
            // 
            this.TBox_SetVal1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.TBox_SetVal1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBox_SetVal1.Location = new System.Drawing.Point(6, 7);
            this.TBox_SetVal1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TBox_SetVal1.MaxLength = 1;
            this.TBox_SetVal1.Name = "TBox_SetVal1";
            this.TBox_SetVal1.Size = new System.Drawing.Size(21, 25);
            this.TBox_SetVal1.TabIndex = 29;
            this.TBox_SetVal1.Text = "0";
            this.TBox_SetVal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBox_SetVal1.WordWrap = false;
            this.TBox_SetVal1.TextChanged += new System.EventHandler(this.TBox_SetVal1_TextChanged);
            // 
            // TBox_SetVal0
            // 
            this.TBox_SetVal0.BackColor = System.Drawing.SystemColors.ControlDark;
            this.TBox_SetVal0.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBox_SetVal0.Location = new System.Drawing.Point(29, 7);
            this.TBox_SetVal0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TBox_SetVal0.MaxLength = 1;
            this.TBox_SetVal0.Name = "TBox_SetVal0";
            this.TBox_SetVal0.Size = new System.Drawing.Size(21, 25);
            this.TBox_SetVal0.TabIndex = 30;
            this.TBox_SetVal0.Text = "0";
            this.TBox_SetVal0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TBox_SetVal0.WordWrap = false;
            this.TBox_SetVal0.TextChanged += new System.EventHandler(this.TBox_SetVal0_TextChanged);
            // 
            // ChkBox_Val0
            // 
            this.ChkBox_Val0.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val0.BackColor = System.Drawing.Color.Transparent;
            this.ChkBox_Val0.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val0.Location = new System.Drawing.Point(372, 28);
            this.ChkBox_Val0.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val0.Name = "ChkBox_Val0";
            this.ChkBox_Val0.Size = new System.Drawing.Size(124, 26);
            this.ChkBox_Val0.TabIndex = 7;
            this.ChkBox_Val0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val0.UseVisualStyleBackColor = false;
            this.ChkBox_Val0.CheckedChanged += new System.EventHandler(this.ChkBox_Val0_CheckedChanged);
            // 
            // ChkBox_Val1
            // 
            this.ChkBox_Val1.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val1.Location = new System.Drawing.Point(249, 28);
            this.ChkBox_Val1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val1.Name = "ChkBox_Val1";
            this.ChkBox_Val1.Size = new System.Drawing.Size(124, 26);
            this.ChkBox_Val1.TabIndex = 6;
            this.ChkBox_Val1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val1.UseVisualStyleBackColor = true;
            this.ChkBox_Val1.CheckedChanged += new System.EventHandler(this.ChkBox_Val1_CheckedChanged);
            // 
            // ChkBox_Val2
            // 
            this.ChkBox_Val2.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val2.Location = new System.Drawing.Point(126, 28);
            this.ChkBox_Val2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val2.Name = "ChkBox_Val2";
            this.ChkBox_Val2.Size = new System.Drawing.Size(124, 26);
            this.ChkBox_Val2.TabIndex = 5;
            this.ChkBox_Val2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val2.UseVisualStyleBackColor = true;
            this.ChkBox_Val2.CheckedChanged += new System.EventHandler(this.ChkBox_Val2_CheckedChanged);
            // 
            // ChkBox_Val3
            // 
            this.ChkBox_Val3.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val3.Location = new System.Drawing.Point(3, 28);
            this.ChkBox_Val3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val3.Name = "ChkBox_Val3";
            this.ChkBox_Val3.Size = new System.Drawing.Size(124, 26);
            this.ChkBox_Val3.TabIndex = 4;
            this.ChkBox_Val3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val3.UseVisualStyleBackColor = true;
            this.ChkBox_Val3.CheckedChanged += new System.EventHandler(this.ChkBox_Val3_CheckedChanged);
            // 
            // ChkBox_Val4
            // 
            this.ChkBox_Val4.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val4.Location = new System.Drawing.Point(372, 3);
            this.ChkBox_Val4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val4.Name = "ChkBox_Val4";
            this.ChkBox_Val4.Size = new System.Drawing.Size(124, 26);
            this.ChkBox_Val4.TabIndex = 3;
            this.ChkBox_Val4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val4.UseVisualStyleBackColor = true;
            this.ChkBox_Val4.CheckedChanged += new System.EventHandler(this.ChkBox_Val4_CheckedChanged);
            // 
            // ChkBox_Val5
            // 
            this.ChkBox_Val5.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val5.Location = new System.Drawing.Point(249, 3);
            this.ChkBox_Val5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val5.Name = "ChkBox_Val5";
            this.ChkBox_Val5.Size = new System.Drawing.Size(124, 26);
            this.ChkBox_Val5.TabIndex = 2;
            this.ChkBox_Val5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val5.UseVisualStyleBackColor = true;
            this.ChkBox_Val5.CheckedChanged += new System.EventHandler(this.ChkBox_Val5_CheckedChanged);
            // 
            // ChkBox_Val6
            // 
            this.ChkBox_Val6.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val6.Location = new System.Drawing.Point(126, 3);
            this.ChkBox_Val6.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val6.Name = "ChkBox_Val6";
            this.ChkBox_Val6.Size = new System.Drawing.Size(124, 26);
            this.ChkBox_Val6.TabIndex = 1;
            this.ChkBox_Val6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val6.UseVisualStyleBackColor = true;
            this.ChkBox_Val6.CheckedChanged += new System.EventHandler(this.ChkBox_Val6_CheckedChanged);
            // 
            // ChkBox_Val7
            // 
            this.ChkBox_Val7.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_Val7.BackColor = System.Drawing.Color.Transparent;
            this.ChkBox_Val7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.ChkBox_Val7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkBox_Val7.Location = new System.Drawing.Point(3, 3);
            this.ChkBox_Val7.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.ChkBox_Val7.Name = "ChkBox_Val7";
            this.ChkBox_Val7.Size = new System.Drawing.Size(124, 26);
            this.ChkBox_Val7.TabIndex = 0;
            this.ChkBox_Val7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_Val7.UseVisualStyleBackColor = false;
            this.ChkBox_Val7.CheckedChanged += new System.EventHandler(this.ChkBox_Val7_CheckedChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.StatusLabel_FirmwareVer,
            this.StatusLabel_Port,
            this.StatusLabel_ID});
            this.statusStrip.Location = new System.Drawing.Point(0, 544);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(512, 22);
            this.statusStrip.TabIndex = 38;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = false;
            this.StatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.StatusLabel.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(340, 17);
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel_FirmwareVer
            // 
            this.StatusLabel_FirmwareVer.AutoSize = false;
            this.StatusLabel_FirmwareVer.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel_FirmwareVer.Name = "StatusLabel_FirmwareVer";
            this.StatusLabel_FirmwareVer.Size = new System.Drawing.Size(35, 17);
            // 
            // StatusLabel_Port
            // 
            this.StatusLabel_Port.AutoSize = false;
            this.StatusLabel_Port.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel_Port.Name = "StatusLabel_Port";
            this.StatusLabel_Port.Size = new System.Drawing.Size(50, 17);
            // 
            // StatusLabel_ID
            // 
            this.StatusLabel_ID.AutoSize = false;
            this.StatusLabel_ID.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel_ID.Name = "StatusLabel_ID";
            this.StatusLabel_ID.Size = new System.Drawing.Size(60, 17);
            this.StatusLabel_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PN_BitSetting
            // 
            this.PN_BitSetting.BackColor = System.Drawing.SystemColors.ControlDark;
            this.PN_BitSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_BitSetting.Controls.Add(this.ChkBox_Val0);
            this.PN_BitSetting.Controls.Add(this.ChkBox_Val7);
            this.PN_BitSetting.Controls.Add(this.ChkBox_Val1);
            this.PN_BitSetting.Controls.Add(this.ChkBox_Val6);
            this.PN_BitSetting.Controls.Add(this.ChkBox_Val2);
            this.PN_BitSetting.Controls.Add(this.ChkBox_Val5);
            this.PN_BitSetting.Controls.Add(this.ChkBox_Val3);
            this.PN_BitSetting.Controls.Add(this.ChkBox_Val4);
            this.PN_BitSetting.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PN_BitSetting.Location = new System.Drawing.Point(5, 480);
            this.PN_BitSetting.Name = "PN_BitSetting";
            this.PN_BitSetting.Size = new System.Drawing.Size(502, 59);
            this.PN_BitSetting.TabIndex = 51;
            // 
            // PN_Percent
            // 
            this.PN_Percent.BackColor = System.Drawing.SystemColors.Control;
            this.PN_Percent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_Percent.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PN_Percent.Location = new System.Drawing.Point(393, 51);
            this.PN_Percent.Name = "PN_Percent";
            this.PN_Percent.Size = new System.Drawing.Size(110, 228);
            this.PN_Percent.TabIndex = 52;
            // 
            // timer_HWStat
            // 
            this.timer_HWStat.Interval = 1000;
            this.timer_HWStat.Tick += new System.EventHandler(this.timer_HWStat_Tick);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "txt file(*.txt)|*.txt|all|*.*";
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 566);
            this.Controls.Add(this.PN_Percent);
            this.Controls.Add(this.PN_BitSetting);
            this.Controls.Add(this.PN_ValSet);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.DGV_Reg);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AGS04";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Reg)).EndInit();
            this.PN_ValSet.ResumeLayout(false);
            this.PN_ValSet.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.PN_BitSetting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.ToolStripMenuItem FM_Connect;
        private System.Windows.Forms.ToolStripMenuItem FM_Disconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem FM_Logout;
        private System.Windows.Forms.ToolStripMenuItem FM_Exit;
        private System.Windows.Forms.ToolStripMenuItem RegisterMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton TBar_Connect;
        private System.Windows.Forms.ToolStripButton TBar_Disconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton TBar_5V;
        private System.Windows.Forms.ToolStripButton TBar_I2C;
        private System.Windows.Forms.ToolStripMenuItem GM_FileOpen;
        private System.Windows.Forms.ToolStripMenuItem GM_FileSave;
        private System.Windows.Forms.ToolStripMenuItem GM_RegRead;
        private System.Windows.Forms.ToolStripMenuItem GM_RegWrite;
        private System.Windows.Forms.ToolStripMenuItem RelayMenu;
        private System.Windows.Forms.ToolStripMenuItem MonitoringMenu;
        private System.Windows.Forms.ToolStripMenuItem RM_5V;
        private System.Windows.Forms.ToolStripMenuItem MM_Percent;
        private System.Windows.Forms.ToolStripMenuItem MM_Graph;
        private System.Windows.Forms.ToolStripMenuItem RM_I2C;
        private System.Windows.Forms.DataGridView DGV_Reg;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Timer timer_PKProc;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        internal System.Windows.Forms.Button Btn_Setting;
        private System.Windows.Forms.TextBox TBox_SetVal0;
        private System.Windows.Forms.TextBox TBox_SetVal1;
        private System.Windows.Forms.CheckBox ChkBox_Val0;
        private System.Windows.Forms.CheckBox ChkBox_Val1;
        private System.Windows.Forms.CheckBox ChkBox_Val2;
        private System.Windows.Forms.CheckBox ChkBox_Val3;
        private System.Windows.Forms.CheckBox ChkBox_Val4;
        private System.Windows.Forms.CheckBox ChkBox_Val5;
        private System.Windows.Forms.CheckBox ChkBox_Val6;
        private System.Windows.Forms.CheckBox ChkBox_Val7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton TBar_FileOpen;
        private System.Windows.Forms.ToolStripButton TBar_FileSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton TBar_RegRead;
        private System.Windows.Forms.ToolStripButton TBar_RegWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton TBar_Percent;
        private System.Windows.Forms.ToolStripButton TBar_Graph;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_Port;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_ID;
        private System.Windows.Forms.ToolStripMenuItem RM_Clear;
        private System.Windows.Forms.ToolStripButton TBar_Clear;
        private System.Windows.Forms.Panel PN_ValSet;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem MM_Touch;
        private System.Windows.Forms.ToolStripButton TBar_Touch;
        private System.Windows.Forms.ToolStripMenuItem HM_Option;
        private System.Windows.Forms.Panel PN_BitSetting;
        private System.Windows.Forms.Panel PN_Percent;
        private System.Windows.Forms.Timer timer_HWStat;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem GM_ChipReset;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_FirmwareVer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem RM_FWInfo;
        private System.Windows.Forms.ToolStripMenuItem HM_Log;
        private System.Windows.Forms.ToolStripMenuItem MM_AverCntSet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
    }
}
