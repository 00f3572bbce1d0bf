/*
 * Holds the constructors of the progress window, which copy the caller's paths, main data table,
 * page counters and lookup tables into fields for the rest of the class. The longer constructor
 * also groups the rows of test items 4, 5 and 6 by inspection date. It counts the pages each of
 * the three test sheets needs at 30 rows per page and hands each count, with its matching
 * LineColumn, to WritePageHeaders.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace miru2_report
{
    /// <summary>
    /// excel_progress.xaml の相互作用ロジック
    /// </summary>
    /// 
    public partial class ExcelProgress : Window
    {
        private string pathInput;
        /// <summary>
        /// Filled from the constructor's PATH argument, while pathInput comes from pathIn.
        /// </summary>
        private string pathOutput;
        private MainData.MainDataDataTable dtMain;
        private Int32 pageTotal;
        private Int32 pageNow;
        private Dictionary<string, string> d_timeView;
        private string cd;

        //着色用（フォント）
        private Dictionary<string, string> dAZA;

        /// <summary>
        /// Only stores the arguments in fields; it does no grouping or page counting.
        /// </summary>
        public ExcelProgress(string PATH, string pathIn, MainData.MainDataDataTable dtMain, Int32 pageTotal, Int32 pageNow,
            Dictionary<string, string> d_timeView, string path_img, string cd, Dictionary<string, string> dAZA)
        {
            InitializeComponent();
            this.pathInput = pathIn;
            this.pathOutput = PATH;
            this.dtMain = dtMain;
            this.pageTotal = pageTotal;
            this.pageNow = pageNow;
            this.d_timeView = d_timeView;
            this.cd = cd;
            this.dAZA = dAZA;
        }

        public ExcelProgress(
            string PATH, string pathIn, MainData.MainDataDataTable dtMain,
            Int32 pageTotal, Int32 pageNow,
            Dictionary<string, string> d_timeView, string path_img, string cd, Dictionary<string, string> dAZA,
            LineColumn lCol圧力, LineColumn lCol空圧, LineColumn lCol満水
            )
        {

            InitializeComponent();
            this.pathInput = pathIn;
            this.pathOutput = PATH;
            this.dtMain = dtMain;
            this.pageTotal = pageTotal;
            this.pageNow = pageNow;
            this.d_timeView = d_timeView;
            this.cd = cd;
            this.dAZA = dAZA;

            // Keeps item 4 rows unless 検査日 equals the literal 12:34:56; sorting before grouping
            // yields the date groups in ascending order.
            var query = from r in dtMain
                        where r.試験項目NO == "4" && r.検査日 != "12:34:56"
                        orderby r.検査日
                        group r by r.検査日 into grp
                        select grp;
            // ToArray runs the query once so Length and indexing below do not re-evaluate it.
            var grp圧力 = query.ToArray();

            var query2 = from r in dtMain
                         where r.試験項目NO == "5" && r.検査日 != "12:34:56"
                         orderby r.検査日
                         group r by r.検査日 into grp
                         select grp;
            var grp空圧 = query2.ToArray();

            var query3 = from r in dtMain
                         where r.試験項目NO == "6" && r.検査日 != "12:34:56"
                         orderby r.検査日
                         group r by r.検査日 into grp
                         select grp;

            var grp満水 = query3.ToArray();

            dynamic worksheet;
            dynamic sheets = null;

            worksheet = sheets["圧力試験一覧表"];
            // Each date group starts its own page, so the count begins at the group count, and
            // each group adds one page per further 30 rows: 61 rows give 1 + 60/30 = 3 pages, 30
            // rows give 1 + 29/30 = 1.
            int pages圧力 = grp圧力.Length;
            for (int i = 0; i < grp圧力.Length; i++)
            {
                pages圧力 += (grp圧力[i].Count() - 1) / 30;
            }
            WritePageHeaders(pages圧力, lCol圧力);

            worksheet = sheets["空圧試験一覧表"];
            // Same per-date page count as above, applied to the item 5 groups.
            int pages空圧 = grp空圧.Length;
            for (int i = 0; i < grp空圧.Length; i++)
            {
                pages空圧 += (grp空圧[i].Count() - 1) / 30;
            }
            WritePageHeaders(pages空圧, lCol空圧);

            worksheet = sheets["満水試験一覧表"];
            // Same per-date page count again, for the item 6 groups, before their headers are
            // written.
            int pages満水 = grp満水.Length;
            for (int i = 0; i < grp満水.Length; i++)
            {
                pages満水 += (grp満水[i].Count() - 1) / 30;
            }
            WritePageHeaders(pages満水, lCol満水);
        }
    }
}
