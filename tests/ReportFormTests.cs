/*
 * Tests _5_ReportForm, the data-sheet report that lays records four slots to a page and starts a
 * new page when the building or the grouping column changes. Report builds it from rows and the
 * shared project row, and the tests inspect the ReportData pages and the ReportChartData1 points.
 * The chart tests trace how version 2 and version 3 samples are thinned, cut at the test time and
 * closed with a final value. Within runs a build on a pool thread with a 30-second limit.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace miru2_report.Tests
{
    public class ReportFormTests
    {
        /// <summary>
        /// shubetsu names the grouping column; each call adds one more project row to the shared
        /// Data.
        /// </summary>
        static _5_ReportForm Report(string shubetsu, params MainData.MainDataRow[] rows)
        {
            return new _5_ReportForm(Records.List(rows), shubetsu, Records.Project(), "圧力試験データシート");
        }

        [Fact]
        public void The_report_refreshes_and_renders_the_records_of_each_page()
        {
            var rf = Report("室系統", Records.Td2("A棟", "竪主管"), Records.Td2("B棟", "枝管"));

            rf.reportViewer1.RefreshReport();
            string text = Encoding.UTF8.GetString(rf.reportViewer1.LocalReport.Render("PDF"));

            Assert.Contains("[ReportData]", text);
            Assert.Contains("\tA棟\t", text);
            Assert.Contains("\tB棟\t", text);
            Assert.Contains("[ChartData1]", text);
            var page = rf.reportDataset.ReportData[0];
            Assert.Equal("圧力試験データシート", page.帳票タイトル);
            // The long test company name from Records.Project gets 8.5pt, while the construction
            // company gets 10.5pt.
            Assert.Equal("10.5pt", page.工事会社Fsize);
            Assert.Equal("8.5pt", page.試験会社Fsize);
        }

        [Fact]
        public void Records_share_a_page_until_the_building_or_the_shubetsu_column_changes()
        {
            var rf = Report("室系統", Records.Td2("A棟", "竪主管"), Records.Td2("A棟", "竪主管"), Records.Td2("A棟", "枝管"), Records.Td2("B棟", "枝管"));

            var pages = rf.reportDataset.ReportData;
            Assert.Equal(3, pages.Count);
            Assert.Equal(new short[] { 1, 2, 3 }, pages.Select(p => p.ページ));
            // Two A棟/竪主管 records share page 1; unused slots 3 and 4 hold データNo 0 with their charts
            // hidden.
            Assert.Equal(new object[] { 0, 1, 0, 0 }, Enumerable.Range(1, 4).Select(n => pages[0]["データNo" + n]));
            Assert.Equal(new object[] { true, true, false, false }, Enumerable.Range(1, 4).Select(n => pages[0]["グラフ表示" + n]));
            Assert.Equal(2, pages[1]["データNo1"]);
            Assert.Equal("B棟", pages[2]["棟場所1"]);
            Assert.Equal("室系統", pages[2].帳票書式);
            // Every page carries the header, the last one too, begun by the change to B棟.
            Assert.All(pages, p => Assert.Equal(new[] { "圧力試験データシート", "テスト工事", "見本建設", "10.5pt" }, new[] { p.帳票タイトル, p.工事名称, p.工事会社, p.工事会社Fsize }));
        }

        [Fact]
        public void A_second_photo_takes_a_slot_and_never_starts_on_slot_4()
        {
            var withTwo = Records.Td2("A棟", "竪主管");
            withTwo.写真2_ena = true;
            withTwo.備考2 = "2枚目";
            // Grouped by 配管用途, all four records share one group; three fill slots 1 to 3 and
            // withTwo moves to page 2.
            var rf = Report("配管用途", Records.Td2("A棟", "竪主管"), Records.Td2("A棟", "竪主管"), Records.Td2("A棟", "竪主管"), withTwo);

            var pages = rf.reportDataset.ReportData;
            Assert.Equal(2, pages.Count);
            Assert.Equal(false, pages[0]["グラフ表示4"]);
            Assert.Equal(DBNull.Value, pages[0]["写真4"]);
            Assert.Equal(3, pages[1]["データNo1"]);
            Assert.Equal(withTwo.写真1, pages[1]["写真1"]);
            Assert.Equal(withTwo.写真2, pages[1]["写真2"]);
            // The second photo's remark goes to the slot beside the record's own.
            Assert.Equal("2枚目", pages[1]["備考2"]);
            Assert.Equal(false, pages[1]["グラフ表示2"]);
            Assert.All(pages, p => Assert.Equal("テスト工事", p.工事名称));
        }

        [Fact]
        public void A_version_2_chart_is_cut_to_the_test_time_and_ends_on_the_final_value()
        {
            // 10分 at 10s keeps 60 samples; the final 終圧 is appended; every 6th point is plotted.
            var rf = Report("室系統", Records.Td2("A棟", "竪主管", samples: 75));

            var points = rf.reportDataset.ReportChartData1;
            // Samples 0, 6, ..., 54 give ten points at minutes 0 to 9, and the final 終圧 adds an
            // eleventh at minute 10, so the 15 samples past 60 are dropped.
            Assert.Equal(11, points.Count);
            Assert.Equal(10.0m, points[10].時間);
            Assert.Equal(1.45m, points[10].値);
            Assert.Equal(1.5m, points[9].値);
            var page = rf.reportDataset.ReportData[0];
            // A 10-minute axis with a step of 2.
            Assert.Equal(10m, page["グラフ横軸最大値1"]);
            Assert.Equal(2m, page["グラフ横軸ステップ1"]);
            Assert.Equal("経過時間(min)", page["グラフ横軸タイトル1"]);
        }

        [Fact]
        public void A_version_2_water_chart_drops_the_unused_filler_readings_and_ends_on_the_last_reading()
        {
            var row = Records.Td2("A棟", "竪主管", kind: "満水");
            // 30 readings of -1.0 followed by 30 filler readings of -20.
            row.データ = Enumerable.Repeat(-1.0m, 30).Concat(Enumerable.Repeat(-20m, 30)).ToArray();

            var rf = Report("室系統", row);

            var points = rf.reportDataset.ReportChartData1;
            // No -20 reading appears among the points, so the filler is cut off.
            Assert.All(points, p => Assert.Equal(-1.0m, p.値));
            // Every 3rd of the 30 readings, then the 30th, which the step skips.
            Assert.Equal(11, points.Count);
            // The last point sits at 4.8 on the time axis.
            Assert.Equal(4.8m, points.Last().時間);
        }

        [Fact]
        public void A_record_with_an_unlisted_period_or_duration_is_charted_without_hanging()
        {
            var period = Records.Td2("A棟", "竪主管");
            period.測定周期 = "";
            var duration = Records.Td2("A棟", "竪主管");
            duration.試験時間 = "";

            var rf = Within(() => Report("室系統", period, duration));

            var points = rf.reportDataset.ReportChartData1;
            // Every reading of the first record sits at time 0; the second keeps its 60 readings
            // and the final value.
            Assert.Equal(61, points.Count(p => p.データNo == 0 && p.時間 == 0));
            // Of the 61 readings at time 0, 60 are samples and one is the final value.
            Assert.Equal(1.45m, points.Last(p => p.データNo == 1).値);
        }

        /// <summary>Builds the report on another thread and fails if it does not finish.</summary>
        internal static T Within<T>(Func<T> build)
        {
            // Task.Run keeps a hang from blocking the test thread; task.Result rethrows a build
            // failure wrapped in an AggregateException.
            var task = System.Threading.Tasks.Task.Run(build);
            Assert.True(task.Wait(TimeSpan.FromSeconds(30)), "the report did not finish");
            return task.Result;
        }

        [Fact]
        public void A_version_3_chart_starts_at_the_initial_point_with_temperatures_beside_the_values()
        {
            var rf = Report("室系統", Records.Td3(60, temperature: true));

            var points = rf.reportDataset.ReportChartData1;
            // 60 samples at a step of 15 give the initial point from 初圧Ⅲ and 初温度, then samples 15,
            // 30, 45 and 60.
            Assert.Equal(5, points.Count);
            Assert.Equal(1.512m, points[0].値);
            Assert.Equal(21m, points[0].気温);
            // Sample i = 15 is 1.5 - 0.015 = 1.485, with temperature 20 + 15 % 5 = 20.
            Assert.Equal(1.5m - 15 / 1000m, points[1].値);
            Assert.Equal(20m, points[1].気温);
            var page = rf.reportDataset.ReportData[0];
            Assert.Equal(true, page["気温表示1"]);
            Assert.Equal("圧力・気温変化", page["グラフタイトル1"]);
            // Initial and final temperatures are joined by a full-width slash.
            Assert.Equal("21 ／ 23", page["気温変化1"]);
            Assert.Equal("F1", page["グラフ横軸書式1"]);
        }

        [Fact]
        public void The_vertical_axis_takes_the_range_in_either_order_and_a_step_by_its_width()
        {
            var water = Records.Td2("A棟", "竪主管", kind: "満水");
            water.グラフ範囲1 = -12.0m;
            water.グラフ範囲2 = 2.0m;
            var pressure = Records.Td2("B棟", "竪主管");
            pressure.グラフ範囲1 = 0.5m;
            pressure.グラフ範囲2 = 0.0m;

            var pages = Report("室系統", water, pressure).reportDataset.ReportData;

            // Water -12 to 2 gives min -12, max 2 and step 2; the reversed pressure pair 0.5 to 0
            // becomes 0 to 0.5 with step 0.1, and the second vertical axis uses the same step.
            Assert.Equal(new object[] { -12.0m, 2.0m, 2m }, new[] { pages[0]["グラフ縦軸最小値1"], pages[0]["グラフ縦軸最大値1"], pages[0]["グラフ縦軸ステップ1"] });
            Assert.Equal(new object[] { 0.0m, 0.5m, 0.1m }, new[] { pages[1]["グラフ縦軸最小値1"], pages[1]["グラフ縦軸最大値1"], pages[1]["グラフ縦軸ステップ1"] });
            Assert.Equal(pages[1]["グラフ縦軸ステップ1"], pages[1]["グラフ縦軸2ステップ1"]);
        }

        [Fact]
        public void The_export_menu_hides_Excel_and_Word_when_it_opens()
        {
            var rf = Report("室系統", Records.Td2("A棟", "竪主管"));
            var strip = rf.reportViewer1.Controls.OfType<ToolStrip>().Single();
            var export = strip.Items.OfType<ToolStripDropDownButton>().Single();

            // The items are checked after the drop-down opens; only the PDF item stays Available.
            export.ShowDropDown();

            var visible = export.DropDownItems.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text);
            Assert.Equal(new[] { "PDF" }, visible);
        }
    }
}
