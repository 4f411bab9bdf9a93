namespace WelnoTix
{
    partial class FormScanList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScanList));
            this.groupBox_ScanList = new System.Windows.Forms.GroupBox();
            this.dataGridView_ScanList = new System.Windows.Forms.DataGridView();
            this.Column_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_ListAdd = new System.Windows.Forms.Button();
            this.button_ListDelete = new System.Windows.Forms.Button();
            this.groupBox_Member = new System.Windows.Forms.GroupBox();
            this.checkedListBox_Channel = new System.Windows.Forms.CheckedListBox();
            this.label_PriorityCh1 = new System.Windows.Forms.Label();
            this.comboBox_PriorityCh1 = new System.Windows.Forms.ComboBox();
            this.label_PriorityCh2 = new System.Windows.Forms.Label();
            this.comboBox_PriorityCh2 = new System.Windows.Forms.ComboBox();
            this.label_TxDesignatedCh = new System.Windows.Forms.Label();
            this.comboBox_TxDesignatedCh = new System.Windows.Forms.ComboBox();
            this.label_SignalingHoldTime = new System.Windows.Forms.Label();
            this.numericUpDown_SignalingHoldTime = new System.Windows.Forms.NumericUpDown();
            this.label_PrioritySampleTime = new System.Windows.Forms.Label();
            this.numericUpDown_PrioritySampleTime = new System.Windows.Forms.NumericUpDown();
            this.groupBox_ScanList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ScanList)).BeginInit();
            this.groupBox_Member.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalingHoldTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PrioritySampleTime)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_ScanList
            // 
            resources.ApplyResources(this.groupBox_ScanList, "groupBox_ScanList");
            this.groupBox_ScanList.Controls.Add(this.dataGridView_ScanList);
            this.groupBox_ScanList.Controls.Add(this.button_ListAdd);
            this.groupBox_ScanList.Controls.Add(this.button_ListDelete);
            this.groupBox_ScanList.Name = "groupBox_ScanList";
            this.groupBox_ScanList.TabStop = false;
            // 
            // dataGridView_ScanList
            // 
            resources.ApplyResources(this.dataGridView_ScanList, "dataGridView_ScanList");
            this.dataGridView_ScanList.AllowUserToAddRows = false;
            this.dataGridView_ScanList.AllowUserToDeleteRows = false;
            this.dataGridView_ScanList.AllowUserToResizeRows = false;
            this.dataGridView_ScanList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ScanList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_No,
            this.Column_Name});
            this.dataGridView_ScanList.MultiSelect = false;
            this.dataGridView_ScanList.Name = "dataGridView_ScanList";
            this.dataGridView_ScanList.RowHeadersVisible = false;
            this.dataGridView_ScanList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_ScanList.CurrentCellChanged += new System.EventHandler(this.dataGridView_ScanList_CurrentCellChanged);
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
            // Column_Name
            // 
            this.Column_Name.FillWeight = 75F;
            this.Column_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column_Name, "Column_Name");
            this.Column_Name.Name = "Column_Name";
            this.Column_Name.ReadOnly = true;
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
            // groupBox_Member
            // 
            resources.ApplyResources(this.groupBox_Member, "groupBox_Member");
            this.groupBox_Member.Controls.Add(this.checkedListBox_Channel);
            this.groupBox_Member.Name = "groupBox_Member";
            this.groupBox_Member.TabStop = false;
            // 
            // checkedListBox_Channel
            // 
            resources.ApplyResources(this.checkedListBox_Channel, "checkedListBox_Channel");
            this.checkedListBox_Channel.CheckOnClick = true;
            this.checkedListBox_Channel.IntegralHeight = false;
            this.checkedListBox_Channel.Name = "checkedListBox_Channel";
            this.checkedListBox_Channel.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_Channel_ItemCheck);
            // 
            // label_PriorityCh1
            // 
            resources.ApplyResources(this.label_PriorityCh1, "label_PriorityCh1");
            this.label_PriorityCh1.AutoSize = true;
            this.label_PriorityCh1.Name = "label_PriorityCh1";
            // 
            // comboBox_PriorityCh1
            // 
            resources.ApplyResources(this.comboBox_PriorityCh1, "comboBox_PriorityCh1");
            this.comboBox_PriorityCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PriorityCh1.Name = "comboBox_PriorityCh1";
            this.comboBox_PriorityCh1.SelectedIndexChanged += new System.EventHandler(this.comboBox_PriorityCh_SelectedIndexChanged);
            // 
            // label_PriorityCh2
            // 
            resources.ApplyResources(this.label_PriorityCh2, "label_PriorityCh2");
            this.label_PriorityCh2.AutoSize = true;
            this.label_PriorityCh2.Name = "label_PriorityCh2";
            // 
            // comboBox_PriorityCh2
            // 
            resources.ApplyResources(this.comboBox_PriorityCh2, "comboBox_PriorityCh2");
            this.comboBox_PriorityCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PriorityCh2.Name = "comboBox_PriorityCh2";
            this.comboBox_PriorityCh2.SelectedIndexChanged += new System.EventHandler(this.comboBox_PriorityCh_SelectedIndexChanged);
            // 
            // label_TxDesignatedCh
            // 
            resources.ApplyResources(this.label_TxDesignatedCh, "label_TxDesignatedCh");
            this.label_TxDesignatedCh.AutoSize = true;
            this.label_TxDesignatedCh.Name = "label_TxDesignatedCh";
            // 
            // comboBox_TxDesignatedCh
            // 
            resources.ApplyResources(this.comboBox_TxDesignatedCh, "comboBox_TxDesignatedCh");
            this.comboBox_TxDesignatedCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TxDesignatedCh.Name = "comboBox_TxDesignatedCh";
            this.comboBox_TxDesignatedCh.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxDesignatedCh_SelectedIndexChanged);
            // 
            // label_SignalingHoldTime
            // 
            resources.ApplyResources(this.label_SignalingHoldTime, "label_SignalingHoldTime");
            this.label_SignalingHoldTime.AutoSize = true;
            this.label_SignalingHoldTime.Name = "label_SignalingHoldTime";
            // 
            // numericUpDown_SignalingHoldTime: legal 50..6375 step 25, bounds one step outside
            // 
            resources.ApplyResources(this.numericUpDown_SignalingHoldTime, "numericUpDown_SignalingHoldTime");
            this.numericUpDown_SignalingHoldTime.Increment = new decimal(25);
            this.numericUpDown_SignalingHoldTime.Maximum = new decimal(6400);
            this.numericUpDown_SignalingHoldTime.Minimum = new decimal(25);
            this.numericUpDown_SignalingHoldTime.Value = new decimal(500);
            this.numericUpDown_SignalingHoldTime.Name = "numericUpDown_SignalingHoldTime";
            this.numericUpDown_SignalingHoldTime.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label_PrioritySampleTime
            // 
            resources.ApplyResources(this.label_PrioritySampleTime, "label_PrioritySampleTime");
            this.label_PrioritySampleTime.AutoSize = true;
            this.label_PrioritySampleTime.Name = "label_PrioritySampleTime";
            // 
            // numericUpDown_PrioritySampleTime: legal 750..7750 step 250, bounds one step outside
            // 
            resources.ApplyResources(this.numericUpDown_PrioritySampleTime, "numericUpDown_PrioritySampleTime");
            this.numericUpDown_PrioritySampleTime.Increment = new decimal(250);
            this.numericUpDown_PrioritySampleTime.Maximum = new decimal(8000);
            this.numericUpDown_PrioritySampleTime.Minimum = new decimal(500);
            this.numericUpDown_PrioritySampleTime.Value = new decimal(2000);
            this.numericUpDown_PrioritySampleTime.Name = "numericUpDown_PrioritySampleTime";
            this.numericUpDown_PrioritySampleTime.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // FormScanList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_ScanList);
            this.Controls.Add(this.groupBox_Member);
            this.Controls.Add(this.label_PriorityCh1);
            this.Controls.Add(this.comboBox_PriorityCh1);
            this.Controls.Add(this.label_PriorityCh2);
            this.Controls.Add(this.comboBox_PriorityCh2);
            this.Controls.Add(this.label_TxDesignatedCh);
            this.Controls.Add(this.comboBox_TxDesignatedCh);
            this.Controls.Add(this.label_SignalingHoldTime);
            this.Controls.Add(this.numericUpDown_SignalingHoldTime);
            this.Controls.Add(this.label_PrioritySampleTime);
            this.Controls.Add(this.numericUpDown_PrioritySampleTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormScanList";
            this.groupBox_ScanList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ScanList)).EndInit();
            this.groupBox_Member.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SignalingHoldTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PrioritySampleTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_ScanList;
        private System.Windows.Forms.DataGridView dataGridView_ScanList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.Button button_ListAdd;
        private System.Windows.Forms.Button button_ListDelete;
        private System.Windows.Forms.GroupBox groupBox_Member;
        private System.Windows.Forms.CheckedListBox checkedListBox_Channel;
        private System.Windows.Forms.Label label_PriorityCh1;
        private System.Windows.Forms.ComboBox comboBox_PriorityCh1;
        private System.Windows.Forms.Label label_PriorityCh2;
        private System.Windows.Forms.ComboBox comboBox_PriorityCh2;
        private System.Windows.Forms.Label label_TxDesignatedCh;
        private System.Windows.Forms.ComboBox comboBox_TxDesignatedCh;
        private System.Windows.Forms.Label label_SignalingHoldTime;
        private System.Windows.Forms.NumericUpDown numericUpDown_SignalingHoldTime;
        private System.Windows.Forms.Label label_PrioritySampleTime;
        private System.Windows.Forms.NumericUpDown numericUpDown_PrioritySampleTime;
    }
}
