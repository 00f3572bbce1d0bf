using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using miru2_report;

namespace excelExport
{
    /// <summary>
    /// The Excel output of _3_MainDataHaikan: the test lists saved as a workbook, and the analysis
    /// chart of one record left open in Excel. Excel is reached late-bound through its ProgID, as
    /// in the rest of the program, so no interop assembly is needed.
    /// </summary>
    public class excel
    {
        const int xlExcel8 = 56;            // .xls
        const int xlOpenXMLWorkbook = 51;   // .xlsx
        const int xlXYScatterLinesNoMarkers = 75;
        const int xlCategory = 1;
        const int xlValue = 2;

        /// <summary>
        /// 室系統別: the project block and the whole list on one sheet, saved at path.
        /// </summary>
        public void Excel_keitou(ObservableCollection<string[]> koji, ObservableCollection<string[]> report, string path)
        {
            SaveList(path, koji, new[] { "一覧表" }, new[] { report });
        }

        /// <summary>
        /// 配管用途別: the project block with the pressure rows on one sheet and the water-fill rows
        /// on another, saved at path.
        /// </summary>
        public void Excel_haikan(ObservableCollection<string[]> koji, ObservableCollection<string[]> atsu, ObservableCollection<string[]> man, string path)
        {
            SaveList(path, koji, new[] { "圧力試験一覧表", "満水試験一覧表" }, new[] { atsu, man });
        }

        /// <summary>
        /// Opens Excel with the record's samples (データ, timed by 測定周期) charted, the vertical
        /// axis from min to max, and leaves it open for the user.
        /// </summary>
        public void Excel_Kaiseki(MainData.MainDataRow row, decimal max, decimal min)
        {
            decimal[] data = row.データ;
            // A version-2 record holds the device's whole sample area, with filler after the test
            // (-20 for 満水, else 0): the trailing filler is dropped, as the report does.
            if (row.データバージョン < 3)
            {
                decimal filler = row.試験種別 == "満水" ? -20 : 0;
                data = data.Take(Array.FindLastIndex(data, v => v != filler) + 1).ToArray();
            }
            decimal span = SamplingMinutes(row.測定周期);
            var values = new object[data.Length + 1, 2];
            values[0, 0] = "経過時間(min)";
            values[0, 1] = row.試験種別 == "満水" ? "水位(mm)" : "圧力(MPa)";
            for (int i = 0; i < data.Length; i++)
            {
                values[i + 1, 0] = i * span;
                values[i + 1, 1] = data[i];
            }

            dynamic excelApp = null, workbooks = null, workbook = null, sheets = null, worksheet = null;
            dynamic range = null, chartObjects = null, chartObject = null, chart = null, axis = null;
            try
            {
                excelApp = Activator.CreateInstance(Type.GetTypeFromProgID("Excel.Application"));
                workbooks = excelApp.Workbooks;
                workbook = workbooks.Add();
                sheets = workbook.Worksheets;
                worksheet = sheets[1];
                worksheet.Name = "解析";
                range = worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[data.Length + 1, 2]];
                range.Value = values;
                worksheet.Cells[1, 4].Value = row.棟場所 + " " + row.室系統 + " " + row.配管用途 + " " + row.開始日時.ToString("yyyy/MM/dd HH:mm");

                chartObjects = worksheet.ChartObjects();
                chartObject = chartObjects.Add(200, 30, 600, 360);
                chart = chartObject.Chart;
                chart.ChartType = xlXYScatterLinesNoMarkers;
                chart.SetSourceData(range);
                axis = chart.Axes(xlValue);
                axis.MinimumScale = (double)min;
                axis.MaximumScale = (double)max;
                Marshal.ReleaseComObject(axis);
                axis = chart.Axes(xlCategory);
                axis.MinimumScale = 0;
                excelApp.Visible = true;
            }
            finally
            {
                Release(axis, chart, chartObject, chartObjects, range, worksheet, sheets, workbook, workbooks, excelApp);
            }
        }

        /// <summary>
        /// One sheet per list, each with the project block (koji: titles and values) above the
        /// list; the workbook is saved at path in the type its extension names, and Excel quits.
        /// </summary>
        private void SaveList(string path, ObservableCollection<string[]> koji, string[] names, ObservableCollection<string[]>[] lists)
        {
            dynamic excelApp = null, workbooks = null, workbook = null, sheets = null, worksheet = null, range = null;
            try
            {
                excelApp = Activator.CreateInstance(Type.GetTypeFromProgID("Excel.Application"));
                excelApp.DisplayAlerts = false;
                workbooks = excelApp.Workbooks;
                workbook = workbooks.Add();
                sheets = workbook.Worksheets;
                for (int s = 0; s < names.Length; s++)
                {
                    worksheet = s < sheets.Count ? sheets[s + 1] : sheets.Add(Type.Missing, sheets[sheets.Count]);
                    worksheet.Name = names[s];
                    range = Write(worksheet, 1, koji);
                    Marshal.ReleaseComObject(range);
                    range = Write(worksheet, koji.Count + 2, lists[s]);
                    Marshal.ReleaseComObject(range);
                    range = null;
                    Marshal.ReleaseComObject(worksheet);
                    worksheet = null;
                }
                worksheet = sheets[1];
                worksheet.Select();
                bool xls = Path.GetExtension(path).Equals(".xls", StringComparison.OrdinalIgnoreCase);
                workbook.SaveAs(path, xls ? xlExcel8 : xlOpenXMLWorkbook);
                workbook.Close();
                excelApp.Quit();
            }
            finally
            {
                Release(range, worksheet, sheets, workbook, workbooks, excelApp);
            }
        }

        /// <summary>The rows written from row top, column A, as one block; returns its range.</summary>
        private static dynamic Write(dynamic worksheet, int top, ObservableCollection<string[]> rows)
        {
            int width = 0;
            foreach (var r in rows) width = Math.Max(width, r.Length);
            var values = new object[rows.Count, width];
            for (int i = 0; i < rows.Count; i++)
                for (int j = 0; j < rows[i].Length; j++)
                    values[i, j] = rows[i][j];
            dynamic range = worksheet.Range[worksheet.Cells[top, 1], worksheet.Cells[top + rows.Count - 1, width]];
            range.Value = values;
            return range;
        }

        /// <summary>The sampling period (測定周期, such as "0.25s", "10s" or "2m") in minutes.</summary>
        private static decimal SamplingMinutes(string period)
        {
            decimal n = decimal.Parse(period.Substring(0, period.Length - 1), CultureInfo.InvariantCulture);
            return period.EndsWith("m") ? n : n / 60;
        }

        /// <summary>Releases the COM objects, children before parents, then lets the wrappers go.</summary>
        private static void Release(params object[] comObjects)
        {
            foreach (var o in comObjects)
            {
                if (o != null)
                    Marshal.ReleaseComObject(o);
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
