/*
 * Shows a _5_ReportForm4Data in the window's reportForm host, built empty or from the given rows,
 * kind string, master row and title; its viewer renders on load, and closing the window shows the
 * owner again.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;

namespace miru2_report
{
    /// <summary>
    /// _5_Report4Data.xaml の相互作用ロジック
    /// </summary>
    public partial class _5_Report4Data : Window
    {
        public _5_ReportForm4Data rf;
        public ObservableCollection<DataRow> reportsource = new ObservableCollection<DataRow>();

        public _5_Report4Data()
        {
            InitializeComponent();
            rf = new _5_ReportForm4Data();
            this.reportForm.Child = rf;
        }

        // MainData の行を受け取るコンストラクタ
        public _5_Report4Data(ObservableCollection<MainData.MainDataRow> source, string shubetsu, MasterData.工事情報Row master, string title)
        {
            InitializeComponent();
            // All four arguments go unchanged to the form's constructor.
            rf = new _5_ReportForm4Data(source, shubetsu, master, title);
            this.reportForm.Child = rf;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Rendering waits until the window loads, after a constructor has attached the form.
            rf.reportViewer1.RefreshReport();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Expects the opener to have set Owner before the window closes.
            Owner.Visibility = Visibility.Visible;
        }
    }
}
