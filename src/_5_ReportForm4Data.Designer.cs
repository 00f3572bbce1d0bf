namespace miru2_report {
    partial class _5_ReportForm4Data {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.ReportDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.report4DataSet = new miru2_report.Report4DataSet();
            this.ReportChartData1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ReportDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report4DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportChartData1BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "Report4Data";
            reportDataSource1.Value = this.ReportDataBindingSource;
            reportDataSource2.Name = "Report4DataChart";
            reportDataSource2.Value = this.ReportChartData1BindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "miru2_report.Report4Data.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.ShowContextMenu = false;
            this.reportViewer1.Size = new System.Drawing.Size(792, 566);
            this.reportViewer1.TabIndex = 0;
            // 
            // ReportDataBindingSource
            // 
            this.ReportDataBindingSource.DataMember = "Report4Data";
            this.ReportDataBindingSource.DataSource = this.report4DataSet;
            // 
            // report4DataSet
            // 
            this.report4DataSet.DataSetName = "Report4DataSet";
            this.report4DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ReportChartData1BindingSource
            // 
            this.ReportChartData1BindingSource.DataMember = "Report4DataChart";
            this.ReportChartData1BindingSource.DataSource = this.report4DataSet;
            // 
            // _5_ReportForm4Data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "_5_ReportForm4Data";
            this.Size = new System.Drawing.Size(792, 566);
            this.Load += new System.EventHandler(this._5_ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ReportDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report4DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportChartData1BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource ReportDataBindingSource;
        public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource ReportChartData1BindingSource;
        private Report4DataSet report4DataSet;
    }
}
