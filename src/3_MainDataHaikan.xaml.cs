/*
 * Shows a list of test-data rows (selectedData) in a grid and lets the user filter it, edit cells
 * from master lists, attach or swap photos, reorder rows, and send the rows to a report window, an
 * Excel export, an Excel graph or a saved XML file. The constructor only checks for Excel, so the
 * caller must set the public fields before the window is used, because the handlers read them
 * directly. shubetsu decides which column the second filter combo lists, how DataGrid_Filter
 * matches rows, and which Excel export runs. All edits write straight into the MainDataRow
 * objects. The close check reads mainData's pending changes, and saving calls AcceptChanges on
 * each saved row.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace miru2_report
{

    /// <summary>
    /// _3_MainData.xaml の相互作用ロジック
    /// </summary>
    public partial class _3_MainDataHaikan : Window
    {
        /// <summary>
        /// Rows this window works on. The report, both Excel exports and the save file read the
        /// whole collection, not the filtered view, so rows hidden by the combo filters are still
        /// included.
        /// </summary>
        public ObservableCollection<MainData.MainDataRow> selectedData = new ObservableCollection<MainData.MainDataRow>();
        /// <summary>
        /// Excel's version number as read in the constructor, or 0 when Excel could not be started
        /// or its version did not parse. 0 disables the export and graph buttons, and a value below
        /// 12 limits the export dialog to .xls.
        /// </summary>
        public double excelver = 0;
        public MasterData masterData;
        /// <summary>
        /// Single project row. Excel_Koji exports it, and button保存_Click copies it into the saved
        /// file's 工事情報 table.
        /// </summary>
        public MainData.工事情報Row koji_info;
        /// <summary>
        /// Read only by Window_Closing, which checks its MainData table for unsaved changes.
        /// </summary>
        public MainData mainData;
        /// <summary>
        /// View that gets refreshed after a filter change or a row swap. button_解析_Click takes its
        /// CurrentItem as the row to graph.
        /// </summary>
        public CollectionViewSource selectedViewSource;
        /// <summary>
        /// Compared with "室系統" to pick the filter column and export layout.
        /// comboBox_棟場所_SelectionChanged also uses it as a column name on the rows, so it must name
        /// a MainData column.
        /// </summary>
        public String shubetsu;
        private Function func = new Function();
        ReportDataset reportDataset = new ReportDataset();

        public _3_MainDataHaikan()
        {
            InitializeComponent();

            try
            {
                // Excel is found through its COM ProgID. When that ProgID is not registered,
                // CreateInstance throws, and the catch below turns this into version 0.
                Type objClassType;
                objClassType = Type.GetTypeFromProgID("Excel.Application");
                Object objExcel = Activator.CreateInstance(objClassType);

                // Reads the Version property by late binding. A text like "16.0" parses to 16.
                // Text that does not parse also leaves 0.
                if (!double.TryParse(objExcel.GetType().InvokeMember("Version", System.Reflection.BindingFlags.GetProperty, null, objExcel, null).ToString(), out excelver))
                {
                    excelver = 0;
                }
            }
            catch
            {
                excelver = 0;
            }

            // Both Excel-dependent buttons are enabled only when a version was found. The tooltip
            // explains the disabled state.
            if (excelver == 0)
            {
                button一覧表出力.IsEnabled = false;
                button_解析.IsEnabled = false;
                button_解析.ToolTip = "Microsoft Excelがインストールされている場合のみ有効となります";
            }
            else
            {
                button一覧表出力.IsEnabled = true;
                button_解析.IsEnabled = true;
                button_解析.ToolTip = "Excelを起動して選択されたデータの詳細グラフを表示します";
            }
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both detail panels bind to the selected row, so they show nothing while no row is
            // selected.
            groupBox_試験データ.DataContext = dataGrid.SelectedItem;
            grid_備考写真.DataContext = dataGrid.SelectedItem;

        }

        private void button帳票表示_Click(object sender, RoutedEventArgs e)
        {
            // Passes the full selectedData and the title text as typed or picked in
            // comboBox_帳票タイトル.
            _5_Report r = new _5_Report(selectedData, shubetsu, koji_info, comboBox_帳票タイトル.Text);
            r.rf.reportViewer1.RefreshReport();
            // This window is hidden, not closed, so its rows and edits stay in memory.
            // Window_Closed in this class makes the owner visible again in the same way.
            this.Visibility = Visibility.Hidden;
            r.Owner = this;
            r.Show();
        }

        private void button一覧表出力_Click(object sender, RoutedEventArgs e)
        {
            String filter;
            // A version below 12 offers only .xls. For example, version 11 gives ".xls" and
            // version 16 gives ".xlsx;.xls".
            if (excelver < 12)
            {
                filter = "エクセルファイル|*.xls";
            }
            else
            {
                filter = "エクセルファイル|*.xlsx;*.xls";
            }
            SaveFileDialog sfd = new SaveFileDialog()
            {
                Title = "保存ファイル指定",
                Filter = filter,
                RestoreDirectory = true,
                OverwritePrompt = true,
                AddExtension = true
            };

            // Cancelling the dialog exports nothing.
            if (sfd.ShowDialog() == true)
            {
                excelExport.excel excel = new excelExport.excel();
                // "室系統" exports one table of all rows. Any other value splits the rows into a
                // pressure table and a 満水 table.
                if (shubetsu == "室系統")
                {
                    excel.Excel_keitou(Excel_Koji(), Excel_Report(), sfd.FileName);                    
                }
                else
                {
                    excel.Excel_haikan(Excel_Koji(), Excel_Report_atsu(), Excel_Report_man(), sfd.FileName);
                }
            }
        }

        ObservableCollection<String[]> Excel_Koji()
        {
            ObservableCollection<String[]> ExDataOut = new ObservableCollection<String[]>();
            // First array is the header, second the values. The two must stay in the same field
            // order.
            ExDataOut.Add(new String[] { "工事名称", "工事会社", "工事責任者", "試験会社", "試験責任者" });
            ExDataOut.Add(new String[]
            {
                koji_info.工事名称,
                koji_info.工事会社,
                koji_info.工事責任者,
                koji_info.試験会社,
                koji_info.試験責任者
            });
            return ExDataOut;
        }

        ObservableCollection<String[]> Excel_Report()
        {
            ObservableCollection<String[]> ExDataOut = new ObservableCollection<String[]>();
            // The 22 header names line up by position with the 22 fields added for each row below.
            // Adding or moving a column means changing both arrays.
            ExDataOut.Add(new String[] { "棟・工区・建物用途", "配管用途", "室・系統", "試験種別", "接合種別", "配管材料", "配管延長", "接合数", "漏洩数", "試験開始日時", "合否", "試験担当者", "試験時間", "判定基準", "初圧", "終圧", "水位変化", "測定周期", "試験器シリアル", "備考", "初気温", "終気温" });
            // One output row per entry of selectedData, in collection order, whatever the current
            // filter shows.
            for (int i = 0; i < selectedData.Count; i++)
            {
                ExDataOut.Add(new String[] {
                    selectedData[i].棟場所,
                    selectedData[i].配管用途,
                    selectedData[i].室系統,
                    selectedData[i].試験種別,
                    selectedData[i].接合種別,
                    selectedData[i].配管材料,
                    selectedData[i].配管延長,
                    selectedData[i].接合数,
                    selectedData[i].漏洩数,
                    selectedData[i].開始日時.ToShortDateString(),
                    selectedData[i].合否,
                    selectedData[i].担当者,
                    selectedData[i].試験時間,
                    selectedData[i].判定基準,
                    selectedData[i].初圧,
                    selectedData[i].終圧,
                    selectedData[i].水位変化,
                    selectedData[i].測定周期,
                    selectedData[i].シリアル,
                    selectedData[i].備考1,
                    selectedData[i].初温度,
                    selectedData[i].終温度
                });
            }
            return ExDataOut;
        }

        ObservableCollection<String[]> Excel_Report_atsu()
        {
            ObservableCollection<String[]> ExDataOut = new ObservableCollection<String[]>();
            // Same 22 columns and layout as Excel_Report.
            ExDataOut.Add(new String[] { "棟・工区・建物用途", "配管用途", "室・系統", "試験種別", "接合種別", "配管材料", "配管延長", "接合数", "漏洩数", "試験開始日時", "合否", "試験担当者", "試験時間", "判定基準", "初圧", "終圧", "水位変化", "測定周期", "試験器シリアル", "備考", "初気温", "終気温" });
            for (int i = 0; i < selectedData.Count; i++)
            {
                // Keeps every row whose 試験種別 is not exactly "満水", so 水圧, 空圧, 圧力 and any other
                // value land in this table. With no such rows only the header is returned.
                if (selectedData[i].試験種別 != "満水")
                {
                    ExDataOut.Add(new String[] {
                        selectedData[i].棟場所,
                        selectedData[i].配管用途,
                        selectedData[i].室系統,
                        selectedData[i].試験種別,
                        selectedData[i].接合種別,
                        selectedData[i].配管材料,
                        selectedData[i].配管延長,
                        selectedData[i].接合数,
                        selectedData[i].漏洩数,
                        selectedData[i].開始日時.ToShortDateString(),
                        selectedData[i].合否,
                        selectedData[i].担当者,
                        selectedData[i].試験時間,
                        selectedData[i].判定基準,
                        selectedData[i].初圧,
                        selectedData[i].終圧,
                        selectedData[i].水位変化,
                        selectedData[i].測定周期,
                        selectedData[i].シリアル,
                        selectedData[i].備考1,
                        selectedData[i].初温度,
                        selectedData[i].終温度
                    });
                }
            }

            return ExDataOut;
        }

        ObservableCollection<String[]> Excel_Report_man()
        {
            ObservableCollection<String[]> ExDataOut = new ObservableCollection<String[]>();
            // Same columns again. Together with Excel_Report_atsu, it splits selectedData with no
            // overlap.
            ExDataOut.Add(new String[] { "棟・工区・建物用途", "配管用途", "室・系統", "試験種別", "接合種別", "配管材料", "配管延長", "接合数", "漏洩数", "試験開始日時", "合否", "試験担当者", "試験時間", "判定基準", "初圧", "終圧", "水位変化", "測定周期", "試験器シリアル", "備考", "初気温", "終気温" });
            for (int i = 0; i < selectedData.Count; i++)
            {
                // Exact match on "満水" only, the complement of the test in Excel_Report_atsu.
                if (selectedData[i].試験種別 == "満水")
                {
                    ExDataOut.Add(new String[] {
                        selectedData[i].棟場所,
                        selectedData[i].配管用途,
                        selectedData[i].室系統,
                        selectedData[i].試験種別,
                        selectedData[i].接合種別,
                        selectedData[i].配管材料,
                        selectedData[i].配管延長,
                        selectedData[i].接合数,
                        selectedData[i].漏洩数,
                        selectedData[i].開始日時.ToShortDateString(),
                        selectedData[i].合否,
                        selectedData[i].担当者,
                        selectedData[i].試験時間,
                        selectedData[i].判定基準,
                        selectedData[i].初圧,
                        selectedData[i].終圧,
                        selectedData[i].水位変化,
                        selectedData[i].測定周期,
                        selectedData[i].シリアル,
                        selectedData[i].備考1,
                        selectedData[i].初温度,
                        selectedData[i].終温度
                    });
                }
            }

            return ExDataOut;
        }

        /// <summary>
        /// Filter handler: a row passes when its 棟場所 equals the first combo's choice and its 室系統 or
        /// 配管用途 equals the second. For example, with 棟場所 "A", shubetsu "室系統" and 帳票種別 "X", only
        /// rows with 棟場所 "A" and 室系統 "X" pass.
        /// </summary>
        public void DataGrid_Filter(object sender, FilterEventArgs e)
        {
            // A null item leaves Accepted at its default.
            if (e.Item != null)
            {
                // Until both combos have a selection, every row passes.
                if (comboBox_棟場所.SelectedItem == null)
                {
                    e.Accepted = true;
                    return;
                }
                MainData.MainDataRow data = e.Item as MainData.MainDataRow;

                if (comboBox_帳票種別.SelectedItem == null)
                {
                    e.Accepted = true;
                    return;
                }

                // Plain string equality, so the match is exact and case-sensitive.
                if (data.棟場所.Equals(comboBox_棟場所.SelectedItem.ToString()))
                {
                    if (shubetsu == "室系統")
                    {
                        // The second combo is filled from the column named by shubetsu. In the
                        // else branch, its values therefore match 配管用途 only when that column holds
                        // the same values.
                        e.Accepted = data.室系統.Equals(comboBox_帳票種別.SelectedItem.ToString());
                    }
                    else
                    {
                        e.Accepted = data.配管用途.Equals(comboBox_帳票種別.SelectedItem.ToString());
                    }
                }
                else
                {
                    e.Accepted = false;
                }
            }
        }

        private void comboBox_棟場所_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ObservableCollection<String> selsys = new ObservableCollection<String>();
            // Collects the shubetsu column value of every row that has the chosen 棟場所. Distinct
            // then drops repeats, so each value is offered once.
            for (int i = 0; i < selectedData.Count; i++)
            {
                if (comboBox_棟場所.SelectedItem.ToString() == selectedData[i]["棟場所"].ToString())
                {
                    selsys.Add(selectedData[i][shubetsu].ToString());
                }
            }
            comboBox_帳票種別.ItemsSource = selsys.Distinct();
            // Picking the first entry raises comboBox_帳票種別_SelectionChanged, which refreshes the
            // view as well.
            comboBox_帳票種別.SelectedIndex = 0;
            selectedViewSource.View.Refresh();
        }

        private void comboBox_帳票種別_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            selectedViewSource.View.Refresh();
        }

        private void image_写真1_PreviewDragOver(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect. Anything else gets None, so the image refuses
            // it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effects = DragDropEffects.Copy;
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
        }

        private void image_写真1_Drop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only the first dropped file is used. photoFileLoad returns null for an extension
                // it does not list, and then the row is left unchanged.
                string[] fileNameArray = (string[])e.Data.GetData(DataFormats.FileDrop);
                byte[] photo = photoFileLoad(fileNameArray[0]);
                if (photo != null)
                {
                    (dataGrid.SelectedItem as MainData.MainDataRow).写真1 = photo;
                    (dataGrid.SelectedItem as MainData.MainDataRow).写真1_ena = true;
                    // Makes the Image re-read its binding so the new bytes appear at once.
                    image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                }
            }
        }


        private void image_写真2_PreviewDragOver(object sender, DragEventArgs e)
        {
            // Same rule as for 写真1: only file drops are accepted.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effects = DragDropEffects.Copy;
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
        }

        private void image_写真2_Drop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // First file only, as in image_写真1_Drop, but written to 写真2 and its flag.
                string[] fileNameArray = (string[])e.Data.GetData(DataFormats.FileDrop);
                byte[] photo = photoFileLoad(fileNameArray[0]);
                if (photo != null)
                {
                    (dataGrid.SelectedItem as MainData.MainDataRow).写真2 = photo;
                    (dataGrid.SelectedItem as MainData.MainDataRow).写真2_ena = true;
                    image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                }
            }
        }

        private void Image_Menu_写真1変更_Click(object sender, RoutedEventArgs e)
        {
            // The dialog offers fewer types than photoFileLoad accepts. TIFF and GIF can still
            // come in by drag and drop.
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Title = "写真選択",
                Filter = "画像ファイル|*.jpg;*.jpeg;*.bmp;*.png",
                RestoreDirectory = true,
            };

            if (ofd.ShowDialog() == true)
            {
                byte[] photo = photoFileLoad(ofd.FileName);
                if (photo != null)
                {
                    (dataGrid.SelectedItem as MainData.MainDataRow).写真1 = photo;
                    (dataGrid.SelectedItem as MainData.MainDataRow).写真1_ena = true;
                    image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                }
            }

        }

        private void Image_Menu_写真1削除_Click(object sender, RoutedEventArgs e)
        {

            // Deleting does not clear the field. The bundled placeholder image is stored as PNG
            // bytes instead, and the _ena flag set to false tells that state apart from a real
            // photo.
            using (MemoryStream test = new MemoryStream())
            {
                miru2_report.Properties.Resources.photo.Save(test, ImageFormat.Png);
                (dataGrid.SelectedItem as MainData.MainDataRow).写真1 = test.ToArray();
                (dataGrid.SelectedItem as MainData.MainDataRow).写真1_ena = false;
                image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
            }

        }

        private void Image_Menu_写真2変更_Click(object sender, RoutedEventArgs e)
        {
            // Same steps as the 写真1 change handler, writing to 写真2 and its flag.
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Title = "写真選択",
                Filter = "画像ファイル|*.jpg;*.jpeg;*.bmp;*.png",
                RestoreDirectory = true,
            };

            if (ofd.ShowDialog() == true)
            {
                byte[] photo = photoFileLoad(ofd.FileName);
                if (photo != null)
                {
                    (dataGrid.SelectedItem as MainData.MainDataRow).写真2 = photo;
                    (dataGrid.SelectedItem as MainData.MainDataRow).写真2_ena = true;
                    image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                }
            }

        }

        private void Image_Menu_写真2削除_Click(object sender, RoutedEventArgs e)
        {
            // Stores the placeholder PNG in 写真2 and clears its flag, matching the 写真1 delete.
            using (MemoryStream test = new MemoryStream())
            {
                miru2_report.Properties.Resources.photo.Save(test, ImageFormat.Png);
                (dataGrid.SelectedItem as MainData.MainDataRow).写真2 = test.ToArray();
                (dataGrid.SelectedItem as MainData.MainDataRow).写真2_ena = false;
                image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
            }
        }


        /// <summary>
        /// 写真ファイル読み込み
        /// </summary>
        /// <param name="filename">ファイル名</param>
        /// <returns>変換後byte列</returns>
        private byte[] photoFileLoad(string filename)
        {
            // Checks only the extension, in upper case, so ".jpg" and ".JPG" are treated the same.
            // The file's contents are not checked as an image.
            switch (Path.GetExtension(filename).ToUpper())
            {
                case ".BMP":
                case ".JPG":
                case ".JPEG":
                case ".PNG":
                case ".TIFF":
                case ".TIF":
                case ".GIF":
                    {
                        // Open or read errors are not caught here, so they reach the calling
                        // handler.
                        using (FileStream fs = File.OpenRead(filename))
                        {
                            List<byte> data = new List<byte>();
                            // Copies the whole file into memory byte by byte until ReadByte
                            // returns -1 at end of file.
                            while (true)
                            {
                                int temp = fs.ReadByte();
                                if (temp == -1)
                                {
                                    break;
                                }
                                else
                                {
                                    data.Add((byte)temp);
                                }
                            }
                            return data.ToArray();
                        }
                    }
                default:
                    // Any other extension, or no extension, gives null. Callers treat null as
                    // "leave the photo as it is".
                    return null;

            }
        }

        private void ComboBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // The text is saved before Items.Clear and written back afterwards, so the cell keeps
            // its value even when that value is not in the rebuilt list.
            String text = comboBox.Text;
            comboBox.Items.Clear();
            // The choices depend on the text saved before the clear. A 満水 row is offered only 満水,
            // while any other row is offered the three pressure kinds, so a row cannot switch
            // between the water-fill and pressure families from the list.
            if (text == "満水")
            {
                comboBox.Items.Add("満水");
            }
            else
            {
                comboBox.Items.Add("水圧");
                comboBox.Items.Add("空圧");
                comboBox.Items.Add("圧力");
            }
            comboBox.Text = text;
        }

        private void button_upper_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens at the top row or with no selection (index -1).
            if (dataGrid.SelectedIndex > 0)
            {
                MainData.MainDataRow cur = dataGrid.SelectedItem as MainData.MainDataRow;
                // The neighbour is taken from dataGrid.Items, that is the filtered view, so it is
                // the row shown above, which need not be the row before it in selectedData.
                MainData.MainDataRow prev = dataGrid.Items[dataGrid.SelectedIndex - 1] as MainData.MainDataRow;

                // Moving happens by swapping all field values between the two row objects. The
                // objects stay where they are, and only their contents trade places.
                var tempcur = cur.ItemArray;
                var tempprev = prev.ItemArray;
                cur.ItemArray = tempprev;
                prev.ItemArray = tempcur;

                selectedViewSource.View.Refresh();
                // The selection follows the moved values. For example, with index 3 selected, the
                // values swap with index 2 and the selection moves to 2.
                dataGrid.SelectedIndex--;
            }
        }

        private void button_lower_Click(object sender, RoutedEventArgs e)
        {
            // Needs a selection that is not the last visible row.
            if (dataGrid.SelectedIndex >= 0 && dataGrid.SelectedIndex < dataGrid.Items.Count - 1)
            {
                MainData.MainDataRow cur = dataGrid.SelectedItem as MainData.MainDataRow;
                MainData.MainDataRow next = dataGrid.Items[dataGrid.SelectedIndex + 1] as MainData.MainDataRow;

                var tempcur = cur.ItemArray;
                var tempnext = next.ItemArray;
                cur.ItemArray = tempnext;
                next.ItemArray = tempcur;
                // The selection moves down with the swapped values, mirroring button_upper_Click.
                dataGrid.SelectedIndex++;
                selectedViewSource.View.Refresh();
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

            //データフォルダがない場合作成
            if (Properties.Settings.Default.DataFolder == "")
            {
                // Documents\Miru2_Data. SpecialFolderOption.Create makes the Documents folder
                // itself if it is missing.
                Properties.Settings.Default.DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create) + @"\Miru2_Data";
                Properties.Settings.Default.Save();
                if (!Directory.Exists(Properties.Settings.Default.DataFolder))
                {
                    Directory.CreateDirectory(Properties.Settings.Default.DataFolder);
                }
            }
            sfd.InitialDirectory = Properties.Settings.Default.DataFolder;
            if (sfd.ShowDialog() == true)
            {
                // Builds a new MainData dataset holding copies of the rows, so the rows shown here
                // are not moved into another table.
                using (MainData wdd = new MainData())
                {
                    for (int i = 0; i < selectedData.Count; i++)
                    {
                        DataRow dr = wdd.Tables["MainData"].NewRow();
                        // Copies the field values into a new row of the output table, in
                        // selectedData order.
                        dr.ItemArray = selectedData[i].ItemArray;
                        wdd.Tables["MainData"].Rows.Add(dr);
                        // Marks the source row unchanged, which affects the unsaved-data check in
                        // Window_Closing.
                        selectedData[i].AcceptChanges();
                    }
                    DataRow kojiInfoRow = wdd.Tables["工事情報"].NewRow();
                    // Exactly one 工事情報 row is written alongside the test rows.
                    kojiInfoRow.ItemArray = koji_info.ItemArray;
                    wdd.Tables["工事情報"].Rows.Add(kojiInfoRow);

                    // The file is the dataset written as XML under the chosen .rd2 name.
                    wdd.WriteXml(sfd.FileName);
                }
            }

        }


        private void button_解析_Click(object sender, RoutedEventArgs e)
        {
            Cursor = Cursors.Wait;
            excelExport.excel xcl = new excelExport.excel();
            decimal max, min, range1, range2;
            // The two range boxes can be entered in either order. For example, "1.0" and "-4.0"
            // give max 1.0 and min -4.0. Text that is not a number, or an empty box, is refused
            // with a message and the cursor is put back.
            if (!decimal.TryParse(combobox_グラフ範囲1.Text, out range1) || !decimal.TryParse(combobox_グラフ範囲2.Text, out range2))
            {
                Cursor = null;
                MessageBox.Show("グラフ範囲を数値で入力してください。", "エラー", MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }
            // When the two values are equal, the else branch sets max and min to the same number.
            if (range1 > range2)
            {
                max = range1;
                min = range2;
            }
            else
            {
                max = range2;
                min = range1;
            }
            // Graphs the view's current item, not dataGrid.SelectedItem.
            xcl.Excel_Kaiseki(selectedViewSource.View.CurrentItem as MainData.MainDataRow, max, min);
            Cursor = null;
        }

        private void combo_室_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            String text = comboBox.Text;
            comboBox.Items.Clear();
            // Each master row's first column becomes one list entry. The list is rebuilt on every
            // press, so master changes show up at once.
            foreach (MasterData.室系統Row c in masterData.室系統)
            {
                comboBox.Items.Add(c[0]);
            }
            comboBox.Text = text;
        }

        private void combo_用途_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // The row is found through the combo's TemplatedParent, so this handler works only
            // when the combo sits in a template under a ContentPresenter whose Content is a
            // MainDataRow.
            MainData.MainDataRow main = ((comboBox.TemplatedParent as ContentPresenter).Content as MainData.MainDataRow);
            String text = comboBox.Text;
            comboBox.Items.Clear();
            // 満水 rows get the 満水 pipe-use list. Every other test kind gets the pressure list.
            if (main.試験種別.ToString() == "満水")
            {
                foreach (MasterData.配管用途満水Row c in masterData.配管用途満水)
                {
                    comboBox.Items.Add(c[0]);
                }
            }
            else
            {
                foreach (MasterData.配管用途圧力Row c in masterData.配管用途圧力)
                {
                    comboBox.Items.Add(c[0]);
                }
            }
            comboBox.Text = text;
        }

        private void combo_担当者_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            String text = comboBox.Text;
            comboBox.Items.Clear();
            // Same rebuild-and-restore pattern, from the master 試験担当者 table.
            foreach (MasterData.試験担当者Row c in masterData.試験担当者)
            {
                comboBox.Items.Add(c[0]);
            }
            comboBox.Text = text;
        }

        private void combo_配管材料_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            String text = comboBox.Text;
            comboBox.Items.Clear();
            // Rebuilt from the master 配管材料 table on every press.
            foreach (MasterData.配管材料Row c in masterData.配管材料)
            {
                comboBox.Items.Add(c[0]);
            }
            comboBox.Text = text;
        }

        private void combo_接合種別_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            String text = comboBox.Text;
            comboBox.Items.Clear();
            // Rebuilt from the master 接合種別 table on every press.
            foreach (MasterData.接合種別Row c in masterData.接合種別)
            {
                comboBox.Items.Add(c[0]);
            }
            comboBox.Text = text;
        }

        private void comboBox_帳票タイトル_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            String text = comboBox.Text;
            comboBox.Items.Clear();
            // Rebuilt from the master 帳票タイトル table. The text kept here is what button帳票表示_Click
            // passes on as the title.
            foreach (MasterData.帳票タイトルRow c in masterData.帳票タイトル)
            {
                comboBox.Items.Add(c[0]);
            }
            comboBox.Text = text;
        }

        private void image_写真1_DragEnter(object sender, DragEventArgs e)
        {
            // Checks for dragged Image objects, not files. Effects are changed only when such data
            // is present.
            if (e.Data.GetDataPresent(typeof(Image)))
            {
                e.Effects = DragDropEffects.Copy;
            }
        }


        private void Window_Closed(object sender, EventArgs e)
        {
            // Reads Owner without a null check, so this window needs its Owner set by whoever
            // opens it.
            Owner.Visibility = Visibility.Visible;

        }

        private void button戻る_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void button_picchange_Click(object sender, RoutedEventArgs e)
        {
            // The photo bytes and the enabled flags are swapped as pairs, so each photo keeps its
            // own flag.
            var tmp = (dataGrid.SelectedItem as MainData.MainDataRow).写真1;
            var tmpb = (dataGrid.SelectedItem as MainData.MainDataRow).写真1_ena;
            (dataGrid.SelectedItem as MainData.MainDataRow).写真1 = (dataGrid.SelectedItem as MainData.MainDataRow).写真2;
            (dataGrid.SelectedItem as MainData.MainDataRow).写真2 = tmp;
            (dataGrid.SelectedItem as MainData.MainDataRow).写真1_ena = (dataGrid.SelectedItem as MainData.MainDataRow).写真2_ena;
            (dataGrid.SelectedItem as MainData.MainDataRow).写真2_ena = tmpb;
            image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
            image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // The question is asked only when mainData's MainData table has pending changes.
            // Answering No cancels the close. When saved rows belong to that table, their
            // AcceptChanges call in button保存_Click clears those changes.
            if (mainData.Tables["MainData"].GetChanges() != null && MessageBox.Show("保存していないデータは失われます。よろしいですか？", "警告", MessageBoxButton.YesNo) == MessageBoxResult.No)
            {
                e.Cancel = true;
            }
        }

        private void combobox_グラフ範囲1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            String text = comboBox.Text;
            comboBox.Items.Clear();
            // 満水 rows get whole steps from 2.0 down to -15.0, which is 18 entries. Other rows get
            // -1.0 to 6.0 in 0.1 steps, which is 71 entries.
            if ((dataGrid.SelectedItem as MainData.MainDataRow)["試験種別"].ToString() == "満水")
            {
                for (decimal c = 2; c >= -15; c--)
                {
                    comboBox.Items.Add(c.ToString("F1"));
                }
            }
            else
            {
                // Decimal adds 0.1 exactly, so the loop ends on 6.0 and not on a rounding error.
                for (decimal c = -1; c <= 6; c += 0.1M)
                {
                    comboBox.Items.Add(c.ToString("F1"));
                }
            }
            comboBox.Text = text;
        }

        private void combobox_グラフ範囲2_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            String text = comboBox.Text;
            comboBox.Items.Clear();

            // Builds the same list as for グラフ範囲1. The two boxes may be filled in either order.
            if ((dataGrid.SelectedItem as MainData.MainDataRow)["試験種別"].ToString() == "満水")
            {
                for (decimal c = 2; c >= -15; c--)
                {
                    comboBox.Items.Add(c.ToString("F1"));
                }
            }
            else
            {
                for (decimal c = -1; c <= 6; c += 0.1M)
                {
                    comboBox.Items.Add(c.ToString("F1"));
                }
            }
            comboBox.Text = text;
        }

        private void button_範囲リセット_Click(object sender, RoutedEventArgs e)
        {
            // Sets default graph bounds from the selected row. For example, a 満水 row with 判定基準
            // "-5mm" gets 1.0 and -6.0, and an unlisted 判定基準 gets 2.0 and -12.0.
            if ((dataGrid.SelectedItem as MainData.MainDataRow)["試験種別"].ToString() == "満水")
            {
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
                // Pressure rows start at 2.0 to 0.0.
                combobox_グラフ範囲1.Text = "2.0";
                combobox_グラフ範囲2.Text = "0.0";

                // The top is raised to 6.0 when 初圧Ⅲ is above 2.0. For example, 初圧Ⅲ 2.5 gives 6.0
                // and 0.0, while exactly 2.0 keeps 2.0.
                if ((dataGrid.SelectedItem as MainData.MainDataRow).初圧Ⅲ > 2.0M)
                {
                    combobox_グラフ範囲1.Text = "6.0";
                }
            }
        }
    }
}
