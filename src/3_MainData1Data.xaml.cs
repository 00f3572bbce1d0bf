/*
 * Runs a WPF window for editing the test records whose 選択 flag is set. The window binds a grid and
 * a detail panel to those rows, and fills combo boxes from the lists in master. Row edits go
 * straight into main's typed table. That table is what the unsaved-changes prompt checks, and it
 * is the source for the report, the spreadsheet export and the .rd2 file. Two photo slots per row
 * are stored as JPEG byte arrays, each with an enable flag, and are changed through menus, file
 * drops and slot-to-slot drags. The owner window is hidden by whoever opens this one and is shown
 * again when it closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ImageMagick;
using Microsoft.Win32;

namespace miru2_report
{
    /// <summary>
    /// _3_MainData1Data.xaml の相互作用ロジック
    /// </summary>
    public partial class _3_MainData1Data : Window
    {
        /// <summary>
        /// Working dataset; the grid rows, the change check in Window_Closing and the save and
        /// report paths all read its _MainData table.
        /// </summary>
        private readonly MainData main;
        /// <summary>
        /// Lookup tables whose 項目 values feed the combo boxes and the report title list.
        /// </summary>
        public readonly MasterData master;
        /// <summary>
        /// Project row whose flags choose visible columns and automatic graph ranges, and which is
        /// copied into saved files.
        /// </summary>
        private readonly MasterData.工事情報Row kojiinfo;

        /// <summary>
        /// Leaves main, master and kojiinfo unset, so only the three-argument constructor gives the
        /// handlers the data they read.
        /// </summary>
        public _3_MainData1Data()
        {
            InitializeComponent();
        }

        public _3_MainData1Data(MainData mainData, MasterData masterData, MasterData.工事情報Row koji)
        {
            InitializeComponent();

            main = mainData;
            master = masterData;
            kojiinfo = koji;

            // DataTable.Select with a bare boolean column name as the filter returns only rows
            // whose 選択 is true. This array is later cast back to a row array for the list export.
            dataGrid.DataContext = main._MainData.Select("選択");
            // Selecting the first row at once fills the detail panel through
            // dataGrid_SelectionChanged.
            dataGrid.SelectedIndex = 0;

            試験担当者title.DataContext = kojiinfo;

            TextBlock工事名称.DataContext = master.工事情報;

            // Only the 項目 text of each title row is listed, while the chosen text binds through
            // the project table set as DataContext.
            ComboBox帳票タイトル.ItemsSource = master.帳票タイトル.Select(x => x.項目);
            ComboBox帳票タイトル.DataContext = master.工事情報;

            //項目表示
            if (kojiinfo.配管延長表示)
            {
                配管延長Column.Visibility = Visibility.Visible;
            }
            else
            {
                配管延長Column.Visibility = Visibility.Collapsed;
            }
            if (kojiinfo.接合数表示)
            {
                接合数Column.Visibility = Visibility.Visible;
            }
            else
            {
                接合数Column.Visibility = Visibility.Collapsed;
            }
            if (kojiinfo.漏洩数表示)
            {
                漏洩数Column.Visibility = Visibility.Visible;
            }
            else
            {
                漏洩数Column.Visibility = Visibility.Collapsed;
            }

            //Excel2007(バージョン12)未満ならばExcel機能無効
            double version;
            // Starting the COM server registered as Excel.Application is how installation is
            // detected. If the ProgID is unregistered, GetTypeFromProgID gives null,
            // CreateInstance throws, and the catch sets version to 0.
            try
            {
                var excelType = Type.GetTypeFromProgID(progID: "Excel.Application");
                var excelApplication = Activator.CreateInstance(type: excelType);
                // Version comes back as text such as "16.0", which parses to 16 and passes the
                // check below; unparsable text also counts as 0.
                if (!double.TryParse(excelApplication.GetType().InvokeMember(name: "Version", invokeAttr: BindingFlags.GetProperty, binder: null, target: excelApplication, args: null).ToString(), out version))
                {//バージョン番号が取得できない場合は0とする
                    version = 0;
                }
            }
            catch
            {
                version = 0;
            }
            // Both buttons that drive the spreadsheet are disabled together, so neither export nor
            // detailed graph runs without a usable install.
            if (version < 12)
            {
                button一覧表出力.IsEnabled = false;
                button_解析.IsEnabled = false;
                button_解析.ToolTip = "Microsoft Excel 2007以降がインストールされている場合のみ有効となります";
            }
            else
            {
                button一覧表出力.IsEnabled = true;
                button_解析.IsEnabled = true;
                button_解析.ToolTip = "Excelを起動して選択されたデータの詳細グラフを表示します";
            }

        }

        /// <summary>
        /// The detail grid and the location text follow the selected row; every photo and graph
        /// handler below acts on dataGrid.SelectedItem.
        /// </summary>
        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Grid試験詳細.DataContext = dataGrid.SelectedItem;
            TextBlock棟場所.DataContext = dataGrid.SelectedItem;

        }

        /// <summary>
        /// GetChanges returns null when no row was added, edited or deleted since the last accept,
        /// so unchanged data closes without asking.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            //変更したデータテーブルがあるか
            if (main._MainData.GetChanges() != null)
            {
                //警告メッセージを表示
                if (MessageBox.Show("保存していないデータは失われます。よろしいですか？", "警告", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    //閉じない
                    e.Cancel = true;
                }
            }
        }

        //自窓が閉じた時
        private void Window_Closed(object sender, EventArgs e)
        {
            // Requires Owner to have been set by the opener, which hid itself before showing this
            // window.
            Owner.Visibility = Visibility.Visible;
        }

        //試験器種別Combobox作成
        private void ComboBox種別_Loaded(object sender, RoutedEventArgs e)
        {
            // The test-type choices depend on the row's instrument model, and an unlisted model
            // leaves the list empty. Items are appended rather than assigned, so the list is built
            // by this Loaded event.
            switch (((sender as ComboBox).DataContext as MainData.MainDataRow).試験器機種)
            {
                case "満水Ⅱ":
                case "満水Ⅲ":
                    (sender as ComboBox).Items.Add("満水");
                    break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":
                    (sender as ComboBox).Items.Add("圧力");
                    (sender as ComboBox).Items.Add("空圧");
                    (sender as ComboBox).Items.Add("気密");
                    (sender as ComboBox).Items.Add("水圧");
                    break;
                case "空圧Ⅲ":
                    (sender as ComboBox).Items.Add("圧力");
                    (sender as ComboBox).Items.Add("空圧");
                    (sender as ComboBox).Items.Add("気密");
                    break;
            }
        }

        //室系統Combobox作成
        private void ComboBox室系統_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as ComboBox).ItemsSource = master.室系統.Select(x => x.項目);
        }

        //配管使用場所Combobox作成
        private void ComboBox配管用途_Loaded(object sender, RoutedEventArgs e)
        {

            // Each instrument family has its own master table of pipe uses; an unlisted model
            // leaves ItemsSource unset.
            switch (((sender as ComboBox).DataContext as MainData.MainDataRow).試験器機種)
            {
                case "満水Ⅱ":
                case "満水Ⅲ":
                    (sender as ComboBox).ItemsSource = master.配管用途満水.Select(x => x.項目);
                    break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":
                    (sender as ComboBox).ItemsSource = master.配管用途圧力.Select(x => x.項目);
                    break;
                case "空圧Ⅲ":
                    (sender as ComboBox).ItemsSource = master.配管用途空圧.Select(x => x.項目);
                    break;
            }

        }

        //試験員Combobox作成
        private void ComboBox担当者_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as ComboBox).ItemsSource = master.試験担当者.Select(x => x.項目);
        }

        //配管種類Combobox作成
        private void ComboBox配管材料_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as ComboBox).ItemsSource = master.配管材料.Select(x => x.項目);
        }

        //接合種別Combobox作成
        private void ComboBox接合種別_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as ComboBox).ItemsSource = master.接合種別.Select(x => x.項目);
        }

        //１つ上に移動ボタンをクリックした時
        private void Button上_Click(object sender, RoutedEventArgs e)
        {
            // The top row has nothing above it, and -1 means no row is selected.
            if (dataGrid.SelectedIndex > 0)
            {
                // Rows are not reordered in the table. Instead their full value arrays are
                // swapped, so each DataRow keeps its position and the contents move. This marks
                // both rows modified, which the closing prompt then detects.
                object[] tmp = (dataGrid.SelectedItem as MainData.MainDataRow).ItemArray;
                object[] upitm = (dataGrid.Items[dataGrid.SelectedIndex - 1] as MainData.MainDataRow).ItemArray;

                (dataGrid.SelectedItem as MainData.MainDataRow).ItemArray = upitm;
                (dataGrid.Items[dataGrid.SelectedIndex - 1] as MainData.MainDataRow).ItemArray = tmp;
                // Refresh redraws the swapped contents, and the index change keeps the moved
                // record selected. For example, at index 3 the record ends at index 2 with the
                // selection on it.
                dataGrid.Items.Refresh();
                dataGrid.SelectedIndex--;
            }
        }

        //１つ下に移動ボタンをクリックした時
        private void Button下_Click(object sender, RoutedEventArgs e)
        {
            // The last row has nothing below it, and -1 means nothing is selected; for 5 rows only
            // indices 0 to 3 can move down.
            if (dataGrid.SelectedIndex >= 0 && dataGrid.SelectedIndex < (dataGrid.Items.Count - 1))
            {
                object[] tmp = (dataGrid.SelectedItem as MainData.MainDataRow).ItemArray;
                object[] downitm = (dataGrid.Items[dataGrid.SelectedIndex + 1] as MainData.MainDataRow).ItemArray;

                (dataGrid.SelectedItem as MainData.MainDataRow).ItemArray = downitm;
                (dataGrid.Items[dataGrid.SelectedIndex + 1] as MainData.MainDataRow).ItemArray = tmp;
                dataGrid.Items.Refresh();
                dataGrid.SelectedIndex++;
            }
        }

        //戻るボタンをクリックした時
        private void button戻る_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        //帳票表示ボタンをクリックした時
        private void button帳票表示_Click(object sender, RoutedEventArgs e)
        {
            // The report gets the whole table plus the title typed or chosen in the combo box, and
            // is refreshed before it is shown.
            _5_Report1Data rf = new _5_Report1Data(main._MainData, kojiinfo, ComboBox帳票タイトル.Text);
            rf.rf.reportViewer1.RefreshReport();
            // This window hides while the report window, owned by it, is on screen.
            Visibility = Visibility.Hidden;
            rf.Owner = this;
            rf.Show();
        }

        //一覧表出力ボタンをクリックした時
        private async void button一覧表出力_Click(object sender, RoutedEventArgs e)
        {
            //マウスポインタを砂時計にする
            Mouse.OverrideCursor = Cursors.AppStarting;

            //グラフ出力画面を用意
            ExcelProgress ep = new ExcelProgress();
            // While the export awaits, this window is hidden; after it completes, the window and
            // cursor are restored.
            ep.Owner = this;
            Visibility = Visibility.Hidden;

            //出力
            await ep.Excel_配管用途別一覧Async(dataGrid.DataContext as MainData.MainDataRow[], kojiinfo);

            //マウスポインタを戻す
            Mouse.OverrideCursor = null;
            Visibility = Visibility.Visible;
        }


        //保存ボタンをクリックした時
        private void button保存_Click(object sender, RoutedEventArgs e)
        {
            //保存ダイアログの用意
            var dlg = new SaveFileDialog
            {
                Title = "帳票データ保存",
                Filter = "帳票データ|*.rd2",
                AddExtension = true,
            };

            //帳票データ保存フォルダ設定
            if (Properties.Settings.Default.DataFolder == "")
            {
                // A default folder under the user's documents is stored and created only when the
                // setting is empty; a stored folder is used as it is.
                Properties.Settings.Default.DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create) + @"\Miru2_Data";
                Properties.Settings.Default.Save();
                if (!Directory.Exists(Properties.Settings.Default.DataFolder))
                {
                    Directory.CreateDirectory(Properties.Settings.Default.DataFolder);
                }

            }
            // The dialog opens in that folder; AddExtension appends .rd2 when the user types a
            // name without an extension.
            dlg.InitialDirectory = Properties.Settings.Default.DataFolder;

            //保存ダイアログの表示
            if (dlg.ShowDialog() == true)
            {
                main.WriteXml(dlg.FileName);
                // The saved dataset holds only the rows with 選択 set and one copy of the project
                // row. ItemArray copies values, so the saved rows are separate from main's rows.
                using (MainData md2 = new MainData())
                {
                    var rows = main._MainData.Select("選択");
                    foreach (var row in rows)
                    {
                        md2._MainData.Rows.Add(row.ItemArray);
                    }
                    md2.工事情報.Rows.Add(kojiinfo.ItemArray);
                    md2.WriteXml(dlg.FileName);
                }
            }
        }

        //写真コントロールのクリック
        private void Image写真_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Dragging a photo carries its byte array as the drag data; Image写真_Drop treats byte[]
            // data as a request to swap slots.
            switch ((sender as Image).Tag as string) //判断材料(string,int型可)
            {
                case "写真1":
                    DragDrop.DoDragDrop(sender as DependencyObject, (dataGrid.SelectedItem as MainData.MainDataRow).写真1, DragDropEffects.Move);
                    break;
                case "写真2":
                    DragDrop.DoDragDrop(sender as DependencyObject, (dataGrid.SelectedItem as MainData.MainDataRow).写真2, DragDropEffects.Move);
                    break;
            }
        }

        //写真の読み込みと圧縮
        private byte[] PhotoLoad(string filename)
        {
            //写真読込
            try
            {
                // Any unreadable or unsupported file ends in the catch and yields null, which
                // callers treat as "do nothing".
                using (var image = new MagickImage(filename))
                {
                    //圧縮してバイトデータ化
                    using (var ms = new MemoryStream())
                    {
                        // ImageMagick's resize keeps the aspect ratio inside the 1024 box, so
                        // 3000x2000 becomes 1024x683. Smaller images are only re-encoded, never
                        // enlarged.
                        if (image.Height > 1024 || image.Width > 1024)
                        {
                            image.Resize(1024, 1024);
                        }
                        // Progressive JPEG output keeps stored photos compact whatever the source
                        // format was.
                        image.Write(ms, MagickFormat.Pjpeg);
                        return ms.ToArray();
                    }
                }
            }
            //読み込みエラー
            catch (Exception)
            {
                return null;
            }
        }

        //写真読込みメニュー
        private void Image写真変更(object sender, RoutedEventArgs e)
        {
            //画像ファイル選択ダイアログ表示
            OpenFileDialog dlg = new OpenFileDialog
            {
                Title = "写真選択",
                Filter = "画像ファイル|*.jpg;*.jpeg;*.bmp;*.png",
                RestoreDirectory = true
            };
            // Cancelling the dialog or a failed load leaves the row untouched.
            if (dlg.ShowDialog() == true)
            {
                //選択ファイルの圧縮
                byte[] photo = PhotoLoad(dlg.FileName);

                if (photo != null)
                {
                    //DB更新＆表示更新
                    MainData.MainDataRow mdr = dataGrid.SelectedItem as MainData.MainDataRow;
                    // The menu item's Tag picks the slot. Setting the enable flag marks the slot
                    // as holding a real photo, which rotation requires.
                    switch ((sender as MenuItem).Tag as string) //判断材料(string,int型可)
                    {
                        case "写真1変更":
                            mdr.写真1 = photo;
                            mdr.写真1_ena = true;
                            // UpdateTarget re-reads the bound bytes so the image control shows the
                            // new photo at once.
                            image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                            break;
                        case "写真2変更":
                            mdr.写真2 = photo;
                            mdr.写真2_ena = true;
                            image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                            break;
                    }
                }
            }
        }

        //写真回転メニュー
        private void Image写真回転(object sender, RoutedEventArgs e)
        {
            // Rotation runs only on slots whose enable flag is set, so the placeholder image
            // stored by deletion is never rotated.
            MainData.MainDataRow mdr = dataGrid.SelectedItem as MainData.MainDataRow;
            switch ((sender as MenuItem).Tag as string) //判断材料(string,int型可)
            {
                case "写真1右90":
                    if (mdr.写真1_ena)
                    {
                        using (var image = new MagickImage(new MemoryStream(mdr.写真1)))
                        {
                            using (var ms = new MemoryStream())
                            {
                                // Each click turns the image 90 degrees clockwise and re-encodes
                                // it, so four clicks return to the first orientation.
                                image.Rotate(90.00);
                                image.Write(ms, MagickFormat.Pjpeg);
                                mdr.写真1 = ms.ToArray();
                                image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                            }
                        }
                    }
                    break;
                case "写真2右90":
                    if (mdr.写真2_ena)
                    {
                        using (var image = new MagickImage(mdr.写真2))
                        {
                            using (var ms = new MemoryStream())
                            {
                                image.Rotate(90.00);
                                image.Write(ms, MagickFormat.Pjpeg);
                                mdr.写真2 = ms.ToArray();
                                image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                            }
                        }
                    }
                    break;
            }
        }

        //写真削除メニュー
        private void Image写真削除(object sender, RoutedEventArgs e)
        {
            // Deleting stores the bundled placeholder picture as PNG bytes rather than null, so
            // the slot still has an image to display, and clears the enable flag.
            using (var ms = new MemoryStream())
            {
                Properties.Resources.photo.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                //DB更新＆表示更新
                MainData.MainDataRow mdr = dataGrid.SelectedItem as MainData.MainDataRow;
                switch ((sender as MenuItem).Tag as string) //判断材料(string,int型可)
                {
                    case "写真1削除":
                        mdr.写真1 = ms.ToArray();
                        mdr.写真1_ena = false;
                        image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                        break;
                    case "写真2削除":
                        mdr.写真2 = ms.ToArray();
                        mdr.写真2_ena = false;
                        image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                        break;
                }
            }
        }

        //写真へのドロップ時
        private void Image写真_Drop(object sender, DragEventArgs e)
        {
            //ファイルドロップかつ写真が読込できた時
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // When several files are dropped, only the first one is loaded.
                string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
                byte[] photo = PhotoLoad(filenames.First());
                //DB更新＆表示更新
                if (photo != null)
                {
                    MainData.MainDataRow mdr = dataGrid.SelectedItem as MainData.MainDataRow;
                    switch ((sender as Image).Tag as string) //判断材料(string,int型可)
                    {
                        case "写真1":
                            mdr.写真1 = photo;
                            mdr.写真1_ena = true;
                            image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                            break;
                        case "写真2":
                            mdr.写真2 = photo;
                            mdr.写真2_ena = true;
                            image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                            break;
                    }
                }
            }
            //写真コントロールからのドラッグ時
            if (e.Data.GetDataPresent(typeof(byte[])))
            {
                // A byte array dropped here came from Image写真_MouseLeftButtonDown on one of the
                // two slots.
                byte[] by = e.Data.GetData(typeof(byte[])) as byte[];
                MainData.MainDataRow mdr = dataGrid.SelectedItem as MainData.MainDataRow;
                bool swapped = false;
                switch ((sender as Image).Tag as string) //判断材料(string,int型可)
                {
                    case "写真1":
                        // == on arrays compares references, so the swap runs only when the dragged
                        // array is the same object the other slot holds; dropping a photo on its
                        // own slot changes nothing.
                        if (mdr.写真2 == by)
                        {
                            mdr.写真2 = mdr.写真1;
                            mdr.写真1 = by;
                            swapped = true;
                        }
                        break;
                    case "写真2":
                        if (mdr.写真1 == by)
                        {
                            mdr.写真1 = mdr.写真2;
                            mdr.写真2 = by;
                            swapped = true;
                        }
                        break;
                }
                if (swapped)
                {
                    // The enable flags move with the photos, so a placeholder and a real photo
                    // keep their correct flags after the swap.
                    bool bl = mdr.写真1_ena;
                    mdr.写真1_ena = mdr.写真2_ena;
                    mdr.写真2_ena = bl;
                    image_写真1.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                    image_写真2.GetBindingExpression(Image.SourceProperty).UpdateTarget();
                }
            }
        }

        //グラフ範囲リセットボタン
        private void Button_範囲リセット_Click(object sender, RoutedEventArgs e)
        {
            // With automatic range on, the limits follow the instrument and criterion; otherwise
            // they come from the project row's stored limits. The texts use the same number
            // formats as the lists built in combobox_グラフ範囲_DataContextChanged, so they match
            // existing items.
            switch (((sender as Button).DataContext as MainData.MainDataRow).試験器機種)
            {
                case "満水Ⅱ":
                case "満水Ⅲ":
                    if (kojiinfo.満水自動範囲)
                    {
                        switch (((sender as Button).DataContext as MainData.MainDataRow).判定基準)
                        {
                            // For example, a -3mm criterion gives the band 1.0 to -4.0, and an
                            // unlisted criterion falls to the widest band, 2.0 to -12.0.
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
                        combobox_グラフ範囲1.Text = kojiinfo.満水上限.ToString("F1");
                        combobox_グラフ範囲2.Text = kojiinfo.満水下限.ToString("F1");
                    }
                    break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":
                    if (kojiinfo.圧力自動範囲)
                    {
                        combobox_グラフ範囲1.Text = "2.00";
                        combobox_グラフ範囲2.Text = "0.00";
                        // A starting pressure above 2 raises only the upper limit from 2.00 to
                        // 6.00, which is the top of the pressure item list.
                        if (((sender as Button).DataContext as MainData.MainDataRow).初圧Ⅲ > 2)
                        {
                            combobox_グラフ範囲1.Text = "6.00";
                        }
                    }
                    else
                    {
                        combobox_グラフ範囲1.Text = kojiinfo.圧力上限.ToString("F2");
                        combobox_グラフ範囲2.Text = kojiinfo.圧力下限.ToString("F2");
                    }
                    break;
                case "空圧Ⅲ":
                    if (kojiinfo.空圧自動範囲)
                    {
                        // The fifth character of the serial picks the sensor scale, so the serial
                        // must be at least five characters long. 'A' gives an upper limit of
                        // 1000.0, and any other character gives 500.0.
                        if (((sender as Button).DataContext as MainData.MainDataRow).シリアル[4] == 'A')
                        {
                            combobox_グラフ範囲1.Text = "1000.0";
                        }
                        else
                        {
                            combobox_グラフ範囲1.Text = "500.0";
                        }
                        combobox_グラフ範囲2.Text = "0.0";
                    }
                    else
                    {
                        combobox_グラフ範囲1.Text = kojiinfo.空圧上限.ToString("F1");
                        combobox_グラフ範囲2.Text = kojiinfo.空圧下限.ToString("F1");
                    }
                    break;
            }
        }

        //グラフ詳細表示ボタン
        private void Button_詳細グラフ表示_Click(object sender, RoutedEventArgs e)
        {
            //マウスポインタを砂時計にする
            Mouse.OverrideCursor = Cursors.AppStarting;

            //グラフ出力画面を用意
            ExcelProgress ep = new ExcelProgress();

            //グラフ出力
            ep.Excel_詳細グラフ((sender as Button).DataContext as MainData.MainDataRow);

            //マウスポインタを戻す
            Mouse.OverrideCursor = null;
        }

        //グラフ範囲コンボボックス
        private void combobox_グラフ範囲_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as ComboBox).Items.Clear();
            // The list is rebuilt on each row change because its range depends on the instrument
            // model.
            switch (((sender as ComboBox).DataContext as MainData.MainDataRow).試験器機種)
            {
                case "満水Ⅱ":
                case "満水Ⅲ":
                    // Water-fill levels run in whole steps from 5.0 down to -30.0, which gives 36
                    // items.
                    for (decimal dec = 5; dec >= -30; dec--)
                    {
                        (sender as ComboBox).Items.Add(dec.ToString("F1"));
                    }
                    break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":
                    // Decimal steps of 0.1 add exactly, so the loop reaches 6 and gives 71 items,
                    // from -1.00 to 6.00.
                    for (decimal num = -1; num <= 6; num += 0.1m)
                    {
                        (sender as ComboBox).Items.Add(num.ToString("F2"));
                    }
                    break;
                case "空圧Ⅲ":
                    // The serial is read from the grid's selected row rather than from the
                    // sender's DataContext. 'A' gives -100.0 to 1000.0 in steps of 100, which is
                    // 12 items; otherwise the range is -100.0 to 500.0 in steps of 50, which is 13
                    // items.
                    if ((dataGrid.SelectedItem as MainData.MainDataRow).シリアル[4] == 'A')
                    {
                        for (decimal num = -100; num <= 1000; num += 100)
                        {
                            (sender as ComboBox).Items.Add(num.ToString("F1"));
                        }
                    }
                    else
                    {
                        for (decimal num = -100; num <= 500; num += 50)
                        {
                            (sender as ComboBox).Items.Add(num.ToString("F1"));
                        }
                    }
                    break;
            }

        }

    }
}
