namespace WelnoTix
{
    partial class FormDigitalEmergencySys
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

        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDigitalEmergencySys));
            this.groupBox_Base = new System.Windows.Forms.GroupBox();
            this.label_RemoteMonitorDuration = new System.Windows.Forms.Label();
            this.numericUpDown_RemoteMonitorDuration = new System.Windows.Forms.NumericUpDown();
            this.label_TxSyncWakeupTOT = new System.Windows.Forms.Label();
            this.numericUpDown_TxSyncWakeupTOT = new System.Windows.Forms.NumericUpDown();
            this.label_TxWakeupMsgLimit = new System.Windows.Forms.Label();
            this.numericUpDown_TxWakeupMsgLimit = new System.Windows.Forms.NumericUpDown();
            this.checkBox_RadioDisableDecode = new System.Windows.Forms.CheckBox();
            this.checkBox_RemoteMonitorDecode = new System.Windows.Forms.CheckBox();
            this.checkBox_EmergencyRemoteMonitorDecode = new System.Windows.Forms.CheckBox();
            this.groupBox_SysList = new System.Windows.Forms.GroupBox();
            this.dataGridView_SysList = new System.Windows.Forms.DataGridView();
            this.Column_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_ListAdd = new System.Windows.Forms.Button();
            this.button_ListDelete = new System.Windows.Forms.Button();
            this.groupBox_System = new System.Windows.Forms.GroupBox();
            this.label_AlarmType = new System.Windows.Forms.Label();
            this.comboBox_AlarmType = new System.Windows.Forms.ComboBox();
            this.label_AlarmMode = new System.Windows.Forms.Label();
            this.comboBox_AlarmMode = new System.Windows.Forms.ComboBox();
            this.label_ImpoliteRetries = new System.Windows.Forms.Label();
            this.numericUpDown_ImpoliteRetries = new System.Windows.Forms.NumericUpDown();
            this.label_PoliteRetries = new System.Windows.Forms.Label();
            this.numericUpDown_PoliteRetries = new System.Windows.Forms.NumericUpDown();
            this.label_HotMicDuration = new System.Windows.Forms.Label();
            this.numericUpDown_HotMicDuration = new System.Windows.Forms.NumericUpDown();
            this.label_RevertCh = new System.Windows.Forms.Label();
            this.comboBox_RevertCh = new System.Windows.Forms.ComboBox();
            this.groupBox_Base.SuspendLayout();
            this.groupBox_SysList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SysList)).BeginInit();
            this.groupBox_System.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Base
            // 
            resources.ApplyResources(this.groupBox_Base, "groupBox_Base");
            this.groupBox_Base.Controls.Add(this.label_RemoteMonitorDuration);
            this.groupBox_Base.Controls.Add(this.numericUpDown_RemoteMonitorDuration);
            this.groupBox_Base.Controls.Add(this.label_TxSyncWakeupTOT);
            this.groupBox_Base.Controls.Add(this.numericUpDown_TxSyncWakeupTOT);
            this.groupBox_Base.Controls.Add(this.label_TxWakeupMsgLimit);
            this.groupBox_Base.Controls.Add(this.numericUpDown_TxWakeupMsgLimit);
            this.groupBox_Base.Controls.Add(this.checkBox_RadioDisableDecode);
            this.groupBox_Base.Controls.Add(this.checkBox_RemoteMonitorDecode);
            this.groupBox_Base.Controls.Add(this.checkBox_EmergencyRemoteMonitorDecode);
            this.groupBox_Base.Name = "groupBox_Base";
            this.groupBox_Base.TabStop = false;
            // 
            // label_RemoteMonitorDuration
            // 
            resources.ApplyResources(this.label_RemoteMonitorDuration, "label_RemoteMonitorDuration");
            this.label_RemoteMonitorDuration.AutoSize = true;
            this.label_RemoteMonitorDuration.Name = "label_RemoteMonitorDuration";
            // 
            // numericUpDown_RemoteMonitorDuration: legal 10..120 step 10, bounds one step outside
            // 
            resources.ApplyResources(this.numericUpDown_RemoteMonitorDuration, "numericUpDown_RemoteMonitorDuration");
            this.numericUpDown_RemoteMonitorDuration.Maximum = new decimal(130);
            this.numericUpDown_RemoteMonitorDuration.Minimum = new decimal(0);
            this.numericUpDown_RemoteMonitorDuration.Increment = new decimal(10);
            this.numericUpDown_RemoteMonitorDuration.Value = new decimal(10);
            this.numericUpDown_RemoteMonitorDuration.Name = "numericUpDown_RemoteMonitorDuration";
            this.numericUpDown_RemoteMonitorDuration.ValueChanged += new System.EventHandler(this.Base_ValueChanged);
            // 
            // label_TxSyncWakeupTOT
            // 
            resources.ApplyResources(this.label_TxSyncWakeupTOT, "label_TxSyncWakeupTOT");
            this.label_TxSyncWakeupTOT.AutoSize = true;
            this.label_TxSyncWakeupTOT.Name = "label_TxSyncWakeupTOT";
            // 
            // numericUpDown_TxSyncWakeupTOT: legal 125..375 step 25, bounds one step outside
            // 
            resources.ApplyResources(this.numericUpDown_TxSyncWakeupTOT, "numericUpDown_TxSyncWakeupTOT");
            this.numericUpDown_TxSyncWakeupTOT.Maximum = new decimal(400);
            this.numericUpDown_TxSyncWakeupTOT.Minimum = new decimal(100);
            this.numericUpDown_TxSyncWakeupTOT.Increment = new decimal(25);
            this.numericUpDown_TxSyncWakeupTOT.Value = new decimal(150);
            this.numericUpDown_TxSyncWakeupTOT.Name = "numericUpDown_TxSyncWakeupTOT";
            this.numericUpDown_TxSyncWakeupTOT.ValueChanged += new System.EventHandler(this.Base_ValueChanged);
            // 
            // label_TxWakeupMsgLimit
            // 
            resources.ApplyResources(this.label_TxWakeupMsgLimit, "label_TxWakeupMsgLimit");
            this.label_TxWakeupMsgLimit.AutoSize = true;
            this.label_TxWakeupMsgLimit.Name = "label_TxWakeupMsgLimit";
            // 
            // numericUpDown_TxWakeupMsgLimit: 3 bits stored plus one
            // 
            resources.ApplyResources(this.numericUpDown_TxWakeupMsgLimit, "numericUpDown_TxWakeupMsgLimit");
            this.numericUpDown_TxWakeupMsgLimit.Maximum = new decimal(6);
            this.numericUpDown_TxWakeupMsgLimit.Value = new decimal(2);
            this.numericUpDown_TxWakeupMsgLimit.Name = "numericUpDown_TxWakeupMsgLimit";
            this.numericUpDown_TxWakeupMsgLimit.ValueChanged += new System.EventHandler(this.Base_ValueChanged);
            // 
            // checkBox_RadioDisableDecode
            // 
            resources.ApplyResources(this.checkBox_RadioDisableDecode, "checkBox_RadioDisableDecode");
            this.checkBox_RadioDisableDecode.Name = "checkBox_RadioDisableDecode";
            this.checkBox_RadioDisableDecode.UseVisualStyleBackColor = true;
            this.checkBox_RadioDisableDecode.CheckedChanged += new System.EventHandler(this.Base_ValueChanged);
            // 
            // checkBox_RemoteMonitorDecode
            // 
            resources.ApplyResources(this.checkBox_RemoteMonitorDecode, "checkBox_RemoteMonitorDecode");
            this.checkBox_RemoteMonitorDecode.Name = "checkBox_RemoteMonitorDecode";
            this.checkBox_RemoteMonitorDecode.UseVisualStyleBackColor = true;
            this.checkBox_RemoteMonitorDecode.CheckedChanged += new System.EventHandler(this.Base_ValueChanged);
            // 
            // checkBox_EmergencyRemoteMonitorDecode
            // 
            resources.ApplyResources(this.checkBox_EmergencyRemoteMonitorDecode, "checkBox_EmergencyRemoteMonitorDecode");
            this.checkBox_EmergencyRemoteMonitorDecode.Name = "checkBox_EmergencyRemoteMonitorDecode";
            this.checkBox_EmergencyRemoteMonitorDecode.UseVisualStyleBackColor = true;
            this.checkBox_EmergencyRemoteMonitorDecode.CheckedChanged += new System.EventHandler(this.Base_ValueChanged);
            // 
            // groupBox_SysList
            // 
            resources.ApplyResources(this.groupBox_SysList, "groupBox_SysList");
            this.groupBox_SysList.Controls.Add(this.dataGridView_SysList);
            this.groupBox_SysList.Controls.Add(this.button_ListAdd);
            this.groupBox_SysList.Controls.Add(this.button_ListDelete);
            this.groupBox_SysList.Name = "groupBox_SysList";
            this.groupBox_SysList.TabStop = false;
            // 
            // dataGridView_SysList
            // 
            resources.ApplyResources(this.dataGridView_SysList, "dataGridView_SysList");
            this.dataGridView_SysList.AllowUserToAddRows = false;
            this.dataGridView_SysList.AllowUserToDeleteRows = false;
            this.dataGridView_SysList.AllowUserToResizeRows = false;
            this.dataGridView_SysList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SysList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_No,
            this.Column_Name});
            this.dataGridView_SysList.MultiSelect = false;
            this.dataGridView_SysList.Name = "dataGridView_SysList";
            this.dataGridView_SysList.RowHeadersVisible = false;
            this.dataGridView_SysList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_SysList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_SysList_CellEndEdit);
            this.dataGridView_SysList.CurrentCellChanged += new System.EventHandler(this.dataGridView_SysList_CurrentCellChanged);
            this.dataGridView_SysList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_SysList_EditingControlShowing);
            // 
            // Column_No
            // 
            this.Column_No.FillWeight = 25F;
            this.Column_No.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column_No, "Column_No");
            this.Column_No.Name = "Column_No";
            this.Column_No.ReadOnly = true;
            this.Column_No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_Name: 8 ASCII bytes
            // 
            this.Column_Name.FillWeight = 75F;
            this.Column_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column_Name, "Column_Name");
            this.Column_Name.MaxInputLength = 8;
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // button_ListAdd
            // 
            resources.ApplyResources(this.button_ListAdd, "button_ListAdd");
            this.button_ListAdd.Name = "button_ListAdd";
            this.button_ListAdd.UseVisualStyleBackColor = true;
            this.button_ListAdd.Click += new System.EventHandler(this.button_ListAdd_Click);
            // 
            // button_ListDelete
            // 
            resources.ApplyResources(this.button_ListDelete, "button_ListDelete");
            this.button_ListDelete.Name = "button_ListDelete";
            this.button_ListDelete.UseVisualStyleBackColor = true;
            this.button_ListDelete.Click += new System.EventHandler(this.button_ListDelete_Click);
            // 
            // groupBox_System
            // 
            resources.ApplyResources(this.groupBox_System, "groupBox_System");
            this.groupBox_System.Controls.Add(this.label_AlarmType);
            this.groupBox_System.Controls.Add(this.comboBox_AlarmType);
            this.groupBox_System.Controls.Add(this.label_AlarmMode);
            this.groupBox_System.Controls.Add(this.comboBox_AlarmMode);
            this.groupBox_System.Controls.Add(this.label_ImpoliteRetries);
            this.groupBox_System.Controls.Add(this.numericUpDown_ImpoliteRetries);
            this.groupBox_System.Controls.Add(this.label_PoliteRetries);
            this.groupBox_System.Controls.Add(this.numericUpDown_PoliteRetries);
            this.groupBox_System.Controls.Add(this.label_HotMicDuration);
            this.groupBox_System.Controls.Add(this.numericUpDown_HotMicDuration);
            this.groupBox_System.Controls.Add(this.label_RevertCh);
            this.groupBox_System.Controls.Add(this.comboBox_RevertCh);
            this.groupBox_System.Name = "groupBox_System";
            this.groupBox_System.TabStop = false;
            // 
            // label_AlarmType
            // 
            resources.ApplyResources(this.label_AlarmType, "label_AlarmType");
            this.label_AlarmType.AutoSize = true;
            this.label_AlarmType.Name = "label_AlarmType";
            // 
            // comboBox_AlarmType
            // 
            resources.ApplyResources(this.comboBox_AlarmType, "comboBox_AlarmType");
            this.comboBox_AlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AlarmType.Name = "comboBox_AlarmType";
            this.comboBox_AlarmType.SelectedIndexChanged += new System.EventHandler(this.System_ValueChanged);
            // 
            // label_AlarmMode
            // 
            resources.ApplyResources(this.label_AlarmMode, "label_AlarmMode");
            this.label_AlarmMode.AutoSize = true;
            this.label_AlarmMode.Name = "label_AlarmMode";
            // 
            // comboBox_AlarmMode
            // 
            resources.ApplyResources(this.comboBox_AlarmMode, "comboBox_AlarmMode");
            this.comboBox_AlarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_AlarmMode.Name = "comboBox_AlarmMode";
            this.comboBox_AlarmMode.SelectedIndexChanged += new System.EventHandler(this.System_ValueChanged);
            // 
            // label_ImpoliteRetries
            // 
            resources.ApplyResources(this.label_ImpoliteRetries, "label_ImpoliteRetries");
            this.label_ImpoliteRetries.AutoSize = true;
            this.label_ImpoliteRetries.Name = "label_ImpoliteRetries";
            // 
            // numericUpDown_ImpoliteRetries: 1..15
            // 
            resources.ApplyResources(this.numericUpDown_ImpoliteRetries, "numericUpDown_ImpoliteRetries");
            this.numericUpDown_ImpoliteRetries.Maximum = new decimal(15);
            this.numericUpDown_ImpoliteRetries.Minimum = new decimal(1);
            this.numericUpDown_ImpoliteRetries.Value = new decimal(15);
            this.numericUpDown_ImpoliteRetries.Name = "numericUpDown_ImpoliteRetries";
            this.numericUpDown_ImpoliteRetries.ValueChanged += new System.EventHandler(this.System_ValueChanged);
            // 
            // label_PoliteRetries
            // 
            resources.ApplyResources(this.label_PoliteRetries, "label_PoliteRetries");
            this.label_PoliteRetries.AutoSize = true;
            this.label_PoliteRetries.Name = "label_PoliteRetries";
            // 
            // numericUpDown_PoliteRetries: 0..15
            // 
            resources.ApplyResources(this.numericUpDown_PoliteRetries, "numericUpDown_PoliteRetries");
            this.numericUpDown_PoliteRetries.Maximum = new decimal(15);
            this.numericUpDown_PoliteRetries.Value = new decimal(5);
            this.numericUpDown_PoliteRetries.Name = "numericUpDown_PoliteRetries";
            this.numericUpDown_PoliteRetries.ValueChanged += new System.EventHandler(this.System_ValueChanged);
            // 
            // label_HotMicDuration
            // 
            resources.ApplyResources(this.label_HotMicDuration, "label_HotMicDuration");
            this.label_HotMicDuration.AutoSize = true;
            this.label_HotMicDuration.Name = "label_HotMicDuration";
            // 
            // numericUpDown_HotMicDuration: 10..120
            // 
            resources.ApplyResources(this.numericUpDown_HotMicDuration, "numericUpDown_HotMicDuration");
            this.numericUpDown_HotMicDuration.Maximum = new decimal(120);
            this.numericUpDown_HotMicDuration.Minimum = new decimal(10);
            this.numericUpDown_HotMicDuration.Increment = new decimal(10);
            this.numericUpDown_HotMicDuration.Value = new decimal(10);
            this.numericUpDown_HotMicDuration.Name = "numericUpDown_HotMicDuration";
            this.numericUpDown_HotMicDuration.ValueChanged += new System.EventHandler(this.System_ValueChanged);
            // 
            // label_RevertCh
            // 
            resources.ApplyResources(this.label_RevertCh, "label_RevertCh");
            this.label_RevertCh.AutoSize = true;
            this.label_RevertCh.Name = "label_RevertCh";
            // 
            // comboBox_RevertCh
            // 
            resources.ApplyResources(this.comboBox_RevertCh, "comboBox_RevertCh");
            this.comboBox_RevertCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RevertCh.Name = "comboBox_RevertCh";
            this.comboBox_RevertCh.SelectedIndexChanged += new System.EventHandler(this.System_ValueChanged);
            // 
            // FormDigitalEmergencySys
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Base);
            this.Controls.Add(this.groupBox_SysList);
            this.Controls.Add(this.groupBox_System);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormDigitalEmergencySys";
            this.groupBox_Base.ResumeLayout(false);
            this.groupBox_Base.PerformLayout();
            this.groupBox_SysList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SysList)).EndInit();
            this.groupBox_System.ResumeLayout(false);
            this.groupBox_System.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_Base;
        private System.Windows.Forms.Label label_RemoteMonitorDuration;
        private System.Windows.Forms.NumericUpDown numericUpDown_RemoteMonitorDuration;
        private System.Windows.Forms.Label label_TxSyncWakeupTOT;
        private System.Windows.Forms.NumericUpDown numericUpDown_TxSyncWakeupTOT;
        private System.Windows.Forms.Label label_TxWakeupMsgLimit;
        private System.Windows.Forms.NumericUpDown numericUpDown_TxWakeupMsgLimit;
        private System.Windows.Forms.CheckBox checkBox_RadioDisableDecode;
        private System.Windows.Forms.CheckBox checkBox_RemoteMonitorDecode;
        private System.Windows.Forms.CheckBox checkBox_EmergencyRemoteMonitorDecode;
        private System.Windows.Forms.GroupBox groupBox_SysList;
        private System.Windows.Forms.DataGridView dataGridView_SysList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.Button button_ListAdd;
        private System.Windows.Forms.Button button_ListDelete;
        private System.Windows.Forms.GroupBox groupBox_System;
        private System.Windows.Forms.Label label_AlarmType;
        private System.Windows.Forms.ComboBox comboBox_AlarmType;
        private System.Windows.Forms.Label label_AlarmMode;
        private System.Windows.Forms.ComboBox comboBox_AlarmMode;
        private System.Windows.Forms.Label label_ImpoliteRetries;
        private System.Windows.Forms.NumericUpDown numericUpDown_ImpoliteRetries;
        private System.Windows.Forms.Label label_PoliteRetries;
        private System.Windows.Forms.NumericUpDown numericUpDown_PoliteRetries;
        private System.Windows.Forms.Label label_HotMicDuration;
        private System.Windows.Forms.NumericUpDown numericUpDown_HotMicDuration;
        private System.Windows.Forms.Label label_RevertCh;
        private System.Windows.Forms.ComboBox comboBox_RevertCh;
    }
}
