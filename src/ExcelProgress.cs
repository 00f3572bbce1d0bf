/*
 * Backs a WPF progress window and turns one MainData row into a ChartBase that describes how its
 * samples are charted. The window's bindings get a new ProgressBar object as their DataContext
 * when it is built. ChartBaseSet takes the row's version and its 試験時間 and 測定周期 labels and picks a
 * time label, a sample interval in seconds and a planned sample count. It then settles how many
 * samples are valid, multiplies that count by the interval to get the total time, and records the
 * minimum and maximum of the valid samples. Nothing is stored on the window, and every call builds
 * a new ChartBase.
 */
using System.Threading.Tasks;
using System.Windows;

using miru2_report.excel;

namespace miru2_report
{
    /// <summary>
    /// ExcelProgress.xaml の相互作用ロジック
    /// </summary>
    public partial class ExcelProgress : Window
    {
        bool cancelFlag;

        public ExcelProgress()
        {
            this.InitializeComponent();

            // Each window gets its own ProgressBar instance, so bindings in its XAML resolve
            // against state that no other window shares.
            this.DataContext = new ProgressBar();
        }

        /// <summary>
        /// All the work runs synchronously on the caller's thread. Task.FromResult only wraps the
        /// finished ChartBase, so awaiting the result never moves the work elsewhere.
        /// </summary>
        private Task<ChartBase> ChartBaseSet(MainData.MainDataRow dsrow)
        {
            // The extremes start at values that the first valid sample replaces. If data_count
            // ends up 0, which a non-version-2 row whose 総データ数 is 0 can give, the loop does not
            // run and they stay at -9999 and 9999.
            ChartBase chartbase = new ChartBase { max_data = -9999, min_data = 9999 };
            int do_count;
            decimal chk_data;

            // Version 2 rows get their planned count from the labels and trim trailing fill
            // samples. Other rows take both counts straight from 総データ数.
            if (dsrow.データバージョン == 2)
            {
                switch (dsrow.試験時間)
                {
                    case "フリー":
                        // Every listed interval gives the same planned count of 2160. The label is
                        // converted to seconds, so "1m" gives 60 and "20m" gives 1200.
                        switch (dsrow.測定周期)
                        {
                            case "0.25s":
                                chartbase.ttime = "フリー/0.25s周期";
                                chartbase.tpitch = 0.25;
                                chartbase.tcount = 2160;
                                break;
                            case "1s":
                                chartbase.ttime = "フリー/1s周期";
                                chartbase.tpitch = 1;
                                chartbase.tcount = 2160;
                                break;
                            case "5s":
                                chartbase.ttime = "フリー/5s周期";
                                chartbase.tpitch = 5;
                                chartbase.tcount = 2160;
                                break;
                            case "10s":
                                chartbase.ttime = "フリー/10s周期";
                                chartbase.tpitch = 10;
                                chartbase.tcount = 2160;
                                break;
                            case "30s":
                                chartbase.ttime = "フリー/30s周期";
                                chartbase.tpitch = 30;
                                chartbase.tcount = 2160;
                                break;
                            case "1m":
                                chartbase.ttime = "フリー/1m周期";
                                chartbase.tpitch = 60;
                                chartbase.tcount = 2160;
                                break;
                            case "5m":
                                chartbase.ttime = "フリー/5m周期";
                                chartbase.tpitch = 300;
                                chartbase.tcount = 2160;
                                break;
                            case "10m":
                                chartbase.ttime = "フリー/10m周期";
                                chartbase.tpitch = 600;
                                chartbase.tcount = 2160;
                                break;
                            case "20m":
                                chartbase.ttime = "フリー/20m周期";
                                chartbase.tpitch = 1200;
                                chartbase.tcount = 2160;
                                break;
                            default:
                                // An unlisted interval plans the whole sample area, whose trailing
                                // fill values are then looked for as for the listed ones.
                                chartbase.ttime = "";
                                chartbase.tpitch = 0;
                                chartbase.tcount = dsrow.データ.Length;
                                break;

                        }
                        break;
                    // For each fixed duration, tcount times tpitch equals the labelled span in
                    // seconds. For example, "30分" gives 180 × 10 = 1800 and "48時間" gives 1440 ×
                    // 120 = 172800.
                    case "10分":
                        chartbase.ttime = "10分";
                        chartbase.tpitch = 10;
                        chartbase.tcount = 60;
                        break;
                    case "30分":
                        chartbase.ttime = "30分";
                        chartbase.tpitch = 10;
                        chartbase.tcount = 180;
                        break;
                    case "60分":
                        chartbase.ttime = "60分";
                        chartbase.tpitch = 10;
                        chartbase.tcount = 360;
                        break;
                    case "2時間":
                        chartbase.ttime = "2時間";
                        chartbase.tpitch = 10;
                        chartbase.tcount = 720;
                        break;
                    case "24時間":
                        chartbase.ttime = "24時間";
                        chartbase.tpitch = 60;
                        chartbase.tcount = 1440;
                        break;
                    case "48時間":
                        chartbase.ttime = "48時間";
                        chartbase.tpitch = 120;
                        chartbase.tcount = 1440;
                        break;
                    default:
                        // An unlisted duration plans the whole sample area, as an unlisted interval does.
                        chartbase.ttime = "";
                        chartbase.tpitch = 0;
                        chartbase.tcount = dsrow.データ.Length;
                        break;
                }
                //满水II的是-20，其他机种是0
                chk_data = dsrow.試験器機種 == "満水Ⅱ" ? -20 : 0;
                //データ [ 2160 ]， tcountにより有効データ数を取得する　最後のチェック後
                if (dsrow.データ[chartbase.tcount - 1] != chk_data)
                {
                    chartbase.data_count = chartbase.tcount;
                }
                else
                {
                    // Scans backward from the second-to-last planned slot for the last sample that
                    // differs from the fill value, down to index 0, so data_count is that sample's
                    // index plus one. Example: tcount 60 and slots 0 to 40 hold data, so
                    // data_count becomes 41.
                    for (do_count = chartbase.tcount - 2; do_count >= 0; do_count--)
                    {
                        if (dsrow.データ[do_count] != chk_data) 
                        { 
                            chartbase.data_count = do_count + 1;
                            break;
                        }
                    }
                }
                // If no slot holds data, the scan leaves data_count at 0. The count then falls
                // back to the full planned count, so total_time never comes out as zero this way.
                if (chartbase.data_count == 0)
                {
                    chartbase.data_count = chartbase.tcount;
                }
            }
            else
            {
                // The row's own label and 総データ数 are used as given, so trailing fill values are not
                // trimmed for these rows.
                chartbase.ttime = dsrow.試験時間;
                chartbase.data_count = chartbase.tcount = dsrow.総データ数;
                // This table also accepts intervals that the version 2 branch does not list, such
                // as "0.1s" and "2m". An unlisted label falls back to 1 second rather than 0, so
                // total_time stays equal to data_count here.
                switch (dsrow.測定周期)
                {
                    case "0.1s":
                        chartbase.tpitch = 0.1;
                        break;
                    case "0.25s":
                        chartbase.tpitch = 0.25;
                        break;
                    case "0.5s":
                        chartbase.tpitch = 0.5;
                        break;
                    case "1s":
                        chartbase.tpitch = 1;
                        break;
                    case "2s":
                        chartbase.tpitch = 2;
                        break;
                    case "5s":
                        chartbase.tpitch = 5;
                        break;
                    case "10s":
                        chartbase.tpitch = 10;
                        break;
                    case "20s":
                        chartbase.tpitch = 20;
                        break;
                    case "30s":
                        chartbase.tpitch = 30;
                        break;
                    case "1m":
                        chartbase.tpitch = 60;
                        break;
                    case "2m":
                        chartbase.tpitch = 120;
                        break;
                    case "5m":
                        chartbase.tpitch = 300;
                        break;
                    case "10m":
                        chartbase.tpitch = 600;
                        break;
                    case "20m":
                        chartbase.tpitch = 1200;
                        break;
                    default:
                        chartbase.tpitch = 1;
                        break;
                }
            }
            // The total is in seconds. For example, 41 valid samples at a 10-second interval give
            // 410. A version 2 row with an unlisted label has tpitch 0, which gives 0.
            chartbase.total_time = chartbase.data_count * chartbase.tpitch;
            // Bounding by both data_count and the array length keeps a 総データ数 larger than the
            // sample array from indexing past its end. Trimmed fill values are left out of the
            // extremes.
            for (int i = 0; i < chartbase.data_count && i < dsrow.データ.Length; i++)
            {
                chartbase.max_data = System.Math.Max(chartbase.max_data, dsrow.データ[i]);
                chartbase.min_data = System.Math.Min(chartbase.min_data, dsrow.データ[i]);
            }
            return Task.FromResult(chartbase);
        }
    }
}
