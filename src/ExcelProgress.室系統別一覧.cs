/*
 * Builds an Excel list of measurement rows grouped by 室系統, driving Excel through late-bound COM
 * while the progress window counts the steps. The user first picks a target file, and the template
 * is written there and opened as a new workbook. A header step, a sheet-title step and one write
 * per row then fill it, each run on a worker task. cancelFlag is checked after every step, and the
 * finally block either shows Excel or closes it, then releases every COM reference it took.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace miru2_report
{
    using System.Linq;

    /// <summary>
    /// ExcelProgress.xaml の相互作用ロジック
    /// </summary>
    public partial class ExcelProgress : Window
    {
        /// <summary>
        /// If Excel throws while writing, the exception passes out after the finally block cleans
        /// up, so the closing Close call runs only after a save.
        /// </summary>
        public async Task Excel_室系統別一覧Async(MainData.MainDataRow[] dataRows, MasterData.工事情報Row kojiinfo)
        {
            (DataContext as ProgressBar).Progress = 0;
            progbar.Minimum = 0;
            // The four fixed increments plus one per row land exactly on this maximum, because
            // grouping keeps every row. For 10 rows the maximum is 14.
            progbar.Maximum = 4 + dataRows.Length; //作成開始通知＋保存ファイル確認もプログレス画面
            Title = "一覧表作成中";
            LineColumn lCol = default(LineColumn);

            var shube = new 一覧種別();

            Microsoft.Win32.SaveFileDialog sfd = new Microsoft.Win32.SaveFileDialog
            {
                Title = "保存ファイル指定",
                RestoreDirectory = true,
                OverwritePrompt = true,
                AddExtension = true,
                Filter = "エクセルファイル|*.xlsx",
            };

            var result = sfd.ShowDialog();
            // Cancelling the dialog returns before Excel is started, so there is nothing to clean
            // up.
            if (result == false) return;

            Visibility = Visibility.Visible; //この時点で動的生成
            await Task.Delay(1); //MyFormの戻りを待ってメインスレッドでプログレス画面表示する
            await Task.Run(() => ShowStartProgress()); //plogressbar更新

            // Each flag is true when at least one row's 試験器機種 contains that text. The flags reach
            // the header and sheet-title steps through shube.
            shube.圧力 = dataRows.Where(x => x.試験器機種.Contains("圧力")).Count() > 0;
            shube.満水 = dataRows.Where(x => x.試験器機種.Contains("満水")).Count() > 0;
            shube.空圧 = dataRows.Where(x => x.試験器機種.Contains("空圧")).Count() > 0;

            // GroupBy keeps groups in order of first appearance and keeps each group's rows in
            // their input order.
            var rows = dataRows.GroupBy(x => x.室系統).ToArray();
            progbar.Value++;
            dynamic excelApp = null;
            dynamic workbooks = null;
            dynamic workbook = null;
            dynamic sheets = null;
            dynamic worksheet = null;
            dynamic range = null;
            dynamic stcell = null;
            dynamic edcell = null;

            try
            {
                // Creating Excel from its ProgID needs no interop assembly, and every later member
                // call is resolved at run time.
                excelApp = Activator.CreateInstance(Type.GetTypeFromProgID("Excel.Application"));
                workbooks = excelApp.Workbooks;
                // The chosen file is first written with the template, which Add then opens.
                state = new ExportState { sfd = sfd, kojiinfo = kojiinfo };
                state.WriteTemplate();
                this.dataRows = dataRows;
                workbook = workbooks.Add(sfd.FileName);
                sheets = workbook.Worksheets;
                // Keeps SaveAs over the existing template file from stopping at Excel's overwrite
                // prompt.
                excelApp.DisplayAlerts = false;
                await Task.Run(() => ReportList.cmn_header(excelApp, shube)); //1.ヘッダーデータ書き込み
                // After Close and return, the finally block still runs and sees the flag, so it
                // closes the workbook and quits Excel.
                if (cancelFlag) { Close(); return; }
                progbar.Value++;
                int index = 0;
                await Task.Run(() => Excel_室系統別一覧_sheethead(excelApp, kojiinfo, shube));  //2.シートタイトル書き込み
                if (cancelFlag) { Close(); return; }
                progbar.Value++;
                await Task.Run(() => ShowWritingProgress()); //plogressbar更新
                if (cancelFlag) { Close(); return; }
                progbar.Value++;
                index = 0;
                DateTime pagedate_max = DateTime.MinValue;
                DateTime pagedate_min = DateTime.MaxValue;
                for (int i = 0; i < rows.Length; i++)  //室ごとにループ
                {

                    var valuerows = rows[i].ToArray();
                    for (int j = 0; j < valuerows.Length; j++)  //測定ごとにループ
                    {
                        var valuerow = valuerows[j];
                        // The COM variables are passed by ref so the called method can replace the
                        // current workbook, sheet, range and cells, and the finally block releases
                        // whatever they hold last. index counts rows across all groups and is not
                        // reset per group.
                        await Task.Run(() => Excel_室系統別一覧_尾上制御(excelApp, workbooks, ref workbook, ref sheets, ref worksheet, ref range, ref stcell, ref edcell, ref lCol, index, kojiinfo, valuerow, shube)); //3.測定データ書き込み
                        index++;
                        if (cancelFlag) { Close(); return; }
                        progbar.Value++;
                    }
                }
                worksheet.Select(); //11.ファイルを保存する（既存ファイルを上書き保存）
                // A workbook made by Add from the template has no path yet: it is saved over the chosen file.
                workbook.SaveAs(sfd.FileName);
            }
            finally
            {
                if (cancelFlag)
                {
                    if (workbook != null)
                    {
                        workbook.Close();
                        workbook = null;
                        excelApp.Quit();
                    }

                }
                else if (excelApp != null)
                {
                    // After a normal finish, Excel stays open and visible with the saved workbook.
                    excelApp.DisplayAlerts = true;
                    excelApp.Visible = true;
                }
                if (edcell != null)
                {
                    Marshal.ReleaseComObject(edcell);
                    edcell = null;
                }
                if (stcell != null)
                {
                    Marshal.ReleaseComObject(stcell);
                    stcell = null;
                }
                if (range != null)
                {
                    Marshal.ReleaseComObject(range);
                    range = null;
                }
                if (worksheet != null)
                {
                    Marshal.ReleaseComObject(worksheet);
                    worksheet = null;
                }

                if (sheets != null)
                {
                    Marshal.ReleaseComObject(sheets);
                    sheets = null;
                }
                if (workbook != null)
                {
                    Marshal.ReleaseComObject(workbook);
                    workbook = null;
                }
                if (workbooks != null)
                {
                    Marshal.ReleaseComObject(workbooks);
                    workbooks = null;
                }
                if (excelApp != null)
                {
                    Marshal.ReleaseComObject(excelApp);
                    excelApp = null;
                }

                // The second collection, after finalizers have run, clears any wrappers that were
                // still holding a reference to Excel.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }

            Close();
        }
    }
}
