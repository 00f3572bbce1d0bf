/*
 * Holds the shared state of one report export and writes the blank workbook for it. WriteTemplate
 * picks one of three embedded templates by how many of the project's two optional display flags
 * are on, writes it to the file chosen in sfd, and sets the column maps for the pressure,
 * air-pressure and full-water tables to match that layout. sfd and kojiinfo must be set before
 * WriteTemplate runs.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using Window = System.Windows.Window;

namespace miru2_report
{
    /// <summary>
    /// ExcelProgress.xaml の相互作用ロジック
    /// </summary>
    public partial class ExcelProgress : Window
    {
        private sealed partial class ExportState
        {
            /// <summary>
            /// WriteTemplate reads FileName from this, so it must be set before that call.
            /// </summary>
            public SaveFileDialog sfd = null;
            /// <summary>
            /// Its flags 漏洩数表示 and 配管延長表示 choose the template and column layout.
            /// </summary>
            public MasterData.工事情報Row kojiinfo = null;
            public LineColumn lCol圧力 = null;
            public LineColumn lCol空圧 = null;
            public LineColumn lCol満水 = null;
            public Object range = null;
            public Object worksheet = null;
            public MainData.MainDataRow[] rows圧力 = null;
            public Object sheets = null;
            public Object stcell = null;
            public Object edcell = null;
            public MainData.MainDataRow[] rows空圧 = null;
            public MainData.MainDataRow[] rows満水 = null;
            public MainData.MainDataRow[] dataRows = null;
            public int pages圧力 = 0;
            public IGrouping<string, MainData.MainDataRow>[] grp圧力 = null;
            public int pages空圧 = 0;
            public IGrouping<string, MainData.MainDataRow>[] grp空圧 = null;
            public int pages満水 = 0;
            public IGrouping<string, MainData.MainDataRow>[] grp満水 = null;

            /// <summary>
            /// Each call replaces all three column maps, so any earlier layout is lost.
            /// </summary>
            internal void WriteTemplate()
            {
                // FileMode.Create replaces an existing file, and the using block closes the stream
                // on every return below.
                using (FileStream stream = new FileStream(sfd.FileName, FileMode.Create))
                {
                    // Counts the optional columns that are on, e.g. both flags true gives 2.
                    int shownColumns = 0;
                    if (kojiinfo.漏洩数表示)
                    {
                        shownColumns++;
                    }
                    if (kojiinfo.配管延長表示)
                    {
                        shownColumns++;
                    }

                    // Example: only 配管延長表示 true gives 1, so haikan1 is written, where 漏れ箇所 and
                    // 配管延長 both map to column 39.
                    switch (shownColumns)
                    {
                        case 0:
                            stream.Write(Properties.Resources.haikan0, 0, Properties.Resources.haikan0.Length);
                            lCol圧力 = new LineColumn() { 試験日 = 2, 室系統 = 8, 接合種別 = 21, 初圧 = 33, 終圧 = 36, 試験時間 = 39, 担当者 = 42, 確認者 = 49, 備考 = 56 };
                            lCol空圧 = new LineColumn() { 試験日 = 2, 室系統 = 8, 接合種別 = 21, 初圧 = 33, 終圧 = 36, 試験時間 = 39, 担当者 = 42, 確認者 = 49, 備考 = 56 };
                            // The full-water table has 水位変化 in place of 初圧 and 終圧, so its later
                            // columns differ from the pressure tables.
                            lCol満水 = new LineColumn() { 試験日 = 2, 室系統 = 8, 接合種別 = 22, 水位変化 = 35, 試験時間 = 38, 担当者 = 41, 確認者 = 48, 備考 = 55 };
                            return;
                        case 1:
                            stream.Write(Properties.Resources.haikan1, 0, Properties.Resources.haikan1.Length);
                            lCol圧力 = new LineColumn() { 試験日 = 2, 室系統 = 8, 接合種別 = 19, 初圧 = 30, 終圧 = 33, 試験時間 = 36, 漏れ箇所 = 39, 配管延長 = 39, 担当者 = 42, 確認者 = 49, 備考 = 56 };
                            lCol空圧 = new LineColumn() { 試験日 = 2, 室系統 = 8, 接合種別 = 19, 初圧 = 30, 終圧 = 33, 試験時間 = 36, 漏れ箇所 = 39, 配管延長 = 39, 担当者 = 42, 確認者 = 49, 備考 = 56 };
                            lCol満水 = new LineColumn() { 試験日 = 2, 室系統 = 8, 接合種別 = 21, 水位変化 = 33, 試験時間 = 36, 漏れ箇所 = 39, 配管延長 = 39, 担当者 = 42, 確認者 = 49, 備考 = 56 };
                            return;
                        case 2:
                        // shownColumns can only be 0 to 2 here, so default shares the two-column
                        // layout.
                        default:
                            stream.Write(Properties.Resources.haikan2, 0, Properties.Resources.haikan2.Length);
                            lCol圧力 = new LineColumn() { 試験日 = 2, 室系統 = 8, 接合種別 = 19, 初圧 = 30, 終圧 = 33, 試験時間 = 36, 漏れ箇所 = 39, 配管延長 = 42, 担当者 = 45, 確認者 = 51, 備考 = 57 };
                            lCol空圧 = new LineColumn() { 試験日 = 2, 室系統 = 8, 接合種別 = 19, 初圧 = 30, 終圧 = 33, 試験時間 = 36, 漏れ箇所 = 39, 配管延長 = 42, 担当者 = 45, 確認者 = 51, 備考 = 57 };
                            lCol満水 = new LineColumn() { 試験日 = 2, 室系統 = 8, 接合種別 = 19, 水位変化 = 30, 試験時間 = 33, 漏れ箇所 = 36, 配管延長 = 39, 担当者 = 42, 確認者 = 49, 備考 = 56 };
                            return;
                    }
                }
            }
        }
    }
}
