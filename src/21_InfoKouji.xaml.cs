/*
 * A WPF dialog for editing the rows of the 工事情報 table, which is loaded from Function.MasterLoad.
 * The constructor copies every row into an ObservableCollection bound to the grid and preselects
 * the flagged row. Adding and deleting rows change the DataTable first, then rebuild the
 * collection. Selecting a grid row rebinds the input panel to that row. Choosing a row marks only
 * that row as 選択 and saves the data; saving writes without closing the window.
 */
using System.Collections.ObjectModel;
using System.Data;
using System.Windows;
using System.Windows.Input;
using System.Linq;

namespace miru2_report
{
    //工事情報画面
    public partial class _21_InfoKouji : Window
    {
        /// <summary>
        /// This holds the same DataRow objects as the table, so edits made in the input panel
        /// change md directly. It is not linked to the table, so it must be refilled after any row
        /// is added or removed.
        /// </summary>
        public ObservableCollection<DataRow> kojiinfo = new ObservableCollection<DataRow>();
        private Function func = new Function();
        internal MasterData md = new MasterData();

        //初期表示
        public _21_InfoKouji()
        {
            InitializeComponent();
            md = func.MasterLoad();
            var selectedIndex = 0;
            for (int i = 0; i < md.Tables["工事情報"].Rows.Count; i++)
            {
                kojiinfo.Add(md.Tables["工事情報"].Rows[i]);
                // If several rows are flagged, the last one wins; if none is flagged, the index
                // stays 0.
                if ((bool)md.Tables["工事情報"].Rows[i]["選択"])
                {
                    selectedIndex = i;
                }
            }
            dataGrid.DataContext = kojiinfo;
            // With no rows the input panel is disabled, because there is no row to bind to.
            if(md.Tables["工事情報"].Rows.Count != 0)
            {
                dataGrid.SelectedIndex = selectedIndex;
                grid_input.IsEnabled = true;
            }
            else
            {
                grid_input.IsEnabled = false;
            }
        }

        //キャンセル
        private void button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }


        //選択
        private void button_選択_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult chk = MessageBox.Show("選択している工事情報を帳票に反映します。\r\n変更されている情報は保存されます。\r\nよろしいですか？", "選択確認", MessageBoxButton.YesNo, MessageBoxImage.Question);

            if (chk == MessageBoxResult.OK || chk == MessageBoxResult.Yes)
            {
                var selecteddata = dataGrid.SelectedItem as DataRow;
                // Rows are compared by reference, so only the selected row is set to true and
                // every other row is cleared. If nothing is selected, every row ends up false.
                foreach(DataRow rows in md.Tables["工事情報"].Rows)
                {
                    if(rows == selecteddata)
                    {
                        rows["選択"] = true;
                    }
                    else
                    {
                        rows["選択"] = false;
                    }
                }

                DialogResult = true;
                func.MasterSave(md);

                this.Close();
            }
        }

        //追加
        private void button_追加_Click(object sender, RoutedEventArgs e)
        {
            // NewRow takes the table's column defaults, and Add appends it at the end. That is why
            // the last grid index selects it below.
            var newRow = md.Tables["工事情報"].NewRow();

            md.Tables["工事情報"].Rows.Add(newRow);

            kojiinfo.Clear();
            foreach(var row in md.Tables["工事情報"].AsEnumerable())
            {
                kojiinfo.Add(row);
            }
            dataGrid.DataContext = kojiinfo;

            dataGrid.SelectedIndex = dataGrid.Items.Count - 1;
            dataGrid.ScrollIntoView(dataGrid.SelectedItem);
            grid_input.IsEnabled = true;
        }

        //削除
        private void button_削除_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult chk = MessageBox.Show("選択している工事情報を削除します。\r\n削除された情報は復帰できません。\r\nよろしいですか？", "選択確認", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (chk == MessageBoxResult.OK || chk == MessageBoxResult.Yes)
            {
                if (dataGrid.Items.Count == 0)
                {
                    return;
                }
                var selectedrow = dataGrid.SelectedItem as DataRow;
                // The index is read before removal so the selection can stay near the same
                // position.
                var currentIndex = dataGrid.SelectedIndex;
                md.Tables["工事情報"].Rows.Remove(selectedrow);

                kojiinfo.Clear();
                foreach (var row in md.Tables["工事情報"].AsEnumerable())
                {
                    kojiinfo.Add(row);
                }
                dataGrid.DataContext = kojiinfo;

                if(dataGrid.Items.Count != 0)
                {
                    // Example with 3 rows: deleting index 2 leaves Count 2, which equals the
                    // index, so the selection steps back to 1. Deleting index 0 keeps index 0,
                    // which is now the former second row.
                    if(dataGrid.Items.Count == currentIndex) currentIndex--;
                    dataGrid.SelectedItem = dataGrid.Items[currentIndex];
                }
                else
                {
                    grid_input.IsEnabled = false;
                }
            }
        }

        //入力項目
        private void dataGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The input fields bind to the selected DataRow, and get null when nothing is
            // selected.
            入力Grid.DataContext = dataGrid.SelectedItem;
        }


        //保存
        private void button_保存_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult chk = MessageBox.Show("編集結果を保存します。よろしいですか？","確認", MessageBoxButton.YesNo, MessageBoxImage.Question);

            if(chk == MessageBoxResult.OK || chk == MessageBoxResult.Yes)
            {
                func.MasterSave(md);
            }
        }

        private void combobox_帳票タイトル_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The choices are refilled from the first column of md.帳票タイトル on each click. The typed
            // text is saved first and restored afterwards so that clearing the items does not lose
            // it.
            var combo = sender as System.Windows.Controls.ComboBox;
            var value = combo.Text;
            combo.Items.Clear();
            foreach (var row in md.帳票タイトル)
            {
                combo.Items.Add(row[0]);
            }
            combo.Text = value;
        }

        private void Window_Closed(object sender, System.EventArgs e)
        {
            // Makes the owner window visible again when this dialog closes. This depends on Owner
            // having been set by the caller.
            Owner.Visibility = System.Windows.Visibility.Visible;
        }
    }
}
