/*
 * Hosts a _6_ReportSummaryKeitou report control. When shubetsu is "両方", the window fills the
 * control from the selected rows and construction info, exports the report to Excel, and closes
 * itself. For any other value no control is built, and Window_Loaded skips the refresh.
 */
using System.Windows;
using System.Data;
using System.Collections.ObjectModel;

namespace miru2_report
{
    public partial class _6_ReportSummary : Window
    {
        public _6_ReportSummaryKeitou rsk;
        public _6_ReportSummary()
        {
            InitializeComponent();
        }

        public _6_ReportSummary(ObservableCollection<MainData.MainDataRow> selectData, string shubetsu, DataRow koji_info)
        {
            InitializeComponent();
            if (shubetsu == "両方")
            {
                rsk = new _6_ReportSummaryKeitou(selectData, koji_info);
                this.reportSummary.Child = rsk;
                rsk.exportExcel();
                Close();
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (rsk != null)
            {
                rsk.reportViewer1.RefreshReport();
            }
        }
    }
}
