/*
 * Gathers test records into a MainData set, shows them in dataGrid, and passes a chosen subset to
 * the _3_MainDataHaikan report window. Records arrive by drag and drop or from menu file dialogs.
 * .ZIP archives are parsed entry by entry, turning binary .TD2 and .TD3 records into new MainData
 * rows. .RD2 files are read as DataSet XML and merged in. masterData, loaded and saved through
 * func, is the shared store of 工事情報 rows: the row marked 選択 is copied into mainData.工事情報[0] and
 * bound to groupBox1, and the next window reads it. Window_Closing warns before closing while
 * MainData still holds unaccepted changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace miru2_report
{
    /// <summary>
    /// MainSelect.xaml の相互作用ロジック
    /// </summary>
    public partial class _2_MainSelect : Window
    {
        /// <summary>
        /// Supplies MasterLoad in the constructor and MasterSave after each RD2 import; masterData
        /// goes through it in both directions.
        /// </summary>
        Function func = new Function();
        /// <summary>
        /// Replaced by the MasterLoad result in the constructor and by the editor's md in
        /// kojiinfoedit, so this first instance is only a placeholder. Its 選択 column marks the 工事情報
        /// row in use. Its 棟工区建物用途, 室系統, 配管用途満水, 配管用途圧力 and 試験担当者 tables fill the cell combo boxes.
        /// </summary>
        MasterData masterData = new MasterData();
        /// <summary>
        /// Working set for this window and the next: the MainData table is bound to dataGrid, and
        /// row 0 of 工事情報 is the project row passed on. button_次へ hands the next window this same
        /// object, not a copy.
        /// </summary>
        MainData mainData = new MainData();

        public _2_MainSelect()
        {
            InitializeComponent();
            // Bound before any row exists; rows added later by imports show up in the grid through
            // the table's own change notifications.
            dataGrid.DataContext = mainData.Tables["MainData"];
            masterData = func.MasterLoad();
            
            // Copies every master 工事情報 row marked 選択 into mainData. If several are marked, all are
            // copied, and groupBox1 is bound each time to index 0, which is the first copy.
            foreach (var mdrow in masterData.工事情報)
            {
                if (mdrow.選択)
                {
                    var mrow = mainData.工事情報.New工事情報Row();
                    // Values move across by ItemArray because a DataRow belongs to one table and
                    // can't be added to another; this needs both tables to have the same column
                    // layout.
                    mrow.ItemArray = mdrow.ItemArray;
                    mainData.工事情報.Add工事情報Row(mrow);
                    groupBox1.DataContext = mainData.工事情報[0];
                }
            }
        }

        /// <summary>
        /// ドラッグ＆ドロップ
        /// <see href="https://msdn.microsoft.com/ja-jp/library/system.windows.controls.control.previewdragover(v=vs.100).aspx"/>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_DragOver(object sender, DragEventArgs e)
        {
            // コントロール内にドラッグされたとき実行される
            // ドロップ可能なデータ形式か調べ、ドロップ可能ならドロップ効果を設定する
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effects = DragDropEffects.Copy;   //これを書かないと禁止マークが表示される
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Routes each dropped path by its extension, compared in upper case so ".zip" and ".ZIP"
        /// both match; any other extension is skipped silently. Files are handled in drop order, so
        /// RD2 prompts appear in that order too.
        /// </summary>
        private void Window_Drop(object sender, DragEventArgs e)
        {
            // コントロール内にドロップされたとき実行される
            // ドロップされたデータ形式を調べ、ファイル名を取得したい場合
            foreach (string fn in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                var ext = Path.GetExtension(fn).ToUpper();
                if (ext == ".ZIP")
                {
                    ZipOpen(fn);
                }
                else if (ext == ".RD2")
                {
                    RD2Open(fn);
                }
            }
        }

        /// <summary>
        /// Merges an RD2 file, a MainData set stored as XML, into the working set. Each MainData
        /// row is copied, its graph range text is split into two numbers, and defaults are filled
        /// for columns that older files lack. The file's first 工事情報 row is then reconciled with the
        /// current one, masterData is saved, and the selected master row is written back into
        /// mainData.工事情報 and groupBox1.
        /// </summary>
        private void RD2Open(string rd2filename)
        {
            // A separate set keeps the file's rows apart until each is copied into mainData; it is
            // disposed when the block ends.
            using (MainData rd2_mainData = new MainData())
            {
                // A missing file or bad XML raises an exception here, before any row is merged.
                rd2_mainData.ReadXml(rd2filename);

                for (int i = 0; i < rd2_mainData.Tables["MainData"].Rows.Count; i++)
                {
                    var row = mainData._MainData.NewMainDataRow();
                    row.ItemArray = rd2_mainData._MainData.Rows[i].ItemArray;
                    // グラフ範囲 holds display text; each known text is split into an upper bound in
                    // グラフ範囲1 and a lower bound in グラフ範囲2. For example "2.0 ～ -12.0 mm" gives 2.0
                    // and -12.0. Text that matches no case leaves both columns as the file had
                    // them.
                    var graph_range = row["グラフ範囲"].ToString();
                    switch (graph_range)
                    {
                        // A case matches only on exact text, including spacing and the full-width
                        // tilde; any other spelling falls to default.
                        case "1.0 ～ - 4.0 mm":
                            row["グラフ範囲1"] = "1.0";
                            row["グラフ範囲2"] = "-4.0";
                            break;
                        case "1.0 ～ - 6.0 mm":
                            row["グラフ範囲1"] = "1.0";
                            row["グラフ範囲2"] = "-6.0";
                            break;
                        case "2.0 ～ -12.0 mm":
                            row["グラフ範囲1"] = "2.0";
                            row["グラフ範囲2"] = "-12.0";
                            break;
                        case "2.00 ～ 0.00 MPa":
                            row["グラフ範囲1"] = "2.0";
                            row["グラフ範囲2"] = "0.0";
                            break;
                        case "1.00 ～ 0.00 MPa":
                            row["グラフ範囲1"] = "1.0";
                            row["グラフ範囲2"] = "0.0";
                            break;
                        case "0.50 ～ 0.00 MPa":
                            row["グラフ範囲1"] = "0.5";
                            row["グラフ範囲2"] = "0.0";
                            break;
                        case "0.10 ～ 0.00 MPa":
                            row["グラフ範囲1"] = "0.1";
                            row["グラフ範囲2"] = "0.0";
                            break;
                        default:
                            break;
                    }

                    // Tested through the indexer against DBNull.Value, so the check works on a
                    // cell the file left empty.
                    if (row["データバージョン"] == DBNull.Value)
                        row.データバージョン = 2;           //熱画像対応前のRD3ファイルに対応するため、無ければ2としておく。

                    if (row["温度表示"] == DBNull.Value)
                        row.温度表示 = false;           //熱画像対応前のRD3ファイルに対応するため、無ければfalseにしておく。

                    if (row["漏水数"] != DBNull.Value && row["漏洩数"] == DBNull.Value)
                        row.漏洩数 = row.漏水数;        //X2.0以前で作成した漏水数を漏洩数でも読み込めるようにしておく。

                    mainData._MainData.Rows.Add(row);
                    // Accepting each added row means rows loaded from a file do not count as
                    // unsaved in Window_Closing. Rows imported from a ZIP are not accepted, so
                    // they do count.
                    row.AcceptChanges();
                }

                // With no project row held yet, the file's first 工事情報 row joins masterData marked
                // 選択 without any prompt.
                if (mainData.工事情報.Count == 0)
                {
                    var mdrow = masterData.工事情報.New工事情報Row();
                    mdrow.ItemArray = rd2_mainData.工事情報[0].ItemArray;
                    mdrow.選択 = true;
                    masterData.工事情報.Add工事情報Row(mdrow);
                }
                else
                {
                    // Compares columns 1 through 5 of the current and file project rows as text;
                    // column 0 is not part of the test. The first difference raises one Yes/No
                    // prompt, and the break after it ends the loop, so the user is asked at most
                    // once per file.
                    for (int i = 1; i < 6; i++)
                    {
                        var m_kojiinfo = mainData.工事情報[0][i].ToString();
                        var r_kojiinfo = rd2_mainData.工事情報[0][i].ToString();
                        if (m_kojiinfo != r_kojiinfo)
                        {
                            if (MessageBox.Show("工事情報が現在登録されているものと違います。\r\n工事情報をRD2ファイルに記録されているものに更新しますか？\r\n", "確認", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                            {
                                int kojiinfoidx = -1;
                                // On Yes, every master row is unselected while the loop looks for
                                // one whose columns 1–5 all equal the file row's. kojiinfoidx
                                // keeps the last such row, or -1 if none matches.
                                for (int j = 0; j < masterData.工事情報.Rows.Count; j++)
                                {
                                    masterData.工事情報[j].選択 = false;
                                    for (int k = 1; k < 6; k++)
                                    {
                                        var md_kojiinfo = masterData.工事情報[j][k].ToString();
                                        var rd_kojiinfo = rd2_mainData.工事情報[0][k].ToString();
                                        if (md_kojiinfo != rd_kojiinfo)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // k reaches 5 only when columns 1–4 did not break out,
                                            // so a hit here means all five columns agree.
                                            if (k == 5) kojiinfoidx = j;
                                        }
                                    }
                                }
                                // With no matching master row, the file's row is added as the
                                // selected one; otherwise the matching row is reselected, so
                                // importing the same project again does not add a second copy.
                                if (kojiinfoidx == -1)
                                {
                                    var mdrow = masterData.工事情報.New工事情報Row();
                                    mdrow.ItemArray = rd2_mainData.工事情報[0].ItemArray;
                                    mdrow.選択 = true;
                                    masterData.工事情報.Add工事情報Row(mdrow);
                                }
                                else
                                {
                                    masterData.工事情報[kojiinfoidx].選択 = true;
                                }
                            }
                            break;
                        }
                    }
                }

                // Runs after every RD2 import, whether or not the steps above changed masterData,
                // so a row added or reselected above is kept.
                func.MasterSave(masterData);
                // Copies the selected master row by value into mainData.工事情報[0], creating that row
                // when it is absent. groupBox1 is bound to the master row itself, not to the copy
                // in mainData.
                foreach (var r in masterData.Tables["工事情報"].AsEnumerable())
                {
                    if ((bool)r["選択"])
                    {
                        groupBox1.DataContext = r;
                        if (mainData.工事情報.Count == 0)
                        {
                            var krow = mainData.工事情報.New工事情報Row();
                            krow.ItemArray = r.ItemArray;
                            mainData.工事情報.Add工事情報Row(krow);
                        }
                        else
                        {
                            // Overwriting row 0 in place keeps a single project row in mainData
                            // instead of one per import.
                            mainData.工事情報[0].ItemArray = r.ItemArray;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Reads each .TD2 or .TD3 entry of a ZIP archive as one fixed-layout binary record and
        /// appends one MainData row per record. Other entries are read only when a record names
        /// them as a photo. The bytes consumed for each record are collected and stored in 生データ
        /// next to the decoded fields. The rows are added without AcceptChanges, so Window_Closing
        /// counts them as unsaved.
        /// </summary>
        private void ZipOpen(string zipfilename)
        {
            using (var fs = File.OpenRead(zipfilename))
            {
                using (var za = new ZipArchive(fs, ZipArchiveMode.Read))
                {
                    // Holds the two photo names of the record being parsed; each record overwrites
                    // both slots.
                    string[] photofilename = new string[2];
                    foreach (var entry in za.Entries)
                    {
                        // The upper-cased extension of the entry name picks the record layout;
                        // entries with other extensions are passed over.
                        var ext = Path.GetExtension(entry.Name).ToUpper();
                        switch (ext)
                        {
                            case ".TD2":
                                using (var stream = entry.Open())
                                {
                                    var row = mainData._MainData.NewMainDataRow();
                                    // buff gathers every byte read from the entry, in order, so
                                    // the whole record can be stored in 生データ; buffs always holds
                                    // only the latest chunk.
                                    var br = new BinaryReader(stream);
                                    List<byte> buff = new List<byte>();
                                    byte[] buffs;
                                    bool pressuretest;

                                    // Version 2 is also the value RD2Open fills in for rows that
                                    // carry no version.
                                    row.データバージョン = 2;

                                    // The first six bytes are BCD, one decimal digit per nibble:
                                    // bytes 0–1 give a four-digit year, and bytes 2–5 give month,
                                    // day, hour and minute. Seconds are set to zero. A byte of
                                    // 0x12 decodes as 1*10+2 = 12. A nibble above 9 or an
                                    // impossible date makes the DateTime constructor throw.
                                    buff.AddRange(buffs = br.ReadBytes(6));
                                    row.開始日時 = new DateTime(((buffs[0] >> 4) * 1000) + ((buffs[0] & 0x0f) * 100) + ((buffs[1] >> 4) * 10) + (buffs[1] & 0x0f)
                                            , (buffs[2] >> 4) * 10 + (buffs[2] & 0x0f)
                                            , (buffs[3] >> 4) * 10 + (buffs[3] & 0x0f)
                                            , (buffs[4] >> 4) * 10 + (buffs[4] & 0x0f)
                                            , (buffs[5] >> 4) * 10 + (buffs[5] & 0x0f)
                                            , 0
                                            );

                                    // The next 2, 2 and 6 bytes are kept only in the raw buffer;
                                    // no field is decoded from them.
                                    buff.AddRange(buffs = br.ReadBytes(2));
                                    buff.AddRange(buffs = br.ReadBytes(2));
                                    buff.AddRange(buffs = br.ReadBytes(6));
                                    // The 64-byte field after them is the first photo's file name
                                    // in Shift_JIS. The NUL padding and then trailing whitespace
                                    // are trimmed off.
                                    buff.AddRange(buffs = br.ReadBytes(64));

                                    photofilename[0] = System.Text.Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    // Looks through every entry for an exact, case-sensitive match
                                    // between the entry's file name (without its folder path) and
                                    // the photo name. A match fills 写真1 and sets 写真1_ena. Without
                                    // a match the cell stays DBNull, and a placeholder is put in
                                    // further down.
                                    foreach (var entry_j in za.Entries)
                                    {
                                        if (entry_j.Name == photofilename[0])
                                        {
                                            List<byte> list = new List<byte>();
                                            using (var p = entry_j.Open())
                                            {
                                                // Copies the entry one byte at a time until ReadByte
                                                // returns -1 at the end of the stream.
                                                while (true)
                                                {
                                                    var rb = p.ReadByte();
                                                    if (rb == -1)
                                                        break;

                                                    list.Add((byte)rb);
                                                }
                                                row.写真1 = list.ToArray();
                                                row.写真1_ena = true;
                                            }
                                        }
                                    }

                                    // The second 64-byte name is looked up in the same way and
                                    // fills 写真2.
                                    buff.AddRange(buffs = br.ReadBytes(64));
                                    photofilename[1] = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    foreach (var entry_j in za.Entries)
                                    {
                                        if (entry_j.Name == photofilename[1])
                                        {
                                            List<byte> list = new List<byte>();
                                            using (var p = entry_j.Open())
                                            {
                                                while (true)
                                                {
                                                    var rb = p.ReadByte();
                                                    if (rb == -1)
                                                        break;

                                                    list.Add((byte)rb);
                                                }
                                                row.写真2 = list.ToArray();
                                                row.写真2_ena = true;
                                            }
                                        }
                                    }

                                    // A 32-byte settings block; each field below is taken from a
                                    // fixed offset inside it.
                                    buff.AddRange(buffs = br.ReadBytes(32));
                                    // The serial is the two characters at offsets 21–22 followed
                                    // by the four BCD digits of bytes 23–24. For example
                                    // 'R','X',0x01,0x23 gives "RX0123".
                                    row["シリアル"] = string.Concat(((char)buffs[21]).ToString(), (char)buffs[22], (buffs[23] >> 4).ToString(), (buffs[23] & 0x0f).ToString(), (buffs[24] >> 4).ToString(), (buffs[24] & 0x0f).ToString());
                                    // Only 'R' takes the pressure branch; every other letter, 'A'
                                    // included, is handled as 満水.
                                    if (buffs[21] == 'R')       //'満水':'F', '圧力':'R', '空圧':'A'
                                    {
                                        pressuretest = true;
                                        row.試験種別 = "圧力";
                                        // Pressures are single bytes in hundredths: the initial
                                        // one at offset 29, the final one at offset 12. A value of
                                        // 150 becomes 1.50, formatted with "F2". The graph range
                                        // is fixed at 2.0 to 0.0.
                                        row.初圧 = (buffs[29] / 100m).ToString("F2");
                                        row.終圧 = (buffs[12] / 100m).ToString("F2");
                                        row.グラフ範囲1 = 2.0m;
                                        row.グラフ範囲2 = 0.0m;
                                    }
                                    else
                                    {
                                        pressuretest = false;
                                        row.試験種別 = "満水";
                                        // Offset 12 here holds the level change in tenths with 200
                                        // added: a value of 185 gives (185-200)/10 = -1.5, shown
                                        // as "-1.5".
                                        row.水位変化 = ((buffs[12] - 200) / 10m).ToString("F1");
                                        // Byte 15 sets the graph range: 3 gives 1.0 to -4.0, 5
                                        // gives 1.0 to -6.0, and any other value gives 2.0 to
                                        // -12.0.
                                        switch (buffs[15])
                                        {
                                            case 3:
                                                row.グラフ範囲1 = 1.0m;
                                                row.グラフ範囲2 = -4.0m;
                                                break;
                                            case 5:
                                                row.グラフ範囲1 = 1.0m;
                                                row.グラフ範囲2 = -6.0m;
                                                break;
                                            default:
                                                row.グラフ範囲1 = 2.0m;
                                                row.グラフ範囲2 = -12.0m;
                                                break;
                                        }
                                    }

                                    // Byte 13 selects the duration. When it is 0, byte 14 decides
                                    // instead: 0 there means free running, with the period taken
                                    // from the index in byte 15. The hex digits of the other cases
                                    // equal the shown number, as 0x24 gives "24時間". A value that
                                    // matches no case leaves 試験時間 and 測定周期 unset.
                                    switch (buffs[13])
                                    {
                                        //分選択
                                        case 0:
                                            switch (buffs[14])
                                            {
                                                //フリー
                                                case 0:
                                                    row.試験時間 = "フリー";
                                                    switch (buffs[15])
                                                    {
                                                        case 0:
                                                            row.測定周期 = "0.25s";
                                                            break;
                                                        case 1:
                                                            row.測定周期 = "1s";
                                                            break;
                                                        case 2:
                                                            row.測定周期 = "5s";
                                                            break;
                                                        case 3:
                                                            row.測定周期 = "10s";
                                                            break;
                                                        case 4:
                                                            row.測定周期 = "30s";
                                                            break;
                                                        case 5:
                                                            row.測定周期 = "1m";
                                                            break;
                                                        case 6:
                                                            row.測定周期 = "5m";
                                                            break;
                                                        case 7:
                                                            row.測定周期 = "10m";
                                                            break;
                                                        case 8:
                                                            row.測定周期 = "20m";
                                                            break;
                                                    }
                                                    // This value is replaced by the check after the
                                                    // switch, which also gives "－" when bytes 13 and 14
                                                    // are both 0.
                                                    row.判定基準 = "－";
                                                    break;
                                                case 0x10:
                                                    row.試験時間 = "10分";
                                                    row.測定周期 = "10s";
                                                    break;
                                                case 0x30:
                                                    row.試験時間 = "30分";
                                                    row.測定周期 = "10s";
                                                    break;
                                                case 0x60:
                                                    row.試験時間 = "60分";
                                                    row.測定周期 = "10s";
                                                    break;
                                            }
                                            break;
                                        case 1:
                                            row.試験時間 = "60分";
                                            row.測定周期 = "10s";
                                            break;
                                        case 2:
                                            row.試験時間 = "2時間";
                                            row.測定周期 = "10s";
                                            break;
                                        case 0x24:
                                            row.試験時間 = "24時間";
                                            row.測定周期 = "1m";
                                            break;
                                        case 0x48:
                                            row.試験時間 = "48時間";
                                            row.測定周期 = "2m";
                                            break;
                                    }
                                    // Byte 15 is read as BCD and negated, so 0x05 gives "-5mm" for
                                    // 満水 or "-5%" for pressure. A zero byte, or free-running mode,
                                    // gives "－".
                                    if (buffs[15] == 0 || (buffs[13] == 0 && buffs[14] == 0))
                                        row.判定基準 = "－";
                                    else if (pressuretest)
                                        row.判定基準 = ((((buffs[15] >> 4) * 10) + (buffs[15] & 0x0f)) * -1).ToString() + "%";
                                    else
                                        row.判定基準 = ((((buffs[15] >> 4) * 10) + (buffs[15] & 0x0f)) * -1).ToString() + "mm";

                                    // Byte 20 is the device's own verdict: 0xaa gives "OK", 0xbb
                                    // gives "NG", and any other value an empty string. 合否 starts
                                    // out equal to 機器判定.
                                    switch (buffs[20])
                                    {
                                        case 0xaa:
                                            row.合否 = row.機器判定 = "OK";
                                            break;
                                        case 0xbb:
                                            row.合否 = row.機器判定 = "NG";
                                            break;
                                        default:
                                            row.合否 = row.機器判定 = "";
                                            break;
                                    }

                                    // Four 32-byte Shift_JIS text fields follow in fixed order:
                                    // 棟場所, 室系統, 配管用途, 担当者. Each is trimmed like the photo names.
                                    buff.AddRange(buffs = br.ReadBytes(32));
                                    row.棟場所 = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    buff.AddRange(buffs = br.ReadBytes(32));
                                    row.室系統 = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    buff.AddRange(buffs = br.ReadBytes(32));
                                    row.配管用途 = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    buff.AddRange(buffs = br.ReadBytes(32));
                                    row.担当者 = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    // The rest of the entry is one byte per sample, read until the
                                    // reader throws EndOfStreamException. Pressure samples are in
                                    // hundredths, so 123 gives 1.23; 満水 samples are tenths with
                                    // 200 added, so 215 gives 1.5.
                                    List<decimal> decArrayList = new List<decimal>();

                                    while (true)
                                    {
                                        try
                                        {
                                            byte data_v = br.ReadByte();
                                            buff.Add(data_v);

                                            if (pressuretest)
                                            {
                                                decArrayList.Add(data_v / 100m);
                                            }
                                            else
                                            {
                                                decArrayList.Add((data_v - 200) / 10m);
                                            }
                                        }
                                        catch (EndOfStreamException)
                                        {
                                            break;
                                        }
                                    }
                                    row.データ = decArrayList.ToArray();
                                    // Set through the indexer with every byte read, samples
                                    // included, so 生データ holds the record exactly as read.
                                    row["生データ"] = buff.ToArray();
                                    decArrayList.Clear();

                                    // A photo not found in the archive is replaced by the bundled
                                    // photo resource, encoded as PNG. 写真1_ena stays false, which
                                    // marks the image as a placeholder.
                                    if (row["写真1"] == DBNull.Value)
                                    {
                                        using (var stream_png = new MemoryStream())
                                        {
                                            Properties.Resources.photo.Save(stream_png, System.Drawing.Imaging.ImageFormat.Png);
                                            row.写真1 = stream_png.ToArray();
                                            row.写真1_ena = false;
                                        }
                                    }

                                    if (row["写真2"] == DBNull.Value)
                                    {
                                        using (var stream_png = new MemoryStream())
                                        {
                                            Properties.Resources.photo.Save(stream_png, System.Drawing.Imaging.ImageFormat.Png);
                                            row.写真2 = stream_png.ToArray();
                                            row.写真2_ena = false;
                                        }
                                    }

                                    // Added without AcceptChanges, so the row counts as a pending
                                    // change when the window closes.
                                    mainData._MainData.Rows.Add(row);
                                }
                                break;

                            case ".TD3":
                                using (var stream = entry.Open())
                                {
                                    var row = mainData._MainData.NewMainDataRow();
                                    // Version 3 marks rows decoded with this layout, which adds
                                    // the temperature fields.
                                    row.データバージョン = 3;
                                    var br = new BinaryReader(stream);
                                    List<byte> buff = new List<byte>();
                                    byte[] buffs;
                                    bool pressuretest;

                                    // The first 6, 2, 3 and 5 bytes are kept only in the raw
                                    // buffer; the 64-byte field after them is the first photo
                                    // name, handled as in TD2.
                                    buff.AddRange(buffs = br.ReadBytes(6));
                                    buff.AddRange(buffs = br.ReadBytes(2));
                                    buff.AddRange(buffs = br.ReadBytes(3));
                                    buff.AddRange(buffs = br.ReadBytes(5));
                                    buff.AddRange(buffs = br.ReadBytes(64));

                                    photofilename[0] = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    foreach (var entry_j in za.Entries)
                                    {
                                        if (entry_j.Name == photofilename[0])
                                        {
                                            List<byte> list = new List<byte>();
                                            using (var p = entry_j.Open())
                                            {
                                                while (true)
                                                {
                                                    var rb = p.ReadByte();
                                                    if (rb == -1)
                                                        break;

                                                    list.Add((byte)rb);
                                                }
                                                row.写真1 = list.ToArray();
                                                row.写真1_ena = true;
                                            }
                                        }
                                    }

                                    buff.AddRange(buffs = br.ReadBytes(64));
                                    photofilename[1] = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    foreach (var entry_j in za.Entries)
                                    {
                                        if (entry_j.Name == photofilename[1])
                                        {
                                            List<byte> list = new List<byte>();
                                            using (var p = entry_j.Open())
                                            {
                                                while (true)
                                                {
                                                    var rb = p.ReadByte();
                                                    if (rb == -1)
                                                        break;

                                                    list.Add((byte)rb);
                                                }
                                                row.写真2 = list.ToArray();
                                                row.写真2_ena = true;
                                            }
                                        }
                                    }

                                    // A 192-byte header block. The serial is its first eight bytes
                                    // as ASCII, and the other fields come from fixed offsets in
                                    // it. 16-bit values are read with BitConverter, so they follow
                                    // the machine's byte order.
                                    buff.AddRange(buffs = br.ReadBytes(192));
                                    row.シリアル = Encoding.ASCII.GetString(buffs.Take(8).ToArray());

                                    // Byte 0, the first serial character, sets the test type; only
                                    // 'R' counts as pressure.
                                    if (buffs[0] == 'R')       //'満水':'F', '圧力':'R', '空圧':'A'
                                    {
                                        pressuretest = true;
                                        row.試験種別 = "圧力";
                                        // Pressures are signed 16-bit values in thousandths at
                                        // offsets 39 and 41: 1500 gives 1.500, shown as "1.50".
                                        // The numbers go into the Ⅲ columns and their text into 初圧
                                        // and 終圧.
                                        row.初圧Ⅲ = BitConverter.ToInt16(buffs, 39) / 1000m;
                                        row.初圧 = row.初圧Ⅲ.ToString("F2");
                                        row.終圧Ⅲ = BitConverter.ToInt16(buffs, 41) / 1000m;
                                        row.終圧 = row.終圧Ⅲ.ToString("F2");
                                        // An initial pressure below 2.0 graphs from 2.0 to 0.0,
                                        // and anything higher from 6.0 to 0.0. For example 2.000
                                        // takes the 6.0 range.
                                        if (row.初圧Ⅲ < 2.0m)
                                        {
                                            row.グラフ範囲1 = 2.0m;
                                            row.グラフ範囲2 = 0.0m;
                                        }
                                        else
                                        {
                                            row.グラフ範囲1 = 6.0m;
                                            row.グラフ範囲2 = 0.0m;
                                        }
                                    }
                                    else
                                    {
                                        pressuretest = false;
                                        row.試験種別 = "満水";
                                        // The level change is a signed 16-bit value in tenths at
                                        // offset 41, with no 200 offset as in TD2: -15 gives
                                        // "-1.5".
                                        row.水位変化 = (BitConverter.ToInt16(buffs, 41) / 10m).ToString("F1");
                                        row.グラフ範囲1 = 1.0m;

                                        // Byte 21 also holds the judgement limit used below. The
                                        // lower graph bound sits one step past it, so 3 gives -4.0
                                        // and 5 gives -6.0. A limit of 0 falls back to -5.0.
                                        if (buffs[21] == 0)
                                            row.グラフ範囲2 = -5.0m;
                                        else
                                            row.グラフ範囲2 = (buffs[21] + 1.0m) * -1.0m;
                                    }

                                    // Byte 20 switches 温度表示: 0x11 clears it and 0x22 sets it. Any
                                    // other value leaves the column as it is.
                                    switch (buffs[20])
                                    {
                                        case 0x11:
                                            row.温度表示 = false;
                                            break;
                                        case 0x22:
                                            row.温度表示 = true;
                                            break;
                                    }
                                    // Each temperature is one signed byte, so 0xFB reads as -5.
                                    row.初温度 = ((sbyte)buffs[43]).ToString();
                                    row.終温度 = ((sbyte)buffs[44]).ToString();

                                    // d is a three-digit BCD number: the low nibble of byte 24
                                    // gives hundreds, and byte 25 gives tens and units. For
                                    // example 0x01, 0x20 gives 120.
                                    int d = (buffs[24] & 15) * 100 + (buffs[25] >> 4) * 10 + (buffs[25] & 15);

                                    // Byte 23 gives the unit of d: 分 for 0x11 and 0x01, 時間 for
                                    // 0x02 and 0x12, 日 for 0x03 and 0x13. The measuring period
                                    // grows with the duration; for example 0x02 with d = 24 gives
                                    // "24時間" at "1m". A byte that matches no case leaves both
                                    // columns unset.
                                    switch (buffs[23])
                                    {
                                        case 0x11:
                                            row.試験時間 = d + "分";
                                            if (d <= 4)
                                            {
                                                row.測定周期 = "0.1s";
                                            }
                                            else if (d <= 10)
                                            {
                                                row.測定周期 = "0.25s";
                                            }
                                            else if (d <= 20)
                                            {
                                                row.測定周期 = "0.5s";
                                            }
                                            else if (d <= 30)
                                            {
                                                row.測定周期 = "1s";
                                            }
                                            else if (d <= 60)
                                            {
                                                row.測定周期 = "2s";
                                            }
                                            else if (d <= 180)
                                            {
                                                row.測定周期 = "5s";
                                            }
                                            else if (d <= 360)
                                            {
                                                row.測定周期 = "10s";
                                            }
                                            break;
                                        case 0x01:
                                            row.試験時間 = d + "分";
                                            if (d <= 30)
                                            {
                                                row.測定周期 = "1s";
                                            }
                                            else if (d <= 60)
                                            {
                                                row.測定周期 = "2s";
                                            }
                                            else if (d <= 180)
                                            {
                                                row.測定周期 = "5s";
                                            }
                                            else
                                            {
                                                row.測定周期 = "10s";
                                            }
                                            break;
                                        case 0x02:
                                        case 0x12:
                                            row.試験時間 = d + "時間";
                                            if (d <= 3)
                                            {
                                                row.測定周期 = "5s";
                                            }
                                            else if (d <= 6)
                                            {
                                                row.測定周期 = "10s";
                                            }
                                            else if (d <= 12)
                                            {
                                                row.測定周期 = "20s";
                                            }
                                            else if (d <= 18)
                                            {
                                                row.測定周期 = "30s";
                                            }
                                            else if (d <= 36)
                                            {
                                                row.測定周期 = "1m";
                                            }
                                            else
                                            {
                                                row.測定周期 = "2m";
                                            }
                                            break;
                                        case 0x03:
                                        case 0x13:
                                            row.試験時間 = d + "日";
                                            if (d <= 3)
                                            {
                                                row.測定周期 = "2m";
                                            }
                                            else if (d <= 7)
                                            {
                                                row.測定周期 = "5m";
                                            }
                                            else if (d <= 15)
                                            {
                                                row.測定周期 = "10m";
                                            }
                                            else
                                            {
                                                row.測定周期 = "20m";
                                            }
                                            break;
                                    }

                                    // Unlike TD2, byte 21 is a plain number here, not BCD: 5 gives
                                    // "-5mm" or "-5%", and 0 gives "－".
                                    if (buffs[21] == 0)
                                        row.判定基準 = "－";
                                    else if (pressuretest)
                                        row.判定基準 = "-" + buffs[21].ToString() + "%";
                                    else
                                        row.判定基準 = "-" + buffs[21].ToString() + "mm";

                                    // Byte 26 is the device verdict, decoded as in TD2.
                                    switch (buffs[26])
                                    {
                                        case 0xaa:
                                            row.合否 = row.機器判定 = "OK";
                                            break;
                                        case 0xbb:
                                            row.合否 = row.機器判定 = "NG";
                                            break;
                                        default:
                                            row.合否 = row.機器判定 = "";
                                            break;
                                    }

                                    // Bytes 27–32 are BCD: a two-digit year added to 2000, then
                                    // month, day, hour, minute and second. For example 0x09
                                    // decodes to 9.
                                    row.開始日時 = new DateTime(2000 + (buffs[27] >> 4) * 10 + (buffs[27] & 0x0f)
                                            , (buffs[28] >> 4) * 10 + (buffs[28] & 0x0f)
                                            , (buffs[29] >> 4) * 10 + (buffs[29] & 0x0f)
                                            , (buffs[30] >> 4) * 10 + (buffs[30] & 0x0f)
                                            , (buffs[31] >> 4) * 10 + (buffs[31] & 0x0f)
                                            , (buffs[32] >> 4) * 10 + (buffs[32] & 0x0f)
                                            );

                                    // A 16-bit sample count at offset 45; it sizes both sample
                                    // arrays below.
                                    row.総データ数 = BitConverter.ToInt16(buffs, 45);

                                    buff.AddRange(buffs = br.ReadBytes(32));
                                    row.棟場所 = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    buff.AddRange(buffs = br.ReadBytes(32));
                                    row.室系統 = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    buff.AddRange(buffs = br.ReadBytes(32));
                                    row.配管用途 = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    buff.AddRange(buffs = br.ReadBytes(32));
                                    row.担当者 = Encoding.GetEncoding("shift_jis").GetString(buffs).TrimEnd('\0').TrimEnd();

                                    // A 4800-byte block of signed 16-bit samples. The first 総データ数
                                    // of them are decoded, in thousandths for pressure or tenths
                                    // otherwise, so -25 gives -2.5.
                                    buff.AddRange(buffs = br.ReadBytes(4800));
                                    decimal[] decArrayList = new decimal[row.総データ数];
                                    for (int i = 0; i < row.総データ数; i++)
                                    {
                                        if (pressuretest)
                                        {
                                            decArrayList[i] = BitConverter.ToInt16(buffs, i * 2) / 1000m;
                                        }
                                        else
                                        {
                                            decArrayList[i] = BitConverter.ToInt16(buffs, i * 2) / 10m;
                                        }
                                    }
                                    row.データ = decArrayList;

                                    // A 2400-byte block with one unsigned byte per sample as
                                    // temperature values, also limited to 総データ数.
                                    buff.AddRange(buffs = br.ReadBytes(2400));
                                    decimal[] tempArrayList = new decimal[row.総データ数];
                                    for (int i = 0; i < row.総データ数; i++)
                                    {
                                        tempArrayList[i] = buffs[i];
                                    }
                                    row.温度データ = tempArrayList;

                                    // A trailing 64-byte block is read only so that it is kept in
                                    // 生データ.
                                    buff.AddRange(buffs = br.ReadBytes(64));

                                    row.生データ = buff.ToArray();

                                    if (row["写真1"] == DBNull.Value)
                                    {
                                        using (var stream_png = new MemoryStream())
                                        {
                                            Properties.Resources.photo.Save(stream_png, System.Drawing.Imaging.ImageFormat.Png);
                                            row.写真1 = stream_png.ToArray();
                                            row.写真1_ena = false;
                                        }
                                    }

                                    if (row["写真2"] == DBNull.Value)
                                    {
                                        using (var stream_png = new MemoryStream())
                                        {
                                            Properties.Resources.photo.Save(stream_png, System.Drawing.Imaging.ImageFormat.Png);
                                            row.写真2 = stream_png.ToArray();
                                            row.写真2_ena = false;
                                        }
                                    }

                                    mainData._MainData.Rows.Add(row);
                                }
                                break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// ドラッグ＆ドロップ
        /// </summary>
        private void Window_PreviewDragOver(object sender, DragEventArgs e)
        {
            // Runs the same test as Window_DragOver, but on the tunnelling event, so the effect is
            // set before any child control handles the drag.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // ファイルがドラッグされている場合、ドロップ効果を[Copy]に変更する
                e.Effects = DragDropEffects.Copy;
            }
            else
            {
                // ファイル以外の場合、ドロップ効果を[None]に変更する
                e.Effects = DragDropEffects.None;
            }
        }

        private void button_戻る_Click(object sender, RoutedEventArgs e)
        {
            // Closing passes through Window_Closing, so rows that have not been saved still bring
            // up the warning.
            Close();
        }

        /// <summary>
        /// Depth-first search for the first ComboBox at or below editingElement in the visual tree.
        /// It returns null when there is none, and the loop stops as soon as one child's subtree
        /// yields a match.
        /// </summary>
        private ComboBox GetComboBox(DependencyObject editingElement)
        {
            var combo = editingElement as ComboBox;
            if (combo == null)
            {
                int count = System.Windows.Media.VisualTreeHelper.GetChildrenCount(editingElement);
                if (count > 0)
                {
                    for (int i = 0; combo == null && i < count; i++)
                    {
                        combo = GetComboBox(System.Windows.Media.VisualTreeHelper.GetChild(editingElement, i));
                    }
                }
            }
            return combo;
        }

        private void dataGrid_PreparingCellForEdit(object sender, DataGridPreparingCellForEditEventArgs e)
        {
            // Only the column whose header TextBlock reads 試験種別 is changed; the cast expects each
            // column header to be a TextBlock.
            if (((TextBlock)e.Column.Header).Text != "試験種別")
                return;

            string presstype;

            var combobox = GetComboBox(e.EditingElement);
            // The choices depend on the current value: a 満水 row can only stay 満水, while any other
            // row can switch among 水圧, 圧力 and 空圧. The list is rebuilt on every edit, and the
            // current text is selected again.
            if (combobox.Text == "満水")
            {
                presstype = combobox.Text;
                combobox.IsReadOnly = true;
                combobox.ItemsSource = new string[] { "満水" };
                combobox.SelectedItem = presstype;
                combobox.Height = e.Row.Height;
            }
            else
            {
                presstype = combobox.Text;
                combobox.IsReadOnly = true;
                combobox.ItemsSource = new string[] { "水圧", "圧力", "空圧" };
                combobox.SelectedItem = presstype;
                combobox.Height = e.Row.Height;
            }
        }

        /// <summary>
        /// Sets 選択 through the table on every row, including rows the grid is not showing.
        /// </summary>
        private void button_全選択_Click(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < mainData.Tables["MainData"].Rows.Count; i++)
            {
                mainData.Tables["MainData"].Rows[i]["選択"] = true;
            }
        }

        private void button_全解除_Click(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < mainData.Tables["MainData"].Rows.Count; i++)
            {
                mainData.Tables["MainData"].Rows[i]["選択"] = false;
            }
        }

        /// <summary>
        /// Prepares the report window. It checks that a project row is bound, then collects the
        /// rows with 選択 set. These are sorted by 棟場所 and then by the grouping column picked with
        /// the radio buttons. _3_MainDataHaikan is opened with references to mainData and
        /// masterData, and this window is hidden.
        /// </summary>
        private void button_次へ_Click(object sender, RoutedEventArgs e)
        {
            // groupBox1 has a DataContext only after a master 工事情報 row marked 選択 has been bound,
            // either at start-up or after an import or an edit.
            if (groupBox1.DataContext == null)
            {
                MessageBox.Show("工事情報が入力されていません。\r\n工事情報を入力してください。", "エラー", MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }

            List<string> buildinglist = new List<string>();
            List<string> shubetsulist = new List<string>();
            System.Collections.ObjectModel.ObservableCollection<MainData.MainDataRow> select_list = new System.Collections.ObjectModel.ObservableCollection<MainData.MainDataRow>();

            string shubetsu;
            // shubetsu is used both as a column name for sorting and as the mode flag passed on,
            // so its text must equal the column name 室系統 or 配管用途.
            if (radioButton室系統.IsChecked == true)
            {   //室系統選択
                shubetsu = "室系統";
            }
            else
            {   //配管用途選択
                shubetsu = "配管用途";
            }

            for (int i = 0; i < mainData.Tables["MainData"].Rows.Count; i++)
            {
                if ((bool)mainData._MainData[i]["選択"] == true)
                {
                    select_list.Add(mainData._MainData[i]);
                    // buildinglist gets one entry per selected row, duplicates included; Distinct
                    // reduces it when the combo box is filled.
                    buildinglist.Add(mainData._MainData[i]["棟場所"].ToString());
                    shubetsulist.Add(mainData._MainData[i][shubetsu].ToString());
                }
            }

            if (select_list.Count == 0)
            {
                MessageBox.Show("帳票化する試験データが選択されていません。\r\n試験データを選択してください。", "エラー", MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }

            // OrderBy and ThenBy are stable, so rows equal on both keys keep their table order.
            // The second key is read through the indexer, so it is compared as object.
            var selectedData = new System.Collections.ObjectModel.ObservableCollection<MainData.MainDataRow>(
                                                                                    select_list
                                                                                    .OrderBy(n => n.棟場所)
                                                                                    .ThenBy(n => n[shubetsu])
                                                                                    );

            //選択された試験データと工事情報をデータグリッドに転記
            _3_MainDataHaikan f = new _3_MainDataHaikan();
            // koji_info receives the copy held in mainData, while the title combo and name text
            // below bind to groupBox1's DataContext, which is the master row.
            f.koji_info = this.mainData.工事情報[0];
            f.mainData = mainData;
            f.masterData = masterData;
            f.selectedData = selectedData;
            f.shubetsu = shubetsu;

            // In 室系統 mode the 室系統 grid is hidden and the 配管用途 grid shown; 配管用途 mode does the
            // reverse.
            if (shubetsu == "室系統")
            {
                f.text帳票書式.Text = "室・系統別";
                f.text帳票種別.Text = "室・系統：";
                f.datagrid室系統.Visibility = Visibility.Hidden;
                f.datagrid配管用途.Visibility = Visibility.Visible;
            }
            else
            {
                f.text帳票書式.Text = "配管用途別";
                f.text帳票種別.Text = "配管用途：";
                f.datagrid室系統.Visibility = Visibility.Visible;
                f.datagrid配管用途.Visibility = Visibility.Hidden;
            }

            // The sorted rows are wrapped in a CollectionViewSource that uses the next window's
            // DataGrid_Filter. The grid binds to its View, and Refresh applies the filter once the
            // building combo has its first selection.
            f.selectedViewSource = new CollectionViewSource();
            f.selectedViewSource.Source = f.selectedData;
            f.selectedViewSource.Filter += new FilterEventHandler(f.DataGrid_Filter);

            f.comboBox_棟場所.ItemsSource = buildinglist.Distinct();
            f.comboBox_棟場所.SelectedIndex = 0;

            f.comboBox_帳票タイトル.DataContext = groupBox1.DataContext;
            f.dataGrid.DataContext = f.selectedViewSource.View;
            f.selectedViewSource.View.Refresh();
            f.text_工事名称.DataContext = groupBox1.DataContext;
            // Show is not modal: this method returns at once, and this window is only hidden, not
            // closed.
            f.Owner = this;
            f.Show();
            this.Visibility = Visibility.Hidden;
        }

        private void menu_zip読込_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog ofd = new Microsoft.Win32.OpenFileDialog();
            ofd.Filter = "ZIP圧縮ファイル|*.zip";
            if (ofd.ShowDialog() == true)
            {
                // Same import as dropping the file on the window.
                ZipOpen(ofd.FileName);
            }
        }

        private void menu_rd2読込_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog ofd = new Microsoft.Win32.OpenFileDialog();
            ofd.Filter = "みるみるくん帳票ファイル|*.rd2";
            if (ofd.ShowDialog() == true)
            {
                // Same merge as dropping an .RD2 file, including the 工事情報 prompt.
                RD2Open(ofd.FileName);
            }
        }

        private void menu_削除_Click(object sender, RoutedEventArgs e)
        {
            // Removing the current row makes the next one current and selected, so the selected
            // rows are taken first and then removed.
            foreach (var row in dataGrid.SelectedItems.Cast<DataRowView>().Select(v => v.Row).ToList())
            {
                mainData.Tables["MainData"].Rows.Remove(row);
            }
        }

        private void menu_工事情報変更_Click(object sender, RoutedEventArgs e)
        {
            // Same editor as a double-click on groupBox1.
            kojiinfoedit();
        }

        /// <summary>
        /// Rebuilds the type list on each mouse press, before the drop-down opens, with the same
        /// limits as dataGrid_PreparingCellForEdit. The text is saved first and put back
        /// afterwards, because clearing the items can drop the shown selection.
        /// </summary>
        private void combo_種別_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var combo = sender as ComboBox;
            var texttmp = combo.Text;
            combo.Items.Clear();
            if (texttmp == "満水")
            {
                combo.Items.Add("満水");
            }
            else
            {
                combo.Items.Add("水圧");
                combo.Items.Add("空圧");
                combo.Items.Add("圧力");
            }
            combo.Text = texttmp;
        }

        /// <summary>
        /// Fills the list from the first column of each 棟工区建物用途 master row. It is rebuilt on every
        /// press, so a masterData replaced by the editor is picked up.
        /// </summary>
        private void combo_棟_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var combo = sender as ComboBox;
            var texttmp = combo.Text;
            combo.Items.Clear();
            foreach (var cmd in masterData.棟工区建物用途)
            {
                combo.Items.Add(cmd[0]);
            }
            combo.Text = texttmp;
        }

        /// <summary>
        /// Fills the list from the 室系統 master table, rebuilt on each press like the other combo
        /// handlers.
        /// </summary>
        private void combo_室_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var combo = sender as ComboBox;
            var texttmp = combo.Text;
            combo.Items.Clear();
            foreach (var cmd in masterData.室系統)
            {
                combo.Items.Add(cmd[0]);
            }
            combo.Text = texttmp;
        }

        private void combo_用途_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var combo = sender as ComboBox;
            // The bound row is reached through TemplatedParent, a ContentPresenter whose Content
            // is the row's DataRowView. Its 試験種別 then picks 配管用途満水 or 配管用途圧力 as the list source.
            var row = ((DataRowView)((ContentPresenter)combo.TemplatedParent).Content);
            var texttmp = combo.Text;
            combo.Items.Clear();
            if (row.Row["試験種別"].ToString() == "満水")
            {
                foreach (var cmd in masterData.配管用途満水)
                {
                    combo.Items.Add(cmd[0]);
                }
            }
            else
            {
                foreach (var cmd in masterData.配管用途圧力)
                {
                    combo.Items.Add(cmd[0]);
                }
            }
            combo.Text = texttmp;
        }

        private void combo_担当者_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Fills the list from the 試験担当者 master table, rebuilt on each press.
            var combo = sender as ComboBox;
            var texttmp = combo.Text;
            combo.Items.Clear();
            foreach (var cmd in masterData.試験担当者)
            {
                combo.Items.Add(cmd[0]);
            }
            combo.Text = texttmp;
        }

        private void TextBox_PreviewDragEnter(object sender, DragEventArgs e)
        {
            // ドラッグ操作が開始された場合。
            // ドラッグ対象の移動を許可  
            e.Effects = DragDropEffects.Move;
        }

        private void TextBox_PreviewDragOver(object sender, DragEventArgs e)
        {
            // Marking the event handled keeps the text box's own drag handling from replacing the
            // Move effect.
            e.Handled = true;
            e.Effects = DragDropEffects.Move;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Shows the window that opened this one again; Owner has to be set before this window
            // is shown.
            Owner.Visibility = Visibility.Visible;
        }

        private void groupBox1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            kojiinfoedit();
        }

        /// <summary>
        /// Opens the 工事情報 editor as a modal dialog while this window is hidden. On OK, the editor's
        /// md becomes masterData, and the row marked 選択 is copied into mainData.工事情報[0] and bound
        /// to groupBox1, as in RD2Open. On cancel, masterData is left as it was.
        /// </summary>
        private void kojiinfoedit()
        {
            _21_InfoKouji ikoj = new _21_InfoKouji();
            ikoj.Owner = this;
            this.Visibility = Visibility.Hidden;
            if (ikoj.ShowDialog() == true)
            {
                masterData = ikoj.md;
                foreach (var r in masterData.Tables["工事情報"].AsEnumerable())
                {
                    if ((bool)r["選択"])
                    {
                        groupBox1.DataContext = r;
                        if (mainData.工事情報.Count == 0)
                        {
                            var row = mainData.工事情報.New工事情報Row();
                            row.ItemArray = r.ItemArray;
                            mainData.工事情報.Add工事情報Row(row);
                        }   //（工事情報が登録されていないと表示されないのを回避）
                        else
                        {
                            mainData.工事情報[0].ItemArray = r.ItemArray;
                        }
                    }
                }
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // GetChanges returns null when no row has been added, changed or deleted since the
            // last accept. Edits, deletions and ZIP imports all count as changes, and answering No
            // keeps the window open.
            if (mainData.Tables["MainData"].GetChanges() != null)
            {
                if (MessageBox.Show("保存していないデータは失われます。よろしいですか？", "警告", MessageBoxButton.YesNo) == MessageBoxResult.No)
                    e.Cancel = true;
            }
        }
    }
}
