/*
 * Copies each entry of dataRows into an open Excel worksheet in pages of Group_Count rows, then
 * ends Excel and closes the progress window. OpenDB is called first, then each row fills cells in
 * columns taken from lCol, disposes its childCell entry and advances pgbar. A header row per page
 * carries the first and last 室系統 and that page's earliest and latest 開始日時. On an exception,
 * details go to the console, hform is closed, Excel is ended and a top-most error box is shown
 * before the window closes.
 */
using Microsoft.Win32;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace miru2_report
{
    // ExcelProgress.xaml の相互作用ロジック
    public partial class ExcelProgress
    {
        /* 途中に配置する小計 step数 */
        const int Group_Count = 30;

        /* Excelに出力 */
        public void ExcelOutput()
        {
            long CellCount = childCell.Count();
            this.Title = this.Title.Replace("実行中", "出力中...");
            // Each written row adds one to pgbar.Value, so the extra 100 is headroom above the
            // per-row steps.
            pgbar.Maximum = CellCount + 100;
            string strDbName = "Excel";
            OpenDB(strDbName);

            /*********************************************
             * データをExcelへ転記する                   *
             *********************************************/
            bool Eflg = false;
            int ipos;
            dynamic range;

            // The minimum starts at MaxValue and the maximum at MinValue, so the first row of a
            // page replaces both.
            System.DateTime pagedate_max = System.DateTime.MinValue;
            System.DateTime pagedate_min = System.DateTime.MaxValue;
            System.DateTime lastdate = System.DateTime.MinValue;

            try
            {
                for (int index = 0; index < dataRows.Length; index++)
                {
                    var valuerow = dataRows[index];

                    if (pagedate_max < valuerow.開始日時) pagedate_max = valuerow.開始日時;
                    if (pagedate_min > valuerow.開始日時) pagedate_min = valuerow.開始日時;

                    // 途中集計作成
                    if (index % Group_Count == 0)
                    {
                        // Page g is index / Group_Count and its header row is 6 + 44g; for
                        // example, index 30 gives g = 1 and row 50. Column 2 receives the page's
                        // first 室系統.
                        range = worksheet.Cells[6 + 44 * (index / Group_Count), 2];
                        range.Value = valuerow.室系統;
                    }

                    // This is true on the last row of a full page or on the final row overall, so
                    // a short last page still gets its header. For example, with 45 rows, index 44
                    // fills row 50.
                    if (index % Group_Count == (Group_Count - 1) || index == dataRows.Length - 1)
                    {
                        range = worksheet.Cells[6 + 44 * (index / Group_Count), 12];
                        range.Value = valuerow.室系統;

                        range = worksheet.Cells[6 + 44 * (index / Group_Count), 19];
                        range.Value = pagedate_min;

                        range = worksheet.Cells[6 + 44 * (index / Group_Count), 29];
                        range.Value = pagedate_max;

                        // The range is reset so the next page's dates come only from its own rows.
                        pagedate_min = System.DateTime.MaxValue;
                        pagedate_max = System.DateTime.MinValue;
                    }

                    // 一般集計編集
                    ipos = 9 + index + 14 * (index / Group_Count);
                    // ipos equals 9 + 44g plus the position within the page, placing data three
                    // rows under its header. Index 0 goes to row 9, index 29 to row 38 and index
                    // 30 to row 53.
                    range = worksheet.Cells[ipos, lCol.試験日];
                    range.Value = valuerow.開始日時;

                    range = worksheet.Cells[ipos, lCol.室系統];
                    range.Value = valuerow.室系統;
                    range = worksheet.Cells[ipos, lCol.配管用途];
                    range.Value = valuerow.配管用途;
                    range = worksheet.Cells[ipos, lCol.接合種別];
                    range.Value = valuerow.接合種別;

                    // The water-level column is filled only for models whose name contains 満水, and
                    // the pressure columns only for names containing 圧. A model name matching both
                    // fills both.
                    if (valuerow.試験器機種.Contains("満水"))
                    {
                        range = worksheet.Cells[ipos, lCol.水位変化];
                        range.Value = valuerow.水位変化;
                    }

                    if (valuerow.試験器機種.Contains("圧"))
                    {
                        if (shube.圧力混在 == true)
                        {
                            range = worksheet.Cells[ipos, lCol.初圧];
                            // With mixed pressures, the value becomes text with suffix K for 空圧Ⅲ
                            // and M for every other pressure model.
                            range.Value = valuerow.初圧 + (valuerow.試験器機種 == "空圧Ⅲ" ? "K" : "M");
                            range = worksheet.Cells[ipos, lCol.終圧];
                            range.Value = valuerow.終圧 + (valuerow.試験器機種 == "空圧Ⅲ" ? "K" : "M");
                        }
                        else
                        {
                            range = worksheet.Cells[ipos, lCol.初圧];
                            range.Value = valuerow.初圧;
                            range = worksheet.Cells[ipos, lCol.終圧];
                            range.Value = valuerow.終圧;
                        }
                    }

                    range = worksheet.Cells[ipos, lCol.試験時間];
                    range.Value = valuerow.試験時間;

                    // When a kojiinfo flag is off, its column is left as the template has it.
                    if (kojiinfo.漏洩数表示 == true)
                    {
                        range = worksheet.Cells[ipos, lCol.漏れ箇所];
                        range.Value = valuerow.漏洩数;
                    }

                    if (kojiinfo.配管延長表示 == true)
                    {
                        range = worksheet.Cells[ipos, lCol.配管延長];
                        range.Value = valuerow.配管延長;
                    }

                    range = worksheet.Cells[ipos, lCol.担当者];
                    range.Value = valuerow.担当者;
                    range = worksheet.Cells[ipos, lCol.備考];
                    // A 帳票表示形式 of 0 selects 備考1, and any other value selects 備考.
                    range.Value = (kojiinfo.帳票表示形式 == 0) ? valuerow.備考1 : valuerow.備考;

                    // The entry is released as soon as its row is written. The slot is then
                    // nulled, and the null-conditional call tolerates slots that are already
                    // empty.
                    childCell[index]?.Dispose();
                    childCell[index] = null;
                    pgbar.Value++;
                }

                hform?.Close();

                //Excelプロセスを終了 <22/12/13 多重使用時 同じExcelプロセスにアクセスしてたのを対応>
                var watch = System.Diagnostics.Stopwatch.StartNew();
                if (watch.ElapsedMilliseconds > 10000)
                {
                    EndExcel();
                    watch.Stop();
                    this.Close();
                    return;
                }
                else
                {
                    watch.Stop();
                }

                try
                {
                    //Excelプロセスを終了 <22/12/13 多重使用時 同じExcelプロセスにアクセスしてたのを対応>
                    EndExcel();
                    // If ending Excel throws, the window is still closed and the error goes to
                    // NBexception with the step label.
                    this.Close();
                }
                catch (Exception ex)
                {
                    this.Close();
                    clsProgram.NBexception(ex, "ExcelOutput(step4)");
                }
                Eflg = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("ERR:Write Exception");
                Console.WriteLine("   Source={0}", ex.Source);
                Console.WriteLine("   Message={0}", ex.Message);
                Console.WriteLine("   StackTrace={0}", ex.StackTrace);

                if (hform != null) hform.Close();

                // Excel is shut down here as well, so a failed write does not leave the process
                // running.
                if (Eflg == false)
                {
                    //Excelプロセスを終了 <22/12/13 多重使用時 同じExcelプロセスにアクセスをしてたのを対応>
                    EndExcel();

                    // eNo stays 0, so the message always reports area 0.
                    int eNo = 0;
                    String strMess = "EXCEL　帳票データ編集中に";

                    strMess = strMess + "\r\n" +
                                        "　　　処理を中断します。" + "\r\n" +
                                        "　　　[Excel編集処理]" +
                                        "　(err area=" + eNo.ToString() + ")：";

                    CommonFunction.MessageBoxTopMost
                    (strMess
                    , CommonConst.clconstES_Error
                    , CommonConst.constcmmButtonOK
                    , CommonConst.constmcsImageError);
                    this.Close();
                }
            }
        }
    }
}
