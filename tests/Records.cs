/*
 * Builds MainData rows and a project row for the report tests, shaped like imported TD2 and TD3
 * records. Td2 fills every field a report reads and sets pressure or water-level fields by test
 * kind. It attaches generated PNG photos and adds the row to a table; Td3 starts from a Td2 row
 * and overwrites the version 3 fields. Rows go into the shared Data set unless a separate MainData
 * is passed, so tests that count table rows pass their own.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace miru2_report.Tests
{
    /// <summary>
    /// MainData rows filled the way 2_MainSelect's ZIP import fills them for a TD2 (version 2) or
    /// TD3 (version 3) record, and the project row the program copies from the master.
    /// </summary>
    static class Records
    {
        /// <summary>
        /// Shared by every call that omits a data argument, so rows pile up across calls and tests.
        /// </summary>
        public static readonly MainData Data = new MainData();

        /// <summary>
        /// Every sample gets the same value, so the chart data is flat at that value; kind "満水"
        /// switches to the water-level fields.
        /// </summary>
        public static MainData.MainDataRow Td2(string building, string room, string kind = "圧力", int samples = 60, decimal value = 1.5m, MainData data = null)
        {
            var table = (data ?? Data)._MainData;
            var row = table.NewMainDataRow();
            row.データバージョン = 2;
            row.開始日時 = new DateTime(2024, 4, 1, 9, 0, 0);
            row.シリアル = "RA1234";
            row.試験種別 = kind;
            row.棟場所 = building;
            row.室系統 = room;
            row.配管用途 = "給水";
            row.担当者 = "山田";
            row.試験時間 = "10分";
            row.測定周期 = "10s";
            row.判定基準 = "-5%";
            row.合否 = row.機器判定 = "OK";
            // Water records carry a level change and a range from 1.0 to -4.0; all others carry
            // pressures 1.50/1.45 and a range from 2.0 to 0.0.
            if (kind == "満水")
            {
                row.水位変化 = "-1.5";
                row.グラフ範囲1 = 1.0m;
                row.グラフ範囲2 = -4.0m;
            }
            else
            {
                row.初圧 = "1.50";
                row.終圧 = "1.45";
                row.グラフ範囲1 = 2.0m;
                row.グラフ範囲2 = 0.0m;
            }
            row.データ = Enumerable.Repeat(value, samples).ToArray();
            row["生データ"] = new byte[] { 0x20, 0x24 };
            row.写真1 = Png(400, 300);
            row.写真1_ena = true;
            // A record without a second photo gets the placeholder, as the import does.
            row.写真2 = Png(320, 240);
            row.写真2_ena = false;
            // The row is added before it is returned, so a caller can set the table's 選択 column on
            // it.
            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Always A棟/竪主管 in the shared Data; at 1分 and a 1s period, 60 samples cover the test time.
        /// </summary>
        public static MainData.MainDataRow Td3(int samples, bool temperature)
        {
            var row = Td2("A棟", "竪主管");
            row.データバージョン = 3;
            row.初圧Ⅲ = 1.512m;
            row.終圧Ⅲ = 1.498m;
            row.初温度 = "21";
            row.終温度 = "23";
            row.温度表示 = temperature;
            row.試験時間 = "1分";
            row.測定周期 = "1s";
            row.総データ数 = samples;
            // For i = 1..n the value drops 0.001 per step, so i = 15 gives 1.485; temperatures
            // cycle 21, 22, 23, 24, 20 from i = 1.
            row.データ = Enumerable.Range(1, samples).Select(i => 1.5m - i / 1000m).ToArray();
            row.温度データ = Enumerable.Range(1, samples).Select(i => (decimal)(20 + i % 5)).ToArray();
            return row;
        }

        /// <summary>
        /// Encodes a blank bitmap as PNG, so a report can learn only its width and height from it.
        /// </summary>
        public static byte[] Png(int width, int height)
        {
            using (var bitmap = new System.Drawing.Bitmap(width, height))
            using (var stream = new System.IO.MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Each call adds another project row to the shared Data.
        /// </summary>
        public static MainData.工事情報Row Project()
        {
            var koji = Data.工事情報.New工事情報Row();
            koji.工事名称 = "テスト工事";
            koji.工事会社 = "見本建設";
            koji.工事責任者 = "山田太郎";
            koji.試験会社 = "とても長い名前のサンプル計測株式会社";
            koji.試験責任者 = "鈴木";
            Data.工事情報.Add工事情報Row(koji);
            return koji;
        }

        /// <summary>
        /// Wraps the rows, in the given order, in the collection type the report constructors take.
        /// </summary>
        public static ObservableCollection<MainData.MainDataRow> List(params MainData.MainDataRow[] rows)
        {
            return new ObservableCollection<MainData.MainDataRow>(rows);
        }
    }
}
