using System.Windows;

namespace miru2_report
{
    /// <summary>
    /// The first window: one button per screen. The screen opens with this window as its Owner,
    /// and this window hides until the screen's Window_Closed shows it again. Closing this window
    /// ends the program.
    /// </summary>
    public partial class _1_Menu : Window
    {
        public _1_Menu()
        {
            InitializeComponent();
        }

        private void button_帳票作成_Click(object sender, RoutedEventArgs e)
        {
            Open(new _2_MainSelect());
        }

        private void button_マスター設定_Click(object sender, RoutedEventArgs e)
        {
            Open(new _4_MasterSetting());
        }

        private void Open(Window screen)
        {
            screen.Owner = this;
            screen.Show();
            this.Visibility = Visibility.Hidden;
        }
    }
}
