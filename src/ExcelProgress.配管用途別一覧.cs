/*
 * Builds an Excel report of piping records, split by the test types 圧力, 空圧 and 満水 and grouped by
 * 配管用途. Excel is driven through late-bound COM while a progress window shows each stage. The
 * caller's rows are filtered and grouped on a worker thread. ExportState then writes a template to
 * the chosen path, which is opened as a new workbook, and several sheet-building steps run off the
 * UI thread before each test type's list sheet is filled one record at a time. The shared
 * cancelFlag is polled between stages; once Excel exists, the finally block either quits it or
 * leaves it visible, releases every held COM reference and closes the window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Data;
using System.Threading.Tasks;

namespace miru2_report
{
    /// <summary>
    /// ExcelProgress クラスのインタラクション ロジック
    /// </summary>
    public partial class ExcelProgress : Window
    {

        /// <summary>
        /// Runs on the UI thread and awaits each heavy step with Task.Run, so the continuations
        /// that touch progbar and cancelFlag here resume on the UI thread. If the save dialog is
        /// dismissed it returns without calling Close; each later return path calls Close.
        /// </summary>
        public async Task Excel_配管用途別一覧Async(MainData.MainDataRow[] dataRows, MasterData.工事情報Row kojiinfo)
        {
            (this.DataContext as ProgressBar).Progress = 0;
            progbar.Minimum = 0;
            // There are nine fixed stage increments plus one per record counted in the per-group
            // loops. For example, 5 rows gives Maximum 9 + 5 = 14. A row matching more than
            // one test type is counted once per matching loop.
            progbar.Maximum = 9 + dataRows.Length;
            Title = "一覧表作成中";
            // Column layouts for each list sheet. They stay default until
            // ExportState.WriteTemplate fills them, and each is passed to every WriteRow call of
            // its matching type.
            LineColumn lCol圧力 = default(LineColumn);
            LineColumn lCol空圧 = default(LineColumn);
            LineColumn lCol満水 = default(LineColumn);

            // SaveFileDialogクラスのインスタンスを作成
            var sfd = new Microsoft.Win32.SaveFileDialog()
            {
                Title = "保存ファイル指定",
                RestoreDirectory = true,
                OverwritePrompt = true,
                AddExtension = true,
                Filter = "エクセルファイル|*.xlsx"
            };

            //ダイアログを表示する
            if (sfd.ShowDialog() == false)
            {
                //何も選択されなかった場合は、処理を抜ける
                return;
            }
            // The progress window is shown only after a file is chosen, so dismissing the dialog
            // leaves it hidden.
            Visibility = Visibility.Visible;

            // Before Excel is started, a cancel only closes the window, because there is no COM
            // object to release yet.
            if (cancelFlag)
            {
                //キャンセルされた
                Close();
                return;
            }
            progbar.Value++;

            // The short delay yields to the dispatcher so the window and the first progress step
            // can render before filtering begins.
            await Task.Delay(1);

            // These are assigned inside the worker lambda and read after the await, which orders
            // those writes before any read here.
            MainData.MainDataRow[] rows満水 = null;
            MainData.MainDataRow[] rows圧力 = null;
            MainData.MainDataRow[] rows空圧 = null;
            IGrouping<string, MainData.MainDataRow>[] grp満水 = null;
            IGrouping<string, MainData.MainDataRow>[] grp圧力 = null;
            IGrouping<string, MainData.MainDataRow>[] grp空圧 = null;

            // ★★★★★★★
            // ここで重い処理を実行
            // ★★★★★★★
            await Task.Run(() =>
            {
                // Matching is by substring, so a record whose 試験器機種 contains several of the
                // keywords lands in several arrays, and one that contains none of them is written
                // to no list sheet.
                rows満水 = (from x in dataRows
                            where x.試験器機種.Contains("満水")
                            select x).ToArray();

                rows圧力 = (from x in dataRows
                            where x.試験器機種.Contains("圧力")
                            select x).ToArray();

                rows空圧 = (from x in dataRows
                            where x.試験器機種.Contains("空圧")
                            select x).ToArray();

                // 用途でグルーピング
                grp満水 = (from x in rows満水 group x by x.配管用途).ToArray();
                // GroupBy keeps keys in order of first appearance and keeps rows within a key in
                // input order, which fixes the order of groups and records on each list sheet.
                grp圧力 = (from x in rows圧力 group x by x.配管用途).ToArray();
                grp空圧 = (from x in rows空圧 group x by x.配管用途).ToArray();
            });

            if (cancelFlag)
            {
                //キャンセルされた
                Close();
                return;
            }
            progbar.Value++;

            // Late-bound COM references are held here so the finally block can release each one;
            // any that is still null is skipped there.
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
                // Excel のインスタンス生成
                excelApp = Activator.CreateInstance(Type.GetTypeFromProgID("Excel.Application"));

                // From here on, a cancel return or an exception passes through the finally block,
                // which decides between quitting Excel and handing it to the user.
                workbooks = excelApp.Workbooks;
                // Workbooks.Add is given the chosen path as its template argument.
                // The chosen file is first written with the template, which Add then opens.
                state = new ExportState { sfd = sfd, kojiinfo = kojiinfo, dataRows = dataRows, rows圧力 = rows圧力, rows空圧 = rows空圧, rows満水 = rows満水, grp圧力 = grp圧力, grp空圧 = grp空圧, grp満水 = grp満水 };
                state.WriteTemplate();
                // The column layouts are copied out of state only after WriteTemplate has set
                // them.
                lCol圧力 = state.lCol圧力;
                lCol空圧 = state.lCol空圧;
                lCol満水 = state.lCol満水;
                workbook = workbooks.Add(sfd.FileName);
                sheets = workbook.Worksheets;
                //アラートを非表示にするためのコード
                excelApp.DisplayAlerts = false;

                //キャンセルボタン抜け用
                if (cancelFlag)
                {
                    //キャンセルされた
                    Close();
                    return;
                }
                progbar.Value++;

                // ★★★★★★★★★★★★★★★★★★★★★★★
                //配管用途別一覧表作成
                // ★★★★★★★★★★★★★★★★★★★★★★★
                await Task.Run(() =>
                {
                    // The sheet builders receive the live Worksheets collection on a pool thread.
                    // Each call is awaited before the next one starts, so these steps drive Excel
                    // one at a time.
                    Excel_配管用途別一覧作成(sheets, kojiinfo);
                });


                //キャンセルボタン抜け用
                if (cancelFlag)
                {
                    //キャンセルされた
                    Close();
                    return;
                }
                progbar.Value++;

                // ★★★★★★★★★★★★★★★★★★★★★★★
                //配管用途別一覧表作成　耐圧※重い
                // ★★★★★★★★★★★★★★★★★★★★★★★
                await Task.Run(() =>
                {
                    Excel_耐圧一覧用(sheets);
                });


                //キャンセルボタン抜け用
                if (cancelFlag)
                {
                    //キャンセルされた
                    Close();
                    return;
                }
                progbar.Value++;

                // ★★★★★★★★★★★★★★★★★★★★★★★
                //配管用途別一覧表作成　耐圧　列数45用
                // ★★★★★★★★★★★★★★★★★★★★★★★
                await Task.Run(() =>
                {
                    Excel_耐圧一覧用45(sheets);
                });


                //キャンセルボタン抜け用
                if (cancelFlag)
                {
                    //キャンセルされた
                    Close();
                    return;

                }
                progbar.Value++;

                // ★★★★★★★★★★★★★★★★★★★★★★★
                //配管用途別一覧表作成　圧力
                // ★★★★★★★★★★★★★★★★★★★★★★★
                if (rows圧力.Length>0)
                {
                    // The per-type preparation runs only when that type has records, but its
                    // progress step is counted either way, keeping the nine fixed increments.
                    await Task.Run(() =>
                    {

                        Excel_圧力一覧用(sheets);
                    });
                }



                //キャンセルボタン宿抜け用
                if (cancelFlag)
                {
                    //キャンセルされた
                    Close();
                    return;
                }
                progbar.Value++;

                // ★★★★★★★★★★★★★★★★★★★★★★★
                //配管用途別一覧表作成　空圧
                // ★★★★★★★★★★★★★★★★★★★★★★★
                if (rows空圧.Length > 0)
                {
                    await Task.Run(() =>
                    {

                        Excel_空圧一覧用(sheets);
                    });
                }

                //キャンセルボタン宿抜け用
                if (cancelFlag)
                {
                    //キャンセルされた
                    Close();
                    return;
                }
                progbar.Value++;


                // ★★★★★★★★★★★★★★★★★★★★★★★
                //配管用途別一覧表作成　満水
                // ★★★★★★★★★★★★★★★★★★★★★★★
                if (rows満水.Length > 0)
                {
                    await Task.Run(() =>
                    {

                        Excel_満水一覧用(sheets);

                    });
                }


                //キャンセルボタン宿抜け用
                if (cancelFlag)
                {
                    //キャンセルされた
                    Close();
                    return;
                }
                progbar.Value++;

                // ★★★★★★★★★★★★★★★★★★★★★★★
                // 圧力試験一覧表
                // ★★★★★★★★★★★★★★★★★★★★★★★
                if (rows圧力.Length > 0)
                {
                    // The sheet is looked up by name in the workbook built from the template.
                    worksheet = sheets["圧力試験一覧表"];
                    var writer圧力 = new ListSheetWriter { worksheet = worksheet, kojiinfo = kojiinfo, dataRows = rows圧力 };
                    int index圧力 = 0;
                    for (int i = 0; i < grp圧力.Length; i++)
                    {
                        // Each 配管用途 starts a page; the per-row loop writes the record, advances
                        // progress and polls cancelFlag, once per record.
                        var rows圧力2 = grp圧力[i].ToArray();
                        // NextPage moves the running index to where a new 配管用途 group begins, and
                        // ListRow turns that index into the row that WriteRow fills. The index
                        // keeps growing across groups, so the groups follow one another on the
                        // sheet.
                        index圧力 = NextPage(index圧力);
                        for (int j = 0; j < rows圧力2.Length; j++)
                        {
                            // Post-increment: the record is written at the current index, then the
                            // index advances for the next record of the same group.
                            writer圧力.WriteRow(rows圧力2[j], ListRow(index圧力++), lCol圧力);
                            if (cancelFlag)
                            {
                                //キャンセルされた
                                Close();
                                return;
                            }
                            // Progress advances once per written record, matching the
                            // dataRows.Length part of Maximum.
                            progbar.Value++;
                        }
                    }
                }

                // ★★★★★★★★★★★★★★★★★★★★★★★
                // 空圧試験一覧表
                // ★★★★★★★★★★★★★★★★★★★★★★★
                if (rows空圧.Length > 0)
                {
                    // Same paging and writing as the 圧力 sheet, with its own running index starting
                    // at zero.
                    worksheet = sheets["空圧試験一覧表"];
                    var writer空圧 = new ListSheetWriter { worksheet = worksheet, kojiinfo = kojiinfo, dataRows = rows空圧 };
                    int index空圧 = 0;
                    for (int i = 0; i < grp空圧.Length; i++)
                    {
                        var rows空圧2 = grp空圧[i].ToArray();
                        index空圧 = NextPage(index空圧);
                        for (int j = 0; j < rows空圧2.Length; j++)
                        {
                            writer空圧.WriteRow(rows空圧2[j], ListRow(index空圧++), lCol空圧);
                            if (cancelFlag)
                            {
                                //キャンセルされた
                                Close();
                                return;
                            }
                            progbar.Value++;
                        }
                    }
                }

                // ★★★★★★★★★★★★★★★★★★★★★★★
                // 満水試験一覧表
                // ★★★★★★★★★★★★★★★★★★★★★★★
                if (rows満水.Length > 0)
                {
                    // Same paging and writing as the 圧力 sheet, with its own running index starting
                    // at zero.
                    worksheet = sheets["満水試験一覧表"];
                    var writer満水 = new ListSheetWriter { worksheet = worksheet, kojiinfo = kojiinfo, dataRows = rows満水 };
                    int index満水 = 0;
                    for (int i = 0; i < grp満水.Length; i++)
                    {
                        var rows満水2 = grp満水[i].ToArray();
                        index満水 = NextPage(index満水);
                        for (int j = 0; j < rows満水2.Length; j++)
                        {
                            writer満水.WriteRow(rows満水2[j], ListRow(index満水++), lCol満水);
                            if (cancelFlag)
                            {
                                //キャンセルされた
                                Close();
                                return;
                            }
                            progbar.Value++;
                        }
                    }
                }

                // ★★★★★★★★★★★★★★★★★★★★★★★
                // シートを先頭に移動
                // ★★★★★★★★★★★★★★★★★★★★★★★
                worksheet = sheets[1];
                // Selecting the first sheet makes it active when the file is opened. SaveAs then
                // overwrites the chosen file without a prompt, because DisplayAlerts was turned
                // off after Add.
                worksheet.Select();


                // ★★★★★★★★★★★★★★★★★★★★★★★
                // 保存
                // ★★★★★★★★★★★★★★★★★★★★★★★
                // A workbook made by Add from the template has no path yet: it is saved over the chosen file.
                workbook.SaveAs(sfd.FileName);
            }
            finally
            {
                // A cancel that reaches here closes the workbook without saving and quits Excel;
                // Quit is only called when a workbook was opened.
                if (cancelFlag)
                {
                    if (workbook != null)
                    {
                        workbook.Close();
                        workbook = null;
                        excelApp.Quit();
                    }
                }
                else if (excelApp != null) //保存完了時の処理　アラート再表示
                {
                    // Without a cancel, which includes an exception leaving the try block, Excel
                    // is made visible with alerts restored and is left running for the user.
                    excelApp.DisplayAlerts = true;
                    excelApp.Visible = true;

                }

                //参照を削除する
                if (edcell != null)
                {
                    // References are released from the innermost objects outward, ending with the
                    // application.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(edcell);
                    edcell = null;
                }

                //参照を削除する
                if (stcell != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(stcell);
                    stcell = null;
                }

                //参照を削除する
                if (range != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(range);
                    range = null;
                }

                //参照を削除する
                if (worksheet != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(worksheet);
                    worksheet = null;
                }

                //参照を削除する
                if (sheets != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(sheets);
                    sheets = null;
                }
                //参照を削除する
                if (workbook != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                    workbook = null;
                }

                //参照を削除する
                if (workbooks != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workbooks);
                    workbooks = null;
                }
                //参照を削除する
                if (excelApp != null)
                {
                    // The application object is released last, after every object obtained from
                    // it.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                    excelApp = null;
                }
                // 不要になったオブジェクトを削除する
                GC.Collect();
                // Collect, wait for finalizers, then collect again: finalizers run by the first
                // pass can release further COM wrappers, which the second pass reclaims.
                GC.WaitForPendingFinalizers();
                GC.Collect();

                // Closes the progress window on every path through the try block, including
                // cancels and exceptions.
                Close();
            }
        }

    }
}
