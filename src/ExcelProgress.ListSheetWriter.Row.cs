/*
 * Writes one data row into one worksheet row, placing each field at the column number that the
 * LineColumn map gives. Cells are skipped, not cleared, when the row's 試験器機種 text or the kojiinfo
 * flags rule them out. The shared range field is reassigned before each write, so afterwards it
 * points at the 備考 cell.
 */
namespace miru2_report {
    public partial class ExcelProgress : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        private sealed partial class ListSheetWriter {
            /// <summary>
            /// rowindex and each lclm column go straight to Cells, so they must be valid one-based
            /// sheet indices.
            /// </summary>
            internal void WriteRow(MainData.MainDataRow writerow, int rowindex, ExcelProgress.LineColumn lclm) {
                this.range = this.worksheet.Cells[rowindex, lclm.試験日];
                this.range.Value = writerow.開始日時;
                this.range = this.worksheet.Cells[rowindex, lclm.室系統];
                this.range.Value = writerow.室系統;
                this.range = this.worksheet.Cells[rowindex, lclm.接合種別];
                this.range.Value = writerow.接合種別;
                // This check and the next are independent, so a 試験器機種 containing both "満水" and
                // "圧力" fills all three cells.
                if (writerow.試験器機種.Contains("満水")) {
                    this.range = this.worksheet.Cells[rowindex, lclm.水位変化];
                    this.range.Value = writerow.水位変化;
                }
                if (writerow.試験器機種.Contains("圧力") || writerow.試験器機種.Contains("空圧")) {
                    this.range = this.worksheet.Cells[rowindex, lclm.初圧];
                    this.range.Value = writerow.初圧;
                    this.range = this.worksheet.Cells[rowindex, lclm.終圧];
                    this.range.Value = writerow.終圧;
                }
                this.range = this.worksheet.Cells[rowindex, lclm.試験時間];
                this.range.Value = writerow.試験時間;
                if (kojiinfo.漏洩数表示) {
                    this.range = this.worksheet.Cells[rowindex, lclm.漏れ箇所];
                    this.range.Value = writerow.漏洩数;
                }
                if (kojiinfo.配管延長表示) {
                    this.range = this.worksheet.Cells[rowindex, lclm.配管延長];
                    this.range.Value = writerow.配管延長;
                }
                this.range = this.worksheet.Cells[rowindex, lclm.担当者];
                this.range.Value = writerow.担当者;
                this.range = this.worksheet.Cells[rowindex, lclm.備考];
                // A 帳票表示形式 of 0 writes 備考1, and any other value writes 備考.
                this.range.Value = ((kojiinfo.帳票表示形式 == 0) ? writerow.備考1 : writerow.備考);
            }
        }
    }
}
