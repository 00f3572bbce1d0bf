/*
 * Fills a list worksheet's header block with construction details from kojiinfo and the first data
 * row, then repeats rows 1–44 once per page. It works through the writer's shared range,
 * worksheet, kojiinfo and dataRows fields, so these must be set before WritePageHeaders runs.
 */
using System.Windows;

namespace miru2_report
{
    public partial class ExcelProgress : Window
    {
        private sealed partial class ListSheetWriter
        {
            /// <summary>
            /// 挿入時に既存の行を下へずらす指定
            /// </summary>
            private const int xlShiftDown = -4121;

            /// <summary>
            /// ヘッダー部に工事情報を書き込み、ページ数分複写する
            /// </summary>
            /// <param name="destpage"></param>
            /// <param name="lclm"></param>
            internal void WritePageHeaders(int destpage, ExcelProgress.LineColumn lclm)
            {
                range = worksheet.Cells[3, 2];
                range.Value = kojiinfo.工事名称title;
                range = worksheet.Cells[4, 2];
                range.Value = kojiinfo.工事名称;
                range = worksheet.Cells[4, 19];
                // Only the first data row is read, so dataRows needs at least one entry, and its
                // location reaches every page copy.
                range.Value = dataRows[0].棟場所;

                range = worksheet.Cells[3, 36];
                // When a display flag is off, both the title and value cells show "********".
                range.Value = kojiinfo.工事会社表示 ? kojiinfo.工事会社title : "********";
                range = worksheet.Cells[4, 36];
                range.Value = kojiinfo.工事会社表示 ? kojiinfo.工事会社 : "********";

                range = worksheet.Cells[3, 52];
                range.Value = kojiinfo.工事責任者表示 ? kojiinfo.工事責任者title : "********";
                range = worksheet.Cells[4, 52];
                range.Value = kojiinfo.工事責任者表示 ? kojiinfo.工事責任者 : "********";

                range = worksheet.Cells[5, 36];
                range.Value = kojiinfo.試験会社表示 ? kojiinfo.試験会社title : "********";
                range = worksheet.Cells[6, 36];
                range.Value = kojiinfo.試験会社表示 ? kojiinfo.試験会社 : "********";

                range = worksheet.Cells[5, 52];
                range.Value = kojiinfo.試験責任者表示 ? kojiinfo.試験責任者title : "********";
                range = worksheet.Cells[6, 52];
                range.Value = kojiinfo.試験責任者表示 ? kojiinfo.試験責任者 : "********";

                range = worksheet.Cells[7, lclm.担当者];
                range.Value = kojiinfo.試験担当者title;

                //ページ数分ヘッダー部を複写する
                for (int i = 0; i < destpage - 1; i++)
                {
                    // The cells are filled first so every copy carries them. Each pass inserts
                    // rows 1–44 at row 1, pushing earlier blocks down: destpage 3 runs twice,
                    // leaving three headers across rows 1–132. With destpage 1 or less, nothing is
                    // copied.
                    range = worksheet.Rows["1:44"];
                    range.Copy();
                    range = worksheet.Rows[1];
                    range.Insert(xlShiftDown);
                }
            }
        }
    }
}
