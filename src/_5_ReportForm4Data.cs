/*
 * Builds the data behind a four-slot test sheet shown in a ReportViewer. Each Report4Data row
 * holds up to four slots, and each slot has a table block, an optional photo and chart settings,
 * while Report4DataChart holds the plotted points. The main constructor walks the selected records
 * in order and fills slot after slot through ChartDataSet. It pads unused slots through
 * ChartDataDummy and starts a new row when the value in the chosen column or 棟場所 changes, when a
 * two-slot record would not fit, or after four slots. ChartDataSet also turns each record's
 * samples into chart points, choosing the time-axis unit, range and step and the value-axis range.
 * The parameterless constructor fills the same tables with fixed sample values, and
 * LocalReport_SubreportProcessing hands the main report's data sources to subreports by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Collections.ObjectModel;

using Microsoft.Reporting.WinForms;

namespace miru2_report {
    public partial class _5_ReportForm4Data : UserControl {
        /// <summary>
        /// Name of the MainData column used as the grouping key. It is copied into each row's 帳票書式
        /// and decides which text columns keep the full 10pt font. Being readonly, it is set only
        /// by the four-argument constructor.
        /// </summary>
        private readonly string c_shubetsu;

        /// <summary>
        /// Fills the tables with fixed sample values: three chart series numbered 0 to 2, two
        /// report rows whose fourth slot has its graph turned off, and the report parameters. A
        /// photo is read from a local file into slot 1 of both rows.
        /// </summary>
        public _5_ReportForm4Data() {
            InitializeComponent();

            // テストデータ
            var dr = report4DataSet.Report4Data.NewReport4DataRow();
            dr.データNo1 = 0;

            Report4DataSet.Report4DataChartRow drc;
            // Series 0 has ten points at times 0 to 9 with values i / 5, so 0 to 1.8. The extra
            // point below closes it at time 9.5 with 2.0, which matches slot 1's axis maximum.
            for(decimal i=0; i<10; i++) {
                drc = report4DataSet.Report4DataChart.NewReport4DataChartRow();
                drc.データNo = 0;
                drc.値 = i / 5m;
                drc.時間 = i;
                report4DataSet.Report4DataChart.AddReport4DataChartRow(drc);
            }
            drc = report4DataSet.Report4DataChart.NewReport4DataChartRow();
            drc.データNo = 0;
            drc.値 = 2.0m;
            drc.時間 = 9.5m;
            report4DataSet.Report4DataChart.AddReport4DataChartRow(drc);

            // Series 1 has eleven points at times 0 to 10 with values i / 15, rising from 0 to
            // about 0.67, inside slot 2's axis of 0 to 1.0.
            for(decimal i=0; i<11; i++) {
                drc = report4DataSet.Report4DataChart.NewReport4DataChartRow();
                drc.データNo = 1;
                drc.値 = i / 15m;
                drc.時間 = i;
                report4DataSet.Report4DataChart.AddReport4DataChartRow(drc);
            }

            // Series 2 has thirteen points every 5 time units from 0 to 60, each 0.1 lower than
            // the last, down to -1.2. Slot 3's axis of -5 to 1 over 0 to 60 covers them.
            for (decimal i=0; i<13; i++) {
                drc = report4DataSet.Report4DataChart.NewReport4DataChartRow();
                drc.データNo = 2;
                drc.値 = i * -0.10m;
                drc.時間 = i * 5.0m;
                report4DataSet.Report4DataChart.AddReport4DataChartRow(drc);
            }

            dr.データNo1 = 0;
            dr.グラフ表示1 = true;
            dr.グラフタイトル1 = "圧力変化";
            dr.グラフ横軸タイトル1 = "経過時間(min)";
            dr.グラフ横軸最大値1 = 10;
            dr.グラフ横軸ステップ1 = 2;
            dr.グラフ横軸書式1 = "0;(0)";
            dr.グラフ縦軸タイトル1 = "圧力(MPa)";
            dr.グラフ縦軸書式1 = "0.00;(0.00)";
            dr.グラフ縦軸最小値1 = 0.0m;
            dr.グラフ縦軸最大値1 = 2.0m;
            dr.グラフ縦軸ステップ1 = 0.5m;

            dr.データNo2 = 1;
            dr.グラフ表示2 = true;
            dr.グラフタイトル2 = "圧力変化";
            dr.グラフ横軸タイトル2 = "経過時間(min)";
            dr.グラフ横軸最大値2 = 10;
            dr.グラフ横軸ステップ2 = 2;
            dr.グラフ横軸書式2 = "0;(0)";
            dr.グラフ縦軸タイトル2 = "圧力(MPa)";
            dr.グラフ縦軸書式2 = "0.00;(0.00)";
            dr.グラフ縦軸最小値2 = 0.0m;
            dr.グラフ縦軸最大値2 = 1.0m;
            dr.グラフ縦軸ステップ2 = 0.5m;

            dr.データNo3 = 2;
            dr.グラフ表示3 = true;
            dr.グラフタイトル3 = "水位変化";
            dr.グラフ横軸タイトル3 = "経過時間(min)";
            dr.グラフ横軸最大値3 = 60.0m;
            dr.グラフ横軸ステップ3 = 10.0m;
            dr.グラフ横軸書式3 = "0;(0)";
            dr.グラフ縦軸タイトル3 = "水位(mm)";
            dr.グラフ縦軸書式3 = "0.0;-0.0";
            dr.グラフ縦軸最小値3 = -5.0m;
            dr.グラフ縦軸最大値3 = 1.0m;
            dr.グラフ縦軸ステップ3 = 1.0m;
            dr.備考3 = "あああああいいいいい\r\nうううううえええええおおおおお";

            // The whole file is read into a byte array sized from the stream length and stored as
            // the slot 1 photo.
            using (var sr = new FileStream(@"d:\imag0397.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                var a = new byte[sr.Length];
                sr.Read(a, 0, (int)sr.Length);
                dr.写真1 = a;
            }

            dr.データNo4 = 0;
            dr.グラフ表示4 = false;
            dr.グラフタイトル4 = "圧力変化";
            dr.グラフ横軸タイトル4 = "経過時間(min)";
            dr.グラフ横軸最大値4 = 10;
            dr.グラフ横軸ステップ4 = 2;
            dr.グラフ横軸書式4 = "0;(0)";
            dr.グラフ縦軸タイトル4 = "圧力(MPa)";
            dr.グラフ縦軸書式4 = "0.00;(0.00)";
            dr.グラフ縦軸最小値4 = 0.0m;
            dr.グラフ縦軸最大値4 = 2.0m;
            dr.グラフ縦軸ステップ4 = 0.5m;

            report4DataSet.Report4Data.AddReport4DataRow(dr);

            // The second sample row uses the same layout; its slot 1 draws series 1 and its slot 4
            // has the graph turned off.
            dr = report4DataSet.Report4Data.NewReport4DataRow();
            dr.データNo1 = 1;
            dr.グラフ表示1 = true;
            dr.グラフタイトル1 = "水圧変化";
            dr.グラフ横軸タイトル1 = "経過時間(min)";
            dr.グラフ横軸最大値1 = 10;
            dr.グラフ横軸ステップ1 = 2;
            dr.グラフ横軸書式1 = "0;(0)";
            dr.グラフ縦軸タイトル1 = "圧力(MPa)";
            dr.グラフ縦軸書式1 = "0.00;(0.00)";
            dr.グラフ縦軸最小値1 = 0.0m;
            dr.グラフ縦軸最大値1 = 2.0m;
            dr.グラフ縦軸ステップ1 = 0.5m;
            using (var sr = new FileStream(@"d:\imag0397.jpg", System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                var a = new byte[sr.Length];
                sr.Read(a, 0, (int)sr.Length);
                dr.写真1 = a;
            }

            dr.データNo2 = 1;
            dr.グラフ表示2 = true;
            dr.グラフタイトル2 = "圧力変化";
            dr.グラフ横軸タイトル2 = "経過時間(min)";
            dr.グラフ横軸最大値2 = 10;
            dr.グラフ横軸ステップ2 = 2;
            dr.グラフ横軸書式2 = "0;(0)";
            dr.グラフ縦軸タイトル2 = "圧力(MPa)";
            dr.グラフ縦軸書式2 = "0.00;(0.00)";
            dr.グラフ縦軸最小値2 = 0.0m;
            dr.グラフ縦軸最大値2 = 2.0m;
            dr.グラフ縦軸ステップ2 = 0.5m;

            dr.データNo3=2;
            dr.グラフ表示3 = true;
            dr.グラフタイトル3 = "圧力変化";
            dr.グラフ横軸タイトル3 = "経過時間(min)";
            dr.グラフ横軸最大値3 = 10;
            dr.グラフ横軸ステップ3 = 2;
            dr.グラフ横軸書式3 = "0;(0)";
            dr.グラフ縦軸タイトル3 = "圧力(MPa)";
            dr.グラフ縦軸書式3 = "0.00;(0.00)";
            dr.グラフ縦軸最小値3 = 0.0m;
            dr.グラフ縦軸最大値3 = 2.0m;
            dr.グラフ縦軸ステップ3 = 0.5m;

            dr.データNo4 = 0;
            dr.グラフ表示4 = false;
            dr.グラフタイトル4 = "圧力変化";
            dr.グラフ横軸タイトル4 = "経過時間(min)";
            dr.グラフ横軸最大値4 = 10;
            dr.グラフ横軸ステップ4 = 2;
            dr.グラフ横軸書式4 = "0;(0)";
            dr.グラフ縦軸タイトル4 = "圧力(MPa)";
            dr.グラフ縦軸書式4 = "0.00;(0.00)";
            dr.グラフ縦軸最小値4 = 0.0m;
            dr.グラフ縦軸最大値4 = 2.0m;
            dr.グラフ縦軸ステップ4 = 0.5m;

            report4DataSet.Report4Data.AddReport4DataRow(dr);

            // Parameters are set one call at a time on the viewer's local report. The subreport
            // handler is attached so that subreports receive the same data sources.
            LocalReport lr = reportViewer1.LocalReport;
            // 工事情報
            lr.SetParameters(new ReportParameter("帳票タイトル", "水圧・満水試験シート"));
            lr.SetParameters(new ReportParameter("工事名称", "テスト工事"));
            lr.SetParameters(new ReportParameter("工事会社", "サンプル建設"));  //工事会社名
            lr.SetParameters(new ReportParameter("工事会社責任者", "鈴木")); //工事会社責任者名
            lr.SetParameters(new ReportParameter("試験会社", "サンプル計器")); //試験会社
            lr.SetParameters(new ReportParameter("試験会社責任者", "高橋")); //試験会社責任者
            lr.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);

        }

        /// <summary>
        /// Builds the report from the selected records in list order. Only adjacent records are
        /// compared, so grouping by the shubetsu column and 棟場所 holds only when the list is already
        /// ordered by them. shubetsu names a MainData column, master supplies the header fields,
        /// and title goes into every row.
        /// </summary>
        public _5_ReportForm4Data(ObservableCollection<MainData.MainDataRow> selectedData, string shubetsu, MasterData.工事情報Row master, string title) {
            InitializeComponent();
            // エクスポートメニューのWord・Excel項目を非表示にする
            this.AutoScaleMode = AutoScaleMode.None;
            // The toolbar is found by searching the viewer's control tree. The handler is attached
            // to every drop-down button on it, not only to the export button.
            foreach (var item in FindToolStrip(reportViewer1).Items) {
                var button = item as ToolStripDropDownButton;
                if (button != null) {
                    button.DropDownOpening += button_DropDownOpening;
                }
            }
            c_shubetsu = shubetsu;      // デフォルト帳票のときの整列順

            // Next free slot in the current row, from 1 to 4; the value 5 means the row is full.
            uint rowcnt = 1;
            var dr = report4DataSet.Report4Data.NewReport4DataRow();

            for (int i = 0; i < selectedData.Count; i++) {
                // グラフ用
                // ①ここが行を跨ぐときのブレイクポイント、②ここが棟場所のブレイクポイント（棟場所が画面に表示されないため）。直前のレコードで判定してグラフ欄をダミーで埋める
                if (i != 0 && rowcnt != 1
                    && (selectedData[i][shubetsu].ToString() != selectedData[i - 1][shubetsu].ToString()
                    || selectedData[i].棟場所 != selectedData[i - 1].棟場所)) {
                    // Reached only when the current row already holds a slot (rowcnt != 1), so an
                    // empty row is never added. The remaining slots are padded with hidden
                    // dummies, then the row is added and a fresh row starts at slot 1.
                    while (rowcnt < 5) {
                        ChartDataDummy(dr, rowcnt);
                        rowcnt++;
                    }
                    rowcnt = 1;
                    report4DataSet.Report4Data.AddReport4DataRow(dr);
                    dr = report4DataSet.Report4Data.NewReport4DataRow();
                }

                // データ
                var colno = rowcnt.ToString();

                // ４アイテム目が写真2付きのとき（写真2は2枠消費）、こちらを先に処理
                if (rowcnt == 4 && selectedData[i].写真2_ena) {
                    // A record with a second photo needs two slots, so it cannot start at slot 4.
                    // Slot 4 is padded, the row is added, and the record moves to slot 1 of a new
                    // row.
                    ChartDataDummy(dr, rowcnt);
                    report4DataSet.Report4Data.AddReport4DataRow(dr);
                    rowcnt = 1;
                    dr = report4DataSet.Report4Data.NewReport4DataRow();
                }

                // 工事情報: after the page breaks, so a page begun by this record gets it too
                工事情報Set();

                // 工事情報Set has already run for this row, so ChartDataSet can read 数表示数 from it when
                // sizing fonts. The index i serves as the record's number both in the slot's データNo
                // and on its chart points.
                ChartDataSet(selectedData[i], dr, rowcnt, i);
                // 写真2
                if (selectedData[i].写真2_ena) {
                    // The second photo takes the next slot. A dummy first fills that slot's chart
                    // fields with the graph off, then the photo and 備考2 are written over it.
                    // Example: a record at slot 2 uses slots 2 and 3 and leaves rowcnt at 4 after
                    // the increment.
                    rowcnt++;
                    ChartDataDummy(dr, rowcnt);
                    colno = rowcnt.ToString();
                    dr["写真" + colno] = selectedData[i].写真2;
                    dr["備考" + colno] = selectedData[i].備考2;
                }
                rowcnt++;

                // 明細最終行の場合
                if (selectedData.Count - 1 == i) {
                    while (rowcnt < 5) {
                        ChartDataDummy(dr, rowcnt);
                        rowcnt++;
                    }
                    report4DataSet.Report4Data.AddReport4DataRow(dr);
                    break;
                }

                // A row that is full after four slots is added here; the final record is handled
                // by the branch above.
                if (rowcnt == 5) {
                    rowcnt = 1;
                    report4DataSet.Report4Data.AddReport4DataRow(dr);
                    dr = report4DataSet.Report4Data.NewReport4DataRow();
                }
            }
            // The viewer shows an estimated page count instead of processing the whole report to
            // get the actual one.
            reportViewer1.PageCountMode = PageCountMode.Estimate;
            reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);

            // Local function that writes the master header fields into whichever row dr refers to
            // when it is called. 数表示数 counts how many of the three count columns are shown, from 0
            // to 3; for example, pipe length and joint count turned on give 2.
            void 工事情報Set() {
                dr.帳票タイトル = title;
                dr.工事名称 = master.工事名称;
                dr.工事名称title = master.工事名称title;
                dr.工事会社表示 = master.工事会社表示;
                dr.工事会社title = master.工事会社title;
                dr.工事会社titleFsize = "10pt";
                dr.工事会社 = master.工事会社;
                dr.工事会社Fsize = "10pt";
                dr.工事責任者表示 = master.工事責任者表示;
                dr.工事責任者title = master.工事責任者title;
                dr.工事責任者titleFsize = "10pt";
                dr.工事責任者 = master.工事責任者;
                dr.工事責任者Fsize = "10.5pt";
                dr.試験会社表示 = master.試験会社表示;
                dr.試験会社title = master.試験会社title;
                dr.試験会社titleFsize = "10pt";
                dr.試験会社 = master.試験会社;
                dr.試験会社Fsize = "10pt";
                dr.試験責任者表示 = master.試験責任者表示;
                dr.試験責任者title = master.試験責任者title;
                dr.試験責任者titleFsize = "10pt";
                dr.試験責任者 = master.試験責任者;
                dr.試験責任者Fsize = "10pt";
                dr.担当者title = master.試験担当者title;
                dr.担当者titleFsize = "10pt";
                dr.配管延長表示 = master.配管延長表示;
                dr.接合数表示 = master.接合数表示;
                dr.漏洩数表示 = master.漏洩数表示;
                byte num = 0;
                if (master.配管延長表示) {
                    num++;
                }
                if (master.接合数表示) {
                    num++;
                }
                if (master.漏洩数表示) {
                    num++;
                }
                dr.数表示数 = num;
                dr.確認欄表示 = master.確認欄表示;
            }
        }

        // 親コントロールが入っているときにToolStripが見つからない
        // ToolStripを探す
        ToolStrip FindToolStrip(Control ctl) {
            // Depth-first search: returns ctl if it is a ToolStrip, otherwise the first ToolStrip
            // found among its descendants in Controls order, or null if there is none.
            var ts = ctl as ToolStrip;
            if (ts == null) {
                foreach (Control c in ctl.Controls) {
                    ts = FindToolStrip(c);
                    if (ts != null) {
                        break;
                    }
                }
            }
            return ts;
        }

        void button_DropDownOpening(object sender, EventArgs e) {
            // Runs on every opening and hides the items whose text equals WORD or EXCEL, ignoring
            // case; all other items are left unchanged.
            foreach (ToolStripDropDownItem item in (sender as ToolStripDropDownButton).DropDownItems) {
                if (item.Text.Equals("WORD", StringComparison.InvariantCultureIgnoreCase) ||
                    item.Text.Equals("EXCEL", StringComparison.InvariantCultureIgnoreCase)) {
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Fills slot row with placeholder chart settings and the graph turned off, clears the
        /// slot's photo and remark, and sets 帳票書式 for the row. The slot's table text fields are not
        /// touched.
        /// </summary>
        void ChartDataDummy(Report4DataSet.Report4DataRow distdr, uint row) {
            var colno = row.ToString();
            distdr.帳票書式 = c_shubetsu;       // デフォルト帳票のときの整列順

            distdr["データNo" + colno] = 0;
            distdr["グラフ表示" + colno] = false;
            distdr["グラフタイトル" + colno] = "水位変化";
            distdr["グラフ縦軸タイトル" + colno] = "水位(mm)";
            distdr["グラフ縦軸書式" + colno] = "0.0;(0.0)";
            distdr["グラフ縦軸最小値" + colno] = -11.0m;
            distdr["グラフ縦軸最大値" + colno] = 1.0m;
            distdr["グラフ縦軸ステップ" + colno] = 2m;
            distdr["グラフ横軸タイトル" + colno] = "経過時間";
            distdr["グラフ横軸最大値" + colno] = 2m;
            distdr["グラフ横軸ステップ" + colno] = 2m;
            distdr["グラフ横軸書式" + colno] = "0;(0)";
            distdr["写真" + colno] = null;
            distdr["備考" + colno] = "";
        }

        /// <summary>
        /// Fills slot row of distdr from one record and adds that record's chart points to
        /// Report4DataChart, tagged with datano. The samples come from データ: they are trimmed for
        /// data versions below 3, and prefixed with a starting value from version 3 on.
        /// </summary>
        void ChartDataSet(MainData.MainDataRow sourcedr, Report4DataSet.Report4DataRow distdr, uint row, int datano) {
            // バージョン管理
            List<decimal> data;
            List<decimal> tempdata = new List<decimal>();
            // Rows older than version 3 carry samples without a starting value. Filler values (-20
            // for 満水, 0 otherwise) pad the tail and are cut off below.
            if (sourcedr.データバージョン < 3) {
                data = new List<decimal>();
                data.AddRange(sourcedr.データ);
                //試験時間待ち管理
                int limittime;
                switch (sourcedr.試験時間) {
                    case "フリー": limittime = 2160; break;
                    case "10分": limittime = 3600 / 60; break;
                    case "30分": limittime = 1800 * 6 / 60; break;
                    case "60分": limittime = 3600 * 6 / 60; break;
                    case "2時間": limittime = 3600 * 12 / 60; break;
                    case "24時間":
                    case "48時間": limittime = 3600 * 24 / 60; break;
                    default: limittime = data.Count; break;
                }
                // Version 3 and later rows skip this trimming, so limittime applies only to older
                // data. Each case caps how many samples are kept; for example, "60分" gives 3600 *
                // 6 / 60 = 360 samples. An unlisted duration keeps the whole sample area.
                if (data.Count > limittime) {
                    data.RemoveRange(limittime, data.Count - limittime);
                }

                int num;
                if (sourcedr.試験種別 == "満水") {
                    num = -20;
                } else {
                    num = 0;
                }
                // If the last kept sample is real data, the final reading (水位変化 for 満水, 終圧
                // otherwise) is parsed and appended as one more point. Otherwise the loop below
                // walks back to the last real sample and removes the filler after it.
                if (data[limittime - 1] != num) {
                    if (sourcedr.試験種別 == "満水") {
                        data.Add(decimal.Parse(sourcedr.水位変化));
                    } else {
                        data.Add(decimal.Parse(sourcedr.終圧));
                    }
                } else {
                    // Example: limittime 5 with samples 3, 2, 0, 0, 0 in a pressure test. The loop
                    // stops at i = 1, and RemoveRange(2, 3) leaves 3, 2.
                    for (int i = limittime - 1; i >= 0; i--) {
                        if (data[i] != num) {
                            data.RemoveRange(i + 1, limittime - i - 1);
                            break;
                        } else if (i == 0) {
                            // Every kept sample is filler: the final reading of the record's kind is added.
                            data.Add(decimal.Parse(sourcedr.試験種別 == "満水" ? sourcedr.水位変化 : sourcedr.終圧));
                            break;
                        }
                    }
                }
            } else {
                // From version 3 on, the chart starts with the initial value (0 for 満水, 初圧Ⅲ
                // otherwise) and the temperatures start with the parsed 初温度. For older rows
                // tempdata stays empty.
                data = new List<decimal>();
                if (sourcedr.試験種別 == "満水") {
                    data.Add(0);
                } else {
                    data.Add(sourcedr.初圧Ⅲ);
                }
                data.AddRange(sourcedr.データ);

                tempdata.Add(decimal.Parse(sourcedr.初温度));
                tempdata.AddRange(sourcedr.温度データ);
            }

            // 測定時間軸
            uint timeIntervalMs;    // 測定間隔の何秒前なのか
            // Converts the measuring period into hundredths of a second; for example, "2s" gives
            // 200 and "1m" gives 6000.
            switch (sourcedr.測定周期) {
                case "0.1s": timeIntervalMs = 10; break;
                case "0.25s": timeIntervalMs = 25; break;
                case "0.5s": timeIntervalMs = 50; break;
                case "1s": timeIntervalMs = 100; break;
                case "2s": timeIntervalMs = 200; break;
                case "5s": timeIntervalMs = 500; break;
                case "10s": timeIntervalMs = 1000; break;
                case "20s": timeIntervalMs = 2000; break;
                case "30s": timeIntervalMs = 3000; break;
                case "1m": timeIntervalMs = 6000; break;
                case "2m": timeIntervalMs = 12000; break;
                case "5m": timeIntervalMs = 30000; break;
                case "10m": timeIntervalMs = 60000; break;
                case "20m": timeIntervalMs = 120000; break;
                default: timeIntervalMs = 0; break;
            }
            
            uint elapsedTime;   // 経過時間
            // Span from the first sample to the last, in hundredths of a second. For example, 781
            // samples at "1s" give 780 * 100 = 78000, which is 13 min. An unknown period gives 0,
            // and every sample is then plotted at time 0.
            elapsedTime = (uint)(data.Count - 1) * timeIntervalMs;   // 実測データ数

            // 時間軸の単位の決定
            string timeUnit;      // 経過時間軸の単位
            decimal minsplit = 6000;    // 経過時間軸の分あたり分割数
            decimal e4;       // 経過時間軸の最大値
            decimal stepSize;  // 目盛り幅の基準
            // The unit depends on the total span. Up to 180 min the axis is in minutes, with a
            // base step of 0.5 up to 9 min, 1 up to 36 min and 5 beyond. Up to 144 hours it is in
            // hours, and beyond that in days. Example: 78000 hundredths give e4 = 13 min and a
            // base step of 1.
            if (elapsedTime <= 1080000) {     // 180分以下
                timeUnit = "min";
                minsplit = 6000;    // 6000 : 1分を単位にする。
                e4 = elapsedTime / minsplit;  // 横軸1分刻みの最大値。
                if (e4 <= 9m) {
                    stepSize = 0.5m;
                } else if (e4 <= 36) {
                    stepSize = 1m;
                } else {
                    stepSize = 5m;
                }
            } else if (elapsedTime > 1080000 && elapsedTime <= 51840000) {
                //144時間以下
                timeUnit = "hour";
                minsplit = 360000;    // 360000 : 時を単位にする。
                e4 = elapsedTime / minsplit;  // 横軸1時間刻みの最大値。
                stepSize = 1m;
            } else {
                timeUnit = "day";
                minsplit = 8640000;    // 8640000 : 24時間を単位にする。
                e4 = elapsedTime / minsplit;  // 横軸1日刻みの最大値。
                stepSize = 1m;
            }

            // 横軸の決定
            uint xsplit = 6;    // 6分割固定
            decimal a1 = 0;   // 1グリッド分の上下限値
            decimal b4 = 0;   // 横軸の最大値
            decimal c = 1;   // 倍数
            // At least one step is taken, so an elapsed time of 0 still gives a1 above 0 and the
            // cut below ends.
            do {
                // c grows until six grid steps reach e4; then whole steps are taken back off while
                // the axis still covers e4. Example: with e4 = 13 and base 1, a1 = 3 gives 18,
                // which is trimmed to 15, so the axis runs from 0 to 15 in steps of 3.
                a1 = stepSize * c;
                b4 = a1 * xsplit;
                c++;
            } while (b4 < e4);
            while (b4 - a1 >= e4) {
                b4 = b4 - a1;
            }

            // 刻み
            uint a2 = (uint)(a1 * minsplit / 2);
            // a2 is half a grid step in hundredths, and only every d-th sample is plotted, about
            // two per grid step. Example: a1 = 3 min gives a2 = 9000, and at "1s" (100) d becomes
            // 90. When the period is unknown or not shorter than a2, d stays 1 and every sample is
            // plotted.
            uint d = 1;
            if (timeIntervalMs > 0 && a2 > timeIntervalMs) {   // 換算後の時間刻みが10分の１を越えているとき
                d = a2 / timeIntervalMs;
            }
            // Axis units per sample; for example, 100 / 6000 is 1/60 min, so sample 90 lands at
            // 1.5.
            decimal f = timeIntervalMs / minsplit;

            decimal timeStampMin = data[0];
            decimal timeStampMax = data[0];
            int timeStampCnt = 0;
            // Points are taken at indexes 0, d, 2d and so on, so the last sample appears only when
            // its index is a multiple of d. When 温度表示 is set, temperatures are read from tempdata
            // at the same index.
            while (timeStampCnt < data.Count) {
                var row格納 = report4DataSet.Report4DataChart.NewReport4DataChartRow();
                row格納.データNo = datano;
                row格納.時間 = Math.Round(timeStampCnt * f, 1);
                row格納.値 = data[timeStampCnt];

                // 温度データの格納
                if (sourcedr.温度表示) {
                    row格納.気温 = tempdata[timeStampCnt];
                }
                if (data[timeStampCnt] > timeStampMax) {
                    timeStampMax = data[timeStampCnt];
                }
                if (data[timeStampCnt] < timeStampMin) {
                    timeStampMin = data[timeStampCnt];
                }
                report4DataSet.Report4DataChart.AddReport4DataChartRow(row格納);

                timeStampCnt += (int)d;
            }

            // 表部
            var colnostr = row.ToString();
            distdr.帳票書式 = c_shubetsu;       // デフォルト帳票のときの整列順

            // The byte budget for the text columns shrinks as more count columns are shown, from
            // 22 with none down to 16 with three. 数表示数 is set by 工事情報Set, which runs before this
            // method.
            int limitBytes;
            switch (distdr.数表示数) {
                case 0:
                    limitBytes = 22;
                    break;
                case 1:
                    limitBytes = 20;
                    break;
                case 2:
                    limitBytes = 17;
                    break;
                case 3:
                default:
                    limitBytes = 16;
                    break;
            }
            distdr["棟場所" + colnostr] = sourcedr.棟場所;
            distdr["棟場所Fsize" + colnostr] = "10pt";
            distdr["配管用途" + colnostr] = sourcedr.配管用途;
            // The column used as the grouping key keeps 10pt whatever its length. Other text
            // switches to 8.5pt when its Shift-JIS byte count exceeds the budget; for example, 12
            // full-width characters are 24 bytes, which exceeds 22.
            if (distdr.帳票書式 == "配管用途") {
                distdr["配管用途Fsize" + colnostr] = "10pt";
            } else {
                if (Encoding.GetEncoding("Shift-JIS").GetByteCount(sourcedr.配管用途) <= limitBytes) {
                    distdr["配管用途Fsize" + colnostr] = "10pt";
                } else {
                    distdr["配管用途Fsize" + colnostr] = "8.5pt";
                }
            }

            distdr["室系統" + colnostr] = sourcedr.室系統;
            if (distdr.帳票書式 == "室系統") {
                distdr["室系統Fsize" + colnostr] = "10pt";
            } else {
                if (Encoding.GetEncoding("Shift-JIS").GetByteCount(sourcedr.室系統) <= limitBytes) {
                    distdr["室系統Fsize" + colnostr] = "10pt";
                } else {
                    distdr["室系統Fsize" + colnostr] = "8.5pt";
                }
            }

            distdr["試験種別" + colnostr] = sourcedr.試験種別;
            distdr["接合種別" + colnostr] = sourcedr.接合種別;
            if (Encoding.GetEncoding("Shift-JIS").GetByteCount(sourcedr.接合種別) <= limitBytes) {
                distdr["接合種別Fsize" + colnostr] = "10pt";
            } else {
                distdr["接合種別Fsize" + colnostr] = "8.5pt";
            }

            distdr["配管材料" + colnostr] = sourcedr.配管材料;
            if (Encoding.GetEncoding("Shift-JIS").GetByteCount(sourcedr.配管材料) <= limitBytes) {
                distdr["配管材料Fsize" + colnostr] = "10pt";
            } else {
                distdr["配管材料Fsize" + colnostr] = "8.5pt";
            }

            distdr["配管延長" + colnostr] = sourcedr.配管延長;
            distdr["接合数" + colnostr] = sourcedr.接合数;
            distdr["漏洩数" + colnostr] = sourcedr.漏洩数;
            distdr["開始日時" + colnostr] = sourcedr.開始日時;
            distdr["合否" + colnostr] = sourcedr.合否;
            distdr["担当者" + colnostr] = sourcedr.担当者;
            // 担当者 has its own fixed budget of 18 bytes instead of limitBytes.
            if (Encoding.GetEncoding("Shift-JIS").GetByteCount(sourcedr.担当者) <= 18) {
                distdr["担当者Fsize" + colnostr] = "10pt";
            } else {
                distdr["担当者Fsize" + colnostr] = "8.5pt";
            }

            distdr["時間基準" + colnostr] = sourcedr.試験時間 + "／" + sourcedr.判定基準;
            // The device model selects the label and value: water level for 満水Ⅱ and 満水Ⅲ, initial
            // and final pressure in kPa for 空圧Ⅲ, and in MPa for every other model.
            switch (sourcedr.試験器機種) {
                case "満水Ⅱ":
                case "満水Ⅲ":
                    distdr["圧水位タイトル" + colnostr] = "水位変化(mm)";
                    distdr["圧水位" + colnostr] = sourcedr.水位変化;
                    break;
                case "空圧Ⅲ":
                    distdr["圧水位タイトル" + colnostr] = "初圧／終圧(kPa)";
                    distdr["圧水位" + colnostr] = sourcedr.初圧 + "／" + sourcedr.終圧;
                    break;
                default:
                    distdr["圧水位タイトル" + colnostr] = "初圧／終圧(MPa)";
                    distdr["圧水位" + colnostr] = sourcedr.初圧 + "／" + sourcedr.終圧;
                    break;
            }
            distdr["シリアル" + colnostr] = sourcedr.シリアル;
            distdr["備考" + colnostr] = sourcedr.備考1;
            distdr["データNo" + colnostr] = datano;
            distdr["グラフ表示" + colnostr] = true;

            // 縦軸の範囲
            decimal rangeMax;
            decimal rangeMin;
            decimal rangeStep;  // 縦軸の刻み
            // The two range fields may come in either order; the larger one becomes the maximum.
            if (sourcedr.グラフ範囲1 > sourcedr.グラフ範囲2) {
                rangeMax = sourcedr.グラフ範囲1;
                rangeMin = sourcedr.グラフ範囲2;
            } else {
                rangeMax = sourcedr.グラフ範囲2;
                rangeMin = sourcedr.グラフ範囲1;
            }
            // 縦軸タイトル
            switch (sourcedr.試験器機種) {
                case "満水Ⅱ":
                case "満水Ⅲ":
                    distdr["グラフタイトル" + colnostr] = "水位変化";
                    distdr["グラフ縦軸タイトル" + colnostr] = "水位(mm)";
                    distdr["グラフ縦軸書式" + colnostr] = "F1";
                    // The step follows the span; for example, a water level range of -11 to 1
                    // spans 12 and gives a step of 2.
                    if (rangeMax - rangeMin <= 7) {
                        rangeStep = 1m;
                    } else if (rangeMax - rangeMin <= 15) {
                        rangeStep = 2m;
                    } else {
                        rangeStep = 3m;
                    }
                    break;
                case "空圧Ⅲ":
                        distdr["グラフタイトル" + colnostr] = "圧力変化";
                        distdr["グラフ縦軸タイトル" + colnostr] = "圧力(kPa)";
                        distdr["グラフ縦軸書式" + colnostr] = "F0";
                        if (rangeMax - rangeMin <= 50) {
                            rangeStep = 10m;
                        } else if (rangeMax - rangeMin <= 100) {
                            rangeStep = 20m;
                        } else if (rangeMax - rangeMin <= 300) {
                            rangeStep = 50m;
                        } else if (rangeMax - rangeMin <= 500) {
                            rangeStep = 100m;
                        } else {
                            rangeStep = 200m;
                        }
                        if (rangeMax == rangeMin) {
                        rangeStep = 1m;
                        }

                        break;
                    default:
                        distdr["グラフタイトル" + colnostr] = "圧力変化";
                        distdr["グラフ縦軸タイトル" + colnostr] = "圧力(MPa)";
                        distdr["グラフ縦軸書式" + colnostr] = "F2";
                        // Example: a range of 0 to 2.0 MPa spans 2.0, so the step is 0.5.
                        if (rangeMax - rangeMin <= 0.1m) {
                            rangeStep = 0.02m;
                        } else if (rangeMax - rangeMin <= 0.3m) {
                            rangeStep = 0.05m;
                        } else if (rangeMax - rangeMin <= 0.7m) {
                            rangeStep = 0.1m;
                        } else if (rangeMax - rangeMin <= 1.2m) {
                            rangeStep = 0.2m;
                        } else if (rangeMax - rangeMin <= 3.0m) {
                            rangeStep = 0.5m;
                        } else {
                            rangeStep = 1m;
                        }
                        break;
                }

            // Equal bounds override the step with 1 for every device model.
            if (rangeMax == rangeMin) {
                rangeStep = 1m;
            }

            distdr["グラフ縦軸最小値" + colnostr] = rangeMin;
            distdr["グラフ縦軸最大値" + colnostr] = rangeMax;
            distdr["グラフ縦軸ステップ" + colnostr] = rangeStep;
            distdr["グラフ横軸タイトル" + colnostr] = "経過時間(" + timeUnit + ")";
            // The axis maximum and step are the b4 and a1 computed above. The F1 format keeps one
            // decimal, because a base step of 0.5 can produce half units.
            distdr["グラフ横軸最大値" + colnostr] = b4;
            distdr["グラフ横軸ステップ" + colnostr] = a1;
            if (stepSize == 0.5m) {
                distdr["グラフ横軸書式" + colnostr] = "F1";
            } else {
                distdr["グラフ横軸書式" + colnostr] = "0;(0)";
            }

            // 気温
            distdr["気温表示" + colnostr] = sourcedr.温度表示;
            // The secondary temperature axis is fixed at -10 to 50 ℃ in steps of 10, and the title
            // names both quantities.
            if (sourcedr.温度表示) {
                switch (sourcedr.試験器機種) {
                    case "満水Ⅱ":
                    case "満水Ⅲ":
                        distdr["グラフタイトル" + colnostr] = "水位・気温変化";
                        break;
                    case "圧力Ⅱ":
                    case "圧力Ⅲ":
                    case "空圧Ⅲ":
                    default:
                        distdr["グラフタイトル" + colnostr] = "圧力・気温変化";
                        break;
                }
                distdr["グラフ縦軸2タイトル" + colnostr] = "気温(℃)";
                distdr["グラフ縦軸2書式" + colnostr] = "F0";
                distdr["グラフ縦軸2最小値" + colnostr] = -10m;
                distdr["グラフ縦軸2最大値" + colnostr] = 50m;
                distdr["グラフ縦軸2ステップ" + colnostr] = 10m;
                distdr["気温変化" + colnostr] = sourcedr.初温度 + " ／ " + sourcedr.終温度;
            } else {
                // データ構造上、不正アクセス防止用に共通的なデータを2つ入れている。
                distdr["グラフ縦軸2タイトル" + colnostr] = distdr["グラフ縦軸タイトル" + colnostr];
                distdr["グラフ縦軸2書式" + colnostr] = distdr["グラフ縦軸書式" + colnostr];
                distdr["グラフ縦軸2最小値" + colnostr] = distdr["グラフ縦軸最小値" + colnostr];
                distdr["グラフ縦軸2最大値" + colnostr] = distdr["グラフ縦軸最大値" + colnostr];
                distdr["グラフ縦軸2ステップ" + colnostr] = distdr["グラフ縦軸ステップ" + colnostr];
            }

            // データ
            if ((bool)sourcedr["写真1_ena"]) {
                distdr["写真" + colnostr] = sourcedr.写真1;
            } else {
                distdr["写真" + colnostr] = null;
            }
        }

        /// <summary>
        /// Runs for each subreport that the local report processes. It looks up the main report's
        /// data sources by name and hands the requested ones to the subreport, skipping names it
        /// cannot find. Data source names must be unique, because Dictionary.Add throws on a
        /// repeated key.
        /// </summary>
        void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e) {
            LocalReport localReport = (LocalReport)sender;

            //DataSource名と、ReportDataSourceのDictionaryを作る
            Dictionary<string, ReportDataSource> dsDictionary = new Dictionary<string, ReportDataSource>();

            foreach (ReportDataSource s in localReport.DataSources) {
                dsDictionary.Add(s.Name, s);
            }

            //SubreportProcessingEventArgs.DataSourceNamesにより、
            //Reportで要求されているのSource名を取得してデータソースを追加
            foreach (string name in e.DataSourceNames) {
                if (dsDictionary.ContainsKey(name)) {
                    //ReportのDataSourceに追加
                    e.DataSources.Add(dsDictionary[name]);
                }
            }
        }

        /// <summary>
        /// Load handler wired in InitializeComponent; it has an empty body.
        /// </summary>
        private void _5_ReportForm_Load(object sender, EventArgs e) {
        }
    }
}
