using System;
using System.Collections.Generic;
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
        private void WriteRawData(int index, DateTime pagedate_max, DateTime pagedate_min, l ct)
        {
            ct.worksheet = ct.sheets["生データ"];
            ct.cr();
            // One sheet row per record across all groups, 21 columns to match the range written at
            // the end; cells left unset stay empty in Excel.
            object[,] array = new object[ct.dataRows.Length, 21];
            for (int i = 0; i < ct.rows.Length; i++)
            {
                MainData.MainDataRow[] array2 = ((IEnumerable<MainData.MainDataRow>)ct.rows[i]).ToArray();
                // index carries on across groups, so records land in group order after any rows
                // already counted by the caller.
                for (int j = 0; j < array2.Length; j++)
                {
                    array[index, 0] = array2[j].棟場所;
                    array[index, 1] = array2[j].配管用途;
                    array[index, 2] = array2[j].室系統;
                    array[index, 3] = array2[j].試験種別;
                    array[index, 4] = array2[j].配管材料;
                    array[index, 5] = ct.kojiinfo.配管延長表示 ? array2[j].配管延長 : "";
                    array[index, 6] = ct.kojiinfo.接合数表示 ? array2[j].接合数 : "";
                    array[index, 7] = ct.kojiinfo.漏洩数表示 ? array2[j].漏洩数 : "";
                    array[index, 8] = array2[j].開始日時;
                    array[index, 9] = array2[j].合否;
                    array[index, 10] = array2[j].担当者;
                    array[index, 11] = array2[j].試験時間;
                    array[index, 12] = array2[j].判定基準;
                    // Full-water tests fill only the level-change column; other tests fill only
                    // the start and end pressure columns.
                    if (array2[j].試験器機種.Contains("満水"))
                    {
                        array[index, 13] = array2[j].水位変化;
                    }
                    else
                    {
                        // When pressures are mixed, a unit letter is added: 空圧Ⅲ gets K, others M,
                        // so 初圧 50 becomes "50K" or "50M".
                        array[index, 14] = ((!ct.shube.圧力混在) ? ((object)array2[j].初圧) : ((array2[j].試験器機種 == "空圧Ⅲ") ? (array2[j].初圧 + "K") : (array2[j].初圧 + "M")));
                        array[index, 15] = ((!ct.shube.圧力混在) ? ((object)array2[j].終圧) : ((array2[j].試験器機種 == "空圧Ⅲ") ? (array2[j].終圧 + "K") : (array2[j].終圧 + "M")));
                    }
                    array[index, 16] = array2[j].測定周期;
                    array[index, 17] = array2[j].シリアル;
                    // Format 0 takes 備考1; any other format takes 備考.
                    array[index, 18] = ((ct.kojiinfo.帳票表示形式 != 0) ? array2[j].備考 : array2[j].備考1);
                    array[index, 19] = (array2[j].温度表示 ? array2[j].初温度 : "");
                    array[index, 20] = (array2[j].温度表示 ? array2[j].終温度 : "");
                    index++;
                }
            }
            // Data starts at row 5, column 1; for 3 records the range is rows 5 to 7, columns 1 to
            // 21.
            dynamic stcell = ct.stcell = ct.worksheet.Cells[5, 1];
            dynamic edcell = ct.edcell = ct.worksheet.Cells[5 + ct.dataRows.Length - 1, 21];
            dynamic range = ct.range = ct.worksheet.Range[stcell, edcell];
            // The whole array goes in one assignment instead of cell by cell.
            range.Value = array;
        }
    }
}
