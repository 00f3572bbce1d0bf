/*
 * Wraps the WinForms report control in a window, built from the selected rows, the project record
 * and a title. It refreshes the report once the window loads and shows the owner window again when
 * this window closes.
 */
using System;
using System.Windows;

namespace miru2_report {
    /// <summary>
    /// _5_Report1Data.xaml の相互作用ロジック
    /// </summary>
    public partial class _5_Report1Data : Window {
        public _5_ReportForm1Data rf;
        /// <summary>
        /// With this constructor rf stays null, so nothing is hosted and Window_Loaded skips the
        /// refresh.
        /// </summary>
        public _5_Report1Data() {
            InitializeComponent();
        }

        public _5_Report1Data(MainData.MainDataDataTable source, MasterData.工事情報Row master, string title) {
            InitializeComponent();
            rf = new _5_ReportForm1Data(source, master, title);
            report1Data.Child = rf;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            rf?.reportViewer1.RefreshReport();
        }

        private void Window_Closed(object sender, EventArgs e) {
            // Expects Owner to be set before this window closes.
            Owner.Visibility = Visibility.Visible;
        }
    }
}
