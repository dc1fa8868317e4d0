namespace Erp.UI.Proc.PettyCashPost
{
    partial class PettyCashPostForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.mainPanel1 = new Erp.UI.Proc.PettyCashPost.MainPanel();
            this.btnSubmit = new Ice.Lib.Framework.EpiButton();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.Location = new System.Drawing.Point(0, 0);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(432, 126);
            this.mainPanel1.TabIndex = 0;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSubmit.EpiBinding = "ReportParam.Submit";
            this.btnSubmit.Location = new System.Drawing.Point(0, 126);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(432, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "Submit";
            // 
            // PettyCashPostForm
            // 
            this.ClientSize = new System.Drawing.Size(432, 150);
            this.Controls.Add(this.mainPanel1);
            this.Controls.Add(this.btnSubmit);
            this.Name = "PettyCashPostForm";
            this.Text = "Petty Cash Post";
            this.ResumeLayout(false);

        }

        #endregion

        public MainPanel mainPanel1;
        public Ice.Lib.Framework.EpiButton btnSubmit;
    }
}
