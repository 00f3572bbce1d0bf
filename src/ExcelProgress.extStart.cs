/*
 * Fills the heading area of the 一覧表 sheet through late-bound Excel calls, then copies that 44-row
 * block so there is one block per started group of 30 data rows.
 */
using System.Windows;

namespace miru2_report
{
    /// <summary>
    /// ExcelProgress.xaml の相互作用ロジック
    /// </summary>
    public partial class ExcelProgress : Window
    {
        private void extStart(MainData.MainDataRow[] dataRows, dynamic workbook)
        {
            dynamic worksheet;
            dynamic range;

            worksheet = workbook.Sheets["一覧表"];

            range = worksheet.Cells[3, 2];//見出し
            range.Value = kojiinfo.工事名称title;
            range = worksheet.Cells[4, 2];//値
            range.Value = kojiinfo.工事名称;
            range = worksheet.Cells[4, 19];//値
            // The location comes from the first row only, so an empty array throws here.
            range.Value = dataRows[0].棟場所;
            // Each optional field is written only when its flag is true: the heading goes in the
            // upper row and the value in the row below.
            if (kojiinfo.工事会社表示 == true)
            {
                range = worksheet.Cells[3, 36];//見出し
                range.Value = kojiinfo.工事会社title;
                range = worksheet.Cells[4, 36];//値
                range.Value = kojiinfo.工事会社;
            }
            if (kojiinfo.工事責任者表示 == true)
            {
                range = worksheet.Cells[3, 52];//見出し
                range.Value = kojiinfo.工事責任者title;
                range = worksheet.Cells[4, 52];//値
                range.Value = kojiinfo.工事責任者;
            }
            if (kojiinfo.試験会社表示 == true)
            {
                range = worksheet.Cells[5, 36];//見出し
                range.Value = kojiinfo.試験会社title;
                range = worksheet.Cells[6, 36];//値
                range.Value = kojiinfo.試験会社;
            }
            if (kojiinfo.試験責任者表示 == true)
            {
                range = worksheet.Cells[5, 52];//見出し
                range.Value = kojiinfo.試験責任者title;
                range = worksheet.Cells[6, 52];//値
                range.Value = kojiinfo.試験責任者;
            }

            // Integer division gives (n-1)/30 copies: 30 rows give 0 and 61 give 2. The heading is
            // filled first, so every copy carries it.
            for (var i = 0; i < (dataRows.Length - 1) / 30; i++)
            {
                range = worksheet.Rows["1:44"];
                range.Copy();
                range = worksheet.Rows[1];
                // Inserting at row 1 pushes the existing blocks down.
                range.Insert(-4121);//-4121は下方向シフト
            }
        }
	}
}
