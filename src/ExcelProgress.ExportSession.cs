/*
 * Writes a row array into a raw-data worksheet, starting at row 5 across 21 columns after the
 * headings, or deletes that worksheet and its companion list sheet when the array is empty. The
 * two methods repeat one pattern for two sheet pairs and overwrite the shared worksheet, stcell,
 * edcell and range fields.
 */
using System.Windows;

namespace miru2_report;

/// <summary>
/// ExcelProgress.xaml interaction logic
/// </summary>
public partial class ExcelProgress : Window
{
    private sealed partial class ExportSession
    {
        internal void 空圧生データワークシートに検査データテーブルを書き込む()
        {
            if (rows空圧.Length != 0)
            {
                worksheet = sheets["空圧試験生データ"];
                ワークシートに見出しを書き込む();
                stcell = worksheet.Cells[5, 1];
                // The end row covers exactly the rows written: with 3 rows it is 5 + 3 - 1 = 7, so
                // the range is A5:U7.
                edcell = worksheet.Cells[5 + rows空圧.Length - 1, 21];
                range = worksheet.Range[stcell, edcell];
                range.Value = フィールドデータ2データベース(rows空圧);
            }
            else
            {
                worksheet = sheets["空圧試験一覧表"];
                worksheet.Delete();
                worksheet = sheets["空圧試験生データ"];
                worksheet.Delete(); // 空白のシートを削除
            }
        }

        internal void 満水生データワークシートに検査データテーブルを書き込む()
        {
            if (rows満水.Length != 0)
            {
                worksheet = sheets["満水試験生データ"];
                ワークシートに見出しを書き込む();
                stcell = worksheet.Cells[5, 1];
                edcell = worksheet.Cells[5 + rows満水.Length - 1, 21];
                range = worksheet.Range[stcell, edcell];
                range.Value = フィールドデータ2データベース(rows満水);
            }
            else
            {
                // With no rows, both sheets of the pair are removed instead of being left blank.
                worksheet = sheets["満水試験一覧表"];
                worksheet.Delete();
                worksheet = sheets["満水試験生データ"];
                worksheet.Delete(); // 空白のシートを削除
            }
        }
    }
}
