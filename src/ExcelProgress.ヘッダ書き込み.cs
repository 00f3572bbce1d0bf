/*
 * Fills the report header at the top of a worksheet from the shared kojiinfo field. Titles go in
 * row 1 and values in row 2 across columns 1 to 5, and each party in columns 2 to 5 depends on its
 * own display flag. One more title goes at row 4, column 11. Any exception is caught and ignored,
 * so a failure leaves the sheet partly written.
 */
using System;

namespace miru2_report
{
    partial class ExcelProgress
    {
        private void ヘッダ書き込み(ref dynamic worksheet)
        {
            try
            {
                dynamic range;

                // Cells are addressed as [row, column], both counted from 1. Column 1 is written
                // unconditionally, unlike columns 2 to 5.
                range = worksheet.Cells[1, 1];
                range.Value = kojiinfo.工事名称title;

                range = worksheet.Cells[2, 1];
                range.Value = kojiinfo.工事名称;

                if (kojiinfo.工事会社表示 == true)
                {
                    range = worksheet.Cells[1, 2];
                    range.Value = kojiinfo.工事会社title;

                    range = worksheet.Cells[2, 2];
                    range.Value = kojiinfo.工事会社;
                }
                else
                {
                    // A hidden party has only its row-1 title masked with asterisks. Row 2 is not
                    // written, so anything already there stays.
                    range = worksheet.Cells[1, 2];
                    range.Value = "******";
                }
                if (kojiinfo.工事責任者表示 == true)
                {
                    range = worksheet.Cells[1, 3];
                    range.Value = kojiinfo.工事責任者title;

                    range = worksheet.Cells[2, 3];
                    range.Value = kojiinfo.工事責任者;
                }
                else
                {
                    range = worksheet.Cells[1, 3];
                    range.Value = "******";
                }
                if (kojiinfo.試験会社表示 == true)
                {
                    range = worksheet.Cells[1, 4];
                    range.Value = kojiinfo.試験会社title;

                    range = worksheet.Cells[2, 4];
                    range.Value = kojiinfo.試験会社;
                }
                else
                {
                    range = worksheet.Cells[1, 4];
                    range.Value = "******";
                }
                if (kojiinfo.試験責任者表示 == true)
                {
                    range = worksheet.Cells[1, 5];
                    range.Value = kojiinfo.試験責任者title;

                    range = worksheet.Cells[2, 5];
                    range.Value = kojiinfo.試験責任者;
                }
                else
                {
                    range = worksheet.Cells[1, 5];
                    range.Value = "******";
                }
                // This title is written whatever the display flags are.
                range = worksheet.Cells[4, 11];
                range.Value = kojiinfo.試験担当者title;
            }
            catch (Exception)
            {

            }
        }
    }

}
