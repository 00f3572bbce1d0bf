namespace miru2_report {
    /// <summary>
    ///The measurement data: one MainData row per test record, and the project info (工事情報) it belongs to.
    ///Saved as .rd2 files by WriteXml without a schema, so the table and column names must stay as they are.
    ///工事情報 has the same columns in the same order as MasterData.工事情報: rows are copied with ItemArray.
    ///</summary>
    public partial class MainData : global::System.Data.DataSet {

        /// <summary>
        /// The typed fields cache the tables held in Tables. Clone must rebind them through
        /// InitVars, or they keep pointing at tables of the source set.
        /// </summary>
        private MainDataDataTable tableMainData;

        private 工事情報DataTable table工事情報;

        /// <summary>
        /// The tables are created between BeginInit and EndInit, so the set is only completed once
        /// both tables have been added.
        /// </summary>
        public MainData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// The leading underscore is needed because C# does not allow a member with the same name
        /// as its enclosing type, MainData.
        /// </summary>
        public MainDataDataTable _MainData {
            get {
                return this.tableMainData;
            }
        }

        public 工事情報DataTable 工事情報 {
            get {
                return this.table工事情報;
            }
        }

        /// <summary>
        /// base.Clone copies only the schema into a new set. InitVars then rebinds the typed fields
        /// by table name to the clone's own tables.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            MainData cln = ((MainData)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        internal void InitVars() {
            // The tables are looked up by name. A table missing under that name leaves the field
            // null, and a table of another type makes the cast throw.
            this.tableMainData = ((MainDataDataTable)(base.Tables["MainData"]));
            this.table工事情報 = ((工事情報DataTable)(base.Tables["工事情報"]));
        }

        /// <summary>
        /// The names given here must match the ones InitVars looks up, and the names in saved
        /// files, since files are read back by table name.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "MainData";
            this.tableMainData = new MainDataDataTable();
            base.Tables.Add(this.tableMainData);
            this.table工事情報 = new 工事情報DataTable();
            base.Tables.Add(this.table工事情報);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class MainDataDataTable : global::System.Data.TypedTableBase<MainDataRow> {

            private global::System.Data.DataColumn column選択;

            private global::System.Data.DataColumn column棟場所;

            private global::System.Data.DataColumn column室系統;

            private global::System.Data.DataColumn column配管用途;

            private global::System.Data.DataColumn column担当者;

            private global::System.Data.DataColumn column試験種別;

            private global::System.Data.DataColumn column試験時間;

            private global::System.Data.DataColumn column測定周期;

            private global::System.Data.DataColumn column判定基準;

            private global::System.Data.DataColumn column合否;

            private global::System.Data.DataColumn column機器判定;

            private global::System.Data.DataColumn columnシリアル;

            private global::System.Data.DataColumn column初圧;

            private global::System.Data.DataColumn column終圧;

            private global::System.Data.DataColumn column水位変化;

            private global::System.Data.DataColumn column初温度;

            private global::System.Data.DataColumn column終温度;

            private global::System.Data.DataColumn column試験器機種;

            private global::System.Data.DataColumn column接合種別;

            private global::System.Data.DataColumn column配管材料;

            private global::System.Data.DataColumn column配管延長;

            private global::System.Data.DataColumn column接合数;

            private global::System.Data.DataColumn column漏洩数;

            private global::System.Data.DataColumn column漏水数;

            private global::System.Data.DataColumn column備考;

            private global::System.Data.DataColumn column備考1;

            private global::System.Data.DataColumn column備考2;

            private global::System.Data.DataColumn column写真1title;

            private global::System.Data.DataColumn column写真2title;

            private global::System.Data.DataColumn column開始日時;

            private global::System.Data.DataColumn columnデータバージョン;

            private global::System.Data.DataColumn column総データ数;

            private global::System.Data.DataColumn column温度表示;

            private global::System.Data.DataColumn column初圧Ⅲ;

            private global::System.Data.DataColumn column終圧Ⅲ;

            private global::System.Data.DataColumn columnグラフ範囲1;

            private global::System.Data.DataColumn columnグラフ範囲2;

            private global::System.Data.DataColumn columnデータ;

            private global::System.Data.DataColumn column温度データ;

            private global::System.Data.DataColumn column生データ;

            private global::System.Data.DataColumn column写真1;

            private global::System.Data.DataColumn column写真2;

            private global::System.Data.DataColumn column写真1_ena;

            private global::System.Data.DataColumn column写真2_ena;

            /// <summary>
            /// TableName is set before the columns are built, so it must stay "MainData" to match
            /// the InitVars lookup.
            /// </summary>
            public MainDataDataTable() {
                this.TableName = "MainData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn 選択Column {
                get {
                    return this.column選択;
                }
            }

            public global::System.Data.DataColumn 棟場所Column {
                get {
                    return this.column棟場所;
                }
            }

            public global::System.Data.DataColumn 室系統Column {
                get {
                    return this.column室系統;
                }
            }

            public global::System.Data.DataColumn 配管用途Column {
                get {
                    return this.column配管用途;
                }
            }

            public global::System.Data.DataColumn 担当者Column {
                get {
                    return this.column担当者;
                }
            }

            public global::System.Data.DataColumn 試験種別Column {
                get {
                    return this.column試験種別;
                }
            }

            public global::System.Data.DataColumn 試験時間Column {
                get {
                    return this.column試験時間;
                }
            }

            public global::System.Data.DataColumn 測定周期Column {
                get {
                    return this.column測定周期;
                }
            }

            public global::System.Data.DataColumn 判定基準Column {
                get {
                    return this.column判定基準;
                }
            }

            public global::System.Data.DataColumn 合否Column {
                get {
                    return this.column合否;
                }
            }

            public global::System.Data.DataColumn 機器判定Column {
                get {
                    return this.column機器判定;
                }
            }

            public global::System.Data.DataColumn シリアルColumn {
                get {
                    return this.columnシリアル;
                }
            }

            public global::System.Data.DataColumn 初圧Column {
                get {
                    return this.column初圧;
                }
            }

            public global::System.Data.DataColumn 終圧Column {
                get {
                    return this.column終圧;
                }
            }

            public global::System.Data.DataColumn 水位変化Column {
                get {
                    return this.column水位変化;
                }
            }

            public global::System.Data.DataColumn 初温度Column {
                get {
                    return this.column初温度;
                }
            }

            public global::System.Data.DataColumn 終温度Column {
                get {
                    return this.column終温度;
                }
            }

            public global::System.Data.DataColumn 試験器機種Column {
                get {
                    return this.column試験器機種;
                }
            }

            public global::System.Data.DataColumn 接合種別Column {
                get {
                    return this.column接合種別;
                }
            }

            public global::System.Data.DataColumn 配管材料Column {
                get {
                    return this.column配管材料;
                }
            }

            public global::System.Data.DataColumn 配管延長Column {
                get {
                    return this.column配管延長;
                }
            }

            public global::System.Data.DataColumn 接合数Column {
                get {
                    return this.column接合数;
                }
            }

            public global::System.Data.DataColumn 漏洩数Column {
                get {
                    return this.column漏洩数;
                }
            }

            public global::System.Data.DataColumn 漏水数Column {
                get {
                    return this.column漏水数;
                }
            }

            public global::System.Data.DataColumn 備考Column {
                get {
                    return this.column備考;
                }
            }

            public global::System.Data.DataColumn 備考1Column {
                get {
                    return this.column備考1;
                }
            }

            public global::System.Data.DataColumn 備考2Column {
                get {
                    return this.column備考2;
                }
            }

            public global::System.Data.DataColumn 写真1titleColumn {
                get {
                    return this.column写真1title;
                }
            }

            public global::System.Data.DataColumn 写真2titleColumn {
                get {
                    return this.column写真2title;
                }
            }

            public global::System.Data.DataColumn 開始日時Column {
                get {
                    return this.column開始日時;
                }
            }

            public global::System.Data.DataColumn データバージョンColumn {
                get {
                    return this.columnデータバージョン;
                }
            }

            public global::System.Data.DataColumn 総データ数Column {
                get {
                    return this.column総データ数;
                }
            }

            public global::System.Data.DataColumn 温度表示Column {
                get {
                    return this.column温度表示;
                }
            }

            public global::System.Data.DataColumn 初圧ⅢColumn {
                get {
                    return this.column初圧Ⅲ;
                }
            }

            public global::System.Data.DataColumn 終圧ⅢColumn {
                get {
                    return this.column終圧Ⅲ;
                }
            }

            public global::System.Data.DataColumn グラフ範囲1Column {
                get {
                    return this.columnグラフ範囲1;
                }
            }

            public global::System.Data.DataColumn グラフ範囲2Column {
                get {
                    return this.columnグラフ範囲2;
                }
            }

            public global::System.Data.DataColumn データColumn {
                get {
                    return this.columnデータ;
                }
            }

            public global::System.Data.DataColumn 温度データColumn {
                get {
                    return this.column温度データ;
                }
            }

            public global::System.Data.DataColumn 生データColumn {
                get {
                    return this.column生データ;
                }
            }

            public global::System.Data.DataColumn 写真1Column {
                get {
                    return this.column写真1;
                }
            }

            public global::System.Data.DataColumn 写真2Column {
                get {
                    return this.column写真2;
                }
            }

            public global::System.Data.DataColumn 写真1_enaColumn {
                get {
                    return this.column写真1_ena;
                }
            }

            public global::System.Data.DataColumn 写真2_enaColumn {
                get {
                    return this.column写真2_ena;
                }
            }

            /// <summary>
            /// This is the same count as Rows.Count.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// An index outside 0 to Count - 1 throws from Rows. The cast holds because
            /// NewRowFromBuilder only makes MainDataRow objects.
            /// </summary>
            public MainDataRow this[int index] {
                get {
                    return ((MainDataRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The row must come from NewMainDataRow on this table. A DataRow can belong to only
            /// one table, and adding the same row twice throws.
            /// </summary>
            public void AddMainDataRow(MainDataRow row) {
                this.Rows.Add(row);
            }

            public MainDataRow NewMainDataRow() {
                return ((MainDataRow)(this.NewRow()));
            }

            /// <summary>
            /// Every column is a child element in the XML, and the default values are set only
            /// after all columns exist.
            /// </summary>
            private void InitClass() {
                this.column選択 = new global::System.Data.DataColumn("選択", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column選択);
                this.column棟場所 = new global::System.Data.DataColumn("棟場所", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column棟場所);
                this.column室系統 = new global::System.Data.DataColumn("室系統", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column室系統);
                this.column配管用途 = new global::System.Data.DataColumn("配管用途", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column配管用途);
                this.column担当者 = new global::System.Data.DataColumn("担当者", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column担当者);
                this.column試験種別 = new global::System.Data.DataColumn("試験種別", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column試験種別);
                this.column試験時間 = new global::System.Data.DataColumn("試験時間", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column試験時間);
                this.column測定周期 = new global::System.Data.DataColumn("測定周期", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column測定周期);
                this.column判定基準 = new global::System.Data.DataColumn("判定基準", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column判定基準);
                this.column合否 = new global::System.Data.DataColumn("合否", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column合否);
                this.column機器判定 = new global::System.Data.DataColumn("機器判定", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column機器判定);
                this.columnシリアル = new global::System.Data.DataColumn("シリアル", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnシリアル);
                this.column初圧 = new global::System.Data.DataColumn("初圧", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column初圧);
                this.column終圧 = new global::System.Data.DataColumn("終圧", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column終圧);
                this.column水位変化 = new global::System.Data.DataColumn("水位変化", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column水位変化);
                this.column初温度 = new global::System.Data.DataColumn("初温度", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column初温度);
                this.column終温度 = new global::System.Data.DataColumn("終温度", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column終温度);
                this.column試験器機種 = new global::System.Data.DataColumn("試験器機種", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column試験器機種);
                this.column接合種別 = new global::System.Data.DataColumn("接合種別", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column接合種別);
                this.column配管材料 = new global::System.Data.DataColumn("配管材料", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column配管材料);
                this.column配管延長 = new global::System.Data.DataColumn("配管延長", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column配管延長);
                this.column接合数 = new global::System.Data.DataColumn("接合数", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column接合数);
                // 漏洩数 and 漏水数 get no default value. Their getters map DBNull to an empty string
                // instead of throwing.
                this.column漏洩数 = new global::System.Data.DataColumn("漏洩数", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column漏洩数);
                this.column漏水数 = new global::System.Data.DataColumn("漏水数", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column漏水数);
                this.column備考 = new global::System.Data.DataColumn("備考", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column備考);
                this.column備考1 = new global::System.Data.DataColumn("備考1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column備考1);
                this.column備考2 = new global::System.Data.DataColumn("備考2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column備考2);
                this.column写真1title = new global::System.Data.DataColumn("写真1title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column写真1title);
                this.column写真2title = new global::System.Data.DataColumn("写真2title", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column写真2title);
                // This column has no field or property, so it can be reached only by the name
                // グラフ範囲. It still takes a place in ItemArray, between 写真2title and 開始日時.
                base.Columns.Add(new global::System.Data.DataColumn("グラフ範囲", typeof(string), null, global::System.Data.MappingType.Element) { DefaultValue = "" });
                // 開始日時 has no default, so a new row holds DBNull here, and the getter throws
                // InvalidCastException until a value is set.
                this.column開始日時 = new global::System.Data.DataColumn("開始日時", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column開始日時);
                // データバージョン has no default either. 総データ数, by contrast, defaults to 0.
                this.columnデータバージョン = new global::System.Data.DataColumn("データバージョン", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnデータバージョン);
                this.column総データ数 = new global::System.Data.DataColumn("総データ数", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column総データ数);
                this.column温度表示 = new global::System.Data.DataColumn("温度表示", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column温度表示);
                this.column初圧Ⅲ = new global::System.Data.DataColumn("初圧Ⅲ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column初圧Ⅲ);
                this.column終圧Ⅲ = new global::System.Data.DataColumn("終圧Ⅲ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column終圧Ⅲ);
                // グラフ範囲1 and グラフ範囲2 have no default, unlike 初圧Ⅲ and 終圧Ⅲ, which start at 0.
                this.columnグラフ範囲1 = new global::System.Data.DataColumn("グラフ範囲1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnグラフ範囲1);
                this.columnグラフ範囲2 = new global::System.Data.DataColumn("グラフ範囲2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnグラフ範囲2);
                // The array columns データ, 温度データ, 生データ, 写真1 and 写真2 have no default. Their getters
                // throw on a row where they were never set.
                this.columnデータ = new global::System.Data.DataColumn("データ", typeof(decimal[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnデータ);
                this.column温度データ = new global::System.Data.DataColumn("温度データ", typeof(decimal[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column温度データ);
                this.column生データ = new global::System.Data.DataColumn("生データ", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column生データ);
                this.column写真1 = new global::System.Data.DataColumn("写真1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column写真1);
                this.column写真2 = new global::System.Data.DataColumn("写真2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column写真2);
                this.column写真1_ena = new global::System.Data.DataColumn("写真1_ena", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column写真1_ena);
                this.column写真2_ena = new global::System.Data.DataColumn("写真2_ena", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column写真2_ena);
                // String columns default to an empty string, so reading a new row returns ""
                // rather than throwing on DBNull.
                this.column選択.DefaultValue = false;
                this.column棟場所.DefaultValue = "";
                this.column室系統.DefaultValue = "";
                this.column配管用途.DefaultValue = "";
                this.column担当者.DefaultValue = "";
                this.column試験種別.DefaultValue = "";
                this.column試験時間.DefaultValue = "";
                this.column測定周期.DefaultValue = "";
                this.column判定基準.DefaultValue = "";
                this.column合否.DefaultValue = "";
                this.column機器判定.DefaultValue = "";
                this.columnシリアル.DefaultValue = "";
                this.column初圧.DefaultValue = "";
                this.column終圧.DefaultValue = "";
                this.column水位変化.DefaultValue = "";
                this.column初温度.DefaultValue = "";
                this.column終温度.DefaultValue = "";
                this.column試験器機種.DefaultValue = "";
                this.column接合種別.DefaultValue = "";
                this.column配管材料.DefaultValue = "";
                this.column配管延長.DefaultValue = "";
                this.column接合数.DefaultValue = "";
                this.column備考.DefaultValue = "";
                this.column備考1.DefaultValue = "";
                this.column備考2.DefaultValue = "";
                this.column写真1title.DefaultValue = "";
                this.column写真2title.DefaultValue = "";
                this.column総データ数.DefaultValue = ((int)(0));
                this.column温度表示.DefaultValue = false;
                this.column初圧Ⅲ.DefaultValue = ((decimal)(0m));
                this.column終圧Ⅲ.DefaultValue = ((decimal)(0m));
                this.column写真1_ena.DefaultValue = false;
                this.column写真2_ena.DefaultValue = false;
            }

            /// <summary>
            /// This makes NewRow return MainDataRow, which the indexer and NewMainDataRow casts
            /// rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MainDataRow(builder);
            }

            /// <summary>
            /// Row arrays that the table builds, such as those from Select, are created with this
            /// type, so they can be cast to MainDataRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(MainDataRow);
            }
        }

        public partial class 工事情報DataTable : 工事情報TableBase<工事情報Row> {

            /// <summary>
            /// The name 工事情報 passed here must match the InitVars lookup and the saved table name.
            /// </summary>
            public 工事情報DataTable() : base("工事情報") {
            }

            public void Add工事情報Row(工事情報Row row) {
                this.Rows.Add(row);
            }

            public 工事情報Row New工事情報Row() {
                return ((工事情報Row)(this.NewRow()));
            }

            /// <summary>
            /// This makes NewRow return 工事情報Row, which the cast in New工事情報Row relies on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 工事情報Row(builder);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MainDataRow : global::System.Data.DataRow {

            private MainDataDataTable tableMainData;

            internal MainDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row keeps its typed table for the column lookups in every property. The cast
                // holds only for rows built by a MainDataDataTable.
                this.tableMainData = ((MainDataDataTable)(this.Table));
            }

            public bool 選択 {
                get {
                    // Like the other getters without a null check, this cast throws
                    // InvalidCastException when the stored value is DBNull.
                    return ((bool)(this[this.tableMainData.選択Column]));
                }
                set {
                    this[this.tableMainData.選択Column] = value;
                }
            }

            public string 棟場所 {
                get {
                    // String getters cast directly. Only 漏洩数 and 漏水数 check for DBNull, so for the
                    // other columns, a value read from a file without that element must not be
                    // DBNull.
                    return ((string)(this[this.tableMainData.棟場所Column]));
                }
                set {
                    this[this.tableMainData.棟場所Column] = value;
                }
            }

            public string 室系統 {
                get {
                    return ((string)(this[this.tableMainData.室系統Column]));
                }
                set {
                    this[this.tableMainData.室系統Column] = value;
                }
            }

            public string 配管用途 {
                get {
                    return ((string)(this[this.tableMainData.配管用途Column]));
                }
                set {
                    this[this.tableMainData.配管用途Column] = value;
                }
            }

            public string 担当者 {
                get {
                    return ((string)(this[this.tableMainData.担当者Column]));
                }
                set {
                    this[this.tableMainData.担当者Column] = value;
                }
            }

            public string 試験種別 {
                get {
                    return ((string)(this[this.tableMainData.試験種別Column]));
                }
                set {
                    this[this.tableMainData.試験種別Column] = value;
                }
            }

            public string 試験時間 {
                get {
                    return ((string)(this[this.tableMainData.試験時間Column]));
                }
                set {
                    this[this.tableMainData.試験時間Column] = value;
                }
            }

            public string 測定周期 {
                get {
                    return ((string)(this[this.tableMainData.測定周期Column]));
                }
                set {
                    this[this.tableMainData.測定周期Column] = value;
                }
            }

            public string 判定基準 {
                get {
                    return ((string)(this[this.tableMainData.判定基準Column]));
                }
                set {
                    this[this.tableMainData.判定基準Column] = value;
                }
            }

            public string 合否 {
                get {
                    return ((string)(this[this.tableMainData.合否Column]));
                }
                set {
                    this[this.tableMainData.合否Column] = value;
                }
            }

            public string 機器判定 {
                get {
                    return ((string)(this[this.tableMainData.機器判定Column]));
                }
                set {
                    this[this.tableMainData.機器判定Column] = value;
                }
            }

            public string シリアル {
                get {
                    return ((string)(this[this.tableMainData.シリアルColumn]));
                }
                set {
                    this[this.tableMainData.シリアルColumn] = value;
                }
            }

            public string 初圧 {
                get {
                    return ((string)(this[this.tableMainData.初圧Column]));
                }
                set {
                    this[this.tableMainData.初圧Column] = value;
                }
            }

            public string 終圧 {
                get {
                    return ((string)(this[this.tableMainData.終圧Column]));
                }
                set {
                    this[this.tableMainData.終圧Column] = value;
                }
            }

            public string 水位変化 {
                get {
                    return ((string)(this[this.tableMainData.水位変化Column]));
                }
                set {
                    this[this.tableMainData.水位変化Column] = value;
                }
            }

            public string 初温度 {
                get {
                    return ((string)(this[this.tableMainData.初温度Column]));
                }
                set {
                    this[this.tableMainData.初温度Column] = value;
                }
            }

            public string 終温度 {
                get {
                    return ((string)(this[this.tableMainData.終温度Column]));
                }
                set {
                    this[this.tableMainData.終温度Column] = value;
                }
            }

            public string 試験器機種 {
                get {
                    return ((string)(this[this.tableMainData.試験器機種Column]));
                }
                set {
                    this[this.tableMainData.試験器機種Column] = value;
                }
            }

            public string 接合種別 {
                get {
                    return ((string)(this[this.tableMainData.接合種別Column]));
                }
                set {
                    this[this.tableMainData.接合種別Column] = value;
                }
            }

            public string 配管材料 {
                get {
                    return ((string)(this[this.tableMainData.配管材料Column]));
                }
                set {
                    this[this.tableMainData.配管材料Column] = value;
                }
            }

            public string 配管延長 {
                get {
                    return ((string)(this[this.tableMainData.配管延長Column]));
                }
                set {
                    this[this.tableMainData.配管延長Column] = value;
                }
            }

            public string 接合数 {
                get {
                    return ((string)(this[this.tableMainData.接合数Column]));
                }
                set {
                    this[this.tableMainData.接合数Column] = value;
                }
            }

            public string 漏洩数 {
                get {
                    // The null check lets callers such as the raw-data writer read this column
                    // even when no value was ever stored.
                    if (this.IsNull(this.tableMainData.漏洩数Column)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableMainData.漏洩数Column]));
                }
                set {
                    this[this.tableMainData.漏洩数Column] = value;
                }
            }

            public string 漏水数 {
                get {
                    if (this.IsNull(this.tableMainData.漏水数Column)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableMainData.漏水数Column]));
                }
                set {
                    this[this.tableMainData.漏水数Column] = value;
                }
            }

            public string 備考 {
                get {
                    return ((string)(this[this.tableMainData.備考Column]));
                }
                set {
                    this[this.tableMainData.備考Column] = value;
                }
            }

            public string 備考1 {
                get {
                    return ((string)(this[this.tableMainData.備考1Column]));
                }
                set {
                    this[this.tableMainData.備考1Column] = value;
                }
            }

            public string 備考2 {
                get {
                    return ((string)(this[this.tableMainData.備考2Column]));
                }
                set {
                    this[this.tableMainData.備考2Column] = value;
                }
            }

            public string 写真1title {
                get {
                    return ((string)(this[this.tableMainData.写真1titleColumn]));
                }
                set {
                    this[this.tableMainData.写真1titleColumn] = value;
                }
            }

            public string 写真2title {
                get {
                    return ((string)(this[this.tableMainData.写真2titleColumn]));
                }
                set {
                    this[this.tableMainData.写真2titleColumn] = value;
                }
            }

            public global::System.DateTime 開始日時 {
                get {
                    // This getter throws on a new row until 開始日時 is set, because the column has no
                    // default.
                    return ((global::System.DateTime)(this[this.tableMainData.開始日時Column]));
                }
                set {
                    this[this.tableMainData.開始日時Column] = value;
                }
            }

            public int データバージョン {
                get {
                    return ((int)(this[this.tableMainData.データバージョンColumn]));
                }
                set {
                    this[this.tableMainData.データバージョンColumn] = value;
                }
            }

            public int 総データ数 {
                get {
                    return ((int)(this[this.tableMainData.総データ数Column]));
                }
                set {
                    this[this.tableMainData.総データ数Column] = value;
                }
            }

            public bool 温度表示 {
                get {
                    return ((bool)(this[this.tableMainData.温度表示Column]));
                }
                set {
                    this[this.tableMainData.温度表示Column] = value;
                }
            }

            public decimal 初圧Ⅲ {
                get {
                    // These decimal getters throw on DBNull. 初圧Ⅲ and 終圧Ⅲ start at 0, but グラフ範囲1
                    // and グラフ範囲2 start as DBNull.
                    return ((decimal)(this[this.tableMainData.初圧ⅢColumn]));
                }
                set {
                    this[this.tableMainData.初圧ⅢColumn] = value;
                }
            }

            public decimal 終圧Ⅲ {
                get {
                    return ((decimal)(this[this.tableMainData.終圧ⅢColumn]));
                }
                set {
                    this[this.tableMainData.終圧ⅢColumn] = value;
                }
            }

            public decimal グラフ範囲1 {
                get {
                    return ((decimal)(this[this.tableMainData.グラフ範囲1Column]));
                }
                set {
                    this[this.tableMainData.グラフ範囲1Column] = value;
                }
            }

            public decimal グラフ範囲2 {
                get {
                    return ((decimal)(this[this.tableMainData.グラフ範囲2Column]));
                }
                set {
                    this[this.tableMainData.グラフ範囲2Column] = value;
                }
            }

            public decimal[] データ {
                get {
                    // The getter throws on DBNull. A row whose データ was never set cannot be read
                    // through this property.
                    return ((decimal[])(this[this.tableMainData.データColumn]));
                }
                set {
                    this[this.tableMainData.データColumn] = value;
                }
            }

            public decimal[] 温度データ {
                get {
                    return ((decimal[])(this[this.tableMainData.温度データColumn]));
                }
                set {
                    this[this.tableMainData.温度データColumn] = value;
                }
            }

            public byte[] 生データ {
                get {
                    return ((byte[])(this[this.tableMainData.生データColumn]));
                }
                set {
                    this[this.tableMainData.生データColumn] = value;
                }
            }

            public byte[] 写真1 {
                get {
                    return ((byte[])(this[this.tableMainData.写真1Column]));
                }
                set {
                    this[this.tableMainData.写真1Column] = value;
                }
            }

            public byte[] 写真2 {
                get {
                    return ((byte[])(this[this.tableMainData.写真2Column]));
                }
                set {
                    this[this.tableMainData.写真2Column] = value;
                }
            }

            public bool 写真1_ena {
                get {
                    // 写真1_ena and 写真2_ena default to false, so these getters work on new rows.
                    return ((bool)(this[this.tableMainData.写真1_enaColumn]));
                }
                set {
                    this[this.tableMainData.写真1_enaColumn] = value;
                }
            }

            public bool 写真2_ena {
                get {
                    return ((bool)(this[this.tableMainData.写真2_enaColumn]));
                }
                set {
                    this[this.tableMainData.写真2_enaColumn] = value;
                }
            }
        }

        public partial class 工事情報Row : 工事情報RowBase {

            /// <summary>
            /// The row carries no fields of its own. Its columns come from the table's base type.
            /// </summary>
            internal 工事情報Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
