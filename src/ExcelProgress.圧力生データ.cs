/*
 * Writes pressure-test rows into the workbook's raw-data sheet, or deletes both pressure sheets
 * when there are none. With rows, it selects the sheet, calls clr_rows_range, then assigns one
 * two-dimensional array to the block from row 5, column 1. The local function builds that array,
 * one table row per record and 21 columns, blanking some cells by display settings on kojiinfo.
 */
using System.Windows;

namespace miru2_report
{
    /// <summary>
    /// ExcelProgress.xaml の相互作用ロジック
    /// </summary>
    public partial class ExcelProgress : Window
    {
        private void 圧力生データワークシートに検査データテーブルを書き込む()
        {
            // An empty array means there is nothing to report, so the else branch removes both
            // pressure-test sheets instead.
            if (rows圧力.Length > 0)
            {
                worksheet = sheets["圧力試験生データ"];
                clr_rows_range();

                stcell = worksheet.Cells[5, 1];
                // Last row is 5 + count - 1, so 3 tests fill rows 5 to 7; the column count 21 must
                // match the second dimension of フィールドデータ2データベース's array.
                edcell = worksheet.Cells[5 + rows圧力.Length - 1, 21];
                range = worksheet.Range[stcell, edcell];
                // The whole block is written in one assignment, so each row's array position maps
                // directly to its worksheet row.
                range.Value = フィールドデータ2データベース(rows圧力);
            }
            else
            {
                worksheet = sheets["圧力試験一覧表"];
                worksheet.Delete();
                worksheet = sheets["圧力試験生データ"];
                worksheet.Delete();
            }

            dynamic[,] フィールドデータ2データベース(MainData.MainDataRow[] rows)
            {
                dynamic[,] table = new dynamic[rows.Length, 21];
                for (int i = 0; i < rows.Length; i++)
                {
                    table[i, 0] = rows[i].棟場所;
                    table[i, 1] = rows[i].配管用途;
                    table[i, 2] = rows[i].室系統;
                    table[i, 3] = rows[i].試験種別;
                    table[i, 4] = rows[i].配管材料;
                    // Columns 5 to 7 become empty strings when the matching kojiinfo display flag
                    // is off.
                    table[i, 5] = kojiinfo.配管延長表示 ? rows[i].配管延長 : "";
                    table[i, 6] = kojiinfo.接合数表示 ? rows[i].接合数 : "";
                    table[i, 7] = kojiinfo.漏洩数表示 ? rows[i].漏洩数 : "";
                    table[i, 8] = rows[i].開始日時;
                    table[i, 9] = rows[i].合否;
                    table[i, 10] = rows[i].担当者;
                    table[i, 11] = rows[i].試験時間;
                    table[i, 12] = rows[i].判定基準;
                    table[i, 13] = rows[i].水位変化;
                    table[i, 14] = rows[i].初圧;
                    table[i, 15] = rows[i].終圧;
                    table[i, 16] = rows[i].測定周期;
                    table[i, 17] = rows[i].シリアル;
                    // A 帳票表示形式 of 0 takes 備考1; any other value takes 備考.
                    table[i, 18] = (kojiinfo.帳票表示形式 == 0) ? rows[i].備考1 : rows[i].備考;
                    // Both temperature columns follow each row's own 温度表示 flag, not a kojiinfo
                    // setting.
                    table[i, 19] = rows[i].温度表示 ? rows[i].初温度 : "";
                    table[i, 20] = rows[i].温度表示 ? rows[i].終温度 : "";
                }
                return table;
            }

        }

    }
}
