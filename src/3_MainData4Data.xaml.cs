/*
 * Shows a set of MainData rows chosen elsewhere so the user can review and edit them, then save
 * them, print them or send them to Excel. The opener fills the public fields before showing the
 * window, and the handlers rely on them: selectedData, masterData, koji_info, mainData,
 * selectedViewSource and shubetsu. Choosing a 棟場所 fills the second combo box with that location's
 * distinct shubetsu values. Both combo boxes then refresh selectedViewSource, whose filter is
 * DataGrid_Filter. The grid's selected row becomes the DataContext of the detail panels, and the
 * photo, swap, rotate and range handlers edit that row in place. The constructor enables the Excel
 * buttons only when a COM Excel of version 12 or later answers. Closing warns about unsaved
 * changes in mainData and shows the owner again.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ImageMagick;
using Microsoft.Win32;

namespace miru2_report
{
    /// <summary>
    /// _3_MainData4Data.xaml の相互作用ロジック
    /// </summary>
    public partial class _3_MainData4Data : Window
    {
        /// <summary>
        /// Rows this window works on. Save, report and both Excel lists take every row from here in
        /// collection order, not just the filtered ones.
        /// </summary>
        public ObservableCollection<MainData.MainDataRow> selectedData = new ObservableCollection<MainData.MainDataRow>();
        /// <summary>
        /// Excel version read at start-up, or 0 when Excel cannot be created or its Version string
        /// does not parse. For example "16.0" gives 16, which enables the Excel buttons.
        /// </summary>
        public double excelver;
        public MasterData masterData;
        /// <summary>
        /// Saved next to the rows, passed to the report and Excel output, and read by button_範囲リセット
        /// for its 自動範囲 flags and fixed limits.
        /// </summary>
        public MasterData.工事情報Row koji_info;
        /// <summary>
        /// Read only in Window_Closing, where its "MainData" table is checked for pending changes.
        /// </summary>
        public MainData mainData;
        /// <summary>
        /// Its View must exist before either combo box changes, because Refresh re-runs
        /// DataGrid_Filter over every item.
        /// </summary>
        public CollectionViewSource selectedViewSource;
        /// <summary>
        /// Is compared with "配管用途" and "室系統", and is used as a column name in
        /// comboBox_棟場所_SelectionChanged, so it must name a MainDataRow column.
        /// </summary>
        public string shubetsu;

        public _3_MainData4Data()
        {
            InitializeComponent();

            try
            {
                // Late-bound COM creation by ProgID. When Excel is not registered,
                // GetTypeFromProgID returns null and CreateInstance throws, which the catch turns
                // into 0.
                object excelapp = Activator.CreateInstance(Type.GetTypeFromProgID("Excel.Application"));
                if (!double.TryParse(excelapp.GetType().InvokeMember("Version", System.Reflection.BindingFlags.GetProperty, null, excelapp, null).ToString(), out excelver))
                {
                    excelver = 0;
                }
            }
            catch
            {
                excelver = 0;
            }
            // Both Excel buttons go through the same ExcelProgress type, so they are enabled or
            // disabled together.
            if (excelver < 12)
            {
                this.button一覧表出力.IsEnabled = false;
                this.button_解析.IsEnabled = false;
                button_解析.ToolTip = "Microsoft Excelがインストールされている場合のみ有効となります";
            }
            else
            {
                this.button一覧表出力.IsEnabled = true;
                this.button_解析.IsEnabled = true;
                button_解析.ToolTip = "Excelを起動して選択されたデータの詳細グラフを表示します";
            }
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both panels bind directly to the same row object, so edits in either panel land on
            // that row. With no selection they get null.
            this.groupBox_試験データ.DataContext = this.dataGrid.SelectedItem;
            this.grid_備考写真.DataContext = this.dataGrid.SelectedItem;
        }
        private void button帳票表示_Click(object sender, RoutedEventArgs e)
        {
            // The report gets all of selectedData and the combo's current text as title. This
            // window hides and owns the report window.
            _5_Report4Data report = new _5_Report4Data(selectedData, shubetsu, koji_info, comboBox_帳票タイトル.Text);
            report.rf.reportViewer1.RefreshReport();
            this.Visibility = Visibility.Hidden;
            report.Owner = this;
            report.Show();
        }
        private async void button一覧表出力_Click(object sender, RoutedEventArgs e)
        {
            // The window is hidden and the cursor is busy only for the awaited export. Both are
            // restored after it completes.
            Mouse.OverrideCursor = Cursors.AppStarting;

            ExcelProgress cp = new ExcelProgress();
            cp.Owner = this;
            this.Visibility = Visibility.Hidden;
            // "配管用途" picks the 配管用途 list, and any other shubetsu value picks the 室系統 list.
            if (shubetsu == "配管用途")
                await cp.Excel_配管用途別一覧Async(selectedData.ToArray(), koji_info);
            else
                await cp.Excel_室系統別一覧Async(selectedData.ToArray(), koji_info);

            Mouse.OverrideCursor = null;
            this.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// A row passes when either combo box has no selection. Otherwise its 棟場所 must equal the
        /// first combo, and then its 室系統 (when shubetsu is "室系統") or its 配管用途 (any other shubetsu)
        /// must equal the second. For example, with X and Y selected, a row X/Y passes, X/Z fails
        /// and W/Y fails.
        /// </summary>
        public void DataGrid_Filter(object sender, FilterEventArgs e)
        {
            if (e.Item != null)
            {
                if (comboBox_棟場所.SelectedItem == null)
                {
                    e.Accepted = true;
                    return;
                }
                MainData.MainDataRow employee = e.Item as MainData.MainDataRow;
                if (comboBox_帳票種別.SelectedItem == null)
                {
                    e.Accepted = true;
                    return;
                }
                // Equals is called on the cast row, so every item in the view must be a
                // MainDataRow.
                if (employee.棟場所.Equals(this.comboBox_棟場所.SelectedItem.ToString()))
                {
                    if (shubetsu == "室系統")
                    {
                        e.Accepted = employee.室系統.Equals(this.comboBox_帳票種別.SelectedItem.ToString());
                        return;
                    }

                    e.Accepted = employee.配管用途.Equals(this.comboBox_帳票種別.SelectedItem.ToString());
                    return;
                }
                e.Accepted = false;
            }
        }
        private void comboBox_棟場所_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Collects the shubetsu column of each row whose 棟場所 matches the new selection, so the
            // second list only offers types present at that location.
            ObservableCollection<string> typeitems = new ObservableCollection<string>();
            for (int i = 0; i < selectedData.Count; i++)
            {
                if ((sender as ComboBox).SelectedItem.ToString() == selectedData[i].棟場所)
                    typeitems.Add(selectedData[i][shubetsu].ToString());
            }
            // Picking index 0 gives the filter a second value at once, so the grid never stays
            // unfiltered after a location is chosen.
            comboBox_帳票種別.ItemsSource = typeitems.Distinct();
            comboBox_帳票種別.SelectedIndex = 0;
            selectedViewSource.View.Refresh();
        }
        private void comboBox_帳票種別_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.selectedViewSource.View.Refresh();
        }

        private void image_写真_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The Image's Tag picks the slot. The payload is the row's own byte array, which the
            // Drop handler recognises by reference.
            string picnum = (sender as Image).Tag as string;
            switch (picnum)
            {
                case "写真1":
                    DragDrop.DoDragDrop(sender as DependencyObject, (this.dataGrid.SelectedItem as MainData.MainDataRow).写真1, DragDropEffects.Move);
                    break;
                case "写真2":
                    DragDrop.DoDragDrop(sender as DependencyObject, (this.dataGrid.SelectedItem as MainData.MainDataRow).写真2, DragDropEffects.Move);
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Handles two payloads: files from Explorer, where only the first file is decoded and
        /// stored, and a byte array dragged from the other photo, which swaps the two slots.
        /// </summary>
        private void image_写真_Drop(object sender, DragEventArgs e)//ファイルドロップ
        {
            Image image = (sender as Image);
            // The drop target's DataContext is the row, so the photo lands on the row shown and
            // not necessarily on dataGrid.SelectedItem.
            MainData.MainDataRow picrow = (image.DataContext as MainData.MainDataRow);
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    using (MagickImage im = new MagickImage((e.Data.GetData(DataFormats.FileDrop) as string[])[0]))
                    {
                        using (MemoryStream mstrm = new MemoryStream())
                        {
                            // Magick's Resize keeps the aspect ratio and fits inside the box. For
                            // example, 4000×3000 becomes 1024×768, and images within 1024 keep
                            // their size.
                            if (im.Width > 1024 || im.Height > 1024)
                            {
                                im.Resize(1024, 1024);
                            }
                            // Every source format, including png and heic, is re-encoded as JPEG
                            // before being stored.
                            im.Write(mstrm, MagickFormat.Jpeg);
                            string picnum = image.Tag as string;
                            switch (picnum)
                            {
                                case "写真1":
                                    picrow.写真1 = mstrm.ToArray();
                                    picrow.写真1_ena = true;
                                    break;
                                case "写真2":
                                    picrow.写真2 = mstrm.ToArray();
                                    picrow.写真2_ena = true;
                                    break;
                                default: break;
                            }
                            // MainDataRow is a DataRow, which raises no property-change notice, so
                            // the binding must be re-read by hand to show the new bytes.
                            image.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                        }
                    }
                }
                // Accepted only when the dragged array is the very instance held in the other
                // slot. Dropping a photo on its own slot, or a photo from another row, returns
                // without change.
                if (e.Data.GetDataPresent(typeof(byte[])))
                {
                    string picnum = image.Tag as string;
                    switch (picnum)
                    {
                        case "写真1":
                            // != on arrays compares references, not contents.
                            if (picrow.写真2 != e.Data.GetData(typeof(byte[])) as byte[]) return;
                            break;
                        case "写真2":
                            if (picrow.写真1 != e.Data.GetData(typeof(byte[])) as Byte[]) return;
                            break;
                        default: return;
                    }

                    // Bytes and _ena flags swap together, so each flag stays with its picture.
                    byte[] pic1 = picrow.写真1;
                    byte[] pic2 = picrow.写真2;
                    picrow.写真1 = pic2;
                    picrow.写真2 = pic1;
                    bool ena1 = picrow.写真1_ena;
                    bool ena2 = picrow.写真2_ena;
                    picrow.写真2_ena = ena1;
                    picrow.写真1_ena = ena2;
                    // Both slots changed, so both images are re-read.
                    this.image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                    this.image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                }
            }
            catch
            {
                // Any failure in either branch, not only a decode error, ends in this message.
                MessageBox.Show("このファイルは読み込めません", "読込エラー", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void Image_Menu_写真変更_Click(object sender, RoutedEventArgs e)//ファイルエクスプローラー読込
        {
            OpenFileDialog picopen = new OpenFileDialog()
            {
                Title = "写真選択",
                Filter = "画像ファイル|*.jpg;*.jpeg;*.bmp;*.png;*.heic",
                RestoreDirectory = true
            };
            if (picopen.ShowDialog() == true)
            {
                // A file that does not decode is refused with the same message as a dropped one.
                try
                {
                    using (MagickImage im = new MagickImage(picopen.FileName))
                    {
                        using (MemoryStream mstrm = new MemoryStream())
                        {
                            if (im.Width > 1024 || im.Height > 1024)
                            {
                                im.Resize(1024, 1024);
                            }
                            im.Write(mstrm, MagickFormat.Jpeg);
                            // Unlike the Drop handler, the target is the grid's selected row, and
                            // the MenuItem's Tag picks the slot.
                            MainData.MainDataRow p = (this.dataGrid.SelectedItem as MainData.MainDataRow);
                            string picnum = (sender as MenuItem).Tag as string;
                            switch (picnum)
                            {
                                case "写真1変更":
                                    p.写真1 = mstrm.ToArray();
                                    p.写真1_ena = true;
                                    this.image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                                    break;
                                case "写真2変更":
                                    p.写真2 = mstrm.ToArray();
                                    p.写真2_ena = true;
                                    this.image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                                    break;
                                default: break;
                            }
                        }
                    }
                }
                catch (MagickException)
                {
                    MessageBox.Show("このファイルは読み込めません", "読込エラー", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }
        private void Image_Menu_写真右回転_Click(object sender, RoutedEventArgs e)
        {
            // Rotates clockwise by 90 degrees and re-encodes as JPEG. A slot whose flag is false
            // holds the stock image written by the delete handler and is left alone.
            MainData.MainDataRow p = (this.dataGrid.SelectedItem as MainData.MainDataRow);
            string picnum = (sender as MenuItem).Tag as string;
            switch (picnum)
            {
                case "写真1右90":
                    if (!p.写真1_ena) break;
                    using (MagickImage im = new MagickImage(p.写真1))
                    {
                        using (MemoryStream mstrm = new MemoryStream())
                        {
                            im.Rotate(90);
                            im.Write(mstrm, MagickFormat.Jpeg);
                            p.写真1 = mstrm.ToArray();
                            this.image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                        }
                    }
                    break;
                case "写真2右90":
                    if (!p.写真2_ena) break;
                    using (MagickImage im = new MagickImage(p.写真2))
                    {
                        using (MemoryStream mstrm = new MemoryStream())
                        {
                            im.Rotate(90);
                            im.Write(mstrm, MagickFormat.Jpeg);
                            p.写真2 = mstrm.ToArray();
                            this.image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                        }
                    }
                    break;
                default: break;
            }
        }
        private void Image_Menu_写真削除_Click(object sender, RoutedEventArgs e)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // The bundled photo resource is encoded as PNG and stored with its flag cleared.
                // The slot keeps a displayable image while rotate treats it as empty.
                miru2_report.Properties.Resources.photo.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                string picnum = (sender as MenuItem).Tag as string;
                switch (picnum)
                {
                    case "写真1削除":
                        (this.dataGrid.SelectedItem as MainData.MainDataRow).写真1 = stream.ToArray();
                        (this.dataGrid.SelectedItem as MainData.MainDataRow).写真1_ena = false;
                        this.image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                        break;
                    case "写真2削除":
                        (this.dataGrid.SelectedItem as MainData.MainDataRow).写真2 = stream.ToArray();
                        (this.dataGrid.SelectedItem as MainData.MainDataRow).写真2_ena = false;
                        this.image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                        break;
                    default: break;
                }
            }
        }
        /// <summary>
        /// The list is rebuilt from the row's 試験器機種 on each press. Text is saved and restored so
        /// that clearing Items keeps the current value, and an unlisted model gives an empty list.
        /// </summary>
        private void ComboBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var pi = (sender as ComboBox);
            MainData.MainDataRow dr = pi.DataContext as MainData.MainDataRow;
            string tx = pi.Text;
            pi.Items.Clear();
            switch (dr.試験器機種)
            {
                case "満水Ⅱ":
                case "満水Ⅲ": pi.Items.Add("満水"); break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":
                    pi.Items.Add("圧力");
                    pi.Items.Add("空圧");
                    pi.Items.Add("気密");
                    pi.Items.Add("水圧");
                    break;
                case "空圧Ⅲ":
                    pi.Items.Add("圧力");
                    pi.Items.Add("空圧");
                    pi.Items.Add("気密");
                    break;
            }
            pi.Text = tx;
        }
        private void button_upper_Click(object sender, RoutedEventArgs e)
        {
            // -1 (no row selected) and the top row have nothing to move.
            if (this.dataGrid.SelectedIndex > 0)
            {
                MainData.MainDataRow p = (this.dataGrid.SelectedItem as MainData.MainDataRow);//現在選ばれている行
                MainData.MainDataRow p_upper = (this.dataGrid.Items[this.dataGrid.SelectedIndex - 1] as MainData.MainDataRow);//その上の行
                // Rows are not moved: their column values are exchanged through ItemArray, and the
                // selection follows the data. The neighbour comes from dataGrid.Items, the
                // filtered view, so it may not be adjacent in selectedData.
                object[] o = p.ItemArray;
                object[] o_upper = (p_upper).ItemArray;
                p.ItemArray = o_upper;
                p_upper.ItemArray = o;

                this.selectedViewSource.View.Refresh();
                this.dataGrid.SelectedIndex -= 1;
            }
        }

        private void button_lower_Click(object sender, RoutedEventArgs e)
        {
            // Needs a selection that is not the last visible row.
            if (this.dataGrid.SelectedIndex >= 0 && this.dataGrid.SelectedIndex < this.dataGrid.Items.Count - 1)
            {
                MainData.MainDataRow p = (this.dataGrid.SelectedItem as MainData.MainDataRow);//現在選ばれている行
                MainData.MainDataRow p_lower = (this.dataGrid.Items[this.dataGrid.SelectedIndex + 1] as MainData.MainDataRow);//その下の行
                object[] o = p.ItemArray;
                object[] o_lower = (p_lower).ItemArray;
                p.ItemArray = o_lower;
                p_lower.ItemArray = o;
                this.dataGrid.SelectedIndex += 1;
                this.selectedViewSource.View.Refresh();
            }
        }

        private void button保存_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog()
            {
                Title = "帳票データ保存",
                Filter = "帳票データ|*.rd2",
                AddExtension = true
            };
            // When no data folder is set, Documents\Miru2_Data is stored in the settings and
            // created if missing, and used as the dialog's start folder.
            if (Properties.Settings.Default.DataFolder == "")
            {
                Properties.Settings.Default.DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create) + "\\Miru2_Data";
                Properties.Settings.Default.Save();
                if (!Directory.Exists(Properties.Settings.Default.DataFolder))
                {
                    Directory.CreateDirectory(Properties.Settings.Default.DataFolder);
                }
            }
            sfd.InitialDirectory = Properties.Settings.Default.DataFolder;
            if (sfd.ShowDialog() == true)
            {
                // A fresh dataset is filled with copies made through ItemArray, because a DataRow
                // can belong to only one table. The rows and the single 工事情報 row are then written
                // as XML to the chosen file.
                using (MainData data = new MainData())
                {
                    for (int i = 0; i < selectedData.Count; i++)
                    {
                        DataRow row = data._MainData.NewMainDataRow();
                        row.ItemArray = selectedData[i].ItemArray;
                        data._MainData.Rows.Add(row);
                    }
                    DataRow arow = data.工事情報.New工事情報Row();
                    arow.ItemArray = this.koji_info.ItemArray;
                    data.工事情報.Rows.Add(arow);
                    data.WriteXml(sfd.FileName);
                }
            }
        }

        private void button_解析_Click(object sender, RoutedEventArgs e)
        {
            Mouse.OverrideCursor = Cursors.AppStarting;
            ExcelProgress cp = new ExcelProgress();
            cp.Owner = this;

            // The graph is built for the row bound to the clicked button, before the progress
            // dialog is shown modally.
            cp.Excel_詳細グラフ((sender as Button).DataContext as MainData.MainDataRow);

            cp.ShowDialog();
            Mouse.OverrideCursor = null;
        }

        private void combo_室_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var mi = (sender as ComboBox);
            string tx = mi.Text;
            mi.Items.Clear();
            // Like the other master-list combo boxes, it is refilled from column 0 of its master
            // table on each press, and the typed text is kept.
            foreach (MasterData.室系統Row row in masterData.室系統)
            {
                mi.Items.Add(row[0]);
            }
            mi.Text = tx;
        }

        private void combo_用途_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var mi = (sender as ComboBox);
            // The ComboBox sits in a template, so the row is read from the presenting
            // ContentPresenter rather than from DataContext.
            MainData.MainDataRow dr = (mi.TemplatedParent as ContentPresenter).Content as MainData.MainDataRow;
            string tx = mi.Text;
            mi.Items.Clear();
            // The model picks which master table feeds the list, and an unlisted model leaves it
            // empty.
            switch (dr.試験器機種)
            {
                case "満水Ⅱ":
                case "満水Ⅲ":
                    foreach (MasterData.配管用途満水Row row in masterData.配管用途満水)
                    {
                        mi.Items.Add(row[0]);
                    }
                    break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":

                    foreach (MasterData.配管用途圧力Row row in masterData.配管用途圧力)
                    {
                        mi.Items.Add(row[0]);
                    }
                    break;
                case "空圧Ⅲ":
                    foreach (MasterData.配管用途空圧Row row in masterData.配管用途空圧)
                    {
                        mi.Items.Add(row[0]);
                    }
                    break;
            }
            mi.Text = tx;
        }

        private void combo_担当者_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var mi = (sender as ComboBox);
            string tx = mi.Text;
            mi.Items.Clear();
            foreach (MasterData.試験担当者Row row in masterData.試験担当者)
            {
                mi.Items.Add(row[0]);
            }
            mi.Text = tx;
        }

        private void combo_配管材料_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var mi = (sender as ComboBox);
            string tx = mi.Text;
            mi.Items.Clear();
            foreach (MasterData.配管材料Row row in masterData.配管材料)
            {
                mi.Items.Add(row[0]);
            }
            mi.Text = tx;
        }

        private void combo_接合種別_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var mi = (sender as ComboBox);
            string tx = mi.Text;
            mi.Items.Clear();
            foreach (MasterData.接合種別Row row in masterData.接合種別)
            {
                mi.Items.Add(row[0]);
            }
            mi.Text = tx;
        }

        private void comboBox_帳票タイトル_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var mi = (sender as ComboBox);
            string tx = mi.Text;
            mi.Items.Clear();
            foreach (MasterData.帳票タイトルRow row in masterData.帳票タイトル)
            {
                mi.Items.Add(row[0]);
            }
            mi.Text = tx;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Owner must have been set by the opener, because it is dereferenced here.
            this.Owner.Visibility = Visibility.Visible;
        }

        private void button戻る_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void button_picchange_Click(object sender, RoutedEventArgs e)
        {
            // Same exchange as a byte-array drop, but without any check, and always on the
            // selected row.
            MainData.MainDataRow row = this.dataGrid.SelectedItem as MainData.MainDataRow;
            byte[] i_bool = row.写真1;
            bool b_bool = row.写真1_ena;
            row.写真1 = row.写真2;
            row.写真2 = i_bool;
            row.写真1_ena = row.写真2_ena;
            row.写真2_ena = b_bool;
            this.image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
            this.image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // GetChanges returns null only when the table has no added, changed or deleted rows.
            // Answering No cancels the close.
            if (this.mainData.Tables["MainData"].GetChanges() != null)
                if (MessageBox.Show("保存していないデータは失われます。よろしいですか？", "警告", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    e.Cancel = true;
                }
        }

        private void combobox_グラフ範囲1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var mi = (sender as ComboBox);
            string tx = mi.Text;
            mi.Items.Clear();
            // Choices depend on the model. 満水 gives 5.0 down to -30.0 in steps of 1 (36 items). 圧力
            // gives -1.00 to 6.00 in steps of 0.1 (71 items). For 空圧Ⅲ, a fifth serial character of
            // 'A' gives -100 to 1000 in steps of 100 (12 items), and anything else gives -100 to
            // 500 in steps of 50 (13 items).
            switch ((dataGrid.SelectedItem as MainData.MainDataRow).試験器機種)
            {
                case "満水Ⅱ":
                case "満水Ⅲ":
                    // Decimal steps add up exactly, so the loop ends on its limit value with no
                    // float drift.
                    for (decimal i = 5.0M; i >= -30.0M; i--)
                        mi.Items.Add(i.ToString("F1"));
                    break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":
                    for (decimal i = -1; i <= 6.0M; i += 0.1M)
                        mi.Items.Add(i.ToString("F2"));
                    break;
                case "空圧Ⅲ":
                    if ((dataGrid.SelectedItem as MainData.MainDataRow).シリアル[4] == 'A')
                        for (decimal i = -100; i <= 1000.0M; i += 100.0M)
                            mi.Items.Add(i.ToString("F1"));
                    else
                        for (decimal i = -100.0M; i <= 500M; i += 50.0M)
                            mi.Items.Add(i.ToString("F1"));
                    break;
            }
            mi.Text = tx;
        }

        private void combobox_グラフ範囲2_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var mi = (sender as ComboBox);
            string tx = mi.Text;
            mi.Items.Clear();
            // Offers the same lists as combobox_グラフ範囲1, so the upper and lower bounds are chosen
            // from identical values.
            switch ((dataGrid.SelectedItem as MainData.MainDataRow).試験器機種)
            {
                case "満水Ⅱ":
                case "満水Ⅲ":
                    for (decimal i = 5.0M; i >= -30.0M; i--)
                        mi.Items.Add(i.ToString("F1"));
                    break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":
                    for (decimal i = -1; i <= 6.0M; i += 0.1M)
                        mi.Items.Add(i.ToString("F2"));
                    break;
                case "空圧Ⅲ":
                    if ((dataGrid.SelectedItem as MainData.MainDataRow).シリアル[4] == 'A')
                        for (decimal i = -100; i <= 1000.0M; i += 100.0M)
                            mi.Items.Add(i.ToString("F1"));
                    else
                        for (decimal i = -100.0M; i <= 500M; i += 50.0M)
                            mi.Items.Add(i.ToString("F1"));
                    break;
            }
            mi.Text = tx;

        }

        private void button_範囲リセット_Click(object sender, RoutedEventArgs e)
        {
            // With the project's 自動範囲 flag set, fixed defaults apply. Otherwise the project's own
            // limits are used, formatted like the list items.
            switch ((dataGrid.SelectedItem as MainData.MainDataRow).試験器機種)
            {
                case "満水Ⅱ":
                case "満水Ⅲ":
                    if (koji_info.満水自動範囲)
                    {
                        // For example, "-3mm" gives 1.0/-4.0, "-5mm" gives 1.0/-6.0, and any other
                        // value gives 2.0/-12.0.
                        switch ((dataGrid.SelectedItem as MainData.MainDataRow)["判定基準"].ToString())
                        {
                            case "-3mm":
                                combobox_グラフ範囲1.Text = "1.0";
                                combobox_グラフ範囲2.Text = "-4.0";
                                break;
                            case "-5mm":
                                combobox_グラフ範囲1.Text = "1.0";
                                combobox_グラフ範囲2.Text = "-6.0";
                                break;
                            default:
                                combobox_グラフ範囲1.Text = "2.0";
                                combobox_グラフ範囲2.Text = "-12.0";
                                break;
                        }
                    }
                    else
                    {
                        combobox_グラフ範囲1.Text = koji_info.満水上限.ToString("F1");
                        combobox_グラフ範囲2.Text = koji_info.満水下限.ToString("F1");
                    }
                    break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":
                    if (koji_info.圧力自動範囲)
                    {

                        combobox_グラフ範囲1.Text = "2.00";
                        combobox_グラフ範囲2.Text = "0.00";
                        // For example, 初圧Ⅲ 2.5 gives 6.00/0.00, while 初圧Ⅲ 2 keeps 2.00/0.00.
                        if ((dataGrid.SelectedItem as MainData.MainDataRow).初圧Ⅲ > 2)
                        {
                            combobox_グラフ範囲1.Text = "6.00";
                        }
                    }
                    else
                    {
                        combobox_グラフ範囲1.Text = koji_info.圧力上限.ToString("F2");
                        combobox_グラフ範囲2.Text = koji_info.圧力下限.ToString("F2");
                    }
                    break;
                case "空圧Ⅲ":
                    if (koji_info.空圧自動範囲)
                    {
                        // The same serial-character test as the range lists picks 1000.0 or 500.0
                        // as the upper bound, and the lower bound is 0.0.
                        if ((dataGrid.SelectedItem as MainData.MainDataRow).シリアル[4] == 'A')
                            combobox_グラフ範囲1.Text = "1000.0";
                        else
                            combobox_グラフ範囲1.Text = "500.0";
                        combobox_グラフ範囲2.Text = "0.0";
                    }
                    else
                    {
                        combobox_グラフ範囲1.Text = koji_info.空圧上限.ToString("F1");
                        combobox_グラフ範囲2.Text = koji_info.空圧下限.ToString("F1");
                    }
                    break;
            }
        }
    }
}
