/*
 * Fills the 生データ worksheet with one row per record and 21 columns, starting at row 5, column 1.
 * Rows are copied group by group from context.rows into an object[,] in memory, and the whole
 * block is then written to the sheet at once. The caller's index gives the first array row to
 * fill.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Drawing.Imaging;

namespace miru2_report
{
    /// <summary>
    /// ExcelProgress.xaml の相互作用ロジック
    /// </summary>
    public partial class ExcelProgress : Window
    {
        private void WriteRawData(int index, DateTime pagedate_max, DateTime pagedate_min, ListContext context)
        {
            context.worksheet = context.sheets["生データ"];
            context.cr();
            // The table is sized by context.dataRows.Length, so the record count across all groups
            // must fit from index onward, or the writes throw IndexOutOfRangeException.
            object[,] table = new object[context.dataRows.Length, 21];
            for (int i = 0; i < context.rows.Length; i++)
            {
                MainData.MainDataRow[] groupRows = context.rows[i].ToArray();
                for (int j = 0; j < groupRows.Length; j++)
                {
                    table[index, 0] = groupRows[j].棟場所;
                    table[index, 1] = groupRows[j].配管用途;
                    table[index, 2] = groupRows[j].室系統;
                    table[index, 3] = groupRows[j].試験種別;
                    table[index, 4] = groupRows[j].配管材料;
                    // Columns 5–7 stay blank strings when the project's display flag for that
                    // figure is off.
                    table[index, 5] = context.kojiinfo.配管延長表示 ? groupRows[j].配管延長 : "";
                    table[index, 6] = context.kojiinfo.接合数表示 ? groupRows[j].接合数 : "";
                    table[index, 7] = context.kojiinfo.漏洩数表示 ? groupRows[j].漏洩数 : "";
                    table[index, 8] = groupRows[j].開始日時;
                    table[index, 9] = groupRows[j].合否;
                    table[index, 10] = groupRows[j].担当者;
                    table[index, 11] = groupRows[j].試験時間;
                    table[index, 12] = groupRows[j].判定基準;
                    // Models containing 満水 fill only column 13 and leave 14–15 null; other models
                    // fill 14–15 and leave 13 null.
                    if (groupRows[j].試験器機種.Contains("満水"))
                    {
                        table[index, 13] = groupRows[j].水位変化;
                    }
                    else
                    {
                        // With mixed pressures the value gets a unit suffix: on 空圧Ⅲ an initial
                        // pressure of 50 becomes "50K", on other models "50M".
                        table[index, 14] = !context.shube.圧力混在 ? groupRows[j].初圧 : groupRows[j].試験器機種 == "空圧Ⅲ" ? groupRows[j].初圧 + "K" : groupRows[j].初圧 + "M";
                        table[index, 15] = !context.shube.圧力混在 ? groupRows[j].終圧 : groupRows[j].試験器機種 == "空圧Ⅲ" ? groupRows[j].終圧 + "K" : groupRows[j].終圧 + "M";
                    }
                    table[index, 16] = groupRows[j].測定周期;
                    table[index, 17] = groupRows[j].シリアル;
                    // Display format 0 uses 備考1; any other format uses 備考.
                    table[index, 18] = ((context.kojiinfo.帳票表示形式 != 0) ? groupRows[j].備考 : groupRows[j].備考1);
                    table[index, 19] = (groupRows[j].温度表示 ? groupRows[j].初温度 : "");
                    table[index, 20] = (groupRows[j].温度表示 ? groupRows[j].終温度 : "");
                    index++;
                }
            }
            dynamic stcell = context.stcell = context.worksheet.Cells[5, 1];
            // For 10 data rows the range is rows 5 to 14 and columns 1 to 21, which matches the
            // table's shape.
            dynamic edcell = context.edcell = context.worksheet.Cells[5 + context.dataRows.Length - 1, 21];
            dynamic range = context.range = context.worksheet.Range[stcell, edcell];
            // The whole table goes in one assignment instead of cell by cell.
            range.Value = table;
        }
    }
}
