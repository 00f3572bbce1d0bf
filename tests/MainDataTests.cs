/*
 * Tests the MainData set in five ways: a record and a project saved by MainDataSave are read back
 * by a plain ReadXml, a new record has the expected defaults, project rows copy from MasterData by
 * ItemArray, DataSet.Copy keeps the typed tables, and the placeholder photo encodes as PNG. Files
 * go into the temporary folder that TempFolderTest deletes.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace miru2_report.Tests
{
    public class MainDataTests : TempFolderTest
    {
        [Fact]
        public void An_rd2_file_written_and_read_back_keeps_the_records_and_the_project()
        {
            var md = new MainData();
            var row = md._MainData.NewMainDataRow();
            row.棟場所 = "A棟 3F";
            row.試験種別 = "圧力";
            row.データバージョン = 3;
            row.開始日時 = new DateTime(2024, 5, 6, 7, 8, 9);
            // A decimal array holding a three-place value and a negative one; it must come back
            // equal element by element.
            row.データ = new[] { 1.5m, 1.499m, -0.25m };
            row.写真1 = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0 };
            row.グラフ範囲1 = 2.0m;
            md._MainData.AddMainDataRow(row);
            var koji = md.工事情報.New工事情報Row();
            koji.工事名称 = "B棟改修工事";
            koji.帳票表示形式 = 1;
            md.工事情報.Add工事情報Row(koji);
            string file = Path.Combine(Folder, "test.rd2");
            new Function().MainDataSave(md, file);

            var back = new MainData();
            // Read with DataSet.ReadXml directly, not through Function, so the saved file must be
            // XML that a MainData can load with its own schema.
            back.ReadXml(file);

            var r = back._MainData[0];
            Assert.Equal("A棟 3F", r.棟場所);
            Assert.Equal(3, r.データバージョン);
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), r.開始日時);
            Assert.Equal(new[] { 1.5m, 1.499m, -0.25m }, r.データ);
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0 }, r.写真1);
            Assert.Equal(2.0m, r.グラフ範囲1);
            // 写真2 was never set, so it stays DBNull through the save and load rather than becoming
            // an empty array.
            Assert.Equal(DBNull.Value, r["写真2"]);
            Assert.Equal("B棟改修工事", back.工事情報[0].工事名称);
            Assert.Equal(1, back.工事情報[0].帳票表示形式);
            // The filter finds the record because 選択 defaulted to false and kept that value
            // through the file.
            Assert.Equal(new[] { r }, back._MainData.Select("選択 = false"));
        }

        [Fact]
        public void New_rows_read_as_empty_defaults_and_keep_the_old_count_column_empty()
        {
            var row = new MainData()._MainData.NewMainDataRow();

            Assert.False((bool)row["選択"]);
            Assert.False(row.温度表示);
            Assert.Equal("", row.備考);
            Assert.Equal("", row.接合数);
            Assert.Equal(0m, row.初圧Ⅲ);
            // RD2Open copies 漏水数 into 漏洩数 only while 漏洩数 is DBNull, so neither has a default.
            Assert.Equal(DBNull.Value, row["漏洩数"]);
            Assert.Equal("", row.漏洩数);
            Assert.Equal(DBNull.Value, row["写真1"]);
        }

        [Fact]
        public void A_project_row_copies_by_ItemArray_between_the_master_and_the_data()
        {
            var master = new MasterData();
            var mrow = master.工事情報.New工事情報Row();
            mrow.工事名称 = "C棟";
            mrow.試験責任者 = "佐藤";
            mrow.選択 = true;
            mrow.空圧下限 = -1.0m;
            master.工事情報.Add工事情報Row(mrow);

            var data = new MainData();
            var drow = data.工事情報.New工事情報Row();
            // ItemArray assigns values by ordinal, so this works only while both tables have the
            // same columns in the same order, which the next assertion checks by name and type.
            drow.ItemArray = mrow.ItemArray;
            data.工事情報.Add工事情報Row(drow);

            Assert.Equal(master.工事情報.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName + c.DataType),
                         data.工事情報.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName + c.DataType));
            Assert.Equal("C棟", data.工事情報[0][1]);
            Assert.Equal("佐藤", data.工事情報[0][5]);
            Assert.True(drow.選択);
            Assert.Equal(-1.0m, drow.空圧下限);
        }

        [Fact]
        public void Copy_of_the_master_keeps_its_typed_tables()
        {
            var md = new Function().MasterLoad();
            // Copy creates a DataSet of the runtime type, here MasterData; the as cast would give
            // null for any other type.
            var copy = md.Copy() as MasterData;

            // Assert.Same requires the typed property and the Tables lookup to return the very
            // same table object in the copy.
            Assert.Same(copy.Tables["室系統"], copy.室系統);
            Assert.Equal(md.室系統.Count, copy.室系統.Count);
        }

        [Fact]
        public void The_placeholder_photo_saves_as_PNG_as_a_record_without_a_photo_gets_it()
        {
            using (var stream = new MemoryStream())
            {
                Properties.Resources.photo.Save(stream, System.Drawing.Imaging.ImageFormat.Png);

                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, stream.ToArray().Take(4));
            }
        }
    }
}
