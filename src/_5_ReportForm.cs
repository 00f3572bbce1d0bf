/*
 * Builds the data for a local report of test records and shows it in a docked report viewer. Each
 * row of the ReportData table is one page with four slots, and each charted slot points by number
 * to its points in the ReportChartData1 table. The parameterless constructor fills two fixed
 * sample pages and sets report parameters. The other constructor walks the selected records in
 * order and starts a new page when the grouping column or 棟場所 changes or the slots run out;
 * ChartDataSet fills each slot and ChartDataDummy pads the unused ones. ChartDataSet trims or
 * extends the readings, picks time-axis units and label steps, thins the plotted points and sizes
 * text by its Shift-JIS byte length. Both constructors hook subreport processing, which hands
 * subreports the main report's data sources by name, and the data constructor also hooks the
 * toolbar dropdowns so their Word and Excel entries are hidden.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

namespace miru2_report
{
    /// <summary>
    /// UserControl holding reportViewer1 bound to reportDataset. Rows must be added after
    /// InitializeComponent, since that call creates both the dataset and the viewer.
    /// </summary>
    public class _5_ReportForm : UserControl
    {
        /// <summary>
        /// Name of the MainDataRow column whose value groups records onto pages. The data
        /// constructor sets it before any slot is filled, because ChartDataDummy and ChartDataSet
        /// copy it into 帳票書式 and ChartDataSet compares it with column names to choose font sizes.
        /// </summary>
        private string c_shubetsu;

        /// <summary>
        /// Fills fixed sample data with no outside input: three series in ReportChartData1 (データNo
        /// 0, 1 and 2) and two ReportData pages whose slots point at them, then sets six report
        /// parameters. An image file is opened with FileMode.Open for each page, so the file has to
        /// exist when this runs.
        /// </summary>
        public _5_ReportForm()
        {
            this.InitializeComponent();

            // サンプルデータ
            var dr = this.reportDataset.Tables["ReportData"].NewRow();

            dr["データNo1"] = 0;

            DataRow cdr;
            // Series 0 is ten points 0, 0.2, …, 1.8 at times "0" to "9"; the extra point after the
            // loop adds 2 at "9.5", which is the top of the slot 1 axis.
            for (decimal i = 0; i < 10; i++)
            {
                cdr = this.reportDataset.Tables["ReportChartData1"].NewRow();
                cdr["データNo"] = 0;
                cdr["値"] = i / 5;
                cdr["時間"] = i.ToString();
                this.reportDataset.Tables["ReportChartData1"].Rows.Add(cdr);
            }

            cdr = this.reportDataset.Tables["ReportChartData1"].NewRow();
            cdr["データNo"] = 0;
            cdr["値"] = 2M;
            cdr["時間"] = "9.5";
            this.reportDataset.Tables["ReportChartData1"].Rows.Add(cdr);

            // Series 1 is eleven points i/15 at times 0 to 10, so the last value is 10/15 ≈ 0.67.
            for (decimal i = 0; i < 11; i++)
            {
                cdr = this.reportDataset.Tables["ReportChartData1"].NewRow();
                cdr["データNo"] = 1;
                cdr["値"] = i / 15;
                cdr["時間"] = i.ToString();
                this.reportDataset.Tables["ReportChartData1"].Rows.Add(cdr);
            }

            // Series 2 is thirteen points falling by 0.1 at times 0, 5, …, 60, ending at -1.2 on
            // an axis that runs from -5 to 1 and is 60 long.
            for (decimal i = 0; i < 13; i++)
            {
                cdr = this.reportDataset.Tables["ReportChartData1"].NewRow();
                cdr["データNo"] = 2;
                cdr["値"] = i * -0.1M;
                cdr["時間"] = (i*5).ToString();
                this.reportDataset.Tables["ReportChartData1"].Rows.Add(cdr);
            }

            // Slots 1 to 3 of page 1 point at series 0, 1 and 2 through データNo; slot 4 also points
            // at series 0 but is marked not shown with グラフ表示4 false.
            dr["ページ"] = 1;
            dr["データNo1"] = 0;
            dr["グラフ表示1"] = true;
            dr["グラフタイトル1"] = "圧力変化";
            dr["グラフ横軸タイトル1"] = "経過時間(min)";
            dr["グラフ横軸最大値1"] = 10.0;
            dr["グラフ横軸ステップ1"] = 2.0;
            dr["グラフ横軸書式1"] = "0;(0)";
            dr["グラフ縦軸タイトル1"] = "圧力(MPa)";
            dr["グラフ縦軸書式1"] = "0.00;(0.00)";
            dr["グラフ縦軸最小値1"] = 0.0;
            dr["グラフ縦軸最大値1"] = 2.0;
            dr["グラフ縦軸ステップ1"] = 0.5;
            dr["データNo2"] = 1;
            dr["グラフ表示2"] = true;
            dr["グラフタイトル2"] = "圧力変化";
            dr["グラフ横軸タイトル2"] = "経過時間(min)";
            dr["グラフ横軸最大値2"] = 10.0;
            dr["グラフ横軸ステップ2"] = 2.0;
            dr["グラフ横軸書式2"] = "0;(0)";
            dr["グラフ縦軸タイトル2"] = "圧力(MPa)";
            dr["グラフ縦軸書式2"] = "0.00;(0.00)";
            dr["グラフ縦軸最小値2"] = 0.0;
            dr["グラフ縦軸最大値2"] = 1.0;
            dr["グラフ縦軸ステップ2"] = 0.5;
            dr["データNo3"] = 2;
            dr["グラフ表示3"] = true;
            dr["グラフタイトル3"] = "水位変化";
            dr["グラフ横軸タイトル3"] = "経過時間(min)";
            dr["グラフ横軸最大値3"] = 60.0;
            dr["グラフ横軸ステップ3"] = 10.0;
            dr["グラフ横軸書式3"] = "0;(0)";
            dr["グラフ縦軸タイトル3"] = "水位(mm)";
            dr["グラフ縦軸書式3"] = "0.0;-0.0";
            dr["グラフ縦軸最小値3"] = -5.0M;
            dr["グラフ縦軸最大値3"] = 1.0M;
            dr["グラフ縦軸ステップ3"] = 1M;
            dr["備考3"] = "あああああいいいいい\r\nうううううえええええおおおおお";

            // The whole file is read into a byte array stored in 写真1; the using block closes the
            // stream once the bytes are copied.
            using (var streamLocal = new FileStream("d:\\imag0397.jpg", FileMode.Open, FileAccess.Read))
            {
                var bytearray = new Byte[streamLocal.Length];
                streamLocal.Read(bytearray, 0, (int)streamLocal.Length);
                dr["写真1"] = bytearray;
            }

            dr["データNo4"] = 0;
            dr["グラフ表示4"] = false;
            dr["グラフタイトル4"] = "圧力変化";
            dr["グラフ横軸タイトル4"] = "経過時間(min)";
            dr["グラフ横軸最大値4"] = 10.0;
            dr["グラフ横軸ステップ4"] = 2.0;
            dr["グラフ横軸書式4"] = "0;(0)";
            dr["グラフ縦軸タイトル4"] = "圧力(MPa)";
            dr["グラフ縦軸書式4"] = "0.00;(0.00)";
            dr["グラフ縦軸最小値4"] = 0.0;
            dr["グラフ縦軸最大値4"] = 2.0;
            dr["グラフ縦軸ステップ4"] = 0.5;

            this.reportDataset.Tables["ReportData"].Rows.Add(dr);

            // 2ページ目
            dr = this.reportDataset.Tables["ReportData"].NewRow();

            // Page 2 draws series 1 in slots 1 and 2 and series 2 in slot 3 with pressure axes, so
            // the same points appear under different axis settings.
            dr["ページ"] = 2;

            dr["データNo1"] = 1;
            dr["グラフ表示1"] = true;
            dr["グラフタイトル1"] = "水圧変化";
            dr["グラフ横軸タイトル1"] = "経過時間(min)";
            dr["グラフ横軸最大値1"] = 10.0;
            dr["グラフ横軸ステップ1"] = 2.0;
            dr["グラフ横軸書式1"] = "0;(0)";
            dr["グラフ縦軸タイトル1"] = "圧力(MPa)";
            dr["グラフ縦軸書式1"] = "0.00;(0.00)";
            dr["グラフ縦軸最小値1"] = 0.0;
            dr["グラフ縦軸最大値1"] = 2.0;
            dr["グラフ縦軸ステップ1"] = 0.5;

            using (var streamLocal = new FileStream("d:\\imag0397.jpg", FileMode.Open, FileAccess.Read))
            {
                var bytearray = new Byte[streamLocal.Length];
                streamLocal.Read(bytearray, 0, (int)streamLocal.Length);
                dr["写真1"] = bytearray;
            }

            dr["データNo2"] = 1;
            dr["グラフ表示2"] = true;
            dr["グラフタイトル2"] = "圧力変化";
            dr["グラフ横軸タイトル2"] = "経過時間(min)";
            dr["グラフ横軸最大値2"] = 10.0;
            dr["グラフ横軸ステップ2"] = 2.0;
            dr["グラフ横軸書式2"] = "0;(0)";
            dr["グラフ縦軸タイトル2"] = "圧力(MPa)";
            dr["グラフ縦軸書式2"] = "0.00;(0.00)";
            dr["グラフ縦軸最小値2"] = 0.0;
            dr["グラフ縦軸最大値2"] = 2.0;
            dr["グラフ縦軸ステップ2"] = 0.5;
            dr["データNo3"] = 2;
            dr["グラフ表示3"] = true;
            dr["グラフタイトル3"] = "圧力変化";
            dr["グラフ横軸タイトル3"] = "経過時間(min)";
            dr["グラフ横軸最大値3"] = 10.0;
            dr["グラフ横軸ステップ3"] = 2.0;
            dr["グラフ横軸書式3"] = "0;(0)";
            dr["グラフ縦軸タイトル3"] = "圧力(MPa)";
            dr["グラフ縦軸書式3"] = "0.00;(0.00)";
            dr["グラフ縦軸最小値3"] = 0.0;
            dr["グラフ縦軸最大値3"] = 2.0;
            dr["グラフ縦軸ステップ3"] = 0.5;
            dr["データNo4"] = 0;
            dr["グラフ表示4"] = false;
            dr["グラフタイトル4"] = "圧力変化";
            dr["グラフ横軸タイトル4"] = "経過時間(min)";
            dr["グラフ横軸最大値4"] = 10.0;
            dr["グラフ横軸ステップ4"] = 2.0;
            dr["グラフ横軸書式4"] = "0;(0)";
            dr["グラフ縦軸タイトル4"] = "圧力(MPa)";
            dr["グラフ縦軸書式4"] = "0.00;(0.00)";
            dr["グラフ縦軸最小値4"] = 0.0;
            dr["グラフ縦軸最大値4"] = 2.0;
            dr["グラフ縦軸ステップ4"] = 0.5;

            this.reportDataset.Tables["ReportData"].Rows.Add(dr);

            Microsoft.Reporting.WinForms.LocalReport lr = this.reportViewer1.LocalReport;

            // パラメータ
            lr.SetParameters(new ReportParameter("帳票タイトル", "水圧・満水試験シート"));  //report名
            lr.SetParameters(new ReportParameter("工事名称", "テスト工事"));
            lr.SetParameters(new ReportParameter("工事会社", "見本建設"));
            lr.SetParameters(new ReportParameter("工事会社責任者", "山田"));
            lr.SetParameters(new ReportParameter("試験会社", "サンプル計測"));
            lr.SetParameters(new ReportParameter("試験会社責任者", "鈴木"));

            //帳票レイアウトに、SubReportのコントロールが配置されている場合のみ、以下のリスナ登録を行う。
            lr.SubreportProcessing += new SubreportProcessingEventHandler(this.LocalReport_SubreportProcessing);
        }


        /// <summary>
        /// Builds the pages from the records in the order given. selectedData supplies the slots,
        /// shubetsu names the grouping column, master supplies the header texts copied onto every
        /// page, and title fills 帳票タイトル. An empty collection adds no ReportData row.
        /// </summary>
        public _5_ReportForm(ObservableCollection<MainData.MainDataRow> selectedData, string shubetsu, MainData.工事情報Row master, string title)
        {
            this.InitializeComponent();


            // Each dropdown button in the first ToolStrip found inside the viewer gets the handler
            // that hides the Word and Excel entries, so the hook is in place before the user can
            // open a menu.
            foreach (var item in this.FindToolStrip(this.reportViewer1).Items)
            {
                var button = item as System.Windows.Forms.ToolStripDropDownButton;
                if (button != null)
                {
                    button.DropDownOpening += new System.EventHandler(this.button_DropDownOpening);
                }
            }

            c_shubetsu = shubetsu;

            // page counts pages from 1. row is the next free slot on the current page, from 1 to
            // 4, and a value of 5 means the page is full.
            uint page = 1;
            uint row = 1;

            // distdr is the page being filled. It joins the table only once finished, so a new row
            // is created right after each Add.
            var distdr = this.reportDataset.ReportData.NewReportDataRow();

            for (int i = 0; i < selectedData.Count; i++)
            {
                // Only a page that already holds a slot can be closed by a group change, so a
                // change at the start of a page never produces an empty page.
                if (i != 0 && row != 1)
                {
                    // A new page starts when the grouping column's text or 棟場所 differs from the
                    // previous record's. For example, with slots 1 and 2 filled, slots 3 and 4 get
                    // placeholders, the row is added, and the record starts the next page at slot
                    // 1.
                    if (selectedData[i][shubetsu].ToString() != selectedData[i - 1][shubetsu].ToString() || selectedData[i].棟場所 != selectedData[i - 1].棟場所)
                    {
                        while (row < 5)
                        {
                            this.ChartDataDummy(distdr, page, row);
                            row++;
                        }
                        page++;
                        row = 1;
                        this.reportDataset.ReportData.Rows.Add(distdr);
                        distdr = this.reportDataset.ReportData.NewReportDataRow();
                    }
                }

                // A record with 写真2_ena takes two slots in a row and would not fit at slot 4, so
                // slot 4 gets a placeholder and the record moves to slot 1 of a new page.
                if (row == 4 && selectedData[i].写真2_ena)
                {
                    this.ChartDataDummy(distdr, page, row);
                    this.reportDataset.ReportData.Rows.Add(distdr);
                    page++;
                    row = 1;
                    distdr = this.reportDataset.ReportData.NewReportDataRow();
                }

                // Written after the page breaks, so a page begun by this record gets it too.
                #region 工事情報セット
                distdr.帳票タイトル = title;
                distdr.工事名称 = master.工事名称;
                distdr.工事会社 = master.工事会社;
                // Shift-JIS counts full-width characters as two bytes and half-width ones as one,
                // so 15 full-width characters (30 bytes) keep 10.5pt while 16 (32 bytes) drop to
                // 8.5pt. The two person fields use a limit of 14 bytes instead.
                if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr.工事会社) <= 30)
                    distdr.工事会社Fsize = "10.5pt";
                else
                    distdr.工事会社Fsize = "8.5pt";
                distdr.工事責任者 = master.工事責任者;
                if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr.工事責任者) <= 14)
                    distdr.工事責任者Fsize = "10.5pt";
                else
                    distdr.工事責任者Fsize = "8.5pt";
                distdr.試験会社 = master.試験会社;
                if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr.試験会社) <= 30)
                    distdr.試験会社Fsize = "10.5pt";
                else
                    distdr.試験会社Fsize = "8.5pt";
                distdr.試験責任者 = master.試験責任者;
                if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr.試験責任者) <= 14)
                    distdr.試験責任者Fsize = "10.5pt";
                else
                    distdr.試験責任者Fsize = "8.5pt";
                #endregion

                // datano is the record's index i, so each record's points in ReportChartData1 are
                // kept apart by its position in selectedData.
                this.ChartDataSet(selectedData[i], distdr, page, row, i);

                // The second slot is first reset by ChartDataDummy, which keeps its chart hidden,
                // and then given photo 2 and remark 2.
                if (selectedData[i].写真2_ena)
                {
                    row++;
                    this.ChartDataDummy(distdr, page, row);

                    distdr["写真" + row.ToString()] = selectedData[i].写真2;
                    distdr["備考" + row.ToString()] = selectedData[i].備考2;
                }

                // row now points past the slots this record used: one for a plain record, two when
                // photo 2 is on.
                row++;

                // After the last record, the rest of its page is padded up to slot 4 and the page
                // is added. The break skips the full-page check below, so a page that the last
                // record filled exactly is not added a second time.
                if (selectedData.Count - 1 == i)
                {
                    while (row < 5)
                    {
                        this.ChartDataDummy(distdr, page, row);
                        row++;
                    }
                    this.reportDataset.ReportData.Rows.Add(distdr);
                    break;
                }

                // A full page is added and a fresh row is started for the records that follow. For
                // example, four plain records fill slots 1 to 4, row becomes 5, and the fifth
                // record begins page 2.
                if (row == 5)
                {
                    page++;
                    row = 1;
                    this.reportDataset.ReportData.Rows.Add(distdr);
                    distdr = this.reportDataset.ReportData.NewReportDataRow();
                }
            }

            // Estimate mode lets the viewer show an estimated page count instead of processing the
            // whole report first.
            this.reportViewer1.PageCountMode = Microsoft.Reporting.WinForms.PageCountMode.Estimate;

            //帳票レイアウトに、SubReportのコントロールが配置されている場合のみ、以下のリスナ登録を行う。
            this.reportViewer1.LocalReport.SubreportProcessing += new Microsoft.Reporting.WinForms.SubreportProcessingEventHandler(this.LocalReport_SubreportProcessing);
        }

        /// <summary>
        /// FindToolStrip
        /// </summary>
        private System.Windows.Forms.ToolStrip FindToolStrip(Control ctl)
        {
            // Depth-first search: returns ctl itself if it is a ToolStrip, otherwise the first
            // ToolStrip among its descendants in Controls order, or null when there is none.
            System.Windows.Forms.ToolStrip ts = ctl as System.Windows.Forms.ToolStrip;
            if (ts == null)
            {
                foreach (Control cctl in ctl.Controls)
                {
                    ts = FindToolStrip(cctl);
                    if (ts != null) break;
                }
            }
            return ts;
        }
        /// <summary>
        /// button_DropDownOpening
        /// </summary>
        private void button_DropDownOpening(object sender, System.EventArgs e)
        {
            //メニューの削除
            System.Windows.Forms.ToolStripDropDownButton button =
                (sender as System.Windows.Forms.ToolStripDropDownButton);
            // Runs each time the menu opens, so entries named WORD or EXCEL (case ignored) are
            // hidden even if the list was rebuilt. All other entries keep their visibility.
            foreach (ToolStripDropDownItem item in button.DropDownItems)
            {
                if (item.Text.Equals("WORD", StringComparison.InvariantCultureIgnoreCase) ||
                    item.Text.Equals("EXCEL", StringComparison.InvariantCultureIgnoreCase))
                {
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Fills slot row with placeholder chart settings, marks its chart as not shown, and clears
        /// the photo and remark. It also writes page and 帳票書式 on the row, so a page made only of
        /// placeholders still carries its number and format. Callers may overwrite fields
        /// afterwards, as the photo-2 slot does.
        /// </summary>
        private void ChartDataDummy(
            ReportDataset.ReportDataRow distdr,
            uint page,
            uint row)
        {
            string num = row.ToString();

            distdr["ページ"] = page;
            distdr["帳票書式"] = this.c_shubetsu;
            distdr["データNo" + num] = 0;
            distdr["グラフ表示" + num] = false;
            distdr["グラフタイトル" + num] = "水位変化";
            distdr["グラフ縦軸タイトル" + num] = "水位(mm)";
            distdr["グラフ縦軸書式" + num] = "0.0;(0.0)";
            distdr["グラフ縦軸最小値" + num] = -11.0M;
            distdr["グラフ縦軸最大値" + num] = 1.0M;
            distdr["グラフ縦軸ステップ" + num] = 2M;
            distdr["グラフ横軸タイトル" + num] = "経過時間";
            distdr["グラフ横軸最大値" + num] = 2M;
            distdr["グラフ横軸ステップ" + num] = 2M;
            distdr["グラフ横軸書式" + num] = "0;(0)";
            distdr["写真" + num] = null;
            distdr["備考" + num] = "";
        }

        /// <summary>
        /// Fills slot row of the page from one record and adds its plotted points to
        /// ReportChartData1 under データNo datano. The steps run in order: shape the readings, map the
        /// measuring period to a time span, choose the axis unit and label step, add thinned
        /// points, then copy texts, font sizes, axis ranges and the photo into the slot.
        /// </summary>
        private void ChartDataSet(
            MainData.MainDataRow sourcedr,
            ReportDataset.ReportDataRow distdr,
            uint page,
            uint row,
            int datano)
        {
            string xunit;
            var dataList = new List<decimal>();
            var tempdataList = new List<decimal>();

            #region データ整形
            // Below データバージョン 3, the readings are cut to the length set by 試験時間, and then either
            // the final result is appended or trailing filler readings are dropped. From version 3
            // on, an initial value is put first and nothing is cut.
            if (sourcedr.データバージョン < 3)
            {
                dataList.AddRange(sourcedr.データ);

                int DataLength = 0;

                // DataLength is the number of readings kept for each test time; a test time not
                // listed keeps all readings.
                switch (sourcedr.試験時間)
                {
                    case "フリー": DataLength = 2160; break;
                    case "10分": DataLength = 60; break;
                    case "30分": DataLength = 180; break;
                    case "60分": DataLength = 360; break;
                    case "2時間": DataLength = 720; break;
                    case "24時間":
                    case "48時間": DataLength = 1440; break;
                    default: DataLength = dataList.Count; break;    // 一覧にない試験時間はデータ全体
                }

                if (dataList.Count > DataLength)
                {
                    dataList.RemoveRange(DataLength, dataList.Count - DataLength);
                }

                // testerr is the filler value for the record's kind: -20 for 満水, 0 otherwise.
                int testerr;

                if (sourcedr.試験種別 == "満水")
                {
                    testerr = -20;
                }
                else
                {
                    testerr = 0;
                }

                // If the last kept reading is a real value, the final result is parsed and
                // appended as the closing point: 水位変化 for 満水, else 終圧.
                if (dataList[DataLength - 1] != testerr)
                {
                    if (sourcedr.試験種別 == "満水")
                        dataList.Add(decimal.Parse(sourcedr.水位変化));
                    else
                        dataList.Add(decimal.Parse(sourcedr.終圧));
                }
                else
                {
                    // Scans back from the end for the last real reading and removes the filler
                    // after it. Example: with DataLength 60 and readings 0 to 44 real, the scan
                    // stops at 44 and removes 15 readings, leaving 45.
                    for (int i = DataLength - 1; i >= 0; i--)
                    {
                        if (dataList[i] != testerr)
                        {
                            dataList.RemoveRange(i + 1, DataLength - i - 1);
                            break;
                        }
                        else if (i == 0)
                        {
                            // Every kept reading is filler: the final result of the record's kind is added.
                            dataList.Add(decimal.Parse(sourcedr.試験種別 == "満水" ? sourcedr.水位変化 : sourcedr.終圧));
                            break;
                        }
                    }
                }
            }
            else
            {
                // The initial value (0 for 満水, 初圧Ⅲ otherwise) and 初温度 are put first, so index i of
                // the readings and index i of the temperatures stay the same point in time.
                if (sourcedr.試験種別 == "満水")
                    dataList.Add(0.0M);
                else
                    dataList.Add(sourcedr.初圧Ⅲ);
                dataList.AddRange(sourcedr.データ);
                tempdataList.Add(decimal.Parse(sourcedr.初温度));
                tempdataList.AddRange(sourcedr.温度データ);
            }
            #endregion

            #region X軸サンプリング区間取得
            uint xSamplingSpan;
            // The span is in hundredths of a second per reading: "10s" gives 1000 and "1m" gives
            // 6000. An unknown period gives 0, which puts every point at time 0.
            switch (sourcedr.測定周期)
            {
                case "0.1s": xSamplingSpan = 10; break;
                case "0.25s": xSamplingSpan = 25; break;
                case "0.5s": xSamplingSpan = 50; break;
                case "1s": xSamplingSpan = 100; break;
                case "2s": xSamplingSpan = 200; break;
                case "5s": xSamplingSpan = 500; break;
                case "10s": xSamplingSpan = 1000; break;
                case "20s": xSamplingSpan = 2000; break;
                case "30s": xSamplingSpan = 3000; break;
                case "1m": xSamplingSpan = 6000; break;
                case "2m": xSamplingSpan = 12000; break;
                case "5m": xSamplingSpan = 30000; break;
                case "10m": xSamplingSpan = 60000; break;
                case "20m": xSamplingSpan = 120000; break;
                default: xSamplingSpan = 0; break;
            }
            #endregion

            #region グラフ時間軸ラベル設定

            // endTime is the time of the last reading in hundredths of a second. Example: 61
            // readings at "10s" give 60 × 1000 = 60000, which is 10 min.
            uint endTime = (uint)(dataList.Count - 1) * xSamplingSpan;
            decimal endTimemin;
            decimal timediv;
            decimal xLabelPitch;

            // Up to 3 hours (1080000) the unit is minutes, with pitch 0.5 up to 9 min, 1 up to 36
            // min and 5 beyond. Up to 144 hours the unit is hours with pitch 1, and beyond that
            // days with pitch 1. Dividing by the decimal timediv keeps fractions, so 90 s gives
            // 1.5 min.
            if (endTime <= 1080000)	// 3時間以内
            {
                xunit = "min";
                timediv = 6000;	// 60x100
                endTimemin = endTime / timediv;

                if (endTimemin <= 9) // 9分以内
                {
                    xLabelPitch = new decimal(0.5);
                }
                else if (endTimemin <= 36)	// 36分以内
                {
                    xLabelPitch = new decimal(1.0);
                }
                else
                {
                    xLabelPitch = new decimal(5.0);
                }
            }
            else if (endTime > 1080000 && endTime <= 51840000)		// 3時間超過144時間以内
            {
                xunit = "hour";
                timediv = 360000;	// 60x60x100
                endTimemin = endTime / timediv;
                xLabelPitch = new decimal(1.0);
            }
            else												// 144時間超過
            {
                xunit = "day";
                timediv = 8640000;	// 60x60x24x100
                endTimemin = endTime / timediv;
                xLabelPitch = new decimal(1.0);
            }

            uint xlabelCount = 6;
            decimal xlabel = 0;
            decimal endxlabel = 0;
            int multiple = 1;

            // The label step is the smallest multiple of the pitch for which six steps reach the
            // end time. The axis end is then cut back to the smallest multiple of that step not
            // below the end time. For example, 10 min with pitch 1 gives step 2, first 12 and then
            // 10. The step is at least one pitch, so an end time of 0 (a single reading or an
            // unknown period) still gives a step and the cut ends.
            do
            {
                xlabel = xLabelPitch * multiple;
                endxlabel = xlabel * xlabelCount;
                multiple++;
            }
            while (endxlabel < endTimemin);
            while (endxlabel - xlabel >= endTimemin)
            {
                endxlabel = endxlabel - xlabel;
            }

            #endregion

            // Points per half label step. Only every datasampling-th reading is plotted. For
            // example, step 2 min at "10s" gives 2 × 6000 / 2 / 1000 = 6. A result of 0 plots
            // every reading, as an unknown period (span 0) does.
            var datasampling = xSamplingSpan == 0 ? 0 : (uint)((xlabel * timediv / 2) / xSamplingSpan);
            // Time per reading in axis units: "10s" in minutes is 1000 / 6000 ≈ 0.1667, so reading
            // 6 sits at 1.0. Math.Round to one decimal uses banker's rounding by default.
            var xSamplingMinSpan = xSamplingSpan / timediv;


            #region グラフデータ生成

            decimal pressmax = dataList[0];
            decimal pressmin = dataList[0];

            // With datasampling 6, readings 0, 6, 12, … are plotted. The last reading is always
            // added, so the line reaches the end time even when that reading falls between
            // samples.
            for (int i = 0; i < dataList.Count; i++)
            {
                if (datasampling == 0)
                {
                    ReportDataset.ReportChartData1Row graphdr = this.reportDataset.ReportChartData1.NewReportChartData1Row();
                    graphdr.データNo = datano;
                    graphdr.時間 = Math.Round(i * xSamplingMinSpan, 1);
                    graphdr.値 = dataList[i];
                    // 気温 is filled only when 温度表示 is set, from the same index of tempdataList.
                    if (sourcedr.温度表示)
                        graphdr.気温 = tempdataList[i];
                    if (dataList[i] > pressmax) pressmax = dataList[i];
                    if (dataList[i] < pressmin) pressmin = dataList[i];
                    this.reportDataset.ReportChartData1.Rows.Add(graphdr);
                }
                else
                {
                    if (i % datasampling == 0 || i == dataList.Count - 1)
                    {
                        ReportDataset.ReportChartData1Row graphdr = this.reportDataset.ReportChartData1.NewReportChartData1Row();
                        graphdr.データNo = datano;
                        graphdr.時間 = Math.Round(i * xSamplingMinSpan, 1);
                        graphdr.値 = dataList[i];
                        if (sourcedr.温度表示)
                            graphdr.気温 = tempdataList[i];
                        if (dataList[i] > pressmax) pressmax = dataList[i];
                        if (dataList[i] < pressmin) pressmin = dataList[i];
                        this.reportDataset.ReportChartData1.Rows.Add(graphdr);
                    }
                }
            }
            #endregion

            #region テーブルセット

            // Slot columns are named by field plus slot number, so row 3 writes 棟場所3, 写真3 and so
            // on.
            string num = row.ToString();

            distdr.ページ = (short)page;
            // 帳票書式 is set before the size checks below, because those checks compare it with the
            // column name.
            distdr.帳票書式 = this.c_shubetsu;
            distdr["棟場所" + num] = sourcedr.棟場所;
            if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["棟場所" + num].ToString()) <= 16)
                distdr["棟場所Fsize" + num] = "10.5pt";
            else
                distdr["棟場所Fsize" + num] = "8.5pt";
            distdr["配管用途" + num] = sourcedr["配管用途"];
            // Past 16 bytes the text shrinks: 8.5pt when the report groups by this column,
            // otherwise 9pt up to 19 bytes and 7pt beyond. Example: 9 full-width characters are 18
            // bytes, which gives 9pt, or 8.5pt when grouping by 配管用途.
            if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["配管用途" + num].ToString()) <= 16)
                distdr["配管用途Fsize" + num] = "10.5pt";
            else if (distdr["帳票書式"].ToString() == "配管用途")
                distdr["配管用途Fsize" + num] = "8.5pt";
            else if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["配管用途" + num].ToString()) <= 19)
                distdr["配管用途Fsize" + num] = "9pt";
            else distdr["配管用途Fsize" + num] = "7pt";
            distdr["室系統" + num] = sourcedr["室系統"];
            if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["室系統" + num].ToString()) <= 16)
                distdr["室系統Fsize" + num] = "10.5pt";
            else if (distdr["帳票書式"].ToString() == "室系統")
                distdr["室系統Fsize" + num] = "8.5pt";
            else if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["室系統" + num].ToString()) <= 19)
                distdr["室系統Fsize" + num] = "9pt";
            else distdr["室系統Fsize" + num] = "7pt";
            distdr["試験種別" + num] = sourcedr.試験種別;
            distdr["接合種別" + num] = sourcedr.接合種別;
            // Same steps without the grouping case; 担当者 below allows 20 bytes for 9pt.
            if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["接合種別" + num].ToString()) <= 16)
                distdr["接合種別Fsize" + num] = "10.5pt";
            else if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["接合種別" + num].ToString()) <= 19)
                distdr["接合種別Fsize" + num] = "9pt";
            else distdr["接合種別Fsize" + num] = "7pt";
            distdr["配管材料" + num] = sourcedr["配管材料"];
            if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["配管材料" + num].ToString()) <= 16)
                distdr["配管材料Fsize" + num] = "10.5pt";
            else if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["配管材料" + num].ToString()) <= 19)
                distdr["配管材料Fsize" + num] = "9pt";
            else distdr["配管材料Fsize" + num] = "7pt";
            distdr["配管延長" + num] = sourcedr.配管延長;
            distdr["接合数" + num] = sourcedr.接合数;
            distdr["漏洩数" + num] = sourcedr.漏洩数;
            distdr["開始日時" + num] = sourcedr.開始日時;
            distdr["合否" + num] = sourcedr.合否;
            distdr["担当者" + num] = sourcedr.担当者;
            if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["担当者" + num].ToString()) <= 16)
                distdr["担当者Fsize" + num] = "10.5pt";
            else if (Encoding.GetEncoding("Shift-JIS").GetByteCount(distdr["担当者" + num].ToString()) <= 20)
                distdr["担当者Fsize" + num] = "9pt";
            else distdr["担当者Fsize" + num] = "7pt";
            // 試験時間 and 判定基準 share one cell, joined by a full-width slash. Pressure tests show 初圧
            // and 終圧 the same way, while 満水 shows only 水位変化.
            distdr["時間基準" + num] = sourcedr.試験時間 + "／" + sourcedr.判定基準;
            if (sourcedr.試験種別 == "満水")
                distdr["圧水位" + num] = sourcedr.水位変化;
            else
                distdr["圧水位" + num] = sourcedr.初圧 + "／" + sourcedr.終圧;
            distdr["シリアル" + num] = sourcedr.シリアル;
            distdr["備考" + num] = sourcedr.備考1;

            distdr["データNo" + num] = datano;
            distdr["グラフ表示" + num] = true;

            decimal gmin;
            decimal gmax;
            // The two range values may come in either order; the larger one becomes the axis
            // maximum.
            if (sourcedr.グラフ範囲1 > sourcedr.グラフ範囲2)
            {
                gmax = sourcedr.グラフ範囲1;
                gmin = sourcedr.グラフ範囲2;
            }
            else
            {
                gmax = sourcedr.グラフ範囲2;
                gmin = sourcedr.グラフ範囲1;
            }

            decimal ySpan;
            if (sourcedr.試験種別 == "満水")
            {
                distdr["グラフタイトル" + num] = "水位変化";
                distdr["グラフ縦軸タイトル" + num] = "水位(mm)";
                distdr["グラフ縦軸書式" + num] = "F1";
                // The water-level step comes from the range width: up to 7 gives 1, up to 15 gives
                // 2, and wider gives 3. Example: -5 to 1 is 6 wide, so the step is 1. Equal ends
                // also give 1.
                if (gmax - gmin <= 7)
                {
                    ySpan = 1;
                }
                else if (gmax - gmin <= 15)
                {
                    ySpan = 2;
                }
                else
                {
                    ySpan = 3;
                }
                if (gmax == gmin)
                {
                    ySpan = 1;
                }
            }
            else
            {
                distdr["グラフタイトル" + num] = "圧力変化";
                distdr["グラフ縦軸タイトル" + num] = "圧力(MPa)";
                distdr["グラフ縦軸書式" + num] = "F2";

                // The pressure step comes from the range width: 0.5 MPa wide gives 0.1 and 2.0
                // wide gives 0.5. Equal ends give 1 instead of the 0.02 the first test would pick.
                if (gmax - gmin <= 0.1M)
                {
                    ySpan = 0.02M;
                }
                else if (gmax - gmin <= 0.3M)
                {
                    ySpan = 0.05M;
                }
                else if (gmax - gmin <= 0.7M)
                {
                    ySpan = 0.1M;
                }
                else if (gmax - gmin <= 1.2M)
                {
                    ySpan = 0.2M;
                }
                else if (gmax - gmin <= 3.0M)
                {
                    ySpan = 0.5M;
                }
                else
                {
                    ySpan = 1;
                }
                if (gmax == gmin)
                {
                    ySpan = 1;
                }
            }

            distdr["グラフ縦軸最小値" + num] = gmin;
            distdr["グラフ縦軸最大値" + num] = gmax;
            distdr["グラフ縦軸ステップ" + num] = ySpan;
            // The time axis reuses the unit, end and label step worked out above.
            distdr["グラフ横軸タイトル" + num] = "経過時間(" + xunit + ")";
            distdr["グラフ横軸最大値" + num] = endxlabel;
            distdr["グラフ横軸ステップ" + num] = xlabel;
            // Half-step labels need one decimal place. Whole steps use a format with no decimals
            // that shows negatives in parentheses.
            if (xLabelPitch == new decimal(0.5))
            {
                distdr["グラフ横軸書式" + num] = "F1";
            }
            else
            {
                distdr["グラフ横軸書式" + num] = "0;(0)";
            }
            #endregion

            #region 気温データセット
            distdr["気温表示" + num] = sourcedr.温度表示;
            // With temperature shown, the second axis is fixed at -10 to 50 °C in steps of 10.
            // Without it, the second axis copies the first so both sides match; the copy reads the
            // first-axis values set above, so it must stay after them.
            if (sourcedr.温度表示)
            {
                if (sourcedr.試験種別 == "満水")
                    distdr["グラフタイトル" + num] = "水位・気温変化";
                else
                    distdr["グラフタイトル" + num] = "圧力・気温変化";
                distdr["グラフ縦軸2タイトル" + num] = "気温(℃)";
                distdr["グラフ縦軸2書式" + num] = "F0";
                distdr["グラフ縦軸2最小値" + num] = -10;
                distdr["グラフ縦軸2最大値" + num] = 50;
                distdr["グラフ縦軸2ステップ" + num] = 10;
                distdr["気温変化" + num] = sourcedr.初温度 + " ／ " + sourcedr.終温度;
            }
            else
            {
                distdr["グラフ縦軸2タイトル" + num] = distdr["グラフ縦軸タイトル" + num];
                distdr["グラフ縦軸2書式" + num] = distdr["グラフ縦軸書式" + num];
                distdr["グラフ縦軸2最小値" + num] = distdr["グラフ縦軸最小値" + num];
                distdr["グラフ縦軸2最大値" + num] = distdr["グラフ縦軸最大値" + num];
                distdr["グラフ縦軸2ステップ" + num] = distdr["グラフ縦軸ステップ" + num];
            }
            #endregion

            // 写真1_ena is read through the indexer and cast to bool. A slot without photo 1 gets
            // null.
            if ((bool)sourcedr["写真1_ena"])
            {
                distdr["写真" + num] = sourcedr.写真1;
            }
            else
            {
                distdr["写真" + num] = null;
            }
        }

        /// <summary>
        /// SubReportの呼び出し。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            // Collects the viewer's registered data sources by name, then gives the subreport each
            // one it asks for. Names with no match are skipped and that source stays absent.
            LocalReport lr = (LocalReport)sender;

            // 登録済みのレポートソースを一時保管
            Dictionary<string, ReportDataSource> items =
                new Dictionary<string, ReportDataSource>();
            foreach (ReportDataSource rd in lr.DataSources)
            {
                items.Add(rd.Name, rd);
            }

            // SubReportで指定されているレポートソースを返却
            foreach (string rdname in e.DataSourceNames)
            {
                if (items.ContainsKey(rdname))
                    e.DataSources.Add(items[rdname]);
            }
        }

        /// <summary>
        /// Hooked to Load in InitializeComponent; its empty body adds nothing when the control
        /// loads.
        /// </summary>
        private void _5_ReportForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which holds the two binding sources, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.ReportDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportDataset = new miru2_report.ReportDataset();
            this.ReportChartData1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.ReportDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportChartData1BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ReportDataBindingSource
            // 
            this.ReportDataBindingSource.DataMember = "ReportData";
            this.ReportDataBindingSource.DataSource = this.reportDataset;
            // 
            // reportDataset
            // 
            this.reportDataset.DataSetName = "ReportDataset";
            this.reportDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ReportChartData1BindingSource
            // 
            this.ReportChartData1BindingSource.DataMember = "ReportChartData1";
            this.ReportChartData1BindingSource.DataSource = this.reportDataset;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "ReportData";
            reportDataSource1.Value = this.ReportDataBindingSource;
            reportDataSource2.Name = "ChartData1";
            reportDataSource2.Value = this.ReportChartData1BindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "miru2_report.ReportForm.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.ShowContextMenu = false;
            this.reportViewer1.Size = new System.Drawing.Size(792, 566);
            this.reportViewer1.TabIndex = 0;
            // 
            // _5_ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "_5_ReportForm";
            this.Size = new System.Drawing.Size(792, 566);
            this.Load += new System.EventHandler(this._5_ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ReportDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportChartData1BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container the two BindingSources are created in; it is released in Dispose.
        /// </summary>
        private IContainer components;
        private System.Windows.Forms.BindingSource ReportDataBindingSource;
        /// <summary>
        /// Public viewer whose LocalReport receives the data sources, parameters and subreport
        /// handler.
        /// </summary>
        public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private BindingSource ReportChartData1BindingSource;
        /// <summary>
        /// Public dataset that both BindingSources read from; the rows added here are what the
        /// report shows.
        /// </summary>
        public ReportDataset reportDataset;
    }


}
