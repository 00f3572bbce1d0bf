/*
 * Builds the data behind a local report: one header row for each selected measurement row, plus a
 * thinned series of chart points for each one. The constructor copies the shared project details
 * from the master row into every header row. It then calls ChartDataSet, which adjusts the samples
 * for their data version, picks horizontal-axis units and gridlines from the run length and
 * sampling period, and emits chart rows. ChartDataSet also fills in results, vertical-axis ranges
 * and photo padding. Header rows and chart rows share データNo. Subreports get the main report's data
 * sources by name, and the viewer's export menus hide WORD and EXCEL.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace miru2_report {
    public class _5_ReportForm1Data : UserControl {
        /// <summary>
        /// With the designer constructor the data set stays empty and no subreport handler is
        /// attached.
        /// </summary>
        public _5_ReportForm1Data() {
            InitializeComponent();
        }

        public _5_ReportForm1Data(MainData.MainDataDataTable maintable, MasterData.工事情報Row master, string title) {
            InitializeComponent();
            // Set after InitializeComponent, so it replaces the font-based scaling that the
            // designer applies.
            this.AutoScaleMode = AutoScaleMode.None;

            // UIを初期化
            foreach (var item in this.FindToolStrip(reportViewer1).Items) {
                if (item is System.Windows.Forms.ToolStripDropDownButton button) {
                    button.DropDownOpening += this.button_DropDownOpening;
                }
            }

            // The filter uses the 選択 column as a boolean expression, so only the checked rows are
            // included. Each one becomes one header row with its own chart series.
            DataRow[] srcdr = maintable.Select("選択");

            for (int i = 0; i < srcdr.Length; i++) {
                // Master fields are repeated into every header row, and each font size is a fixed
                // 10pt string that the report reads.
                Report1DataSet.Report1DataRow data = report1DataSet.Report1Data.NewReport1DataRow();
                data.帳票タイトル = title;
                data.工事名称 = master.工事名称;
                data.工事名称title = master.工事名称title;
                data.工事会社表示 = master.工事会社表示;
                data.工事会社title = master.工事会社title;
                data.工事会社titleFsize = "10pt";
                data.工事会社 = master.工事会社;
                data.工事会社Fsize = "10pt";
                data.工事責任者表示 = master.工事責任者表示;
                data.工事責任者title = master.工事責任者title;
                data.工事責任者titleFsize = "10pt";
                data.工事責任者 = master.工事責任者;
                data.工事責任者Fsize = "10pt";
                data.試験会社表示 = master.試験会社表示;
                data.試験会社title = master.試験会社title;
                data.試験会社titleFsize = "10pt";
                data.試験会社 = master.試験会社;
                data.試験会社Fsize = "10pt";
                data.試験責任者表示 = master.試験責任者表示;
                data.試験責任者title = master.試験責任者title;
                data.試験責任者titleFsize = "10pt";
                data.試験責任者 = master.試験責任者;
                data.試験責任者Fsize = "10pt";
                data.担当者title = master.試験担当者title;
                data.担当者Fsize = "10pt";
                data.配管延長表示 = master.配管延長表示;
                data.接合数表示 = master.接合数表示;
                data.漏洩数表示 = master.漏洩数表示;
                data.確認欄表示 = master.確認欄表示;
                // The zero-based index i is also stamped on every chart row that ChartDataSet
                // makes for this source row. The report uses it to pair a header with its series.
                data.データNo = i;
                this.ChartDataSet(srcdr[i] as MainData.MainDataRow, data, i);
                report1DataSet.Report1Data.AddReport1DataRow(data);
            }

            // Lets the viewer show an estimated page count instead of paginating the whole report
            // first.
            reportViewer1.PageCountMode = PageCountMode.Estimate;
            // Subreports get their data only through this handler, which is attached once, after
            // all rows exist.
            reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
        }

        // データ編集メソッド
        private void ChartDataSet(MainData.MainDataRow sourcedr, Report1DataSet.Report1DataRow distdr, int datano) {
            // Adds chart rows for one measurement and fills the test-specific columns of distdr.
            // data collects the plotted values and artmp the temperatures, and both are read by
            // sample position.
            List<decimal> data = new List<decimal>();
            List<decimal> artmp = new List<decimal>();
            string unit;
            decimal gap;
            decimal endtime;
            decimal unittime;
            decimal step;
            decimal xtemp;
            decimal x;
            int j;
            decimal tmp;
            decimal xmax, xmin, ystep;
            Image img;
            decimal filesize;

            // 受信及びグラフ表示用手直し
            switch (sourcedr.データバージョン) {
                // For version 2, datacnt is a fixed sample count for each 試験時間, with 24時間 and 48時間
                // sharing 1440.
                case 2:
                data.AddRange(sourcedr.データ);
                int datacnt;
                switch (sourcedr.試験時間) {
                    case "フリー":
                    datacnt = 2160;
                    break;
                    case "10分":
                    datacnt = 60;
                    break;
                    case "30分":
                    datacnt = 180;
                    break;
                    case "60分":
                    datacnt = 360;
                    break;
                    case "2時間":
                    datacnt = 720;
                    break;
                    case "24時間":
                    case "48時間":
                    datacnt = 1440;
                    break;
                    default:
                    // An unlisted 試験時間 keeps the whole sample area.
                    datacnt = data.Count;
                    break;
                }

                // フリー時間対応フォーマットチェック
                if (data.Count > datacnt) {
                    // Drops samples past datacnt: for example, 2160 stored values with 10分 keep
                    // only the first 60.
                    data.RemoveRange(datacnt, data.Count - datacnt);
                }

                int stopdata;
                if (sourcedr.試験種別 == "満水") {
                    stopdata = -20;
                } else {
                    stopdata = 0;
                }

                // Version 2 data ends with the stop value (-20 for 満水, otherwise 0) when the run
                // finished its full length; otherwise the recorded final value is added as the
                // last point. This assumes the data has at least datacnt points, so a short
                // recording throws here.
                if (data[datacnt - 1] != stopdata) {
                    if (sourcedr.試験種別 == "満水") {
                        data.Add(decimal.Parse(sourcedr.水位変化));
                    } else {
                        data.Add(decimal.Parse(sourcedr.終圧));
                    }
                }
                break;
                // Version 3 gets a starting point placed first in both lists, so index 0 is time
                // zero and the temperatures stay aligned with the values. Any other version adds
                // no points.
                case 3:
                if (sourcedr.試験種別 == "満水") {
                    data.Add(0.1M); // 横軸0の値を追加するだけ
                } else {
                    data.Add(sourcedr.初圧Ⅲ);
                }

                data.AddRange(sourcedr.データ);
                artmp.Add(decimal.Parse(sourcedr.初温度));
                artmp.AddRange(sourcedr.温度データ);
                break;
            }


            // グラフ表示データ編集
            // 測定周期発生テーブル作成
            switch (sourcedr.測定周期) {
                // unittime is the sampling period in hundredths of a second: 1s is 100 and 1m is
                // 6000. An unknown period gives 0, which makes every sample time and the axis
                // length 0.
                case "0.1s":
                unittime = 10;
                break;
                case "0.25s":
                unittime = 25;
                break;
                case "0.5s":
                unittime = 50;
                break;
                case "1s":
                unittime = 100;
                break;
                case "2s":
                unittime = 200;
                break;
                case "5s":
                unittime = 500;
                break;
                case "10s":
                unittime = 1000;
                break;
                case "20s":
                unittime = 2000;
                break;
                case "30s":
                unittime = 3000;
                break;
                case "1m":
                unittime = 6000;
                break;
                case "2m":
                unittime = 12000;
                break;
                case "5m":
                unittime = 30000;
                break;
                case "10m":
                unittime = 60000;
                break;
                case "20m":
                unittime = 120000;
                break;
                default:
                unittime = 0;
                break;
            }

            // 横軸設定
            endtime = (uint) (data.Count - 1) * unittime;
            if (endtime <= 180 * 10 * 60 * 10) {
                unit = "min";
                tmp = 600 * 10;
                xtemp = endtime / tmp;
                // Minute steps grow with the run: 0.5 up to 9 min, 1 up to 36 min, and 5 beyond
                // that.
                if (xtemp <= 9M) {
                    step = 0.5M;
                } else if (xtemp <= 36M) {
                    step = 1M;
                } else {
                    step = 5M;
                }
            } else if (endtime > 180 * 10 * 60 * 10 && endtime <= 144 * 60 * 600 * 10) {
                unit = "hour";
                tmp = 60 * 600 * 10;
                xtemp = endtime / tmp;
                step = 1M;
            } else {
                unit = "day";
                tmp = 1440 * 60 * 10 * 10;
                xtemp = endtime / tmp;
                step = 1M;
            }

            gap = 6;

            uint wait = 0;
            decimal interval = 0;
            decimal ytime = 0;
            decimal value;
            decimal latesttime;
            decimal latestvalue;
            j = 1;
            // Picks the smallest multiple of step whose six gridlines (gap) cover the run. With 60
            // min and step 5, the interval is 10 and the axis maximum is 60. At least one step is
            // taken, so a run of length 0 still gets an interval and the cut below ends.
            do {
                interval = step * j;
                ytime = interval * gap;
                j++;
            } while (ytime < xtemp);

            // Trims whole intervals while the axis still covers the run. For 25 min with step 1,
            // the search above stops at interval 5 and axis 30, and this cuts the axis to 25.
            while (ytime - interval >= xtemp) {
                ytime = ytime - interval;
            }

            // x is half an interval in hundredths of a second, and wait is how many samples fill
            // it, so about two points are plotted for each gridline. Example: a 10 min interval at
            // 1s gives x = 30000 and wait = 300. An unknown period or a very short interval plots
            // every sample.
            x = (uint) (interval * tmp / 2);
            if (unittime > 0 && x > unittime) {
                wait = (uint) (x / unittime);
            } else {
                wait = 1;
            }

            // value is one sampling period in axis units; for 1s on a minute axis it is 100/6000,
            // so sample 300 plots at 5.0.
            value = unittime / tmp;


            // サンプルデータ
            latestvalue = data[0];
            latesttime = data[0];

            int listcnt = 0;
            // Only every wait-th sample from index 0 becomes a chart row, so the last sample is
            // plotted only when its index is a multiple of wait. With 3601 samples and wait 300,
            // indices 0 through 3600 give 13 rows.
            while (listcnt < data.Count) {
                Report1DataSet.Report1DataChartRow dr = report1DataSet.Report1DataChart.NewReport1DataChartRow();
                dr.データNo = datano;
                dr.時間 = Math.Round(listcnt * value, 1);
                dr.値 = data[listcnt];

                // artmp is read at the same index as data, so it needs an entry for every plotted
                // position.
                if (sourcedr.温度表示) {
                    dr.気温 = artmp[listcnt];
                }

                if (data[listcnt] > latestvalue) {
                    latestvalue = data[listcnt];
                }

                if (data[listcnt] < latesttime) {
                    latesttime = data[listcnt];
                }

                report1DataSet.Report1DataChart.AddReport1DataChartRow(dr);

                listcnt += (int) wait;
            }

            // 帳票データ編集
            distdr.棟場所 = sourcedr.棟場所;
            distdr.棟場所Fsize = "10pt";
            distdr.室系統 = sourcedr.室系統;
            distdr.室系統Fsize = "10pt";
            distdr.配管用途 = sourcedr.配管用途;
            distdr.配管用途Fsize = "10pt";
            distdr.試験種別 = sourcedr.試験種別;
            distdr.接合種別 = sourcedr.接合種別;
            distdr.接合種別Fsize = "10pt";
            distdr.配管材料 = sourcedr.配管材料;
            distdr.配管材料Fsize = "10pt";
            distdr.配管延長 = sourcedr.配管延長;
            distdr.接合数 = sourcedr.接合数;
            distdr.漏洩数 = sourcedr.漏洩数;
            distdr.開始日時 = sourcedr.開始日時;
            distdr.合否 = sourcedr.合否;
            distdr.担当者 = sourcedr.担当者;
            distdr.時間基準 = sourcedr.試験時間 + "／" + sourcedr.判定基準;
            // The value column depends on the instrument model: water level for the 満水 models, and
            // initial and final pressure in MPa or kPa for the others. An unlisted model leaves
            // both columns unset.
            switch (sourcedr.試験器機種) {
                case "満水Ⅱ":
                case "満水Ⅲ":
                distdr.圧水位タイトル = "水位変化(mm)";
                distdr.圧水位 = sourcedr.水位変化;
                break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":
                distdr.圧水位タイトル = "初圧／終圧(MPa)";
                distdr.圧水位 = sourcedr.初圧 + "／" + sourcedr.終圧;
                break;
                case "空圧Ⅲ":
                // 空圧追加
                distdr.圧水位タイトル = "初圧／終圧(kPa)";
                distdr.圧水位 = sourcedr.初圧 + "／" + sourcedr.終圧;
                break;
            }

            // xmax and xmin become the vertical-axis limits, larger first, whichever order the two
            // graph ranges were entered in.
            if (sourcedr.グラフ範囲1 > sourcedr.グラフ範囲2) {
                xmax = sourcedr.グラフ範囲1;
                xmin = sourcedr.グラフ範囲2;
            } else {
                xmax = sourcedr.グラフ範囲2;
                xmin = sourcedr.グラフ範囲1;
            }

            // The vertical step is picked from the span. For example, an MPa span of 0.5 falls
            // under 0.7 and gets 0.1, and a 満水 span of 10 mm gets 2. Unlisted models use the MPa
            // settings.
            switch (sourcedr.試験器機種) {
                case "満水Ⅱ":
                case "満水Ⅲ":
                distdr.グラフタイトル = "水位変化";
                distdr.グラフ縦軸タイトル = "水位(mm)";
                distdr.グラフ縦軸書式 = "F1";
                if (xmax - xmin <= 7) {
                    ystep = 1;
                } else if (xmax - xmin <= 15) {
                    ystep = 2;
                } else {
                    ystep = 3;
                }
                break;
                case "圧力Ⅱ":
                case "圧力Ⅲ":
                default:
                distdr.グラフタイトル = "圧力変化";
                distdr.グラフ縦軸タイトル = "圧力(MPa)";
                distdr.グラフ縦軸書式 = "F2";
                if (xmax - xmin <= 0.1M) {
                    ystep = 0.02M;
                } else if (xmax - xmin <= 0.3M) {
                    ystep = 0.05M;
                } else if (xmax - xmin <= 0.7M) {
                    ystep = 0.1M;
                } else if (xmax - xmin <= 1.2M) {
                    ystep = 0.2M;
                } else if (xmax - xmin <= 3M) {
                    ystep = 0.5M;
                } else {
                    ystep = 1M;
                }

                break;
                case "空圧Ⅲ":
                // 空圧追加
                distdr.グラフタイトル = "圧力変化";
                distdr.グラフ縦軸タイトル = "圧力(kPa)";
                distdr.グラフ縦軸書式 = "F0";
                if (xmax - xmin <= 50M) {
                    ystep = 10.0M;
                } else if (xmax - xmin <= 100M) {
                    ystep = 20.0M;
                } else if (xmax - xmin <= 300M) {
                    ystep = 50.0M;
                } else if (xmax - xmin <= 500M) {
                    ystep = 100.0M;
                } else {
                    ystep = 200.0M;
                }

                break;
            }

            // Equal limits override every model's choice with a step of 1.
            if (xmax == xmin) {
                ystep = 1M;
            }

            distdr.グラフ縦軸最小値 = xmin;
            distdr.グラフ縦軸最大値 = xmax;
            distdr.グラフ縦軸ステップ = ystep;
            distdr.グラフ横軸タイトル = "経過時間(" + unit + ")";
            // The horizontal maximum and step come from the gridline search above, in the unit
            // named in the axis title.
            distdr.グラフ横軸最大値 = ytime;
            distdr.グラフ横軸ステップ = interval;
            // Only the 0.5 minute step needs a decimal label. Other steps show whole numbers, with
            // negatives in parentheses.
            if (step == 0.5M) {
                distdr.グラフ横軸書式 = "F1";
            } else {
                distdr.グラフ横軸書式 = "0;(0)";
            }

            distdr.気温表示 = sourcedr.温度表示;
            // With temperature shown, the second axis is fixed at -10 to 50 ℃ in steps of 10.
            // Otherwise it repeats the first axis so both sides match.
            if (sourcedr.温度表示) {
                switch (sourcedr.試験器機種) {
                    case "満水Ⅱ":
                    case "満水Ⅲ":
                    distdr.グラフタイトル = "水位・気温変化";
                    break;
                    case "圧力Ⅱ":
                    case "圧力Ⅲ":
                    case "空圧Ⅲ":
                    default:
                    // 空圧追加
                    distdr.グラフタイトル = "圧力・気温変化";
                    break;
                }

                distdr.グラフ縦軸2タイトル = "気温(℃)";
                distdr.グラフ縦軸2書式 = "F0";
                distdr.グラフ縦軸2最小値 = -10;
                distdr.グラフ縦軸2最大値 = 50;
                distdr.グラフ縦軸2ステップ = 10;
                distdr.気温変化 = sourcedr.初温度 + " ／ " + sourcedr.終温度;
            } else {
                distdr.グラフ縦軸2タイトル = distdr.グラフ縦軸タイトル;
                distdr.グラフ縦軸2書式 = distdr.グラフ縦軸書式;
                distdr.グラフ縦軸2最小値 = distdr.グラフ縦軸最小値;
                distdr.グラフ縦軸2最大値 = distdr.グラフ縦軸最大値;
                distdr.グラフ縦軸2ステップ = distdr.グラフ縦軸ステップ;
            }

            distdr.シリアル = sourcedr.シリアル;

            if (sourcedr.写真1_ena) {
                distdr.写真1 = sourcedr.写真1;
            } else {
                distdr.写真1 = null;
            }

            distdr.写真1タイトル = sourcedr.写真1title;

            // Works out padding so that the photo fits an 88 x 66 mm box, centered, with a 2 mm
            // margin. A photo at least as wide as the box (4:3) fills its width, a narrower one
            // its height. Example: a 4:3 photo gives (66 - 88/1.3333)/2 + 2 = 2.0000mm top padding.
            // The image is decoded even when the photo is turned off, so 写真1 must hold valid image
            // bytes.
            img = Image.FromStream(new MemoryStream(sourcedr.写真1));
            filesize = (decimal) img.Width / img.Height;
            img.Dispose();
            if (filesize >= 88M / 66M) {
                distdr.写真1_PadH = "2mm";
                distdr.写真1_PadV = ((66 - 88 / filesize) / 2 + 2).ToString("F4") + "mm";
            } else {
                distdr.写真1_PadV = "2mm";
                distdr.写真1_PadH = ((88 - 66 * filesize) / 2 + 2).ToString("F4") + "mm";
            }

            if (sourcedr.写真2_ena) {
                distdr.写真2 = sourcedr.写真2;
            } else {
                distdr.写真2 = null;
            }

            distdr.写真2タイトル = sourcedr.写真2title;

            // Uses the same padding rule as photo 1. A 3:4 portrait gives (88 - 66 × 0.75) / 2 + 2
            // = 21.2500mm of side padding.
            img = Image.FromStream(new MemoryStream(sourcedr.写真2));
            filesize = (decimal) img.Width / img.Height;
            img.Dispose();
            if (filesize >= 88M / 66M) {
                distdr.写真2_PadH = "2mm";
                distdr.写真2_PadV = ((66 - 88 / filesize) / 2 + 2).ToString("F4") + "mm";
            } else {
                distdr.写真2_PadV = "2mm";
                distdr.写真2_PadH = ((88 - 66 * filesize) / 2 + 2).ToString("F4") + "mm";
            }

            distdr.備考 = sourcedr.備考;
        }

        /// <summary>
        /// Hands a subreport each main-report data source it asks for by name, and skips names that
        /// are not found. Names must be unique, since Dictionary.Add throws on a duplicate.
        /// </summary>
        private void LocalReport_SubreportProcessing(object sender,
            SubreportProcessingEventArgs e) {
            LocalReport report = (LocalReport) sender;
            Dictionary<string, ReportDataSource> dataSourcesDic = new Dictionary<string, ReportDataSource>();

            foreach (ReportDataSource dataSource in report.DataSources) {
                dataSourcesDic.Add(dataSource.Name, dataSource);
            }

            foreach (string name in e.DataSourceNames) {
                if (dataSourcesDic.ContainsKey(name)) {
                    e.DataSources.Add(dataSourcesDic[name]);
                }
            }
        }

        // ツールバー
        private ToolStrip FindToolStrip(Control ctl) {
            // Depth-first search that returns the first ToolStrip found, or null when the control
            // tree has none.
            ToolStrip ts = ctl as ToolStrip;
            if (ts == null) {
                foreach (Control child in ctl.Controls) {
                    ts = FindToolStrip(child);
                    if (ts != null) {
                        break;
                    }
                }
            }

            return ts;
        }

        // 見せる必要の無いボタン
        private void button_DropDownOpening(object sender, EventArgs e) {
            // Runs each time a menu opens and hides entries whose text is WORD or EXCEL, ignoring
            // case. Every other entry keeps its visibility.
            foreach (ToolStripDropDownItem item in ((ToolStripDropDownButton) sender).DropDownItems) {
                if (item.Text.Equals("WORD", StringComparison.InvariantCultureIgnoreCase) ||
                    item.Text.Equals("EXCEL", StringComparison.InvariantCultureIgnoreCase)) {
                    item.Visible = false;
                }
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The container holds the two binding sources created in InitializeComponent.
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.Report1DataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.report1DataSet = new miru2_report.Report1DataSet();
            this.Report1DataChartBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize) (this.Report1DataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.report1DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.Report1DataChartBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Report1DataBindingSource
            // 
            this.Report1DataBindingSource.DataMember = "Report1Data";
            this.Report1DataBindingSource.DataSource = this.report1DataSet;
            // 
            // report1DataSet
            // 
            this.report1DataSet.DataSetName = "Report1DataSet";
            this.report1DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Report1DataChartBindingSource
            // 
            this.Report1DataChartBindingSource.DataMember = "Report1DataChart";
            this.Report1DataChartBindingSource.DataSource = this.report1DataSet;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "Report1Data";
            reportDataSource1.Value = this.Report1DataBindingSource;
            reportDataSource2.Name = "Report1DataChart";
            reportDataSource2.Value = this.Report1DataChartBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "miru2_report.Report1Data.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.ShowContextMenu = false;
            this.reportViewer1.Size = new System.Drawing.Size(666, 566);
            this.reportViewer1.TabIndex = 0;
            // 
            // _5_ReportForm1Data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "_5_ReportForm1Data";
            this.Size = new System.Drawing.Size(666, 566);
            ((System.ComponentModel.ISupportInitialize) (this.Report1DataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.report1DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.Report1DataChartBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public so the hosting window can refresh the report once it has loaded.
        /// </summary>
        public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        /// <summary>
        /// Holds the Report1Data header rows and the Report1DataChart point rows, which the two
        /// binding sources expose to the report under those names.
        /// </summary>
        public Report1DataSet report1DataSet;
        private System.Windows.Forms.BindingSource Report1DataBindingSource;
        private System.Windows.Forms.BindingSource Report1DataChartBindingSource;
    }
}
