namespace Erp.UI.Proc.PettyCashPost
{
    partial class DetailPanel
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.Proc.PettyCashPost.DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.txtCashDeskID = new Ice.Lib.Framework.EpiTextBox();
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.dteBatchDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.txtReferenceNum = new Ice.Lib.Framework.EpiTextBox();
            this.lblReferenceNum = new Ice.Lib.Framework.EpiLabel();
            this.lblBatchDate = new Ice.Lib.Framework.EpiLabel();
            this.lblCashDeskID = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashDeskID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteBatchDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNum)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCashDeskID
            // 
            this.txtCashDeskID.AutoSize = false;
            this.txtCashDeskID.DBColumn = "CashDeskID";
            this.txtCashDeskID.EpiBinding = "ProcParam.CashDeskID";
            this.txtCashDeskID.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
            this.txtCashDeskID.EpiLabel = "lblCashDeskID";
            this.txtCashDeskID.Location = new System.Drawing.Point(168, 18);
            this.txtCashDeskID.Name = "txtCashDeskID";
            this.txtCashDeskID.Size = new System.Drawing.Size(136, 20);
            this.txtCashDeskID.TabIndex = 1;
            // 
            // lblCashDeskID
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblCashDeskID.Appearance = appearance1;
            this.lblCashDeskID.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
            this.lblCashDeskID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCashDeskID.Location = new System.Drawing.Point(26, 18);
            this.lblCashDeskID.Name = "lblCashDeskID";
            this.lblCashDeskID.Size = new System.Drawing.Size(140, 20);
            this.lblCashDeskID.TabIndex = 0;
            resources.ApplyResources(this.lblCashDeskID, "lblCashDeskID");
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.lblBatchDate);
            this.grpFilter.Controls.Add(this.dteBatchDate);
            this.grpFilter.Controls.Add(this.txtReferenceNum);
            this.grpFilter.Controls.Add(this.lblReferenceNum);
            this.grpFilter.Controls.Add(this.txtCashDeskID);
            this.grpFilter.Controls.Add(this.lblCashDeskID);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 6);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(405, 106);
            this.grpFilter.TabIndex = 81;
            // 
            // dteBatchDate
            // 
            this.dteBatchDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Month;
            this.dteBatchDate.DBColumn = "BatchDate";
            this.dteBatchDate.EpiBinding = "ProcParam.BatchDate";
            this.dteBatchDate.EpiGuid = "4f621777-1ab5-46a6-a251-ea3e1c0db12a";
            this.dteBatchDate.EpiLabel = "lblBatchDate";
            this.dteBatchDate.Location = new System.Drawing.Point(168, 70);
            this.dteBatchDate.Name = "dteBatchDate";
            this.dteBatchDate.Size = new System.Drawing.Size(96, 21);
            this.dteBatchDate.TabIndex = 8;
            this.dteBatchDate.Value = null;
            // 
            // txtReferenceNum
            // 
            this.txtReferenceNum.AutoSize = false;
            this.txtReferenceNum.DBColumn = "ReferenceNum";
            this.txtReferenceNum.EpiBinding = "ProcParam.ReferenceNum";
            this.txtReferenceNum.EpiGuid = "4ba4144c-88ae-49a3-a85f-610fa5803e96";
            this.txtReferenceNum.EpiLabel = "lblReferenceNum";
            this.txtReferenceNum.Location = new System.Drawing.Point(168, 44);
            this.txtReferenceNum.Name = "txtReferenceNum";
            this.txtReferenceNum.Size = new System.Drawing.Size(136, 20);
            this.txtReferenceNum.TabIndex = 3;
            // 
            // lblReferenceNum
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblReferenceNum.Appearance = appearance5;
            this.lblReferenceNum.EpiGuid = "8cb4d8e5-64a0-44c9-b2b5-4ee18a47c148";
            this.lblReferenceNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReferenceNum.Location = new System.Drawing.Point(26, 44);
            this.lblReferenceNum.Name = "lblReferenceNum";
            this.lblReferenceNum.Size = new System.Drawing.Size(140, 20);
            this.lblReferenceNum.TabIndex = 2;
            resources.ApplyResources(this.lblReferenceNum, "lblReferenceNum");
            // 
            // lblBatchDate
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblBatchDate.Appearance = appearance2;
            this.lblBatchDate.EpiGuid = "00e271dc-b3b7-4437-9ccf-ccea5a05f680";
            this.lblBatchDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBatchDate.Location = new System.Drawing.Point(26, 71);
            this.lblBatchDate.Name = "lblBatchDate";
            this.lblBatchDate.Size = new System.Drawing.Size(140, 20);
            this.lblBatchDate.TabIndex = 9;
            resources.ApplyResources(this.lblBatchDate, "lblBatchDate");
            // 
            // DetailPanel
            // 
            appearance3.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dteBatchDate.Appearance = appearance3;
            resources.ApplyResources(appearance4, "appearance4");
            this.txtReferenceNum.Appearance = appearance4;
            this.AutoScroll = true;
            this.Controls.Add(this.grpFilter);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(414, 115);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtCashDeskID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteBatchDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenceNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Ice.Lib.Framework.EpiTextBox txtCashDeskID;
        private Ice.Lib.Framework.EpiLabel lblCashDeskID;
        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        public Ice.Lib.Framework.EpiTextBox txtReferenceNum;
        private Ice.Lib.Framework.EpiLabel lblReferenceNum;
        private Ice.Lib.Framework.EpiLabel lblBatchDate;
        private Ice.Lib.Framework.EpiDateTimeEditor dteBatchDate;


    }
}
