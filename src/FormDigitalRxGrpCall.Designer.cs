namespace WelnoTix
{
    partial class FormDigitalRxGrpCall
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDigitalRxGrpCall));
            this.groupBox_RxGroup = new System.Windows.Forms.GroupBox();
            this.dataGridView_RxGroup = new System.Windows.Forms.DataGridView();
            this.Column_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_ListAdd = new System.Windows.Forms.Button();
            this.button_ListDelete = new System.Windows.Forms.Button();
            this.groupBox_Member = new System.Windows.Forms.GroupBox();
            this.checkedListBox_Contact = new System.Windows.Forms.CheckedListBox();
            this.groupBox_RxGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_RxGroup)).BeginInit();
            this.groupBox_Member.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_RxGroup
            // 
            resources.ApplyResources(this.groupBox_RxGroup, "groupBox_RxGroup");
            this.groupBox_RxGroup.Controls.Add(this.dataGridView_RxGroup);
            this.groupBox_RxGroup.Controls.Add(this.button_ListAdd);
            this.groupBox_RxGroup.Controls.Add(this.button_ListDelete);
            this.groupBox_RxGroup.Name = "groupBox_RxGroup";
            this.groupBox_RxGroup.TabStop = false;
            // 
            // dataGridView_RxGroup
            // 
            resources.ApplyResources(this.dataGridView_RxGroup, "dataGridView_RxGroup");
            this.dataGridView_RxGroup.AllowUserToAddRows = false;
            this.dataGridView_RxGroup.AllowUserToDeleteRows = false;
            this.dataGridView_RxGroup.AllowUserToResizeRows = false;
            this.dataGridView_RxGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_RxGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_No,
            this.Column_Name});
            this.dataGridView_RxGroup.MultiSelect = false;
            this.dataGridView_RxGroup.Name = "dataGridView_RxGroup";
            this.dataGridView_RxGroup.RowHeadersVisible = false;
            this.dataGridView_RxGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_RxGroup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_RxGroup_CellEndEdit);
            this.dataGridView_RxGroup.CurrentCellChanged += new System.EventHandler(this.dataGridView_RxGroup_CurrentCellChanged);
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
            // Column_Name: the alias field holds 17 UTF-16 characters
            // 
            this.Column_Name.FillWeight = 75F;
            this.Column_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Column_Name, "Column_Name");
            this.Column_Name.MaxInputLength = 17;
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
            // groupBox_Member
            // 
            resources.ApplyResources(this.groupBox_Member, "groupBox_Member");
            this.groupBox_Member.Controls.Add(this.checkedListBox_Contact);
            this.groupBox_Member.Name = "groupBox_Member";
            this.groupBox_Member.TabStop = false;
            // 
            // checkedListBox_Contact
            // 
            resources.ApplyResources(this.checkedListBox_Contact, "checkedListBox_Contact");
            this.checkedListBox_Contact.CheckOnClick = true;
            this.checkedListBox_Contact.IntegralHeight = false;
            this.checkedListBox_Contact.Name = "checkedListBox_Contact";
            this.checkedListBox_Contact.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_Contact_ItemCheck);
            // 
            // FormDigitalRxGrpCall
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_RxGroup);
            this.Controls.Add(this.groupBox_Member);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "FormDigitalRxGrpCall";
            this.groupBox_RxGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_RxGroup)).EndInit();
            this.groupBox_Member.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_RxGroup;
        private System.Windows.Forms.DataGridView dataGridView_RxGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Name;
        private System.Windows.Forms.Button button_ListAdd;
        private System.Windows.Forms.Button button_ListDelete;
        private System.Windows.Forms.GroupBox groupBox_Member;
        private System.Windows.Forms.CheckedListBox checkedListBox_Contact;
    }
}
