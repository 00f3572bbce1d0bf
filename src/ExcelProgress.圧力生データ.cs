using System;
using System.Windows;

namespace miru2_report
{
    /// <summary>
    /// ExcelProgress.xaml の相互作用ロジック
    /// </summary>
    public partial class ExcelProgress : Window
    {
        /// <summary>
        /// Fills the pressure-test raw-data sheet from row 5, one row per test across 21 columns;
        /// with no tests, both pressure-test sheets are deleted instead.
        /// </summary>
        private void mk_rows_圧力()
        {
            if (rows圧力.Length > 0)
            {
                worksheet = sheets["圧力試験生データ"];
                clr_rows_range();

                stcell = worksheet.Cells[5, 1];
                // Last row is 5 + count - 1, so 3 tests fill rows 5 to 7; the column count 21 must
                // match the second dimension of cz's array.
                edcell = worksheet.Cells[5 + rows圧力.Length - 1, 21];
                range = worksheet.Range[stcell, edcell];
                // One block assignment writes the whole 2-D array in a single COM call instead of
                // cell by cell.
                range.Value = cz(rows圧力);
            }
            else
            {
                worksheet = sheets["圧力試験一覧表"];
                worksheet.Delete();
                worksheet = sheets["圧力試験生データ"];
                worksheet.Delete();
            }

            dynamic[,] cz(MainData.MainDataRow[] rows)
            {
                dynamic[,] dz = new dynamic[rows.Length, 21];
                for (int i = 0; i < rows.Length; i++)
                {
                    dz[i, 0] = rows[i].棟場所;
                    dz[i, 1] = rows[i].配管用途;
                    dz[i, 2] = rows[i].室系統;
                    dz[i, 3] = rows[i].試験種別;
                    dz[i, 4] = rows[i].配管材料;
                    // Optional columns stay in place but are written blank when the project hides
                    // them, so later columns keep their positions.
                    dz[i, 5] = kojiinfo.配管延長表示 ? rows[i].配管延長 : "";
                    dz[i, 6] = kojiinfo.接合数表示 ? rows[i].接合数 : "";
                    dz[i, 7] = kojiinfo.漏洩数表示 ? rows[i].漏洩数 : "";
                    dz[i, 8] = rows[i].開始日時;
                    dz[i, 9] = rows[i].合否;
                    dz[i, 10] = rows[i].担当者;
                    dz[i, 11] = rows[i].試験時間;
                    dz[i, 12] = rows[i].判定基準;
                    dz[i, 13] = rows[i].水位変化;
                    dz[i, 14] = rows[i].初圧;
                    dz[i, 15] = rows[i].終圧;
                    dz[i, 16] = rows[i].測定周期;
                    dz[i, 17] = rows[i].シリアル;
                    // Which note field is written depends on the report display format.
                    dz[i, 18] = (kojiinfo.帳票表示形式 == 0) ? rows[i].備考1 : rows[i].備考;
                    dz[i, 19] = rows[i].温度表示 ? rows[i].初温度 : "";
                    dz[i, 20] = rows[i].温度表示 ? rows[i].終温度 : "";
                }
                return dz;
            }

        }

    }
}
