/*
 * A modal dialog that asks which report kind to produce: "圧力", "満水" or "両方", with "両方" checked at
 * start. The OK handler stores the choice in select and sets DialogResult to true. The cancel
 * button sets DialogResult to false and leaves select untouched.
 */
using System.Windows;

namespace miru2_report
{
    /// <summary>
    /// 6a_ReportSummarySelect.xaml の相互作用ロジック
    /// </summary>
    public partial class _6a_ReportSummarySelect : Window
    {
        public string select;

        public _6a_ReportSummarySelect()
        {
            InitializeComponent();
            //デフォルトで両方選択しておく
            this.radioButton_両方.IsChecked = true;
        }

        private void button_Copy_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            // select is reset so that the error message shows when no button is checked. The
            // checks run in order, so if several were checked, the last match would win.
            select = null;
            if (this.radioButton_圧力.IsChecked == true)
            {
                select = "圧力";
            }
            if (this.radioButton_満水.IsChecked == true)
            {
                select = "満水";
            }
            if (this.radioButton_両方.IsChecked == true)
            {
                select = "両方";
            }

            if (select != null)
            {
                this.DialogResult = true;
                this.Close();
            }
            else
            {
                MessageBox.Show("いずれかを選択してください", "エラー", MessageBoxButton.OK, MessageBoxImage.Stop);
            }
        }
    }
}
