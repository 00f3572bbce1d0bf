/*
 * Tests the report controls other than _5_ReportForm: each is built from MainData rows and a
 * MasterData project row. The tests then inspect the DataSet the control filled and sometimes its
 * rendered output. _5_ReportForm1Data reads the table's 選択 column, while _5_ReportForm4Data and
 * _6_ReportSummaryKeitou take a list of rows. Tests that count rows build their own MainData so
 * the shared Records.Data does not skew them.
 */
using System;
using System.Linq;
using System.Text;
using Xunit;

namespace miru2_report.Tests
{
    /// <summary>The report controls of the other versions, built as their windows build them.</summary>
    public class ReportControlTests
    {
        /// <summary>
        /// Builds a fresh MasterData on each call; the three flags say whether length, joint and
        /// leak counts are shown, and ReportForm4Data counts them into 数表示数.
        /// </summary>
        static MasterData.工事情報Row MasterProject(bool length = true, bool joints = true, bool leaks = true)
        {
            var master = new MasterData();
            var koji = master.工事情報.New工事情報Row();
            koji.工事名称 = "マスター工事";
            koji.配管延長表示 = length;
            koji.接合数表示 = joints;
            koji.漏洩数表示 = leaks;
            master.工事情報.Add工事情報Row(koji);
            return koji;
        }

        // The control keeps its DataSet in a private designer field.
        static Report4DataSet.Report4DataDataTable Pages(_5_ReportForm4Data rf)
        {
            // If the field is renamed, GetField returns null and the test fails with a
            // NullReferenceException rather than an assertion.
            var field = typeof(_5_ReportForm4Data).GetField("report4DataSet", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return ((Report4DataSet)field.GetValue(rf)).Report4Data;
        }

        [Fact]
        public void ReportForm1Data_reports_only_the_selected_rows_each_with_its_own_chart_rows()
        {
            var data = new MainData();
            var first = Records.Td2("A棟", "竪主管", data: data);
            Records.Td2("B棟", "枝管", data: data);
            var third = Records.Td2("C棟", "横主管", kind: "満水", value: -1.0m, data: data);
            first["選択"] = true;
            third["選択"] = true;

            // Only the first and third rows are selected, so the B棟 row must be skipped and データNo
            // numbered 0, 1 over the selected rows alone.
            var rf = new _5_ReportForm1Data(data._MainData, MasterProject(), "一覧");
            rf.reportViewer1.RefreshReport();

            var rows = rf.report1DataSet.Report1Data;
            Assert.Equal(new[] { "A棟", "C棟" }, rows.Select(r => r.棟場所));
            Assert.Equal(new[] { 0, 1 }, rows.Select(r => r.データNo));
            var chart = rf.report1DataSet.Report1DataChart;
            Assert.Equal(new[] { 0, 1 }, chart.Select(c => c.データNo).Distinct());
            // The water record's chart holds only its -1.0 readings and its -1.5 level change.
            Assert.All(chart.Where(c => c.データNo == 1), c => Assert.True(c.値 == -1.0m || c.値 == -1.5m));
            // Rendering to PDF shows the report definition binds to the filled data without error.
            Assert.Contains("C棟", Encoding.UTF8.GetString(rf.reportViewer1.LocalReport.Render("PDF")));
        }

        [Fact]
        public void ReportForm1Data_pads_each_photo_by_its_aspect_ratio()
        {
            var data = new MainData();
            var row = Records.Td2("A棟", "竪主管", data: data);
            row["選択"] = true;
            // At 240 x 320 the photo is portrait, and the test expects the horizontal pad to grow
            // while the vertical pad stays at 2mm.
            row.写真1 = Records.Png(240, 320);
            var wide = Records.Td2("A棟", "竪主管", data: data);
            wide["選択"] = true;
            wide.写真1 = Records.Png(350, 300);

            var reports = new _5_ReportForm1Data(data._MainData, MasterProject(), "一覧").report1DataSet.Report1Data.ToList();

            var report = reports[0];
            Assert.Equal(new[] { "2mm", "21.2500mm" }, new[] { report.写真1_PadV, report.写真1_PadH });
            Assert.Equal(new[] { "2.0000mm", "2mm" }, new[] { report.写真2_PadV, report.写真2_PadH });
            // The second photo is disabled, so its image is cleared and its pads stay at about
            // 2mm.
            Assert.Equal(DBNull.Value, report["写真2"]);
            // Wider than square but narrower than the 88 x 66 box: it fills the box's height.
            Assert.Equal(new[] { "2mm", "7.5000mm" }, new[] { reports[1].写真1_PadV, reports[1].写真1_PadH });
        }

        [Fact]
        public void ReportForm1Data_gives_air_pressure_records_kPa_titles_and_steps()
        {
            var data = new MainData();
            var row = Records.Td2("A棟", "竪主管", data: data);
            row["選択"] = true;
            // 空圧Ⅲ switches the units to kPa, and a 0 to 100 range gives whole-number labels and a
            // step of 20.
            row.試験器機種 = "空圧Ⅲ";
            row.グラフ範囲1 = 0m;
            row.グラフ範囲2 = 100m;

            var report = new _5_ReportForm1Data(data._MainData, MasterProject(), "一覧").report1DataSet.Report1Data.Single();

            Assert.Equal("初圧／終圧(kPa)", report.圧水位タイトル);
            Assert.Equal("圧力(kPa)", report.グラフ縦軸タイトル);
            Assert.Equal("F0", report.グラフ縦軸書式);
            Assert.Equal(20m, report.グラフ縦軸ステップ);
            Assert.Equal(new[] { 0m, 100m }, new[] { report.グラフ縦軸最小値, report.グラフ縦軸最大値 });
        }

        [Fact]
        public void Report_controls_chart_a_record_with_an_unlisted_period_or_duration_without_hanging()
        {
            var data = new MainData();
            var period = Records.Td2("A棟", "竪主管", data: data);
            period.測定周期 = "";
            var duration = Records.Td2("A棟", "竪主管", data: data);
            duration.試験時間 = "";
            period["選択"] = duration["選択"] = true;

            // Within fails the test if a build stalls on a period or duration it cannot read.
            var one = ReportFormTests.Within(() => new _5_ReportForm1Data(data._MainData, MasterProject(), "一覧")).report1DataSet.Report1DataChart;
            var four = Pages(ReportFormTests.Within(() => new _5_ReportForm4Data(Records.List(period, duration), "室系統", MasterProject(), "データシート")));

            // The empty period puts every reading of record 0 at time 0; record 1 still ends on
            // its final pressure 1.45.
            Assert.All(one.Where(c => c.データNo == 0), c => Assert.Equal(0m, c.時間));
            Assert.Equal(1.45m, one.Last(c => c.データNo == 1).値);
            Assert.Equal(new object[] { 0, 1 }, new[] { four.Rows[0]["データNo1"], four.Rows[0]["データNo2"] });
        }

        [Fact]
        public void ReportForm4Data_pages_four_slots_and_counts_the_shown_optional_columns()
        {
            var withTwo = Records.Td2("A棟", "竪主管");
            withTwo.写真2_ena = true;
            // Five rows grouped by 室系統: three A棟/竪主管, one A棟/枝管 and one B棟/枝管, which gives three
            // pages.
            var rows = Records.List(withTwo, Records.Td2("A棟", "竪主管"), Records.Td2("A棟", "竪主管"), Records.Td2("A棟", "枝管"), Records.Td2("B棟", "枝管"));

            // With joints hidden, only length and leaks are counted, so 数表示数 is 2.
            var rf = new _5_ReportForm4Data(rows, "室系統", MasterProject(joints: false), "データシート");
            rf.reportViewer1.RefreshReport();

            var pages = Pages(rf);
            Assert.Equal(3, pages.Rows.Count);
            // The second photo of record 0 takes slot 2, records 1 and 2 slots 3 and 4.
            Assert.Equal(new object[] { 0, 0, 1, 2 }, Enumerable.Range(1, 4).Select(n => pages.Rows[0]["データNo" + n]));
            // A slot that holds a second photo shows no chart.
            Assert.Equal(false, pages.Rows[0]["グラフ表示2"]);
            Assert.Equal(withTwo.写真2, pages.Rows[0]["写真2"]);
            Assert.Equal(3, pages.Rows[1]["データNo1"]);
            Assert.Equal(false, pages.Rows[1]["グラフ表示2"]);
            Assert.Equal("B棟", pages.Rows[2]["棟場所1"]);
            Assert.Equal((byte)2, ((Report4DataSet.Report4DataRow)pages.Rows[0]).数表示数);
            // Td2's default range of 2.0 down to 0.0 becomes an axis from 0.0 to 2.0.
            Assert.Equal(new object[] { 0.0m, 2.0m }, new[] { pages.Rows[0]["グラフ縦軸最小値1"], pages.Rows[0]["グラフ縦軸最大値1"] });
            Assert.Contains("[Report4DataChart]", Encoding.UTF8.GetString(rf.reportViewer1.LocalReport.Render("PDF")));
        }

        [Fact]
        public void ReportForm4Data_puts_the_project_on_a_last_page_begun_for_a_second_photo_on_slot_4()
        {
            var withTwo = Records.Td2("A棟", "竪主管");
            withTwo.写真2_ena = true;
            // The first three rows fill slots 1 to 3; withTwo would need slots 4 and 5, so it
            // starts page 2.
            var rows = Records.List(Records.Td2("A棟", "竪主管"), Records.Td2("A棟", "竪主管"), Records.Td2("A棟", "竪主管"), withTwo);

            var pages = Pages(new _5_ReportForm4Data(rows, "室系統", MasterProject(), "データシート"));

            Assert.Equal(2, pages.Rows.Count);
            // Both pages carry the title and project name, including the one begun only for
            // withTwo, and with all three flags set 数表示数 is 3.
            Assert.All(pages, p => Assert.Equal(new object[] { "データシート", "マスター工事", (byte)3 }, new object[] { p.帳票タイトル, p.工事名称, p.数表示数 }));
        }

        [Fact]
        public void ReportSummaryKeitou_copies_the_selected_rows_and_the_project_into_its_data()
        {
            var rows = Records.List(Records.Td2("A棟", "竪主管"), Records.Td2("B棟", "枝管"));

            // The constructor fills the report on its own, with no RefreshReport call before
            // rendering.
            var rsk = new _6_ReportSummaryKeitou(rows, MasterProject());

            // The rendered bytes are read as UTF-8 text and searched for the project name and for
            // each building and room joined by a tab.
            string text = Encoding.UTF8.GetString(rsk.reportViewer1.LocalReport.Render("Excel"));
            Assert.Contains("マスター工事", text);
            Assert.Contains("A棟\t竪主管", text);
            Assert.Contains("B棟\t枝管", text);
        }
    }
}
