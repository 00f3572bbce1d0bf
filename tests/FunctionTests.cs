/*
 * Tests Function's master file load and save, the missing data file case, and the three BCD
 * decoders. Each test gets a fresh temporary folder through TempFolderTest. The assembly attribute
 * runs tests one at a time because every test rewrites the shared Settings.Default folders.
 */
using System;
using System.IO;
using System.Linq;
using miru2_report.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace miru2_report.Tests
{
    /// <summary>
    /// Points both folder settings at a new temporary folder for each test, as a first run would.
    /// </summary>
    public abstract class TempFolderTest : IDisposable
    {
        /// <summary>
        /// A GUID in N format, 32 hex digits, keeps each test's folder apart from other tests and
        /// earlier runs.
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "miru2_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Field initializers of a derived test class, such as func, run before this base
        /// constructor, so Function is built before the folders are set; only the test methods run
        /// after them.
        /// </summary>
        protected TempFolderTest()
        {
            Directory.CreateDirectory(Folder);
            Settings.Default.MasterFolder = Folder;
            Settings.Default.DataFolder = Folder;
        }

        public void Dispose()
        {
            // Recursive, so files the test wrote, such as masterdata.dat, are removed with the
            // folder.
            Directory.Delete(Folder, true);
        }
    }

    public class FunctionTests : TempFolderTest
    {
        readonly Function func = new Function();

        /// <summary>
        /// Joined with a backslash rather than Path.Combine, so this names a file inside the folder
        /// only on Windows.
        /// </summary>
        string MasterFile => Settings.Default.MasterFolder + @"\masterdata.dat";

        [Fact]
        public void MasterLoad_without_a_file_seeds_the_default_lists_and_writes_them()
        {
            MasterData md = func.MasterLoad();

            Assert.Equal("劇場", md.棟工区建物用途[0].項目);
            Assert.Equal(11, md.室系統.Count);
            Assert.Equal(new[] { "汚水", "雑排水", "キッチン排水", "雨水", "ポンプアップ配水", "空調ドレン" }, md.配管用途満水.Select(x => x.項目));
            Assert.Equal(14, md.配管用途圧力.Count);
            Assert.Equal(8, md.帳票タイトル.Count);
            Assert.Equal(0, md.工事情報.Count);
            // The load must accept the seeded rows before returning, and the file must already
            // exist, so loading with no file both seeds and saves.
            Assert.False(md.HasChanges());
            Assert.True(File.Exists(MasterFile));
        }

        [Fact]
        public void MasterSave_then_MasterLoad_returns_what_was_saved()
        {
            MasterData md = func.MasterLoad();
            md.試験担当者.Add試験担当者Row(md.試験担当者.New試験担当者Row());
            md.試験担当者[0].項目 = "山田";
            md.棟工区建物用途.Clear();
            var koji = md.工事情報.New工事情報Row();
            koji.工事名称 = "A棟新築工事";
            koji.満水上限 = 1.5m;
            md.工事情報.Add工事情報Row(koji);
            func.MasterSave(md);

            MasterData loaded = func.MasterLoad();

            Assert.Equal("山田", loaded.試験担当者.Single().項目);
            Assert.Equal(0, loaded.棟工区建物用途.Count);
            var k = loaded.工事情報.Single();
            Assert.Equal("A棟新築工事", k.工事名称);
            Assert.Equal(1.5m, k.満水上限);
            Assert.False(k.選択);
            Assert.True(k.配管延長表示);
            Assert.False(k.確認欄表示);
        }

        [Fact]
        public void MainDataLoad_of_a_missing_file_gives_an_empty_MainData()
        {
            MainData md = func.MainDataLoad("none.rd2");

            Assert.Equal(0, md._MainData.Count);
            Assert.Equal(0, md.工事情報.Count);
            Assert.False(File.Exists(Settings.Default.DataFolder + @"\none.rd2"));
        }

        [Fact]
        public void BCDString_formats_each_byte_by_the_zero_mode_and_clips_invalid_nibbles()
        {
            Assert.Equal("012345", func.BCDString(new byte[] { 0x01, 0x23, 0x45 }, 0, 3, 0));
            // Mode 1 turns the one leading zero of 012345 into a space; mode 2 drops it.
            Assert.Equal(" 12345", func.BCDString(new byte[] { 0x01, 0x23, 0x45 }, 0, 3, 1));
            Assert.Equal("12345", func.BCDString(new byte[] { 0x01, 0x23, 0x45 }, 0, 3, 2));
            // 0xA5: the high nibble is not a digit, so only the low one stays; 0x5B keeps 5 and drops B.
            Assert.Equal("0550", func.BCDString(new byte[] { 0x99, 0xA5, 0x5B }, 1, 2, 0));
        }

        [Fact]
        public void BCDByte_splits_each_byte_into_two_digits()
        {
            // From offset 1, two bytes: 0x45 gives 4 and 5, 0x09 gives 0 and 9; the byte at offset
            // 0 is skipped.
            Assert.Equal(new byte[] { 4, 5, 0, 9 }, func.BCDByte(new byte[] { 0x00, 0x45, 0x09 }, 1, 2));
        }

        [Fact]
        public void BCDlong_reads_the_first_byte_as_most_significant_and_refuses_a_len_over_10()
        {
            Assert.Equal(12345L, func.BCDlong(new byte[] { 0x01, 0x23, 0x45 }, 0, 3));
            // Offset 1 skips 0xFF; the digits 01 02 03 read as 010203, which as a number is 10203.
            Assert.Equal(10203L, func.BCDlong(new byte[] { 0xFF, 0x01, 0x02, 0x03 }, 1, 3));
            Assert.Equal(0L, func.BCDlong(new byte[12], 0, 11));
        }
    }
}
