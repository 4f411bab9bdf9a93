namespace WelnoTix
{
    partial class FormButtonDefine
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormButtonDefine));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox_OneTouchAccess = new System.Windows.Forms.GroupBox();
            this.dataGridView_QuicklyCallSetting = new System.Windows.Forms.DataGridView();
            this.Column_QCS_Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_QCS_CallMode = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_QCS_CallList = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_QCS_CallType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_QCS_QuicklyText = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox_Key = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_PF3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_PF2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_PF1 = new System.Windows.Forms.Label();
            this.label_LongPress = new System.Windows.Forms.Label();
            this.label_ShortPress = new System.Windows.Forms.Label();
            this.comboBox_SideButton2Long = new System.Windows.Forms.ComboBox();
            this.comboBox_SideButton1Long = new System.Windows.Forms.ComboBox();
            this.comboBox_TopButtonLong = new System.Windows.Forms.ComboBox();
            this.comboBox_PF8Long = new System.Windows.Forms.ComboBox();
            this.comboBox_PF6Long = new System.Windows.Forms.ComboBox();
            this.comboBox_PF3Long = new System.Windows.Forms.ComboBox();
            this.comboBox_PF8Short = new System.Windows.Forms.ComboBox();
            this.comboBox_PF6Short = new System.Windows.Forms.ComboBox();
            this.comboBox_PF7Long = new System.Windows.Forms.ComboBox();
            this.comboBox_PF5Long = new System.Windows.Forms.ComboBox();
            this.comboBox_PF3Short = new System.Windows.Forms.ComboBox();
            this.comboBox_PF7Short = new System.Windows.Forms.ComboBox();
            this.comboBox_PF5Short = new System.Windows.Forms.ComboBox();
            this.comboBox_PF2Long = new System.Windows.Forms.ComboBox();
            this.comboBox_PF4Long = new System.Windows.Forms.ComboBox();
            this.comboBox_PF2Short = new System.Windows.Forms.ComboBox();
            this.comboBox_PF4Short = new System.Windows.Forms.ComboBox();
            this.comboBox_PF1Long = new System.Windows.Forms.ComboBox();
            this.comboBox_PF1Short = new System.Windows.Forms.ComboBox();
            this.comboBox_SideButton2Short = new System.Windows.Forms.ComboBox();
            this.label_SideButton2 = new System.Windows.Forms.Label();
            this.comboBox_SideButton1Short = new System.Windows.Forms.ComboBox();
            this.label_SideButton1 = new System.Windows.Forms.Label();
            this.comboBox_TopButtonShort = new System.Windows.Forms.ComboBox();
            this.label_TopButton = new System.Windows.Forms.Label();
            this.label_LongPressDuration = new System.Windows.Forms.Label();
            this.numericUpDown_RxLowBatteryInterval = new System.Windows.Forms.NumericUpDown();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.groupBox_NKQCA = new System.Windows.Forms.GroupBox();
            this.dataGridView_KeyNumQuickCallContacts = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn_KeyNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Contacts = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_OneTouchAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_QuicklyCallSetting)).BeginInit();
            this.groupBox_Key.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RxLowBatteryInterval)).BeginInit();
            this.groupBox_NKQCA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_KeyNumQuickCallContacts)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_OneTouchAccess
            // 
            this.groupBox_OneTouchAccess.Controls.Add(this.dataGridView_QuicklyCallSetting);
            resources.ApplyResources(this.groupBox_OneTouchAccess, "groupBox_OneTouchAccess");
            this.groupBox_OneTouchAccess.Name = "groupBox_OneTouchAccess";
            this.groupBox_OneTouchAccess.TabStop = false;
            // 
            // dataGridView_QuicklyCallSetting
            // 
            this.dataGridView_QuicklyCallSetting.AllowUserToAddRows = false;
            this.dataGridView_QuicklyCallSetting.AllowUserToDeleteRows = false;
            this.dataGridView_QuicklyCallSetting.AllowUserToResizeColumns = false;
            this.dataGridView_QuicklyCallSetting.AllowUserToResizeRows = false;
            this.dataGridView_QuicklyCallSetting.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_QuicklyCallSetting.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_QuicklyCallSetting.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridView_QuicklyCallSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_QuicklyCallSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_QCS_Num,
            this.Column_QCS_CallMode,
            this.Column_QCS_CallList,
            this.Column_QCS_CallType,
            this.Column_QCS_QuicklyText});
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_QuicklyCallSetting.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridView_QuicklyCallSetting.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_QuicklyCallSetting.EnableHeadersVisualStyles = false;
            resources.ApplyResources(this.dataGridView_QuicklyCallSetting, "dataGridView_QuicklyCallSetting");
            this.dataGridView_QuicklyCallSetting.Name = "dataGridView_QuicklyCallSetting";
            this.dataGridView_QuicklyCallSetting.RowHeadersVisible = false;
            this.dataGridView_QuicklyCallSetting.RowTemplate.Height = 23;
            this.dataGridView_QuicklyCallSetting.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_QuicklyCallSetting_CellEndEdit);
            this.dataGridView_QuicklyCallSetting.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_QuicklyCallSetting_EditingControlShowing);
            // 
            // Column_QCS_Num
            // 
            this.Column_QCS_Num.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.Column_QCS_Num.DefaultCellStyle = dataGridViewCellStyle28;
            this.Column_QCS_Num.FillWeight = 30F;
            resources.ApplyResources(this.Column_QCS_Num, "Column_QCS_Num");
            this.Column_QCS_Num.Name = "Column_QCS_Num";
            this.Column_QCS_Num.ReadOnly = true;
            this.Column_QCS_Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_QCS_CallMode
            // 
            this.Column_QCS_CallMode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            this.Column_QCS_CallMode.DefaultCellStyle = dataGridViewCellStyle30;
            this.Column_QCS_CallMode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_QCS_CallMode.FillWeight = 40F;
            this.Column_QCS_CallMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.Column_QCS_CallMode, "Column_QCS_CallMode");
            this.Column_QCS_CallMode.Items.AddRange(new object[] {
            "无",
            "数字",
            "模拟"});
            this.Column_QCS_CallMode.Name = "Column_QCS_CallMode";
            this.Column_QCS_CallMode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_QCS_CallList
            // 
            this.Column_QCS_CallList.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Window;
            this.Column_QCS_CallList.DefaultCellStyle = dataGridViewCellStyle31;
            this.Column_QCS_CallList.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_QCS_CallList.FillWeight = 40F;
            this.Column_QCS_CallList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.Column_QCS_CallList, "Column_QCS_CallList");
            this.Column_QCS_CallList.Name = "Column_QCS_CallList";
            this.Column_QCS_CallList.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_QCS_CallType
            // 
            this.Column_QCS_CallType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            this.Column_QCS_CallType.DefaultCellStyle = dataGridViewCellStyle32;
            this.Column_QCS_CallType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_QCS_CallType.FillWeight = 40F;
            this.Column_QCS_CallType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.Column_QCS_CallType, "Column_QCS_CallType");
            this.Column_QCS_CallType.Name = "Column_QCS_CallType";
            this.Column_QCS_CallType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_QCS_QuicklyText
            // 
            this.Column_QCS_QuicklyText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Window;
            this.Column_QCS_QuicklyText.DefaultCellStyle = dataGridViewCellStyle33;
            this.Column_QCS_QuicklyText.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_QCS_QuicklyText.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.Column_QCS_QuicklyText, "Column_QCS_QuicklyText");
            this.Column_QCS_QuicklyText.Name = "Column_QCS_QuicklyText";
            // 
            // groupBox_Key
            // 
            this.groupBox_Key.Controls.Add(this.label5);
            this.groupBox_Key.Controls.Add(this.label3);
            this.groupBox_Key.Controls.Add(this.label_PF3);
            this.groupBox_Key.Controls.Add(this.label4);
            this.groupBox_Key.Controls.Add(this.label2);
            this.groupBox_Key.Controls.Add(this.label_PF2);
            this.groupBox_Key.Controls.Add(this.label1);
            this.groupBox_Key.Controls.Add(this.label_PF1);
            this.groupBox_Key.Controls.Add(this.label_LongPress);
            this.groupBox_Key.Controls.Add(this.label_ShortPress);
            this.groupBox_Key.Controls.Add(this.comboBox_SideButton2Long);
            this.groupBox_Key.Controls.Add(this.comboBox_SideButton1Long);
            this.groupBox_Key.Controls.Add(this.comboBox_TopButtonLong);
            this.groupBox_Key.Controls.Add(this.comboBox_PF8Long);
            this.groupBox_Key.Controls.Add(this.comboBox_PF6Long);
            this.groupBox_Key.Controls.Add(this.comboBox_PF3Long);
            this.groupBox_Key.Controls.Add(this.comboBox_PF8Short);
            this.groupBox_Key.Controls.Add(this.comboBox_PF6Short);
            this.groupBox_Key.Controls.Add(this.comboBox_PF7Long);
            this.groupBox_Key.Controls.Add(this.comboBox_PF5Long);
            this.groupBox_Key.Controls.Add(this.comboBox_PF3Short);
            this.groupBox_Key.Controls.Add(this.comboBox_PF7Short);
            this.groupBox_Key.Controls.Add(this.comboBox_PF5Short);
            this.groupBox_Key.Controls.Add(this.comboBox_PF2Long);
            this.groupBox_Key.Controls.Add(this.comboBox_PF4Long);
            this.groupBox_Key.Controls.Add(this.comboBox_PF2Short);
            this.groupBox_Key.Controls.Add(this.comboBox_PF4Short);
            this.groupBox_Key.Controls.Add(this.comboBox_PF1Long);
            this.groupBox_Key.Controls.Add(this.comboBox_PF1Short);
            this.groupBox_Key.Controls.Add(this.comboBox_SideButton2Short);
            this.groupBox_Key.Controls.Add(this.label_SideButton2);
            this.groupBox_Key.Controls.Add(this.comboBox_SideButton1Short);
            this.groupBox_Key.Controls.Add(this.label_SideButton1);
            this.groupBox_Key.Controls.Add(this.comboBox_TopButtonShort);
            this.groupBox_Key.Controls.Add(this.label_TopButton);
            resources.ApplyResources(this.groupBox_Key, "groupBox_Key");
            this.groupBox_Key.Name = "groupBox_Key";
            this.groupBox_Key.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label_PF3
            // 
            resources.ApplyResources(this.label_PF3, "label_PF3");
            this.label_PF3.Name = "label_PF3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label_PF2
            // 
            resources.ApplyResources(this.label_PF2, "label_PF2");
            this.label_PF2.Name = "label_PF2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label_PF1
            // 
            resources.ApplyResources(this.label_PF1, "label_PF1");
            this.label_PF1.Name = "label_PF1";
            // 
            // label_LongPress
            // 
            resources.ApplyResources(this.label_LongPress, "label_LongPress");
            this.label_LongPress.Name = "label_LongPress";
            // 
            // label_ShortPress
            // 
            resources.ApplyResources(this.label_ShortPress, "label_ShortPress");
            this.label_ShortPress.Name = "label_ShortPress";
            // 
            // comboBox_SideButton2Long
            // 
            this.comboBox_SideButton2Long.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_SideButton2Long, "comboBox_SideButton2Long");
            this.comboBox_SideButton2Long.FormattingEnabled = true;
            this.comboBox_SideButton2Long.Items.AddRange(new object[] {
            resources.GetString("comboBox_SideButton2Long.Items"),
            resources.GetString("comboBox_SideButton2Long.Items1"),
            resources.GetString("comboBox_SideButton2Long.Items2"),
            resources.GetString("comboBox_SideButton2Long.Items3"),
            resources.GetString("comboBox_SideButton2Long.Items4"),
            resources.GetString("comboBox_SideButton2Long.Items5"),
            resources.GetString("comboBox_SideButton2Long.Items6"),
            resources.GetString("comboBox_SideButton2Long.Items7"),
            resources.GetString("comboBox_SideButton2Long.Items8"),
            resources.GetString("comboBox_SideButton2Long.Items9"),
            resources.GetString("comboBox_SideButton2Long.Items10"),
            resources.GetString("comboBox_SideButton2Long.Items11"),
            resources.GetString("comboBox_SideButton2Long.Items12"),
            resources.GetString("comboBox_SideButton2Long.Items13"),
            resources.GetString("comboBox_SideButton2Long.Items14"),
            resources.GetString("comboBox_SideButton2Long.Items15"),
            resources.GetString("comboBox_SideButton2Long.Items16"),
            resources.GetString("comboBox_SideButton2Long.Items17"),
            resources.GetString("comboBox_SideButton2Long.Items18"),
            resources.GetString("comboBox_SideButton2Long.Items19"),
            resources.GetString("comboBox_SideButton2Long.Items20"),
            resources.GetString("comboBox_SideButton2Long.Items21"),
            resources.GetString("comboBox_SideButton2Long.Items22")});
            this.comboBox_SideButton2Long.Name = "comboBox_SideButton2Long";
            this.comboBox_SideButton2Long.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_SideButton1Long
            // 
            this.comboBox_SideButton1Long.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_SideButton1Long, "comboBox_SideButton1Long");
            this.comboBox_SideButton1Long.FormattingEnabled = true;
            this.comboBox_SideButton1Long.Items.AddRange(new object[] {
            resources.GetString("comboBox_SideButton1Long.Items"),
            resources.GetString("comboBox_SideButton1Long.Items1"),
            resources.GetString("comboBox_SideButton1Long.Items2"),
            resources.GetString("comboBox_SideButton1Long.Items3"),
            resources.GetString("comboBox_SideButton1Long.Items4"),
            resources.GetString("comboBox_SideButton1Long.Items5"),
            resources.GetString("comboBox_SideButton1Long.Items6"),
            resources.GetString("comboBox_SideButton1Long.Items7"),
            resources.GetString("comboBox_SideButton1Long.Items8"),
            resources.GetString("comboBox_SideButton1Long.Items9"),
            resources.GetString("comboBox_SideButton1Long.Items10"),
            resources.GetString("comboBox_SideButton1Long.Items11"),
            resources.GetString("comboBox_SideButton1Long.Items12"),
            resources.GetString("comboBox_SideButton1Long.Items13"),
            resources.GetString("comboBox_SideButton1Long.Items14"),
            resources.GetString("comboBox_SideButton1Long.Items15"),
            resources.GetString("comboBox_SideButton1Long.Items16"),
            resources.GetString("comboBox_SideButton1Long.Items17"),
            resources.GetString("comboBox_SideButton1Long.Items18"),
            resources.GetString("comboBox_SideButton1Long.Items19"),
            resources.GetString("comboBox_SideButton1Long.Items20"),
            resources.GetString("comboBox_SideButton1Long.Items21"),
            resources.GetString("comboBox_SideButton1Long.Items22")});
            this.comboBox_SideButton1Long.Name = "comboBox_SideButton1Long";
            this.comboBox_SideButton1Long.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_TopButtonLong
            // 
            this.comboBox_TopButtonLong.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_TopButtonLong, "comboBox_TopButtonLong");
            this.comboBox_TopButtonLong.FormattingEnabled = true;
            this.comboBox_TopButtonLong.Items.AddRange(new object[] {
            resources.GetString("comboBox_TopButtonLong.Items"),
            resources.GetString("comboBox_TopButtonLong.Items1"),
            resources.GetString("comboBox_TopButtonLong.Items2"),
            resources.GetString("comboBox_TopButtonLong.Items3"),
            resources.GetString("comboBox_TopButtonLong.Items4"),
            resources.GetString("comboBox_TopButtonLong.Items5"),
            resources.GetString("comboBox_TopButtonLong.Items6"),
            resources.GetString("comboBox_TopButtonLong.Items7"),
            resources.GetString("comboBox_TopButtonLong.Items8"),
            resources.GetString("comboBox_TopButtonLong.Items9"),
            resources.GetString("comboBox_TopButtonLong.Items10"),
            resources.GetString("comboBox_TopButtonLong.Items11"),
            resources.GetString("comboBox_TopButtonLong.Items12"),
            resources.GetString("comboBox_TopButtonLong.Items13"),
            resources.GetString("comboBox_TopButtonLong.Items14"),
            resources.GetString("comboBox_TopButtonLong.Items15"),
            resources.GetString("comboBox_TopButtonLong.Items16"),
            resources.GetString("comboBox_TopButtonLong.Items17"),
            resources.GetString("comboBox_TopButtonLong.Items18"),
            resources.GetString("comboBox_TopButtonLong.Items19"),
            resources.GetString("comboBox_TopButtonLong.Items20"),
            resources.GetString("comboBox_TopButtonLong.Items21"),
            resources.GetString("comboBox_TopButtonLong.Items22")});
            this.comboBox_TopButtonLong.Name = "comboBox_TopButtonLong";
            this.comboBox_TopButtonLong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF8Long
            // 
            this.comboBox_PF8Long.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF8Long, "comboBox_PF8Long");
            this.comboBox_PF8Long.FormattingEnabled = true;
            this.comboBox_PF8Long.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF8Long.Items"),
            resources.GetString("comboBox_PF8Long.Items1"),
            resources.GetString("comboBox_PF8Long.Items2"),
            resources.GetString("comboBox_PF8Long.Items3"),
            resources.GetString("comboBox_PF8Long.Items4"),
            resources.GetString("comboBox_PF8Long.Items5"),
            resources.GetString("comboBox_PF8Long.Items6"),
            resources.GetString("comboBox_PF8Long.Items7"),
            resources.GetString("comboBox_PF8Long.Items8"),
            resources.GetString("comboBox_PF8Long.Items9"),
            resources.GetString("comboBox_PF8Long.Items10"),
            resources.GetString("comboBox_PF8Long.Items11"),
            resources.GetString("comboBox_PF8Long.Items12"),
            resources.GetString("comboBox_PF8Long.Items13"),
            resources.GetString("comboBox_PF8Long.Items14"),
            resources.GetString("comboBox_PF8Long.Items15"),
            resources.GetString("comboBox_PF8Long.Items16"),
            resources.GetString("comboBox_PF8Long.Items17"),
            resources.GetString("comboBox_PF8Long.Items18"),
            resources.GetString("comboBox_PF8Long.Items19"),
            resources.GetString("comboBox_PF8Long.Items20"),
            resources.GetString("comboBox_PF8Long.Items21"),
            resources.GetString("comboBox_PF8Long.Items22"),
            resources.GetString("comboBox_PF8Long.Items23"),
            resources.GetString("comboBox_PF8Long.Items24"),
            resources.GetString("comboBox_PF8Long.Items25"),
            resources.GetString("comboBox_PF8Long.Items26"),
            resources.GetString("comboBox_PF8Long.Items27")});
            this.comboBox_PF8Long.Name = "comboBox_PF8Long";
            this.comboBox_PF8Long.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF6Long
            // 
            this.comboBox_PF6Long.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF6Long, "comboBox_PF6Long");
            this.comboBox_PF6Long.FormattingEnabled = true;
            this.comboBox_PF6Long.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF6Long.Items"),
            resources.GetString("comboBox_PF6Long.Items1"),
            resources.GetString("comboBox_PF6Long.Items2"),
            resources.GetString("comboBox_PF6Long.Items3"),
            resources.GetString("comboBox_PF6Long.Items4"),
            resources.GetString("comboBox_PF6Long.Items5"),
            resources.GetString("comboBox_PF6Long.Items6"),
            resources.GetString("comboBox_PF6Long.Items7"),
            resources.GetString("comboBox_PF6Long.Items8"),
            resources.GetString("comboBox_PF6Long.Items9"),
            resources.GetString("comboBox_PF6Long.Items10"),
            resources.GetString("comboBox_PF6Long.Items11"),
            resources.GetString("comboBox_PF6Long.Items12"),
            resources.GetString("comboBox_PF6Long.Items13"),
            resources.GetString("comboBox_PF6Long.Items14"),
            resources.GetString("comboBox_PF6Long.Items15"),
            resources.GetString("comboBox_PF6Long.Items16"),
            resources.GetString("comboBox_PF6Long.Items17"),
            resources.GetString("comboBox_PF6Long.Items18"),
            resources.GetString("comboBox_PF6Long.Items19"),
            resources.GetString("comboBox_PF6Long.Items20"),
            resources.GetString("comboBox_PF6Long.Items21"),
            resources.GetString("comboBox_PF6Long.Items22"),
            resources.GetString("comboBox_PF6Long.Items23"),
            resources.GetString("comboBox_PF6Long.Items24"),
            resources.GetString("comboBox_PF6Long.Items25"),
            resources.GetString("comboBox_PF6Long.Items26"),
            resources.GetString("comboBox_PF6Long.Items27")});
            this.comboBox_PF6Long.Name = "comboBox_PF6Long";
            this.comboBox_PF6Long.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF3Long
            // 
            this.comboBox_PF3Long.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF3Long, "comboBox_PF3Long");
            this.comboBox_PF3Long.FormattingEnabled = true;
            this.comboBox_PF3Long.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF3Long.Items"),
            resources.GetString("comboBox_PF3Long.Items1"),
            resources.GetString("comboBox_PF3Long.Items2"),
            resources.GetString("comboBox_PF3Long.Items3"),
            resources.GetString("comboBox_PF3Long.Items4"),
            resources.GetString("comboBox_PF3Long.Items5"),
            resources.GetString("comboBox_PF3Long.Items6"),
            resources.GetString("comboBox_PF3Long.Items7"),
            resources.GetString("comboBox_PF3Long.Items8"),
            resources.GetString("comboBox_PF3Long.Items9"),
            resources.GetString("comboBox_PF3Long.Items10"),
            resources.GetString("comboBox_PF3Long.Items11"),
            resources.GetString("comboBox_PF3Long.Items12"),
            resources.GetString("comboBox_PF3Long.Items13"),
            resources.GetString("comboBox_PF3Long.Items14"),
            resources.GetString("comboBox_PF3Long.Items15"),
            resources.GetString("comboBox_PF3Long.Items16"),
            resources.GetString("comboBox_PF3Long.Items17"),
            resources.GetString("comboBox_PF3Long.Items18"),
            resources.GetString("comboBox_PF3Long.Items19"),
            resources.GetString("comboBox_PF3Long.Items20"),
            resources.GetString("comboBox_PF3Long.Items21"),
            resources.GetString("comboBox_PF3Long.Items22"),
            resources.GetString("comboBox_PF3Long.Items23"),
            resources.GetString("comboBox_PF3Long.Items24"),
            resources.GetString("comboBox_PF3Long.Items25"),
            resources.GetString("comboBox_PF3Long.Items26"),
            resources.GetString("comboBox_PF3Long.Items27")});
            this.comboBox_PF3Long.Name = "comboBox_PF3Long";
            this.comboBox_PF3Long.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF8Short
            // 
            this.comboBox_PF8Short.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF8Short, "comboBox_PF8Short");
            this.comboBox_PF8Short.FormattingEnabled = true;
            this.comboBox_PF8Short.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF8Short.Items"),
            resources.GetString("comboBox_PF8Short.Items1"),
            resources.GetString("comboBox_PF8Short.Items2"),
            resources.GetString("comboBox_PF8Short.Items3"),
            resources.GetString("comboBox_PF8Short.Items4"),
            resources.GetString("comboBox_PF8Short.Items5"),
            resources.GetString("comboBox_PF8Short.Items6"),
            resources.GetString("comboBox_PF8Short.Items7"),
            resources.GetString("comboBox_PF8Short.Items8"),
            resources.GetString("comboBox_PF8Short.Items9"),
            resources.GetString("comboBox_PF8Short.Items10"),
            resources.GetString("comboBox_PF8Short.Items11"),
            resources.GetString("comboBox_PF8Short.Items12"),
            resources.GetString("comboBox_PF8Short.Items13"),
            resources.GetString("comboBox_PF8Short.Items14"),
            resources.GetString("comboBox_PF8Short.Items15"),
            resources.GetString("comboBox_PF8Short.Items16"),
            resources.GetString("comboBox_PF8Short.Items17"),
            resources.GetString("comboBox_PF8Short.Items18"),
            resources.GetString("comboBox_PF8Short.Items19"),
            resources.GetString("comboBox_PF8Short.Items20"),
            resources.GetString("comboBox_PF8Short.Items21"),
            resources.GetString("comboBox_PF8Short.Items22"),
            resources.GetString("comboBox_PF8Short.Items23"),
            resources.GetString("comboBox_PF8Short.Items24"),
            resources.GetString("comboBox_PF8Short.Items25"),
            resources.GetString("comboBox_PF8Short.Items26"),
            resources.GetString("comboBox_PF8Short.Items27")});
            this.comboBox_PF8Short.Name = "comboBox_PF8Short";
            this.comboBox_PF8Short.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF6Short
            // 
            this.comboBox_PF6Short.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF6Short, "comboBox_PF6Short");
            this.comboBox_PF6Short.FormattingEnabled = true;
            this.comboBox_PF6Short.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF6Short.Items"),
            resources.GetString("comboBox_PF6Short.Items1"),
            resources.GetString("comboBox_PF6Short.Items2"),
            resources.GetString("comboBox_PF6Short.Items3"),
            resources.GetString("comboBox_PF6Short.Items4"),
            resources.GetString("comboBox_PF6Short.Items5"),
            resources.GetString("comboBox_PF6Short.Items6"),
            resources.GetString("comboBox_PF6Short.Items7"),
            resources.GetString("comboBox_PF6Short.Items8"),
            resources.GetString("comboBox_PF6Short.Items9"),
            resources.GetString("comboBox_PF6Short.Items10"),
            resources.GetString("comboBox_PF6Short.Items11"),
            resources.GetString("comboBox_PF6Short.Items12"),
            resources.GetString("comboBox_PF6Short.Items13"),
            resources.GetString("comboBox_PF6Short.Items14"),
            resources.GetString("comboBox_PF6Short.Items15"),
            resources.GetString("comboBox_PF6Short.Items16"),
            resources.GetString("comboBox_PF6Short.Items17"),
            resources.GetString("comboBox_PF6Short.Items18"),
            resources.GetString("comboBox_PF6Short.Items19"),
            resources.GetString("comboBox_PF6Short.Items20"),
            resources.GetString("comboBox_PF6Short.Items21"),
            resources.GetString("comboBox_PF6Short.Items22"),
            resources.GetString("comboBox_PF6Short.Items23"),
            resources.GetString("comboBox_PF6Short.Items24"),
            resources.GetString("comboBox_PF6Short.Items25"),
            resources.GetString("comboBox_PF6Short.Items26"),
            resources.GetString("comboBox_PF6Short.Items27")});
            this.comboBox_PF6Short.Name = "comboBox_PF6Short";
            this.comboBox_PF6Short.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF7Long
            // 
            this.comboBox_PF7Long.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF7Long, "comboBox_PF7Long");
            this.comboBox_PF7Long.FormattingEnabled = true;
            this.comboBox_PF7Long.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF7Long.Items"),
            resources.GetString("comboBox_PF7Long.Items1"),
            resources.GetString("comboBox_PF7Long.Items2"),
            resources.GetString("comboBox_PF7Long.Items3"),
            resources.GetString("comboBox_PF7Long.Items4"),
            resources.GetString("comboBox_PF7Long.Items5"),
            resources.GetString("comboBox_PF7Long.Items6"),
            resources.GetString("comboBox_PF7Long.Items7"),
            resources.GetString("comboBox_PF7Long.Items8"),
            resources.GetString("comboBox_PF7Long.Items9"),
            resources.GetString("comboBox_PF7Long.Items10"),
            resources.GetString("comboBox_PF7Long.Items11"),
            resources.GetString("comboBox_PF7Long.Items12"),
            resources.GetString("comboBox_PF7Long.Items13"),
            resources.GetString("comboBox_PF7Long.Items14"),
            resources.GetString("comboBox_PF7Long.Items15"),
            resources.GetString("comboBox_PF7Long.Items16"),
            resources.GetString("comboBox_PF7Long.Items17"),
            resources.GetString("comboBox_PF7Long.Items18"),
            resources.GetString("comboBox_PF7Long.Items19"),
            resources.GetString("comboBox_PF7Long.Items20"),
            resources.GetString("comboBox_PF7Long.Items21"),
            resources.GetString("comboBox_PF7Long.Items22"),
            resources.GetString("comboBox_PF7Long.Items23"),
            resources.GetString("comboBox_PF7Long.Items24"),
            resources.GetString("comboBox_PF7Long.Items25"),
            resources.GetString("comboBox_PF7Long.Items26"),
            resources.GetString("comboBox_PF7Long.Items27")});
            this.comboBox_PF7Long.Name = "comboBox_PF7Long";
            this.comboBox_PF7Long.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF5Long
            // 
            this.comboBox_PF5Long.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF5Long, "comboBox_PF5Long");
            this.comboBox_PF5Long.FormattingEnabled = true;
            this.comboBox_PF5Long.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF5Long.Items"),
            resources.GetString("comboBox_PF5Long.Items1"),
            resources.GetString("comboBox_PF5Long.Items2"),
            resources.GetString("comboBox_PF5Long.Items3"),
            resources.GetString("comboBox_PF5Long.Items4"),
            resources.GetString("comboBox_PF5Long.Items5"),
            resources.GetString("comboBox_PF5Long.Items6"),
            resources.GetString("comboBox_PF5Long.Items7"),
            resources.GetString("comboBox_PF5Long.Items8"),
            resources.GetString("comboBox_PF5Long.Items9"),
            resources.GetString("comboBox_PF5Long.Items10"),
            resources.GetString("comboBox_PF5Long.Items11"),
            resources.GetString("comboBox_PF5Long.Items12"),
            resources.GetString("comboBox_PF5Long.Items13"),
            resources.GetString("comboBox_PF5Long.Items14"),
            resources.GetString("comboBox_PF5Long.Items15"),
            resources.GetString("comboBox_PF5Long.Items16"),
            resources.GetString("comboBox_PF5Long.Items17"),
            resources.GetString("comboBox_PF5Long.Items18"),
            resources.GetString("comboBox_PF5Long.Items19"),
            resources.GetString("comboBox_PF5Long.Items20"),
            resources.GetString("comboBox_PF5Long.Items21"),
            resources.GetString("comboBox_PF5Long.Items22"),
            resources.GetString("comboBox_PF5Long.Items23"),
            resources.GetString("comboBox_PF5Long.Items24"),
            resources.GetString("comboBox_PF5Long.Items25"),
            resources.GetString("comboBox_PF5Long.Items26"),
            resources.GetString("comboBox_PF5Long.Items27")});
            this.comboBox_PF5Long.Name = "comboBox_PF5Long";
            this.comboBox_PF5Long.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF3Short
            // 
            this.comboBox_PF3Short.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF3Short, "comboBox_PF3Short");
            this.comboBox_PF3Short.FormattingEnabled = true;
            this.comboBox_PF3Short.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF3Short.Items"),
            resources.GetString("comboBox_PF3Short.Items1"),
            resources.GetString("comboBox_PF3Short.Items2"),
            resources.GetString("comboBox_PF3Short.Items3"),
            resources.GetString("comboBox_PF3Short.Items4"),
            resources.GetString("comboBox_PF3Short.Items5"),
            resources.GetString("comboBox_PF3Short.Items6"),
            resources.GetString("comboBox_PF3Short.Items7"),
            resources.GetString("comboBox_PF3Short.Items8"),
            resources.GetString("comboBox_PF3Short.Items9"),
            resources.GetString("comboBox_PF3Short.Items10"),
            resources.GetString("comboBox_PF3Short.Items11"),
            resources.GetString("comboBox_PF3Short.Items12"),
            resources.GetString("comboBox_PF3Short.Items13"),
            resources.GetString("comboBox_PF3Short.Items14"),
            resources.GetString("comboBox_PF3Short.Items15"),
            resources.GetString("comboBox_PF3Short.Items16"),
            resources.GetString("comboBox_PF3Short.Items17"),
            resources.GetString("comboBox_PF3Short.Items18"),
            resources.GetString("comboBox_PF3Short.Items19"),
            resources.GetString("comboBox_PF3Short.Items20"),
            resources.GetString("comboBox_PF3Short.Items21"),
            resources.GetString("comboBox_PF3Short.Items22"),
            resources.GetString("comboBox_PF3Short.Items23"),
            resources.GetString("comboBox_PF3Short.Items24"),
            resources.GetString("comboBox_PF3Short.Items25"),
            resources.GetString("comboBox_PF3Short.Items26"),
            resources.GetString("comboBox_PF3Short.Items27")});
            this.comboBox_PF3Short.Name = "comboBox_PF3Short";
            this.comboBox_PF3Short.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF7Short
            // 
            this.comboBox_PF7Short.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF7Short, "comboBox_PF7Short");
            this.comboBox_PF7Short.FormattingEnabled = true;
            this.comboBox_PF7Short.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF7Short.Items"),
            resources.GetString("comboBox_PF7Short.Items1"),
            resources.GetString("comboBox_PF7Short.Items2"),
            resources.GetString("comboBox_PF7Short.Items3"),
            resources.GetString("comboBox_PF7Short.Items4"),
            resources.GetString("comboBox_PF7Short.Items5"),
            resources.GetString("comboBox_PF7Short.Items6"),
            resources.GetString("comboBox_PF7Short.Items7"),
            resources.GetString("comboBox_PF7Short.Items8"),
            resources.GetString("comboBox_PF7Short.Items9"),
            resources.GetString("comboBox_PF7Short.Items10"),
            resources.GetString("comboBox_PF7Short.Items11"),
            resources.GetString("comboBox_PF7Short.Items12"),
            resources.GetString("comboBox_PF7Short.Items13"),
            resources.GetString("comboBox_PF7Short.Items14"),
            resources.GetString("comboBox_PF7Short.Items15"),
            resources.GetString("comboBox_PF7Short.Items16"),
            resources.GetString("comboBox_PF7Short.Items17"),
            resources.GetString("comboBox_PF7Short.Items18"),
            resources.GetString("comboBox_PF7Short.Items19"),
            resources.GetString("comboBox_PF7Short.Items20"),
            resources.GetString("comboBox_PF7Short.Items21"),
            resources.GetString("comboBox_PF7Short.Items22"),
            resources.GetString("comboBox_PF7Short.Items23"),
            resources.GetString("comboBox_PF7Short.Items24"),
            resources.GetString("comboBox_PF7Short.Items25"),
            resources.GetString("comboBox_PF7Short.Items26"),
            resources.GetString("comboBox_PF7Short.Items27")});
            this.comboBox_PF7Short.Name = "comboBox_PF7Short";
            this.comboBox_PF7Short.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF5Short
            // 
            this.comboBox_PF5Short.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF5Short, "comboBox_PF5Short");
            this.comboBox_PF5Short.FormattingEnabled = true;
            this.comboBox_PF5Short.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF5Short.Items"),
            resources.GetString("comboBox_PF5Short.Items1"),
            resources.GetString("comboBox_PF5Short.Items2"),
            resources.GetString("comboBox_PF5Short.Items3"),
            resources.GetString("comboBox_PF5Short.Items4"),
            resources.GetString("comboBox_PF5Short.Items5"),
            resources.GetString("comboBox_PF5Short.Items6"),
            resources.GetString("comboBox_PF5Short.Items7"),
            resources.GetString("comboBox_PF5Short.Items8"),
            resources.GetString("comboBox_PF5Short.Items9"),
            resources.GetString("comboBox_PF5Short.Items10"),
            resources.GetString("comboBox_PF5Short.Items11"),
            resources.GetString("comboBox_PF5Short.Items12"),
            resources.GetString("comboBox_PF5Short.Items13"),
            resources.GetString("comboBox_PF5Short.Items14"),
            resources.GetString("comboBox_PF5Short.Items15"),
            resources.GetString("comboBox_PF5Short.Items16"),
            resources.GetString("comboBox_PF5Short.Items17"),
            resources.GetString("comboBox_PF5Short.Items18"),
            resources.GetString("comboBox_PF5Short.Items19"),
            resources.GetString("comboBox_PF5Short.Items20"),
            resources.GetString("comboBox_PF5Short.Items21"),
            resources.GetString("comboBox_PF5Short.Items22"),
            resources.GetString("comboBox_PF5Short.Items23"),
            resources.GetString("comboBox_PF5Short.Items24"),
            resources.GetString("comboBox_PF5Short.Items25"),
            resources.GetString("comboBox_PF5Short.Items26"),
            resources.GetString("comboBox_PF5Short.Items27")});
            this.comboBox_PF5Short.Name = "comboBox_PF5Short";
            this.comboBox_PF5Short.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF2Long
            // 
            this.comboBox_PF2Long.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF2Long, "comboBox_PF2Long");
            this.comboBox_PF2Long.FormattingEnabled = true;
            this.comboBox_PF2Long.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF2Long.Items"),
            resources.GetString("comboBox_PF2Long.Items1"),
            resources.GetString("comboBox_PF2Long.Items2"),
            resources.GetString("comboBox_PF2Long.Items3"),
            resources.GetString("comboBox_PF2Long.Items4"),
            resources.GetString("comboBox_PF2Long.Items5"),
            resources.GetString("comboBox_PF2Long.Items6"),
            resources.GetString("comboBox_PF2Long.Items7"),
            resources.GetString("comboBox_PF2Long.Items8"),
            resources.GetString("comboBox_PF2Long.Items9"),
            resources.GetString("comboBox_PF2Long.Items10"),
            resources.GetString("comboBox_PF2Long.Items11"),
            resources.GetString("comboBox_PF2Long.Items12"),
            resources.GetString("comboBox_PF2Long.Items13"),
            resources.GetString("comboBox_PF2Long.Items14"),
            resources.GetString("comboBox_PF2Long.Items15"),
            resources.GetString("comboBox_PF2Long.Items16"),
            resources.GetString("comboBox_PF2Long.Items17"),
            resources.GetString("comboBox_PF2Long.Items18"),
            resources.GetString("comboBox_PF2Long.Items19"),
            resources.GetString("comboBox_PF2Long.Items20"),
            resources.GetString("comboBox_PF2Long.Items21"),
            resources.GetString("comboBox_PF2Long.Items22"),
            resources.GetString("comboBox_PF2Long.Items23"),
            resources.GetString("comboBox_PF2Long.Items24"),
            resources.GetString("comboBox_PF2Long.Items25"),
            resources.GetString("comboBox_PF2Long.Items26"),
            resources.GetString("comboBox_PF2Long.Items27")});
            this.comboBox_PF2Long.Name = "comboBox_PF2Long";
            this.comboBox_PF2Long.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF4Long
            // 
            this.comboBox_PF4Long.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF4Long, "comboBox_PF4Long");
            this.comboBox_PF4Long.FormattingEnabled = true;
            this.comboBox_PF4Long.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF4Long.Items"),
            resources.GetString("comboBox_PF4Long.Items1"),
            resources.GetString("comboBox_PF4Long.Items2"),
            resources.GetString("comboBox_PF4Long.Items3"),
            resources.GetString("comboBox_PF4Long.Items4"),
            resources.GetString("comboBox_PF4Long.Items5"),
            resources.GetString("comboBox_PF4Long.Items6"),
            resources.GetString("comboBox_PF4Long.Items7"),
            resources.GetString("comboBox_PF4Long.Items8"),
            resources.GetString("comboBox_PF4Long.Items9"),
            resources.GetString("comboBox_PF4Long.Items10"),
            resources.GetString("comboBox_PF4Long.Items11"),
            resources.GetString("comboBox_PF4Long.Items12"),
            resources.GetString("comboBox_PF4Long.Items13"),
            resources.GetString("comboBox_PF4Long.Items14"),
            resources.GetString("comboBox_PF4Long.Items15"),
            resources.GetString("comboBox_PF4Long.Items16"),
            resources.GetString("comboBox_PF4Long.Items17"),
            resources.GetString("comboBox_PF4Long.Items18"),
            resources.GetString("comboBox_PF4Long.Items19"),
            resources.GetString("comboBox_PF4Long.Items20"),
            resources.GetString("comboBox_PF4Long.Items21"),
            resources.GetString("comboBox_PF4Long.Items22"),
            resources.GetString("comboBox_PF4Long.Items23"),
            resources.GetString("comboBox_PF4Long.Items24"),
            resources.GetString("comboBox_PF4Long.Items25"),
            resources.GetString("comboBox_PF4Long.Items26"),
            resources.GetString("comboBox_PF4Long.Items27")});
            this.comboBox_PF4Long.Name = "comboBox_PF4Long";
            this.comboBox_PF4Long.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF2Short
            // 
            this.comboBox_PF2Short.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF2Short, "comboBox_PF2Short");
            this.comboBox_PF2Short.FormattingEnabled = true;
            this.comboBox_PF2Short.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF2Short.Items"),
            resources.GetString("comboBox_PF2Short.Items1"),
            resources.GetString("comboBox_PF2Short.Items2"),
            resources.GetString("comboBox_PF2Short.Items3"),
            resources.GetString("comboBox_PF2Short.Items4"),
            resources.GetString("comboBox_PF2Short.Items5"),
            resources.GetString("comboBox_PF2Short.Items6"),
            resources.GetString("comboBox_PF2Short.Items7"),
            resources.GetString("comboBox_PF2Short.Items8"),
            resources.GetString("comboBox_PF2Short.Items9"),
            resources.GetString("comboBox_PF2Short.Items10"),
            resources.GetString("comboBox_PF2Short.Items11"),
            resources.GetString("comboBox_PF2Short.Items12"),
            resources.GetString("comboBox_PF2Short.Items13"),
            resources.GetString("comboBox_PF2Short.Items14"),
            resources.GetString("comboBox_PF2Short.Items15"),
            resources.GetString("comboBox_PF2Short.Items16"),
            resources.GetString("comboBox_PF2Short.Items17"),
            resources.GetString("comboBox_PF2Short.Items18"),
            resources.GetString("comboBox_PF2Short.Items19"),
            resources.GetString("comboBox_PF2Short.Items20"),
            resources.GetString("comboBox_PF2Short.Items21"),
            resources.GetString("comboBox_PF2Short.Items22"),
            resources.GetString("comboBox_PF2Short.Items23"),
            resources.GetString("comboBox_PF2Short.Items24"),
            resources.GetString("comboBox_PF2Short.Items25"),
            resources.GetString("comboBox_PF2Short.Items26"),
            resources.GetString("comboBox_PF2Short.Items27")});
            this.comboBox_PF2Short.Name = "comboBox_PF2Short";
            this.comboBox_PF2Short.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF4Short
            // 
            this.comboBox_PF4Short.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF4Short, "comboBox_PF4Short");
            this.comboBox_PF4Short.FormattingEnabled = true;
            this.comboBox_PF4Short.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF4Short.Items"),
            resources.GetString("comboBox_PF4Short.Items1"),
            resources.GetString("comboBox_PF4Short.Items2"),
            resources.GetString("comboBox_PF4Short.Items3"),
            resources.GetString("comboBox_PF4Short.Items4"),
            resources.GetString("comboBox_PF4Short.Items5"),
            resources.GetString("comboBox_PF4Short.Items6"),
            resources.GetString("comboBox_PF4Short.Items7"),
            resources.GetString("comboBox_PF4Short.Items8"),
            resources.GetString("comboBox_PF4Short.Items9"),
            resources.GetString("comboBox_PF4Short.Items10"),
            resources.GetString("comboBox_PF4Short.Items11"),
            resources.GetString("comboBox_PF4Short.Items12"),
            resources.GetString("comboBox_PF4Short.Items13"),
            resources.GetString("comboBox_PF4Short.Items14"),
            resources.GetString("comboBox_PF4Short.Items15"),
            resources.GetString("comboBox_PF4Short.Items16"),
            resources.GetString("comboBox_PF4Short.Items17"),
            resources.GetString("comboBox_PF4Short.Items18"),
            resources.GetString("comboBox_PF4Short.Items19"),
            resources.GetString("comboBox_PF4Short.Items20"),
            resources.GetString("comboBox_PF4Short.Items21"),
            resources.GetString("comboBox_PF4Short.Items22"),
            resources.GetString("comboBox_PF4Short.Items23"),
            resources.GetString("comboBox_PF4Short.Items24"),
            resources.GetString("comboBox_PF4Short.Items25"),
            resources.GetString("comboBox_PF4Short.Items26"),
            resources.GetString("comboBox_PF4Short.Items27")});
            this.comboBox_PF4Short.Name = "comboBox_PF4Short";
            this.comboBox_PF4Short.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF1Long
            // 
            this.comboBox_PF1Long.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF1Long, "comboBox_PF1Long");
            this.comboBox_PF1Long.FormattingEnabled = true;
            this.comboBox_PF1Long.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF1Long.Items"),
            resources.GetString("comboBox_PF1Long.Items1"),
            resources.GetString("comboBox_PF1Long.Items2"),
            resources.GetString("comboBox_PF1Long.Items3"),
            resources.GetString("comboBox_PF1Long.Items4"),
            resources.GetString("comboBox_PF1Long.Items5"),
            resources.GetString("comboBox_PF1Long.Items6"),
            resources.GetString("comboBox_PF1Long.Items7"),
            resources.GetString("comboBox_PF1Long.Items8"),
            resources.GetString("comboBox_PF1Long.Items9"),
            resources.GetString("comboBox_PF1Long.Items10"),
            resources.GetString("comboBox_PF1Long.Items11"),
            resources.GetString("comboBox_PF1Long.Items12"),
            resources.GetString("comboBox_PF1Long.Items13"),
            resources.GetString("comboBox_PF1Long.Items14"),
            resources.GetString("comboBox_PF1Long.Items15"),
            resources.GetString("comboBox_PF1Long.Items16"),
            resources.GetString("comboBox_PF1Long.Items17"),
            resources.GetString("comboBox_PF1Long.Items18"),
            resources.GetString("comboBox_PF1Long.Items19"),
            resources.GetString("comboBox_PF1Long.Items20"),
            resources.GetString("comboBox_PF1Long.Items21"),
            resources.GetString("comboBox_PF1Long.Items22"),
            resources.GetString("comboBox_PF1Long.Items23"),
            resources.GetString("comboBox_PF1Long.Items24"),
            resources.GetString("comboBox_PF1Long.Items25"),
            resources.GetString("comboBox_PF1Long.Items26"),
            resources.GetString("comboBox_PF1Long.Items27")});
            this.comboBox_PF1Long.Name = "comboBox_PF1Long";
            this.comboBox_PF1Long.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_PF1Short
            // 
            this.comboBox_PF1Short.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_PF1Short, "comboBox_PF1Short");
            this.comboBox_PF1Short.FormattingEnabled = true;
            this.comboBox_PF1Short.Items.AddRange(new object[] {
            resources.GetString("comboBox_PF1Short.Items"),
            resources.GetString("comboBox_PF1Short.Items1"),
            resources.GetString("comboBox_PF1Short.Items2"),
            resources.GetString("comboBox_PF1Short.Items3"),
            resources.GetString("comboBox_PF1Short.Items4"),
            resources.GetString("comboBox_PF1Short.Items5"),
            resources.GetString("comboBox_PF1Short.Items6"),
            resources.GetString("comboBox_PF1Short.Items7"),
            resources.GetString("comboBox_PF1Short.Items8"),
            resources.GetString("comboBox_PF1Short.Items9"),
            resources.GetString("comboBox_PF1Short.Items10"),
            resources.GetString("comboBox_PF1Short.Items11"),
            resources.GetString("comboBox_PF1Short.Items12"),
            resources.GetString("comboBox_PF1Short.Items13"),
            resources.GetString("comboBox_PF1Short.Items14"),
            resources.GetString("comboBox_PF1Short.Items15"),
            resources.GetString("comboBox_PF1Short.Items16"),
            resources.GetString("comboBox_PF1Short.Items17"),
            resources.GetString("comboBox_PF1Short.Items18"),
            resources.GetString("comboBox_PF1Short.Items19"),
            resources.GetString("comboBox_PF1Short.Items20"),
            resources.GetString("comboBox_PF1Short.Items21"),
            resources.GetString("comboBox_PF1Short.Items22"),
            resources.GetString("comboBox_PF1Short.Items23"),
            resources.GetString("comboBox_PF1Short.Items24"),
            resources.GetString("comboBox_PF1Short.Items25"),
            resources.GetString("comboBox_PF1Short.Items26"),
            resources.GetString("comboBox_PF1Short.Items27")});
            this.comboBox_PF1Short.Name = "comboBox_PF1Short";
            this.comboBox_PF1Short.SelectedIndexChanged += new System.EventHandler(this.comboBox_PF1Short_SelectedIndexChanged);
            this.comboBox_PF1Short.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // comboBox_SideButton2Short
            // 
            this.comboBox_SideButton2Short.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_SideButton2Short, "comboBox_SideButton2Short");
            this.comboBox_SideButton2Short.FormattingEnabled = true;
            this.comboBox_SideButton2Short.Items.AddRange(new object[] {
            resources.GetString("comboBox_SideButton2Short.Items"),
            resources.GetString("comboBox_SideButton2Short.Items1"),
            resources.GetString("comboBox_SideButton2Short.Items2"),
            resources.GetString("comboBox_SideButton2Short.Items3"),
            resources.GetString("comboBox_SideButton2Short.Items4"),
            resources.GetString("comboBox_SideButton2Short.Items5"),
            resources.GetString("comboBox_SideButton2Short.Items6"),
            resources.GetString("comboBox_SideButton2Short.Items7"),
            resources.GetString("comboBox_SideButton2Short.Items8"),
            resources.GetString("comboBox_SideButton2Short.Items9"),
            resources.GetString("comboBox_SideButton2Short.Items10"),
            resources.GetString("comboBox_SideButton2Short.Items11"),
            resources.GetString("comboBox_SideButton2Short.Items12"),
            resources.GetString("comboBox_SideButton2Short.Items13"),
            resources.GetString("comboBox_SideButton2Short.Items14"),
            resources.GetString("comboBox_SideButton2Short.Items15"),
            resources.GetString("comboBox_SideButton2Short.Items16"),
            resources.GetString("comboBox_SideButton2Short.Items17"),
            resources.GetString("comboBox_SideButton2Short.Items18"),
            resources.GetString("comboBox_SideButton2Short.Items19"),
            resources.GetString("comboBox_SideButton2Short.Items20"),
            resources.GetString("comboBox_SideButton2Short.Items21"),
            resources.GetString("comboBox_SideButton2Short.Items22")});
            this.comboBox_SideButton2Short.Name = "comboBox_SideButton2Short";
            this.comboBox_SideButton2Short.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // label_SideButton2
            // 
            resources.ApplyResources(this.label_SideButton2, "label_SideButton2");
            this.label_SideButton2.Name = "label_SideButton2";
            // 
            // comboBox_SideButton1Short
            // 
            this.comboBox_SideButton1Short.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_SideButton1Short, "comboBox_SideButton1Short");
            this.comboBox_SideButton1Short.FormattingEnabled = true;
            this.comboBox_SideButton1Short.Items.AddRange(new object[] {
            resources.GetString("comboBox_SideButton1Short.Items"),
            resources.GetString("comboBox_SideButton1Short.Items1"),
            resources.GetString("comboBox_SideButton1Short.Items2"),
            resources.GetString("comboBox_SideButton1Short.Items3"),
            resources.GetString("comboBox_SideButton1Short.Items4"),
            resources.GetString("comboBox_SideButton1Short.Items5"),
            resources.GetString("comboBox_SideButton1Short.Items6"),
            resources.GetString("comboBox_SideButton1Short.Items7"),
            resources.GetString("comboBox_SideButton1Short.Items8"),
            resources.GetString("comboBox_SideButton1Short.Items9"),
            resources.GetString("comboBox_SideButton1Short.Items10"),
            resources.GetString("comboBox_SideButton1Short.Items11"),
            resources.GetString("comboBox_SideButton1Short.Items12"),
            resources.GetString("comboBox_SideButton1Short.Items13"),
            resources.GetString("comboBox_SideButton1Short.Items14"),
            resources.GetString("comboBox_SideButton1Short.Items15"),
            resources.GetString("comboBox_SideButton1Short.Items16"),
            resources.GetString("comboBox_SideButton1Short.Items17"),
            resources.GetString("comboBox_SideButton1Short.Items18"),
            resources.GetString("comboBox_SideButton1Short.Items19"),
            resources.GetString("comboBox_SideButton1Short.Items20"),
            resources.GetString("comboBox_SideButton1Short.Items21"),
            resources.GetString("comboBox_SideButton1Short.Items22")});
            this.comboBox_SideButton1Short.Name = "comboBox_SideButton1Short";
            this.comboBox_SideButton1Short.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // label_SideButton1
            // 
            resources.ApplyResources(this.label_SideButton1, "label_SideButton1");
            this.label_SideButton1.Name = "label_SideButton1";
            // 
            // comboBox_TopButtonShort
            // 
            this.comboBox_TopButtonShort.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.comboBox_TopButtonShort, "comboBox_TopButtonShort");
            this.comboBox_TopButtonShort.FormattingEnabled = true;
            this.comboBox_TopButtonShort.Items.AddRange(new object[] {
            resources.GetString("comboBox_TopButtonShort.Items"),
            resources.GetString("comboBox_TopButtonShort.Items1"),
            resources.GetString("comboBox_TopButtonShort.Items2"),
            resources.GetString("comboBox_TopButtonShort.Items3"),
            resources.GetString("comboBox_TopButtonShort.Items4"),
            resources.GetString("comboBox_TopButtonShort.Items5"),
            resources.GetString("comboBox_TopButtonShort.Items6"),
            resources.GetString("comboBox_TopButtonShort.Items7"),
            resources.GetString("comboBox_TopButtonShort.Items8"),
            resources.GetString("comboBox_TopButtonShort.Items9"),
            resources.GetString("comboBox_TopButtonShort.Items10"),
            resources.GetString("comboBox_TopButtonShort.Items11"),
            resources.GetString("comboBox_TopButtonShort.Items12"),
            resources.GetString("comboBox_TopButtonShort.Items13"),
            resources.GetString("comboBox_TopButtonShort.Items14"),
            resources.GetString("comboBox_TopButtonShort.Items15"),
            resources.GetString("comboBox_TopButtonShort.Items16"),
            resources.GetString("comboBox_TopButtonShort.Items17"),
            resources.GetString("comboBox_TopButtonShort.Items18"),
            resources.GetString("comboBox_TopButtonShort.Items19"),
            resources.GetString("comboBox_TopButtonShort.Items20"),
            resources.GetString("comboBox_TopButtonShort.Items21"),
            resources.GetString("comboBox_TopButtonShort.Items22")});
            this.comboBox_TopButtonShort.Name = "comboBox_TopButtonShort";
            this.comboBox_TopButtonShort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TopButtonShort_KeyPress);
            // 
            // label_TopButton
            // 
            resources.ApplyResources(this.label_TopButton, "label_TopButton");
            this.label_TopButton.Name = "label_TopButton";
            // 
            // label_LongPressDuration
            // 
            resources.ApplyResources(this.label_LongPressDuration, "label_LongPressDuration");
            this.label_LongPressDuration.Name = "label_LongPressDuration";
            // 
            // numericUpDown_RxLowBatteryInterval
            // 
            this.numericUpDown_RxLowBatteryInterval.Increment = new decimal(new int[] {
            250,
            0,
            0,
            0});
            resources.ApplyResources(this.numericUpDown_RxLowBatteryInterval, "numericUpDown_RxLowBatteryInterval");
            this.numericUpDown_RxLowBatteryInterval.Maximum = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            this.numericUpDown_RxLowBatteryInterval.Minimum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.numericUpDown_RxLowBatteryInterval.Name = "numericUpDown_RxLowBatteryInterval";
            this.numericUpDown_RxLowBatteryInterval.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_RxLowBatteryInterval.ValueChanged += new System.EventHandler(this.numericUpDown_RxLowBatteryInterval_ValueChanged);
            // 
            // button_Cancel
            // 
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Help
            // 
            resources.ApplyResources(this.button_Help, "button_Help");
            this.button_Help.Name = "button_Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // groupBox_NKQCA
            // 
            this.groupBox_NKQCA.Controls.Add(this.dataGridView_KeyNumQuickCallContacts);
            resources.ApplyResources(this.groupBox_NKQCA, "groupBox_NKQCA");
            this.groupBox_NKQCA.Name = "groupBox_NKQCA";
            this.groupBox_NKQCA.TabStop = false;
            // 
            // dataGridView_KeyNumQuickCallContacts
            // 
            this.dataGridView_KeyNumQuickCallContacts.AllowUserToAddRows = false;
            this.dataGridView_KeyNumQuickCallContacts.AllowUserToDeleteRows = false;
            this.dataGridView_KeyNumQuickCallContacts.AllowUserToResizeColumns = false;
            this.dataGridView_KeyNumQuickCallContacts.AllowUserToResizeRows = false;
            this.dataGridView_KeyNumQuickCallContacts.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_KeyNumQuickCallContacts.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_KeyNumQuickCallContacts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dataGridView_KeyNumQuickCallContacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_KeyNumQuickCallContacts.ColumnHeadersVisible = false;
            this.dataGridView_KeyNumQuickCallContacts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn_KeyNumber,
            this.Column_Contacts});
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_KeyNumQuickCallContacts.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridView_KeyNumQuickCallContacts.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_KeyNumQuickCallContacts.EnableHeadersVisualStyles = false;
            resources.ApplyResources(this.dataGridView_KeyNumQuickCallContacts, "dataGridView_KeyNumQuickCallContacts");
            this.dataGridView_KeyNumQuickCallContacts.Name = "dataGridView_KeyNumQuickCallContacts";
            this.dataGridView_KeyNumQuickCallContacts.RowHeadersVisible = false;
            this.dataGridView_KeyNumQuickCallContacts.RowTemplate.Height = 23;
            // 
            // dataGridViewTextBoxColumn_KeyNumber
            // 
            this.dataGridViewTextBoxColumn_KeyNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewTextBoxColumn_KeyNumber.DefaultCellStyle = dataGridViewCellStyle38;
            this.dataGridViewTextBoxColumn_KeyNumber.FillWeight = 20F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn_KeyNumber, "dataGridViewTextBoxColumn_KeyNumber");
            this.dataGridViewTextBoxColumn_KeyNumber.Name = "dataGridViewTextBoxColumn_KeyNumber";
            this.dataGridViewTextBoxColumn_KeyNumber.ReadOnly = true;
            this.dataGridViewTextBoxColumn_KeyNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Contacts
            // 
            this.Column_Contacts.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Window;
            this.Column_Contacts.DefaultCellStyle = dataGridViewCellStyle39;
            this.Column_Contacts.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column_Contacts.FillWeight = 40F;
            this.Column_Contacts.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.Column_Contacts, "Column_Contacts");
            this.Column_Contacts.Items.AddRange(new object[] {
            "无",
            "数字",
            "模拟"});
            this.Column_Contacts.Name = "Column_Contacts";
            this.Column_Contacts.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle40.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle40;
            this.dataGridViewTextBoxColumn1.FillWeight = 30F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle41;
            this.dataGridViewTextBoxColumn2.FillWeight = 20F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FormButtonDefine
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_NKQCA);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.label_LongPressDuration);
            this.Controls.Add(this.numericUpDown_RxLowBatteryInterval);
            this.Controls.Add(this.groupBox_OneTouchAccess);
            this.Controls.Add(this.groupBox_Key);
            this.KeyPreview = true;
            this.Name = "FormButtonDefine";
            this.Load += new System.EventHandler(this.FormButtonDefine_Load);
            this.SizeChanged += new System.EventHandler(this.FormButtonDefine_SizeChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormButtonDefine_KeyPress);
            this.groupBox_OneTouchAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_QuicklyCallSetting)).EndInit();
            this.groupBox_Key.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RxLowBatteryInterval)).EndInit();
            this.groupBox_NKQCA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_KeyNumQuickCallContacts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_OneTouchAccess;
        private System.Windows.Forms.DataGridView dataGridView_QuicklyCallSetting;
        private System.Windows.Forms.GroupBox groupBox_Key;
        private System.Windows.Forms.ComboBox comboBox_SideButton1Long;
        private System.Windows.Forms.ComboBox comboBox_TopButtonLong;
        private System.Windows.Forms.ComboBox comboBox_SideButton2Short;
        private System.Windows.Forms.Label label_SideButton2;
        private System.Windows.Forms.ComboBox comboBox_SideButton1Short;
        private System.Windows.Forms.Label label_SideButton1;
        private System.Windows.Forms.ComboBox comboBox_TopButtonShort;
        private System.Windows.Forms.Label label_TopButton;
        private System.Windows.Forms.Label label_LongPress;
        private System.Windows.Forms.Label label_ShortPress;
        private System.Windows.Forms.ComboBox comboBox_SideButton2Long;
        private System.Windows.Forms.Label label_LongPressDuration;
        private System.Windows.Forms.NumericUpDown numericUpDown_RxLowBatteryInterval;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_QCS_Num;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_QCS_CallMode;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_QCS_CallList;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_QCS_CallType;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_QCS_QuicklyText;
        private System.Windows.Forms.GroupBox groupBox_NKQCA;
        private System.Windows.Forms.DataGridView dataGridView_KeyNumQuickCallContacts;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_KeyNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_Contacts;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

        private System.Windows.Forms.Label label_PF3;
        private System.Windows.Forms.Label label_PF2;
        private System.Windows.Forms.Label label_PF1;
        private System.Windows.Forms.ComboBox comboBox_PF1Short;
        private System.Windows.Forms.ComboBox comboBox_PF3Long;
        private System.Windows.Forms.ComboBox comboBox_PF3Short;
        private System.Windows.Forms.ComboBox comboBox_PF2Long;
        private System.Windows.Forms.ComboBox comboBox_PF2Short;
        private System.Windows.Forms.ComboBox comboBox_PF1Long;

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_PF8Long;
        private System.Windows.Forms.ComboBox comboBox_PF6Long;
        private System.Windows.Forms.ComboBox comboBox_PF8Short;
        private System.Windows.Forms.ComboBox comboBox_PF6Short;
        private System.Windows.Forms.ComboBox comboBox_PF7Long;
        private System.Windows.Forms.ComboBox comboBox_PF5Long;
        private System.Windows.Forms.ComboBox comboBox_PF7Short;
        private System.Windows.Forms.ComboBox comboBox_PF5Short;
        private System.Windows.Forms.ComboBox comboBox_PF4Long;
        private System.Windows.Forms.ComboBox comboBox_PF4Short;
    }
}
