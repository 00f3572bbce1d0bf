/*
 * Loads and saves two XML-backed datasets, the master lists and the measurement data, and turns
 * packed BCD bytes into strings, digit arrays or a long. The master and data folders come from the
 * application settings. When a setting is empty, the first call fills it with a folder under the
 * user's Personal folder, saves the setting and creates the folder. MasterLoad returns the stored
 * master file when there is one. Otherwise it builds a new one from the default_ arrays, writes it
 * and returns it. Each BCD helper clamps bad nibbles in the caller's array before reading it.
 */
using System;
using System.IO;

namespace miru2_report
{
    class Function
    {
        //マスターデータ読み込み
        public MasterData MasterLoad()
        {
            //初回起動時はフォルダがなければ作る
            if (Properties.Settings.Default.MasterFolder == "")
            {
                // Runs only while the setting is empty; once saved, later calls reuse the stored
                // path without checking the folder here.
                Properties.Settings.Default.MasterFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create) + @"\Miru2_Master";
                Properties.Settings.Default.Save();
                if (Directory.Exists(Properties.Settings.Default.MasterFolder) == false)
                {
                    //作業ディレクトリを作成します。
                    Directory.CreateDirectory(Properties.Settings.Default.MasterFolder);
                }
            }
            string filename = Properties.Settings.Default.MasterFolder + @"\masterdata.dat";

            if (File.Exists(filename))
            {
                MasterData md = new MasterData();
                md.ReadXml(filename);
                return md;
            }
            else
            {
                MasterData md = new MasterData();
                // Each default string becomes one row, written by index into column 0; the seven
                // loops fill seven tables the same way.
                foreach (string d_name in default_棟)
                {
                    MasterData.棟工区建物用途Row dr = md.棟工区建物用途.New棟工区建物用途Row();
                    dr[0] = d_name;
                    md.棟工区建物用途.Rows.Add(dr);
                }
                foreach (string d_name in default_室)
                {
                    MasterData.室系統Row dr = md.室系統.New室系統Row();
                    dr[0] = d_name;
                    md.室系統.Rows.Add(dr);
                }
                foreach (string d_name in default_配管用途満水)
                {
                    MasterData.配管用途満水Row dr = md.配管用途満水.New配管用途満水Row();
                    dr[0] = d_name;
                    md.配管用途満水.Rows.Add(dr);
                }
                foreach (string d_name in default_配管用途圧力)
                {
                    MasterData.配管用途圧力Row dr = md.配管用途圧力.New配管用途圧力Row();
                    dr[0] = d_name;
                    md.配管用途圧力.Rows.Add(dr);
                }
                foreach (string d_name in default_配管材料)
                {
                    MasterData.配管材料Row dr = md.配管材料.New配管材料Row();
                    dr[0] = d_name;
                    md.配管材料.Rows.Add(dr);
                }
                foreach (string d_name in default_接合種別)
                {
                    MasterData.接合種別Row dr = md.接合種別.New接合種別Row();
                    dr[0] = d_name;
                    md.接合種別.Rows.Add(dr);
                }
                foreach (string d_name in default_帳票タイトル)
                {
                    MasterData.帳票タイトルRow dr = md.帳票タイトル.New帳票タイトルRow();
                    dr[0] = d_name;
                    md.帳票タイトル.Rows.Add(dr);
                }

                // Marks the seeded rows as unchanged before the first write, so the returned set
                // starts with no pending changes.
                md.AcceptChanges();
                System.IO.FileInfo fi = new System.IO.FileInfo(filename);
                // The folder is ensured again here because a MasterFolder already stored in
                // settings skips the block above.
                if (!Directory.Exists(fi.DirectoryName))
                {
                    //作業ディレクトリを作成します。
                    Directory.CreateDirectory(fi.DirectoryName);
                }
                md.WriteXml(filename);
                return md;
            }
        }
        //マスターデータ保存
        public void MasterSave(MasterData md)
        {
            //初回起動時はフォルダがなければ作る
            if (Properties.Settings.Default.MasterFolder == "")
            {
                Properties.Settings.Default.MasterFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create) + @"\Miru2_Master";
                Properties.Settings.Default.Save();
                if (Directory.Exists(Properties.Settings.Default.MasterFolder) == false)
                {
                    //作業ディレクトリを作成します。
                    Directory.CreateDirectory(Properties.Settings.Default.MasterFolder);
                }
            }
            string filename = Properties.Settings.Default.MasterFolder + @"\masterdata.dat";

            // Writes the same masterdata.dat that MasterLoad reads; this method creates the folder
            // only on the path where the setting was empty.
            md.WriteXml(filename);
        }
        //計測データ保存
        public void MainDataSave(MainData md, string filename)
        {
            // filename is used as given, while MainDataLoad puts DataFolder in front of its
            // argument.
            md.WriteXml(filename);
        }
        //計測データ読み込み
        public MainData MainDataLoad(string filename)
        {
            if (Properties.Settings.Default.DataFolder == "")
            {
                Properties.Settings.Default.DataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create) + @"\Miru2_Data";
                Properties.Settings.Default.Save();
                if (Directory.Exists(Properties.Settings.Default.DataFolder) == false)
                {
                    //作業ディレクトリを作成します。
                    Directory.CreateDirectory(Properties.Settings.Default.DataFolder);
                }
            }
            // fn joins DataFolder and filename with a backslash, so filename is a bare name here.
            // A missing file yields an empty MainData, and nothing is written.
            string fn = Properties.Settings.Default.DataFolder + @"\" + filename;

            if (File.Exists(fn))
            {
                MainData md = new MainData();
                md.ReadXml(fn);
                return md;
            }
            else
            {
                //新規に開ける
                MainData md = new MainData();
                return md;
            }
        }
        //BCDデータの文字列化
        public string BCDString(byte[] bcd, int sta, int len, int zero)
        {
            // One string per byte; str[i - sta] maps the range sta..sta+len-1 onto 0..len-1.
            string[] str = new string[len];
            // For each byte, the two checks below rewrite bcd[i] in place. A high nibble of 10 or
            // more keeps only the low nibble, so 0xA5 becomes 0x05. Then a low nibble of 10 or
            // more is cleared, so 0x3C becomes 0x30, and 0xAB goes through 0x0B to 0x00.
            for (int i = sta; i < sta + len; i++)
            {
                //バイト表記からBCD表記変換
                // BCD 1byte 0x00～0x99
                if (bcd[i] / 0x10 >= 0x0a) bcd[i] = (byte)(bcd[i] % 0x10); //「8× h」
                if (bcd[i] % 0x10 >= 0x0a) bcd[i] = (byte)(bcd[i] - bcd[i] % 0x10); //「×8 h」
                // zero picks the padding of each two-digit value. With bcd {0x12, 0x05}, 0 gives
                // "1205", 1 gives "12 5" and 2 gives "125". Any other value leaves that entry
                // null, which string.Join writes as nothing.
                switch (zero)
                {
                    case 0:
                        str[i - sta] = String.Format("{0:00}", bcd[i] / 0x10 * 10 + bcd[i] % 0x10);
                        break;
                    case 1:
                        str[i - sta] = String.Format("{0,2}", bcd[i] / 0x10 * 10 + bcd[i] % 0x10);
                        break;
                    case 2:
                        str[i - sta] = String.Format("{0}", bcd[i] / 0x10 * 10 + bcd[i] % 0x10);
                        break;
                }
            }
            return string.Join("", str);
        }

        public byte[] BCDByte(byte[] bcd, int sta, int len)
        {
            byte[] buf = new byte[len * 2];
            // Splits each byte into two one-digit bytes, high nibble first, after the same
            // in-place clamping as BCDString: {0x12, 0x05} gives {1, 2, 0, 5}.
            for (int i = sta; i < sta + len; i++)
            {
                //バイト表記からBCD表記変換
                // BCD 1byte 0x00～0x99
                if (bcd[i] / 0x10 >= 0x0a) bcd[i] = (byte)(bcd[i] % 0x10); //「8× h」
                if (bcd[i] % 0x10 >= 0x0a) bcd[i] = (byte)(bcd[i] - bcd[i] % 0x10); //「×8 h」
                buf[(i - sta) * 2] = (byte)(bcd[i] / 0x10);
                buf[(i - sta) * 2 + 1] = (byte)(bcd[i] % 0x10);

            }
            return buf;
        }

        /// <summary>
        /// The first byte is the most significant. {0x01,0x23,0x45} with len 3 gives 12345. A len
        /// above 10, or a value past the range of long, returns 0.
        /// </summary>
        public long BCDlong(byte[] bcd, int sta, int len)
        {
            decimal stepValue = 0;
            int temp;
            if (len > 10)
            {
                return 0;
            }
            for (int i = sta; i < sta + len; i++)
            {
                //バイト表記からBCD表記変換
                // BCD 1byte 0x00～0x99
                if (bcd[i] / 0x10 >= 0x0a) bcd[i] = (byte)(bcd[i] % 0x10); //「8× h」
                if (bcd[i] % 0x10 >= 0x0a) bcd[i] = (byte)(bcd[i] - bcd[i] % 0x10); //「×8 h」
                // temp is the high nibble times 10 plus the low nibble, so 0x45 gives 45.
                temp = bcd[i] / 0x10 * 10;
                temp += bcd[i] % 0x10;
                // Each byte is weighted by a power of 100 set by its distance from the last byte:
                // with len 3, 0x01 gets 10^4, 0x23 gets 10^2 and 0x45 gets 10^0. The sum is kept
                // in decimal, which can hold the 20 digits of a 10-byte value, so it can be
                // compared with long.MaxValue before the cast.
                stepValue = stepValue + (decimal)(temp * (Math.Pow(10, (len - (i - sta) - 1) * 2)));
            }
            return stepValue <= long.MaxValue ? (long)stepValue : 0;
        }

        /// <summary>
        /// Seed lists read only by MasterLoad when masterdata.dat does not exist; the order of each
        /// array becomes the row order of its table.
        /// </summary>
        string[] default_棟 = { "劇場", "映画館", "店舗", "ホテル・旅館", "集合住宅", "病院", "福祉施設", "学校", "図書館", "博物館", "宗教施設", "工場", "スタジオ", "駐車場", "倉庫", "事務所" };
        string[] default_室 = { "竪主管","横主管","サブメイン", "枝管","男子トイレ", "女子トイレ", "トイレ", "キッチン", "流し", "浴室", "洗面" };
        string[] default_配管用途満水 = { "汚水", "雑排水", "キッチン排水", "雨水", "ポンプアップ配水","空調ドレン" };
        string[] default_配管用途圧力 = { "給水", "給湯","中水", "ガス","油", "冷温水", "冷水", "温水", "高温水", "冷却水", "蒸気", "スプリンクラー", "連結送水管", "消火" };
        string[] default_配管材料 = { "亜鉛メッキ鋼管", "ライニング鋼管", "銅管", "塩ビ管", "鋳鉄管", "ポリエチレン管", "架橋ポリエチレン管", "ポリブデン管" };
        string[] default_接合種別 = { "接着", "融着", "溶接", "ろう付け", "ねじ込み", "フランジ", "ジョイント", "メカニカル" };
        string[] default_帳票タイトル = { "圧力・満水試験データシート", "水圧・満水試験データシート", "空圧・満水試験データシート", "気密・満水試験データシート", "水圧試験データシート", "気密試験データシート", "圧力試験データシート", "満水試験データシート" };

    }
}
