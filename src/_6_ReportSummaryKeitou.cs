/*
 * A user control that copies the selected measurement rows and one construction-info row into its
 * own MainData, summaryData. The designer binds summaryData's MainData and 工事情報 tables to the
 * report viewer's "Maindata" and "工事情報" data sources, which feed the embedded
 * ReportSummary_室系統.rdlc report. The caller must build the control with the filling constructor
 * before calling exportExcel; otherwise the report renders from empty tables.
 */
using System.Data;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace miru2_report
{
    public partial class _6_ReportSummaryKeitou : UserControl
    {
        #region プロパティー

        public _6_ReportSummaryKeitou()
        {
            InitializeComponent();
        }

        public _6_ReportSummaryKeitou(ObservableCollection<MainData.MainDataRow> selectData, DataRow koji_info)
        {
            InitializeComponent();
            //選択された行をサマリデータに取り込む
            for (int i = 0; i < selectData.Count; i++)
            {
                MainData.MainDataRow dr = summaryData._MainData.NewMainDataRow();
                // A row cannot be added to a second table, so a new row is made and given the
                // source row's values; the two schemas must share column order and count.
                dr.ItemArray = selectData[i].ItemArray;
                summaryData._MainData.AddMainDataRow(dr);
            }

            //工事情報を取り込む
            MainData.工事情報Row dr2 = summaryData.工事情報.New工事情報Row();
            dr2.ItemArray = koji_info.ItemArray;
            summaryData.工事情報.Add工事情報Row(dr2);
            reportViewer1.PageCountMode = Microsoft.Reporting.WinForms.PageCountMode.Estimate;
        }
        #endregion

        /// <summary>
        /// Renders the embedded RDLC from summaryData into the file the user chooses; a cancelled
        /// dialog writes nothing. FileMode.Create overwrites any file already at that path, after
        /// the dialog has asked.
        /// </summary>
        public void exportExcel()
        {
            //ReportViewer1からbyte配列を取得
            byte[] excelBytes = this.reportViewer1.LocalReport.Render("Excel");

            //Excelファイルの作成
            string saveFile;
            // The report is already rendered at this point, so a cancelled dialog throws the bytes
            // away.
            using (var sfd = new SaveFileDialog { Title = "保存ファイル指定", Filter = "エクセルファイル|*.xls", OverwritePrompt = true, AddExtension = true })
            {
                if (sfd.ShowDialog() != DialogResult.OK) return;
                saveFile = sfd.FileName;
            }
            using (var stream = new System.IO.FileStream(saveFile, System.IO.FileMode.Create))
            {
                //byte配列をストリームに書き込む
                stream.Write(excelBytes, 0, excelBytes.Length);
            }
        }
    }
}
