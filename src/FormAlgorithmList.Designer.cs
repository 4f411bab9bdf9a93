namespace WelnoTix
{
    partial class FormAlgorithmList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAlgorithmList));
            this.tabControl_Algorithm = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tabControl_Algorithm
            // 
            this.tabControl_Algorithm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Algorithm.Name = "tabControl_Algorithm";
            // 
            // FormAlgorithmList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl_Algorithm);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlgorithmList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormAlgorithmList_KeyPress);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TabControl tabControl_Algorithm;
    }
}
