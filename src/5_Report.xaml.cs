using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace miru2_report
{
    /// <summary>
    /// _5_Report.xaml の相互作用ロジック: hosts the report of this version (_5_ReportForm).
    /// </summary>
    public partial class _5_Report : Window
    {
        public _5_ReportForm rf;

        public _5_Report(ObservableCollection<MainData.MainDataRow> source, string shubetsu, MainData.工事情報Row master, string title)
        {
            InitializeComponent();
            // The form is built and hosted here, but its report is refreshed only once the window
            // has loaded.
            rf = new _5_ReportForm(source, shubetsu, master, title);
            this.reportForm.Child = rf;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            rf.reportViewer1.RefreshReport();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Owner must be set before this window is shown; closing a window without one throws.
            Owner.Visibility = Visibility.Visible;
        }
    }
}
