using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using miru2_report.excel;

namespace miru2_report.excel
{
    /// <summary>
    /// The time axis and the value range of one record's chart, worked out by ChartBaseSet.
    /// </summary>
    public class ChartBase
    {
        public decimal max_data;
        public decimal min_data;
        public string ttime;
        public double tpitch;
        public int tcount;
        public int data_count;
        public double total_time;
    }
}

namespace miru2_report
{
    /// <summary>
    /// The members the other pieces of ExcelProgress use and none of them defines: the window's
    /// controls, the layouts and flags, the state of a running export and the sheet steps.
    /// </summary>
    public partial class ExcelProgress : Window
    {
        /// <summary>The window's bar; the DataContext is one as well, and its Progress follows the bar.</summary>
        public class ProgressBar : System.Windows.Controls.ProgressBar
        {
            public double Progress { get; set; }
        }

        /// <summary>The 1-based Excel columns of a list sheet's row.</summary>
        public class LineColumn
        {
            public int 試験日 { get; set; }
            public int 室系統 { get; set; }
            public int 配管用途 { get; set; }
            public int 接合種別 { get; set; }
            public int 初圧 { get; set; }
            public int 終圧 { get; set; }
            public int 水位変化 { get; set; }
            public int 試験時間 { get; set; }
            public int 漏れ箇所 { get; set; }
            public int 配管延長 { get; set; }
            public int 担当者 { get; set; }
            public int 確認者 { get; set; }
            public int 備考 { get; set; }
        }

        [Flags]
        enum 試験種別
        {
            満水 = 1,
            圧力 = 2,
            空圧 = 4
        }

        ProgressBar progbar;
        TextBlock statusText;

        // The running export: its template and layouts, its records and the COM objects the sheet
        // steps work on.
        ExportState state;
        MasterData.工事情報Row kojiinfo;
        MainData.MainDataRow[] dataRows;
        MainData.MainDataRow[] rows圧力;
        dynamic sheets;
        dynamic worksheet;
        dynamic range;
        dynamic stcell;
        dynamic edcell;

        /// <summary>Built in code by InitializeComponent: there is nothing to connect.</summary>
        public void Connect(int connectionId, object target)
        {
        }

        /// <summary>Progress shown when the export starts; called from a worker thread.</summary>
        void ShowStartProgress()
        {
            ShowProgress("作成開始");
        }

        /// <summary>Progress shown while the records are written; called from a worker thread.</summary>
        void ShowWritingProgress()
        {
            ShowProgress("データ書き込み中");
        }

        void ShowProgress(string text)
        {
            Dispatcher.Invoke(() =>
            {
                (DataContext as ProgressBar).Progress = progbar.Value;
                statusText.Text = text + "　" + progbar.Value + " / " + progbar.Maximum;
            });
        }

        private static class ReportList
        {
            /// <summary>
            /// 1. The title of 一覧表, by the kinds of test the list holds.
            /// </summary>
            internal static bool cmn_header(dynamic excelApp, 一覧種別 shube)
            {
                dynamic sheet = excelApp.ActiveWorkbook.Worksheets["一覧表"];
                dynamic cell = sheet.Cells[1, 2];
                cell.Value = shube.満水単独 ? "満水試験一覧表" : shube.満水 ? "圧力・満水試験一覧表" : "圧力試験一覧表";
                System.Runtime.InteropServices.Marshal.ReleaseComObject(cell);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(sheet);
                return true;
            }
        }

        /// <summary>The layout of 一覧表: the water-fill one when the list holds water-fill tests only.</summary>
        LineColumn Layout(一覧種別 shube)
        {
            return shube.満水単独 ? state.lCol満水 : state.lCol圧力;
        }

        /// <summary>
        /// 2. The page header of 一覧表, copied to one 44-row page per 30 records.
        /// </summary>
        object Excel_室系統別一覧_sheethead(dynamic excelApp, MasterData.工事情報Row kojiinfo, 一覧種別 shube)
        {
            var writer = new ListSheetWriter { worksheet = excelApp.ActiveWorkbook.Worksheets["一覧表"], kojiinfo = kojiinfo, dataRows = dataRows };
            writer.WritePageHeaders((dataRows.Length - 1) / 30 + 1, Layout(shube));
            return true;
        }

        /// <summary>
        /// 3. One record on 一覧表: row 9 of its page, 30 records a page, the page's 室系統 with its
        /// first record.
        /// </summary>
        object Excel_室系統別一覧_尾上制御(dynamic excelApp, dynamic workbooks, ref dynamic workbook, ref dynamic sheets, ref dynamic worksheet, ref dynamic range, ref dynamic stcell, ref dynamic edcell, ref LineColumn lCol, int index, MasterData.工事情報Row kojiinfo, MainData.MainDataRow valuerow, 一覧種別 shube)
        {
            if (lCol == null)
            {
                worksheet = sheets["一覧表"];
            }
            // Each record in the layout of its own kind, as the 配管用途 export writes each kind:
            // a 満水 record in a mixed list needs lCol満水's 水位変化 column.
            lCol = valuerow.試験器機種.Contains("満水") ? state.lCol満水 : valuerow.試験器機種.Contains("空圧") ? state.lCol空圧 : state.lCol圧力;
            if (index % 30 == 0)
            {
                range = worksheet.Cells[6 + 44 * (index / 30), 2];
                range.Value = valuerow.室系統;
            }
            var writer = new ListSheetWriter { worksheet = worksheet, kojiinfo = kojiinfo, dataRows = dataRows };
            writer.WriteRow(valuerow, ListRow(index), lCol);
            range = writer.range;
            return true;
        }

        /// <summary>The sheet row of the index-th record of a list: 30 records on each 44-row page.</summary>
        static int ListRow(int index)
        {
            return 9 + index + 14 * (index / 30);
        }

        /// <summary>The index at which the next group starts: the first row of the next page.</summary>
        static int NextPage(int index)
        {
            return (index + 29) / 30 * 30;
        }

        static int Pages(IGrouping<string, MainData.MainDataRow>[] groups)
        {
            return groups.Sum(g => (g.Count() + 29) / 30);
        }

        /// <summary>
        /// Step 1: the pages each list needs (each 配管用途 starts a page), and the sheets of a kind of
        /// test without records dropped.
        /// </summary>
        void Excel_配管用途別一覧作成(dynamic sheets, MasterData.工事情報Row kojiinfo)
        {
            this.sheets = sheets;
            this.kojiinfo = kojiinfo;
            this.dataRows = state.dataRows;
            this.rows圧力 = state.rows圧力;
            state.pages圧力 = Pages(state.grp圧力);
            state.pages空圧 = Pages(state.grp空圧);
            state.pages満水 = Pages(state.grp満水);
            if (state.rows圧力.Length == 0)
                圧力生データワークシートに検査データテーブルを書き込む();
            if (state.rows空圧.Length == 0)
                Session().空圧生データワークシートに検査データテーブルを書き込む();
            if (state.rows満水.Length == 0)
                Session().満水生データワークシートに検査データテーブルを書き込む();
        }

        /// <summary>Step 2: the pages of 圧力試験一覧表 (the page copies are the slow part).</summary>
        void Excel_耐圧一覧用(dynamic sheets)
        {
            PreparePages(sheets, "圧力試験一覧表", state.rows圧力, state.pages圧力, state.lCol圧力);
        }

        /// <summary>Step 3: the pages of 空圧試験一覧表.</summary>
        void Excel_耐圧一覧用45(dynamic sheets)
        {
            PreparePages(sheets, "空圧試験一覧表", state.rows空圧, state.pages空圧, state.lCol空圧);
        }

        /// <summary>Step 4: the raw data of the pressure tests.</summary>
        void Excel_圧力一覧用(dynamic sheets)
        {
            圧力生データワークシートに検査データテーブルを書き込む();
        }

        /// <summary>Step 5: the raw data of the air-pressure tests.</summary>
        void Excel_空圧一覧用(dynamic sheets)
        {
            Session().空圧生データワークシートに検査データテーブルを書き込む();
        }

        /// <summary>Step 6: the pages of 満水試験一覧表 and the raw data of the water-fill tests.</summary>
        void Excel_満水一覧用(dynamic sheets)
        {
            PreparePages(sheets, "満水試験一覧表", state.rows満水, state.pages満水, state.lCol満水);
            Session().満水生データワークシートに検査データテーブルを書き込む();
        }

        void PreparePages(dynamic sheets, string name, MainData.MainDataRow[] rows, int pages, LineColumn lCol)
        {
            if (rows.Length > 0)
                new ListSheetWriter { worksheet = sheets[name], kojiinfo = kojiinfo, dataRows = rows }.WritePageHeaders(pages, lCol);
        }

        ExportSession Session()
        {
            return new ExportSession { sheets = sheets, kojiinfo = kojiinfo, rows空圧 = state.rows空圧, rows満水 = state.rows満水 };
        }

        /// <summary>
        /// The raw-data sheet before its rows are written: the rows of an earlier list cleared and
        /// the project header written (the twin of ExportSession's heading step).
        /// </summary>
        void clr_rows_range()
        {
            range = worksheet.Rows["5:" + (4 + Math.Max(rows圧力.Length, 1))];
            range.ClearContents();
            new KojiInfoWriter { worksheet = worksheet, kojiinfo = kojiinfo }.WriteHeader();
        }

        /// <summary>
        /// Charts the record in Excel with the range ChartBaseSet finds. It yields first, so the
        /// caller gets it back before this window is shown, and closes the window when done.
        /// </summary>
        public async void Excel_詳細グラフ(MainData.MainDataRow row)
        {
            await Task.Delay(1);
            try
            {
                Title = "詳細グラフ作成中";
                ChartBase chartbase = await ChartBaseSet(row);
                statusText.Text = chartbase.ttime;
                await Task.Run(() => new excelExport.excel().Excel_Kaiseki(row, chartbase.max_data, chartbase.min_data));
            }
            finally
            {
                Close();
            }
        }

        private sealed partial class ListSheetWriter
        {
            internal dynamic range;
            internal dynamic worksheet;
            internal MasterData.工事情報Row kojiinfo;
            internal MainData.MainDataRow[] dataRows;
        }

        private sealed partial class KojiInfoWriter
        {
            internal dynamic range;
            internal dynamic worksheet;
            internal MasterData.工事情報Row kojiinfo;
        }

        private sealed partial class ExportSession
        {
            internal dynamic sheets;
            internal dynamic worksheet;
            internal dynamic range;
            internal dynamic stcell;
            internal dynamic edcell;
            internal MasterData.工事情報Row kojiinfo;
            internal MainData.MainDataRow[] rows空圧;
            internal MainData.MainDataRow[] rows満水;

            void ワークシートに見出しを書き込む()
            {
                new KojiInfoWriter { worksheet = worksheet, kojiinfo = kojiinfo }.WriteHeader();
            }

            /// <summary>The records as the 21 columns of a raw-data sheet.</summary>
            object[,] フィールドデータ2データベース(MainData.MainDataRow[] rows)
            {
                var table = new object[rows.Length, 21];
                for (int i = 0; i < rows.Length; i++)
                {
                    var r = rows[i];
                    object[] line =
                    {
                        r.棟場所, r.配管用途, r.室系統, r.試験種別, r.配管材料,
                        kojiinfo.配管延長表示 ? r.配管延長 : "", kojiinfo.接合数表示 ? r.接合数 : "", kojiinfo.漏洩数表示 ? r.漏洩数 : "",
                        r.開始日時, r.合否, r.担当者, r.試験時間, r.判定基準, r.水位変化, r.初圧, r.終圧, r.測定周期, r.シリアル,
                        (kojiinfo.帳票表示形式 == 0) ? r.備考1 : r.備考,
                        r.温度表示 ? r.初温度 : "", r.温度表示 ? r.終温度 : ""
                    };
                    for (int j = 0; j < 21; j++)
                        table[i, j] = line[j];
                }
                return table;
            }
        }
    }
}
