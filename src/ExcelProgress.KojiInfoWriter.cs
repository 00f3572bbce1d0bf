/*
 * Writes the work information header to a worksheet: row 1 gets each of five columns' titles and
 * row 2 their values, through the range, worksheet and kojiinfo members of the enclosing writer.
 */
using System.Windows;

namespace miru2_report
{
	public partial class ExcelProgress : Window
	{
		private sealed partial class KojiInfoWriter
		{
			internal void WriteHeader()
			{
				range = worksheet.Cells[1, 1];
				range.Value = kojiinfo.工事名称title;
				range = worksheet.Cells[2, 1];
				range.Value = kojiinfo.工事名称;
				// When a display flag is false, row 1 of that column gets the masked placeholder
				// and row 2 is not written. Column 1 has no flag and is always filled.
				if (kojiinfo.工事会社表示)
				{
					range = worksheet.Cells[1, 2];
					range.Value = kojiinfo.工事会社title;
					range = worksheet.Cells[2, 2];
					range.Value = kojiinfo.工事会社;
				}
				else
				{
					range = worksheet.Cells[1, 2];
					range.Value = "******";
				}
				if (kojiinfo.工事責任者表示)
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
				if (kojiinfo.試験会社表示)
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
				if (kojiinfo.試験責任者表示)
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
				// Only the title goes to row 4, column 11; no value is written beside it here.
				range = worksheet.Cells[4, 11];
				range.Value = kojiinfo.試験担当者title;
			}
		}
	}
}
