namespace miru2_report
{
    partial class _6_ReportSummaryKeitou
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.MainDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.summaryData = new miru2_report.MainData();
            this.工事情報BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.工事情報BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // MainDataBindingSource
            // 
            this.MainDataBindingSource.DataMember = "MainData";
            this.MainDataBindingSource.DataSource = this.summaryData;
            // 
            // summaryData
            // 
            this.summaryData.DataSetName = "MainData";
            this.summaryData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // 工事情報BindingSource
            // 
            this.工事情報BindingSource.DataMember = "工事情報";
            this.工事情報BindingSource.DataSource = this.summaryData;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            reportDataSource1.Name = "Maindata";
            reportDataSource1.Value = this.MainDataBindingSource;
            reportDataSource2.Name = "工事情報";
            reportDataSource2.Value = this.工事情報BindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "miru2_report.ReportSummary_室系統.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(675, 411);
            this.reportViewer1.TabIndex = 0;
            // 
            // _6_ReportSummaryKeitou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "_6_ReportSummaryKeitou";
            this.Size = new System.Drawing.Size(675, 411);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.工事情報BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource MainDataBindingSource;
        private MainData summaryData;
        private System.Windows.Forms.BindingSource 工事情報BindingSource;
    }
}
