namespace WelnoTix
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.MenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_FNew = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_FOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_FSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_FSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_FQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.总体设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单选项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.短信设定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.可编程按键ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数字紧急报警系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数字联系人ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数字接收组列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.扫描列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dTMF信令ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.算法列表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Program = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PRead = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PWrite = new System.Windows.Forms.ToolStripMenuItem();
            this.时间设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.固件升级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dSP升级ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_View = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Tool = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Status = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.英文EnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_HAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_HBrief = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsBtn_New = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Open = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Save = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Read = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Write = new System.Windows.Forms.ToolStripButton();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_CH = new System.Windows.Forms.DataGridView();
            this.Column_CH_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CH_Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CH_BandWide = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_CH_Alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CH_RxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CH_TxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CH_ScanList = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_CH_Sq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CH_Power = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CH_TxAdmit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CH_More = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel_Zone = new System.Windows.Forms.Panel();
            this.label_ZoneNum = new System.Windows.Forms.Label();
            this.comboBox_ZoneNum = new System.Windows.Forms.ComboBox();
            this.label_ZoneName = new System.Windows.Forms.Label();
            this.textBox_ZoneName = new System.Windows.Forms.TextBox();
            this.dataGridView_Zone_ChMember = new System.Windows.Forms.DataGridView();
            this.Column_Zone_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Zone_ChNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Zone_ChAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Status = new System.Windows.Forms.Panel();
            this.label_model = new System.Windows.Forms.Label();
            this.label_Date = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Freqrange = new System.Windows.Forms.ComboBox();
            this.label_FreqRangeState = new System.Windows.Forms.Label();
            this.label_SalesCity = new System.Windows.Forms.Label();
            this.txtBox_SalesCity = new System.Windows.Forms.TextBox();
            this.textBox_Baseband = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_BaseVersion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_BaseCID = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CH)).BeginInit();
            this.panel_Zone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Zone_ChMember)).BeginInit();
            this.panel_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_File,
            this.MenuItem_Edit,
            this.MenuItem_Program,
            this.MenuItem_View,
            this.MenuItem_Language,
            this.MenuItem_Help});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1184, 24);
            // 
            // MenuItem_File
            // 
            this.MenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_FNew,
            this.MenuItem_FOpen,
            this.MenuItem_FSave,
            this.MenuItem_FSaveAs,
            this.MenuItem_FQuit});
            this.MenuItem_File.Name = "MenuItem_File";
            resources.ApplyResources(this.MenuItem_File, "MenuItem_File");
            this.MenuItem_FNew.Name = "MenuItem_FNew";
            resources.ApplyResources(this.MenuItem_FNew, "MenuItem_FNew");
            this.MenuItem_FNew.Click += new System.EventHandler(this.MenuItem_FNew_Click);
            this.MenuItem_FOpen.Name = "MenuItem_FOpen";
            resources.ApplyResources(this.MenuItem_FOpen, "MenuItem_FOpen");
            this.MenuItem_FOpen.Click += new System.EventHandler(this.tsBtn_Open_Click);
            this.MenuItem_FSave.Name = "MenuItem_FSave";
            resources.ApplyResources(this.MenuItem_FSave, "MenuItem_FSave");
            this.MenuItem_FSave.Click += new System.EventHandler(this.tsBtn_Save_Click);
            this.MenuItem_FSaveAs.Name = "MenuItem_FSaveAs";
            resources.ApplyResources(this.MenuItem_FSaveAs, "MenuItem_FSaveAs");
            this.MenuItem_FSaveAs.Click += new System.EventHandler(this.MenuItem_FSaveAs_Click);
            this.MenuItem_FQuit.Name = "MenuItem_FQuit";
            resources.ApplyResources(this.MenuItem_FQuit, "MenuItem_FQuit");
            this.MenuItem_FQuit.Click += new System.EventHandler(this.MenuItem_FQuit_Click);
            // 
            // MenuItem_Edit
            // 
            this.MenuItem_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.总体设置ToolStripMenuItem,
            this.菜单选项ToolStripMenuItem,
            this.短信设定ToolStripMenuItem,
            this.可编程按键ToolStripMenuItem,
            this.数字紧急报警系统ToolStripMenuItem,
            this.数字联系人ToolStripMenuItem,
            this.数字接收组列表ToolStripMenuItem,
            this.扫描列表ToolStripMenuItem,
            this.dTMF信令ToolStripMenuItem,
            this.算法列表ToolStripMenuItem});
            this.MenuItem_Edit.Name = "MenuItem_Edit";
            resources.ApplyResources(this.MenuItem_Edit, "MenuItem_Edit");
            this.总体设置ToolStripMenuItem.Name = "总体设置ToolStripMenuItem";
            resources.ApplyResources(this.总体设置ToolStripMenuItem, "总体设置ToolStripMenuItem");
            this.总体设置ToolStripMenuItem.Click += new System.EventHandler(this.总体设置ToolStripMenuItem_Click);
            this.菜单选项ToolStripMenuItem.Name = "菜单选项ToolStripMenuItem";
            resources.ApplyResources(this.菜单选项ToolStripMenuItem, "菜单选项ToolStripMenuItem");
            this.菜单选项ToolStripMenuItem.Click += new System.EventHandler(this.菜单选项ToolStripMenuItem_Click);
            this.短信设定ToolStripMenuItem.Name = "短信设定ToolStripMenuItem";
            resources.ApplyResources(this.短信设定ToolStripMenuItem, "短信设定ToolStripMenuItem");
            this.短信设定ToolStripMenuItem.Click += new System.EventHandler(this.短信设定ToolStripMenuItem_Click);
            this.可编程按键ToolStripMenuItem.Name = "可编程按键ToolStripMenuItem";
            resources.ApplyResources(this.可编程按键ToolStripMenuItem, "可编程按键ToolStripMenuItem");
            this.可编程按键ToolStripMenuItem.Click += new System.EventHandler(this.可编程按键ToolStripMenuItem_Click);
            this.数字紧急报警系统ToolStripMenuItem.Name = "数字紧急报警系统ToolStripMenuItem";
            resources.ApplyResources(this.数字紧急报警系统ToolStripMenuItem, "数字紧急报警系统ToolStripMenuItem");
            this.数字紧急报警系统ToolStripMenuItem.Click += new System.EventHandler(this.数字紧急报警系统ToolStripMenuItem_Click);
            this.数字联系人ToolStripMenuItem.Name = "数字联系人ToolStripMenuItem";
            resources.ApplyResources(this.数字联系人ToolStripMenuItem, "数字联系人ToolStripMenuItem");
            this.数字联系人ToolStripMenuItem.Click += new System.EventHandler(this.数字联系人ToolStripMenuItem_Click);
            this.数字接收组列表ToolStripMenuItem.Name = "数字接收组列表ToolStripMenuItem";
            resources.ApplyResources(this.数字接收组列表ToolStripMenuItem, "数字接收组列表ToolStripMenuItem");
            this.数字接收组列表ToolStripMenuItem.Click += new System.EventHandler(this.数字接收组列表ToolStripMenuItem_Click);
            this.扫描列表ToolStripMenuItem.Name = "扫描列表ToolStripMenuItem";
            resources.ApplyResources(this.扫描列表ToolStripMenuItem, "扫描列表ToolStripMenuItem");
            this.扫描列表ToolStripMenuItem.Click += new System.EventHandler(this.扫描列表ToolStripMenuItem_Click);
            this.dTMF信令ToolStripMenuItem.Name = "dTMF信令ToolStripMenuItem";
            resources.ApplyResources(this.dTMF信令ToolStripMenuItem, "dTMF信令ToolStripMenuItem");
            this.dTMF信令ToolStripMenuItem.Click += new System.EventHandler(this.dTMF信令ToolStripMenuItem_Click);
            this.算法列表ToolStripMenuItem.Name = "算法列表ToolStripMenuItem";
            resources.ApplyResources(this.算法列表ToolStripMenuItem, "算法列表ToolStripMenuItem");
            this.算法列表ToolStripMenuItem.Click += new System.EventHandler(this.算法列表ToolStripMenuItem_Click);
            // 
            // MenuItem_Program
            // 
            this.MenuItem_Program.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_PRead,
            this.MenuItem_PWrite,
            this.时间设置ToolStripMenuItem,
            this.固件升级ToolStripMenuItem,
            this.dSP升级ToolStripMenuItem});
            this.MenuItem_Program.Name = "MenuItem_Program";
            resources.ApplyResources(this.MenuItem_Program, "MenuItem_Program");
            this.MenuItem_PRead.Name = "MenuItem_PRead";
            resources.ApplyResources(this.MenuItem_PRead, "MenuItem_PRead");
            this.MenuItem_PRead.Click += new System.EventHandler(this.tsBtn_Read_Click);
            this.MenuItem_PWrite.Name = "MenuItem_PWrite";
            resources.ApplyResources(this.MenuItem_PWrite, "MenuItem_PWrite");
            this.MenuItem_PWrite.Click += new System.EventHandler(this.tsBtn_Write_Click);
            this.时间设置ToolStripMenuItem.Name = "时间设置ToolStripMenuItem";
            resources.ApplyResources(this.时间设置ToolStripMenuItem, "时间设置ToolStripMenuItem");
            this.时间设置ToolStripMenuItem.Click += new System.EventHandler(this.时间设置ToolStripMenuItem_Click);
            this.固件升级ToolStripMenuItem.Name = "固件升级ToolStripMenuItem";
            resources.ApplyResources(this.固件升级ToolStripMenuItem, "固件升级ToolStripMenuItem");
            this.固件升级ToolStripMenuItem.Click += new System.EventHandler(this.固件升级ToolStripMenuItem_Click);
            this.dSP升级ToolStripMenuItem.Name = "dSP升级ToolStripMenuItem";
            resources.ApplyResources(this.dSP升级ToolStripMenuItem, "dSP升级ToolStripMenuItem");
            this.dSP升级ToolStripMenuItem.Click += new System.EventHandler(this.dSP升级ToolStripMenuItem_Click);
            // 
            // MenuItem_View
            // 
            this.MenuItem_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Tool,
            this.MenuItem_Status});
            this.MenuItem_View.Name = "MenuItem_View";
            resources.ApplyResources(this.MenuItem_View, "MenuItem_View");
            this.MenuItem_Tool.Checked = true;
            this.MenuItem_Tool.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuItem_Tool.Name = "MenuItem_Tool";
            resources.ApplyResources(this.MenuItem_Tool, "MenuItem_Tool");
            this.MenuItem_Tool.Click += new System.EventHandler(this.MenuItem_Tool_Click);
            this.MenuItem_Status.Checked = true;
            this.MenuItem_Status.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuItem_Status.Name = "MenuItem_Status";
            resources.ApplyResources(this.MenuItem_Status, "MenuItem_Status");
            this.MenuItem_Status.Click += new System.EventHandler(this.MenuItem_Status_Click);
            // 
            // MenuItem_Language
            // 
            this.MenuItem_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.中文ToolStripMenuItem,
            this.英文EnglishToolStripMenuItem});
            this.MenuItem_Language.Name = "MenuItem_Language";
            resources.ApplyResources(this.MenuItem_Language, "MenuItem_Language");
            this.中文ToolStripMenuItem.Name = "中文ToolStripMenuItem";
            resources.ApplyResources(this.中文ToolStripMenuItem, "中文ToolStripMenuItem");
            this.中文ToolStripMenuItem.Click += new System.EventHandler(this.中文ToolStripMenuItem_Click);
            this.英文EnglishToolStripMenuItem.Name = "英文EnglishToolStripMenuItem";
            resources.ApplyResources(this.英文EnglishToolStripMenuItem, "英文EnglishToolStripMenuItem");
            this.英文EnglishToolStripMenuItem.Click += new System.EventHandler(this.英文EnglishToolStripMenuItem_Click);
            // 
            // MenuItem_Help
            // 
            this.MenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_HAbout,
            this.MenuItem_HBrief});
            this.MenuItem_Help.Name = "MenuItem_Help";
            resources.ApplyResources(this.MenuItem_Help, "MenuItem_Help");
            this.MenuItem_HAbout.Name = "MenuItem_HAbout";
            resources.ApplyResources(this.MenuItem_HAbout, "MenuItem_HAbout");
            this.MenuItem_HAbout.Click += new System.EventHandler(this.MenuItem_HAbout_Click);
            this.MenuItem_HBrief.Name = "MenuItem_HBrief";
            resources.ApplyResources(this.MenuItem_HBrief, "MenuItem_HBrief");
            this.MenuItem_HBrief.Click += new System.EventHandler(this.MenuItem_HBrief_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtn_New,
            this.tsBtn_Open,
            this.tsBtn_Save,
            this.tsBtn_Read,
            this.tsBtn_Write});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip.Click += new System.EventHandler(this.toolStrip_Click);
            this.tsBtn_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtn_New.Name = "tsBtn_New";
            resources.ApplyResources(this.tsBtn_New, "tsBtn_New");
            this.tsBtn_New.Click += new System.EventHandler(this.tsBtn_New_Click);
            this.tsBtn_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtn_Open.Name = "tsBtn_Open";
            resources.ApplyResources(this.tsBtn_Open, "tsBtn_Open");
            this.tsBtn_Open.Click += new System.EventHandler(this.tsBtn_Open_Click);
            this.tsBtn_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtn_Save.Name = "tsBtn_Save";
            resources.ApplyResources(this.tsBtn_Save, "tsBtn_Save");
            this.tsBtn_Save.Click += new System.EventHandler(this.tsBtn_Save_Click);
            this.tsBtn_Read.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtn_Read.Name = "tsBtn_Read";
            resources.ApplyResources(this.tsBtn_Read, "tsBtn_Read");
            this.tsBtn_Read.Click += new System.EventHandler(this.tsBtn_Read_Click);
            this.tsBtn_Write.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtn_Write.Name = "tsBtn_Write";
            resources.ApplyResources(this.tsBtn_Write, "tsBtn_Write");
            this.tsBtn_Write.Click += new System.EventHandler(this.tsBtn_Write_Click);
            // 
            // splitContainer4: channels and zones on the left, the status panel on the right
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.Location = new System.Drawing.Point(0, 49);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer4.Panel2.Controls.Add(this.panel_Status);
            this.splitContainer4.Size = new System.Drawing.Size(1184, 612);
            this.splitContainer4.SplitterDistance = 924;
            // 
            // splitContainer1: the channel grid above the zone panel
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView_CH);
            this.splitContainer1.Panel2.Controls.Add(this.panel_Zone);
            this.splitContainer1.Size = new System.Drawing.Size(924, 612);
            this.splitContainer1.SplitterDistance = 400;
            // 
            // dataGridView_CH
            // 
            this.dataGridView_CH.AllowUserToAddRows = false;
            this.dataGridView_CH.AllowUserToDeleteRows = false;
            this.dataGridView_CH.ReadOnly = true;
            this.dataGridView_CH.RowHeadersVisible = false;
            this.dataGridView_CH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_CH_No,
            this.Column_CH_Mode,
            this.Column_CH_BandWide,
            this.Column_CH_Alias,
            this.Column_CH_RxFreq,
            this.Column_CH_TxFreq,
            this.Column_CH_ScanList,
            this.Column_CH_Sq,
            this.Column_CH_Power,
            this.Column_CH_TxAdmit,
            this.Column_CH_More});
            this.dataGridView_CH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CH.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_CH.Name = "dataGridView_CH";
            this.dataGridView_CH.Size = new System.Drawing.Size(924, 400);
            this.dataGridView_CH.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CH_CellClick);
            this.Column_CH_No.Name = "Column_CH_No";
            this.Column_CH_No.Width = 50;
            resources.ApplyResources(this.Column_CH_No, "Column_CH_No");
            this.Column_CH_Mode.Name = "Column_CH_Mode";
            this.Column_CH_Mode.Width = 80;
            resources.ApplyResources(this.Column_CH_Mode, "Column_CH_Mode");
            this.Column_CH_BandWide.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_CH_BandWide.Items.AddRange(new object[] {
            "12.5 kHz",
            "25 kHz"});
            this.Column_CH_BandWide.Name = "Column_CH_BandWide";
            this.Column_CH_BandWide.Width = 70;
            resources.ApplyResources(this.Column_CH_BandWide, "Column_CH_BandWide");
            this.Column_CH_Alias.Name = "Column_CH_Alias";
            this.Column_CH_Alias.Width = 110;
            resources.ApplyResources(this.Column_CH_Alias, "Column_CH_Alias");
            this.Column_CH_RxFreq.Name = "Column_CH_RxFreq";
            this.Column_CH_RxFreq.Width = 90;
            resources.ApplyResources(this.Column_CH_RxFreq, "Column_CH_RxFreq");
            this.Column_CH_TxFreq.Name = "Column_CH_TxFreq";
            this.Column_CH_TxFreq.Width = 90;
            resources.ApplyResources(this.Column_CH_TxFreq, "Column_CH_TxFreq");
            this.Column_CH_ScanList.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_CH_ScanList.Name = "Column_CH_ScanList";
            this.Column_CH_ScanList.Width = 90;
            resources.ApplyResources(this.Column_CH_ScanList, "Column_CH_ScanList");
            this.Column_CH_Sq.Name = "Column_CH_Sq";
            this.Column_CH_Sq.Width = 60;
            resources.ApplyResources(this.Column_CH_Sq, "Column_CH_Sq");
            this.Column_CH_Power.Name = "Column_CH_Power";
            this.Column_CH_Power.Width = 60;
            resources.ApplyResources(this.Column_CH_Power, "Column_CH_Power");
            this.Column_CH_TxAdmit.Name = "Column_CH_TxAdmit";
            this.Column_CH_TxAdmit.Width = 110;
            resources.ApplyResources(this.Column_CH_TxAdmit, "Column_CH_TxAdmit");
            this.Column_CH_More.Name = "Column_CH_More";
            this.Column_CH_More.Width = 90;
            resources.ApplyResources(this.Column_CH_More, "Column_CH_More");
            // 
            // panel_Zone
            // 
            this.panel_Zone.Controls.Add(this.label_ZoneNum);
            this.panel_Zone.Controls.Add(this.comboBox_ZoneNum);
            this.panel_Zone.Controls.Add(this.label_ZoneName);
            this.panel_Zone.Controls.Add(this.textBox_ZoneName);
            this.panel_Zone.Controls.Add(this.dataGridView_Zone_ChMember);
            this.panel_Zone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Zone.Location = new System.Drawing.Point(0, 0);
            this.panel_Zone.Name = "panel_Zone";
            this.panel_Zone.Size = new System.Drawing.Size(924, 208);
            this.label_ZoneNum.Location = new System.Drawing.Point(8, 10);
            this.label_ZoneNum.Name = "label_ZoneNum";
            this.label_ZoneNum.Size = new System.Drawing.Size(90, 20);
            resources.ApplyResources(this.label_ZoneNum, "label_ZoneNum");
            this.comboBox_ZoneNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ZoneNum.Location = new System.Drawing.Point(100, 7);
            this.comboBox_ZoneNum.Name = "comboBox_ZoneNum";
            this.comboBox_ZoneNum.Size = new System.Drawing.Size(120, 21);
            this.comboBox_ZoneNum.SelectedIndexChanged += new System.EventHandler(this.comboBox_ZoneNum_SelectedIndexChanged);
            this.comboBox_ZoneNum.MouseMove += new System.Windows.Forms.MouseEventHandler(this.comboBox_ZoneNum_MouseMove);
            this.label_ZoneName.Location = new System.Drawing.Point(8, 40);
            this.label_ZoneName.Name = "label_ZoneName";
            this.label_ZoneName.Size = new System.Drawing.Size(90, 20);
            resources.ApplyResources(this.label_ZoneName, "label_ZoneName");
            this.textBox_ZoneName.Location = new System.Drawing.Point(100, 37);
            this.textBox_ZoneName.MaxLength = 16;
            this.textBox_ZoneName.Name = "textBox_ZoneName";
            this.textBox_ZoneName.Size = new System.Drawing.Size(120, 20);
            this.textBox_ZoneName.Leave += new System.EventHandler(this.textBox_ZoneName_Leave);
            // 
            // dataGridView_Zone_ChMember
            // 
            this.dataGridView_Zone_ChMember.AllowUserToAddRows = false;
            this.dataGridView_Zone_ChMember.AllowUserToDeleteRows = false;
            this.dataGridView_Zone_ChMember.RowHeadersVisible = false;
            this.dataGridView_Zone_ChMember.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Zone_ChMember.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Zone_No,
            this.Column_Zone_ChNo,
            this.Column_Zone_ChAlias});
            this.dataGridView_Zone_ChMember.Location = new System.Drawing.Point(240, 4);
            this.dataGridView_Zone_ChMember.Name = "dataGridView_Zone_ChMember";
            this.dataGridView_Zone_ChMember.Size = new System.Drawing.Size(680, 200);
            this.dataGridView_Zone_ChMember.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Zone_ChMember_CellEndEdit);
            this.dataGridView_Zone_ChMember.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_Zone_ChMember_EditingControlShowing);
            this.dataGridView_Zone_ChMember.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_Zone_ChMember_CellBeginEdit);
            this.Column_Zone_No.Name = "Column_Zone_No";
            this.Column_Zone_No.ReadOnly = true;
            this.Column_Zone_No.Width = 80;
            resources.ApplyResources(this.Column_Zone_No, "Column_Zone_No");
            this.Column_Zone_ChNo.Name = "Column_Zone_ChNo";
            this.Column_Zone_ChNo.Width = 100;
            resources.ApplyResources(this.Column_Zone_ChNo, "Column_Zone_ChNo");
            this.Column_Zone_ChAlias.Name = "Column_Zone_ChAlias";
            this.Column_Zone_ChAlias.ReadOnly = true;
            this.Column_Zone_ChAlias.Width = 160;
            resources.ApplyResources(this.Column_Zone_ChAlias, "Column_Zone_ChAlias");
            // 
            // panel_Status
            // 
            this.panel_Status.Controls.Add(this.label_model);
            this.panel_Status.Controls.Add(this.label_Date);
            this.panel_Status.Controls.Add(this.label2);
            this.panel_Status.Controls.Add(this.comboBox_Freqrange);
            this.panel_Status.Controls.Add(this.label_FreqRangeState);
            this.panel_Status.Controls.Add(this.label_SalesCity);
            this.panel_Status.Controls.Add(this.txtBox_SalesCity);
            this.panel_Status.Controls.Add(this.textBox_Baseband);
            this.panel_Status.Controls.Add(this.label1);
            this.panel_Status.Controls.Add(this.textBox_BaseVersion);
            this.panel_Status.Controls.Add(this.label3);
            this.panel_Status.Controls.Add(this.textBox_BaseCID);
            this.panel_Status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Status.Location = new System.Drawing.Point(0, 0);
            this.panel_Status.Name = "panel_Status";
            this.panel_Status.Size = new System.Drawing.Size(256, 612);
            this.label_model.Location = new System.Drawing.Point(8, 10);
            this.label_model.Name = "label_model";
            this.label_model.Size = new System.Drawing.Size(240, 40);
            this.label_Date.Location = new System.Drawing.Point(8, 55);
            this.label_Date.Name = "label_Date";
            this.label_Date.Size = new System.Drawing.Size(240, 20);
            this.label2.Location = new System.Drawing.Point(8, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 20);
            resources.ApplyResources(this.label2, "label2");
            this.comboBox_Freqrange.Location = new System.Drawing.Point(110, 87);
            this.comboBox_Freqrange.Name = "comboBox_Freqrange";
            this.comboBox_Freqrange.Size = new System.Drawing.Size(130, 21);
            this.comboBox_Freqrange.SelectedIndexChanged += new System.EventHandler(this.comboBox_Freqrange_SelectedIndexChanged);
            this.comboBox_Freqrange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Freqrange_KeyPress);
            this.label_FreqRangeState.Location = new System.Drawing.Point(110, 115);
            this.label_FreqRangeState.Name = "label_FreqRangeState";
            this.label_FreqRangeState.Size = new System.Drawing.Size(130, 20);
            this.label_SalesCity.Location = new System.Drawing.Point(8, 145);
            this.label_SalesCity.Name = "label_SalesCity";
            this.label_SalesCity.Size = new System.Drawing.Size(100, 20);
            resources.ApplyResources(this.label_SalesCity, "label_SalesCity");
            this.txtBox_SalesCity.Location = new System.Drawing.Point(110, 142);
            this.txtBox_SalesCity.Name = "txtBox_SalesCity";
            this.txtBox_SalesCity.ReadOnly = true;
            this.txtBox_SalesCity.Size = new System.Drawing.Size(130, 20);
            this.textBox_Baseband.Location = new System.Drawing.Point(110, 172);
            this.textBox_Baseband.Name = "textBox_Baseband";
            this.textBox_Baseband.ReadOnly = true;
            this.textBox_Baseband.Size = new System.Drawing.Size(130, 20);
            this.textBox_Baseband.Visible = false;
            this.label1.Location = new System.Drawing.Point(8, 205);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Visible = false;
            resources.ApplyResources(this.label1, "label1");
            this.textBox_BaseVersion.Location = new System.Drawing.Point(110, 202);
            this.textBox_BaseVersion.Name = "textBox_BaseVersion";
            this.textBox_BaseVersion.ReadOnly = true;
            this.textBox_BaseVersion.Size = new System.Drawing.Size(130, 20);
            this.textBox_BaseVersion.Visible = false;
            this.label3.Location = new System.Drawing.Point(8, 235);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 20);
            this.label3.Visible = false;
            resources.ApplyResources(this.label3, "label3");
            this.textBox_BaseCID.Location = new System.Drawing.Point(110, 232);
            this.textBox_BaseCID.Name = "textBox_BaseCID";
            this.textBox_BaseCID.ReadOnly = true;
            this.textBox_BaseCID.Size = new System.Drawing.Size(130, 20);
            this.textBox_BaseCID.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.splitContainer4);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CH)).EndInit();
            this.panel_Zone.ResumeLayout(false);
            this.panel_Zone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Zone_ChMember)).EndInit();
            this.panel_Status.ResumeLayout(false);
            this.panel_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_FNew;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_FOpen;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_FSave;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_FSaveAs;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_FQuit;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem 总体设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单选项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 短信设定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 可编程按键ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数字紧急报警系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数字联系人ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数字接收组列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 扫描列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dTMF信令ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 算法列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Program;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PRead;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PWrite;
        private System.Windows.Forms.ToolStripMenuItem 时间设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 固件升级ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dSP升级ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_View;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tool;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Status;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Language;
        private System.Windows.Forms.ToolStripMenuItem 中文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 英文EnglishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Help;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_HAbout;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_HBrief;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsBtn_New;
        private System.Windows.Forms.ToolStripButton tsBtn_Open;
        private System.Windows.Forms.ToolStripButton tsBtn_Save;
        private System.Windows.Forms.ToolStripButton tsBtn_Read;
        private System.Windows.Forms.ToolStripButton tsBtn_Write;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView_CH;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CH_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CH_Mode;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_CH_BandWide;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CH_Alias;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CH_RxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CH_TxFreq;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_CH_ScanList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CH_Sq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CH_Power;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CH_TxAdmit;
        private System.Windows.Forms.DataGridViewButtonColumn Column_CH_More;
        private System.Windows.Forms.Panel panel_Zone;
        private System.Windows.Forms.Label label_ZoneNum;
        private System.Windows.Forms.ComboBox comboBox_ZoneNum;
        private System.Windows.Forms.Label label_ZoneName;
        private System.Windows.Forms.TextBox textBox_ZoneName;
        private System.Windows.Forms.DataGridView dataGridView_Zone_ChMember;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Zone_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Zone_ChNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Zone_ChAlias;
        private System.Windows.Forms.Panel panel_Status;
        private System.Windows.Forms.Label label_model;
        private System.Windows.Forms.Label label_Date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_Freqrange;
        private System.Windows.Forms.Label label_FreqRangeState;
        private System.Windows.Forms.Label label_SalesCity;
        private System.Windows.Forms.TextBox txtBox_SalesCity;
        private System.Windows.Forms.TextBox textBox_Baseband;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_BaseVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_BaseCID;
        private System.Windows.Forms.Timer timer1;
    }
}
