namespace WelnoTix
{
    partial class FormGeneralSet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGeneralSet));
            this.propertyGrid_GeneralSet = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // propertyGrid_GeneralSet
            // 
            this.propertyGrid_GeneralSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid_GeneralSet.Name = "propertyGrid_GeneralSet";
            this.propertyGrid_GeneralSet.ToolbarVisible = false;
            // 
            // FormGeneralSet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid_GeneralSet);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGeneralSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.PropertyGrid propertyGrid_GeneralSet;
    }
}
