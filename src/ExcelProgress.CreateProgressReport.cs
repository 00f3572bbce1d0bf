/*
 * Writes three paged sections of a progress report into the worksheet, each from one trend series
 * that vs.Data returns for the given date. Each method puts 30 data rows per page, in blocks 44
 * worksheet rows apart, with data starting at row 9 of each block. While it walks the rows it
 * tracks the earliest and latest 開始日時 on the current page. On a page's last row it writes 配管用途 and
 * that date range into row 6 of the block. The worksheet must already be set before any of these
 * methods runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace miru2_report
{
    /// <summary>
    /// ExcelProgress.xaml の相互作用ロジック
    /// </summary>
    public partial class ExcelProgress : Window
    {
        void CreateProgressReport圧力2(DateTime date)
        {
            var rows圧力2 = vs.Data(date, "トレンド_圧力２");
            var nowpage = 0;
            // The range starts inverted (max at MinValue, min at MaxValue), so the first row of a
            // page always replaces both bounds.
            DateTime pagedate_max = DateTime.MinValue;
            DateTime pagedate_min = DateTime.MaxValue;

            // The lambda captures pagedate_max and pagedate_min, so resetting them here starts a
            // fresh range for the loop's next page.
            Action<MainData.MainDataRow, int> writeTitle = (writerow, pageindex) =>
            {
                worksheet.Cells[6 + 44 * pageindex, 12].Value = writerow.配管用途;
                worksheet.Cells[6 + 44 * pageindex, 19].Value = pagedate_min;
                worksheet.Cells[6 + 44 * pageindex, 29].Value = pagedate_max;
                pagedate_max = DateTime.MinValue;
                pagedate_min = DateTime.MaxValue;
            };

            // Row placement example: j = 31 lands on page 1 (nowpage was incremented after j =
            // 29), so it is written to row 31 % 30 + 9 + 44 * 1 = 54.
            for (int j = 0; j < rows圧力2.Length; j++)
            {
                if (pagedate_max < rows圧力2[j].開始日時)
                {
                    pagedate_max = rows圧力2[j].開始日時;
                }
                if (pagedate_min > rows圧力2[j].開始日時)
                {
                    pagedate_min = rows圧力2[j].開始日時;
                }

                // Column 2 of the block's title row gets the first row's 配管用途, while column 12
                // gets the last row's 配管用途 when the page closes.
                if (j % 30 == 0) //ページ毎のタイトル
                {
                    worksheet.Cells[6 + 44 * nowpage, 2].Value = rows圧力2[j].配管用途;
                }

                WriteData(rows圧力2[j], j % 30 + 9 + 44 * nowpage, lCol圧力);

                // The second condition closes a partial last page, such as j = 44 of 45 rows. An
                // empty array writes nothing.
                if (j % 30 == 29 || j == rows圧力2.Length - 1) //ページの最後
                {
                    writeTitle(rows圧力2[j], nowpage);
                    nowpage++;
                }
            }
        }

        /// <summary>
        /// Same paging and title layout as the pressure section, but for the 空圧２ series with lCol空圧
        /// as the column setting.
        /// </summary>
        void CreateProgressReport空圧2(DateTime date)
        {
            var rows空圧2 = vs.Data(date, "トレンド_空圧２");
            var nowpage = 0;
            DateTime pagedate_max = DateTime.MinValue;
            DateTime pagedate_min = DateTime.MaxValue;

            Action<MainData.MainDataRow, int> writeTitle = (writerow, pageindex) =>
            {
                worksheet.Cells[6 + 44 * pageindex, 12].Value = writerow.配管用途;
                worksheet.Cells[6 + 44 * pageindex, 19].Value = pagedate_min;
                worksheet.Cells[6 + 44 * pageindex, 29].Value = pagedate_max;
                pagedate_max = DateTime.MinValue;
                pagedate_min = DateTime.MaxValue;
            };

            for (int j = 0; j < rows空圧2.Length; j++)
            {
                if (pagedate_max < rows空圧2[j].開始日時)
                {
                    pagedate_max = rows空圧2[j].開始日時;
                }
                if (pagedate_min > rows空圧2[j].開始日時)
                {
                    pagedate_min = rows空圧2[j].開始日時;
                }
                if (j % 30 == 0) //ページ毎のタイトル
                {
                    worksheet.Cells[6 + 44 * nowpage, 2].Value = rows空圧2[j].配管用途;
                }
                WriteData(rows空圧2[j], j % 30 + 9 + 44 * nowpage, lCol空圧);

                if (j % 30 == 29 || j == rows空圧2.Length - 1) //ページの最後
                {
                    writeTitle(rows空圧2[j], nowpage);
                    nowpage++;
                }
            }
        }

        /// <summary>
        /// Same paging and title layout again, for the 満液２ series with lCol満水 as the column
        /// setting.
        /// </summary>
        void CreateProgressReport満液2(DateTime date)
        {
            var rows満水2 = vs.Data(date, "トレンド_満液２");
            var nowpage = 0;
            DateTime pagedate_max = DateTime.MinValue;
            DateTime pagedate_min = DateTime.MaxValue;

            Action<MainData.MainDataRow, int> writeTitle = (writerow, pageindex) =>
            {
                worksheet.Cells[6 + 44 * pageindex, 12].Value = writerow.配管用途;
                worksheet.Cells[6 + 44 * pageindex, 19].Value = pagedate_min;
                worksheet.Cells[6 + 44 * pageindex, 29].Value = pagedate_max;
                pagedate_max = DateTime.MinValue;
                pagedate_min = DateTime.MaxValue;
            };

            for (int j = 0; j < rows満水2.Length; j++)
            {
                if (pagedate_max < rows満水2[j].開始日時)
                {
                    pagedate_max = rows満水2[j].開始日時;
                }
                if (pagedate_min > rows満水2[j].開始日時)
                {
                    pagedate_min = rows満水2[j].開始日時;
                }
                if (j % 30 == 0) //ページ毎のタイトル
                {
                    worksheet.Cells[6 + 44 * nowpage, 2].Value = rows満水2[j].配管用途;
                }
                WriteData(rows満水2[j], j % 30 + 9 + 44 * nowpage, lCol満水);

                if (j % 30 == 29 || j == rows満水2.Length - 1) //ページの最後
                {
                    writeTitle(rows満水2[j], nowpage);
                    nowpage++;
                }
            }
        }
    }
}
