/*
 * Defines a typed ADO.NET DataSet with two tables. Report1Data holds one wide row per report:
 * texts with paired …title and …Fsize strings, bool flags ending in 表示, two byte-array pictures
 * with padding strings, a decimal array and chart-axis settings. Report1DataChart holds one row
 * per plotted point: a データNo, a time, a value and a temperature. The DataSet constructor builds
 * both tables and adds them in a fixed order, and each table keeps DataColumn fields that InitVars
 * rebinds by name. Callers fill rows through typed properties that index the row by column name
 * and cast the stored object, then add them with the Add…Row methods.
 */
namespace miru2_report {

    // The rest of the typed DataSet of Report1DataSet.Designer.cs: the DataSet, the column fields, the chart
    // table's columns and the row classes, with the members _5_ReportForm1Data calls.
    public partial class Report1DataSet {

        /// <summary>
        /// Assigned once in InitClass and exposed only through a getter, so callers can fill the
        /// table but cannot replace it inside the DataSet.
        /// </summary>
        private Report1DataDataTable tableReport1Data;

        /// <summary>
        /// Set alongside tableReport1Data in InitClass. Like it, it is reachable from outside only
        /// through a read-only property.
        /// </summary>
        private Report1DataChartDataTable tableReport1DataChart;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass so both tables and their columns are built in
        /// one initialization step. Once the constructor returns, both tables are already in Tables
        /// and ready for rows.
        /// </summary>
        public Report1DataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the instance InitClass added to Tables. Rows added through it are therefore the
        /// rows the DataSet holds and serializes.
        /// </summary>
        public Report1DataDataTable Report1Data {
            get {
                return this.tableReport1Data;
            }
        }

        /// <summary>
        /// Same instance as Tables[1], because InitClass adds this table second.
        /// </summary>
        public Report1DataChartDataTable Report1DataChart {
            get {
                return this.tableReport1DataChart;
            }
        }

        /// <summary>
        /// The order of the two Adds fixes index-based access: Report1Data is Tables[0] and
        /// Report1DataChart is Tables[1]. Both tables carry a データNo column, but no DataRelation or
        /// constraint ties them here. Any matching of chart points to a report row depends on the
        /// values callers write.
        /// </summary>
        private void InitClass() {
            // DataSetName becomes the root element name when the DataSet is written or read as
            // XML. Changing it changes that element name.
            this.DataSetName = "Report1DataSet";
            this.tableReport1Data = new Report1DataDataTable();
            base.Tables.Add(this.tableReport1Data);
            this.tableReport1DataChart = new Report1DataChartDataTable();
            base.Tables.Add(this.tableReport1DataChart);
        }

        public partial class Report1DataDataTable {

            /// <summary>
            /// Each column field caches the DataColumn found under the same name, so the table can
            /// reach a column without a string lookup. The row accessors below do not use these
            /// fields; they index by the name string.
            /// </summary>
            private global::System.Data.DataColumn column帳票タイトル;

            private global::System.Data.DataColumn column工事名称;

            private global::System.Data.DataColumn column工事名称title;

            private global::System.Data.DataColumn column工事会社表示;

            private global::System.Data.DataColumn column工事会社title;

            /// <summary>
            /// Each …Fsize column pairs with the text column of the same stem, and each …title
            /// column carries a second string for that stem. Their accessors cast them to string,
            /// not to a number.
            /// </summary>
            private global::System.Data.DataColumn column工事会社titleFsize;

            private global::System.Data.DataColumn column工事会社;

            private global::System.Data.DataColumn column工事会社Fsize;

            /// <summary>
            /// The columns whose names end in 表示 are read by their accessors as bool. The value
            /// stored must therefore be a boolean, and an unset cell throws on read.
            /// </summary>
            private global::System.Data.DataColumn column工事責任者表示;

            private global::System.Data.DataColumn column工事責任者title;

            private global::System.Data.DataColumn column工事責任者titleFsize;

            private global::System.Data.DataColumn column工事責任者;

            private global::System.Data.DataColumn column工事責任者Fsize;

            private global::System.Data.DataColumn column試験会社表示;

            private global::System.Data.DataColumn column試験会社title;

            private global::System.Data.DataColumn column試験会社titleFsize;

            private global::System.Data.DataColumn column試験会社;

            private global::System.Data.DataColumn column試験会社Fsize;

            private global::System.Data.DataColumn column試験責任者表示;

            private global::System.Data.DataColumn column試験責任者title;

            private global::System.Data.DataColumn column試験責任者titleFsize;

            private global::System.Data.DataColumn column試験責任者;

            private global::System.Data.DataColumn column試験責任者Fsize;

            private global::System.Data.DataColumn column担当者title;

            private global::System.Data.DataColumn column担当者titleFsize;

            private global::System.Data.DataColumn column配管延長表示;

            private global::System.Data.DataColumn column接合数表示;

            private global::System.Data.DataColumn column漏洩数表示;

            private global::System.Data.DataColumn column確認欄表示;

            private global::System.Data.DataColumn column数表示数;

            private global::System.Data.DataColumn column帳票書式;

            private global::System.Data.DataColumn columnデータNo;

            private global::System.Data.DataColumn column棟場所;

            private global::System.Data.DataColumn column棟場所Fsize;

            private global::System.Data.DataColumn column配管用途;

            private global::System.Data.DataColumn column配管用途Fsize;

            private global::System.Data.DataColumn column室系統;

            private global::System.Data.DataColumn column室系統Fsize;

            private global::System.Data.DataColumn column試験種別;

            private global::System.Data.DataColumn column接合種別;

            private global::System.Data.DataColumn column接合種別Fsize;

            private global::System.Data.DataColumn column配管材料;

            private global::System.Data.DataColumn column配管材料Fsize;

            private global::System.Data.DataColumn column配管延長;

            private global::System.Data.DataColumn column接合数;

            private global::System.Data.DataColumn column漏洩数;

            /// <summary>
            /// Read back by its accessor as a DateTime, so the cell must hold a DateTime value
            /// rather than text.
            /// </summary>
            private global::System.Data.DataColumn column開始日時;

            private global::System.Data.DataColumn column合否;

            private global::System.Data.DataColumn column担当者;

            private global::System.Data.DataColumn column担当者Fsize;

            private global::System.Data.DataColumn column時間基準;

            private global::System.Data.DataColumn column圧水位タイトル;

            private global::System.Data.DataColumn column圧水位;

            private global::System.Data.DataColumn column気温変化;

            private global::System.Data.DataColumn column試験結果;

            private global::System.Data.DataColumn columnシリアル;

            private global::System.Data.DataColumn column備考;

            /// <summary>
            /// 写真1 and 写真2 are read as byte arrays, each followed by two strings, _PadV and _PadH.
            /// 写真1タイトル and 写真2タイトル hold a string for each picture.
            /// </summary>
            private global::System.Data.DataColumn column写真1;

            private global::System.Data.DataColumn column写真1_PadV;

            private global::System.Data.DataColumn column写真1_PadH;

            private global::System.Data.DataColumn column写真2;

            private global::System.Data.DataColumn column写真2_PadV;

            private global::System.Data.DataColumn column写真2_PadH;

            private global::System.Data.DataColumn column写真1タイトル;

            private global::System.Data.DataColumn column写真2タイトル;

            /// <summary>
            /// A whole decimal array is stored in one cell of the row. The per-point values of the
            /// chart live in Report1DataChart instead, one row per point.
            /// </summary>
            private global::System.Data.DataColumn columnデータ;

            /// <summary>
            /// Axis settings: the horizontal axis has a title, format, maximum and step. Both
            /// vertical axes have a title, format, minimum, maximum and step. The numeric ones are
            /// read as decimal.
            /// </summary>
            private global::System.Data.DataColumn columnグラフタイトル;

            private global::System.Data.DataColumn column気温表示;

            private global::System.Data.DataColumn columnグラフ横軸タイトル;

            private global::System.Data.DataColumn columnグラフ横軸書式;

            private global::System.Data.DataColumn columnグラフ横軸最大値;

            private global::System.Data.DataColumn columnグラフ横軸ステップ;

            private global::System.Data.DataColumn columnグラフ縦軸タイトル;

            private global::System.Data.DataColumn columnグラフ縦軸書式;

            private global::System.Data.DataColumn columnグラフ縦軸最小値;

            private global::System.Data.DataColumn columnグラフ縦軸最大値;

            private global::System.Data.DataColumn columnグラフ縦軸ステップ;

            private global::System.Data.DataColumn columnグラフ縦軸2タイトル;

            private global::System.Data.DataColumn columnグラフ縦軸2書式;

            private global::System.Data.DataColumn columnグラフ縦軸2最小値;

            private global::System.Data.DataColumn columnグラフ縦軸2最大値;

            private global::System.Data.DataColumn columnグラフ縦軸2ステップ;

            /// <summary>
            /// TableName is set before InitClass. It is the key under which Tables["Report1Data"]
            /// finds this table, and the element name used for its rows in XML.
            /// </summary>
            public Report1DataDataTable() {
                this.TableName = "Report1Data";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Rebinds every column field by looking up its name in Columns. The string indexer of
            /// DataColumnCollection returns null for a name it does not find. A column that is
            /// renamed or absent therefore leaves its field null instead of throwing here.
            /// </summary>
            internal void InitVars() {
                this.column帳票タイトル = base.Columns["帳票タイトル"];
                this.column工事名称 = base.Columns["工事名称"];
                this.column工事名称title = base.Columns["工事名称title"];
                this.column工事会社表示 = base.Columns["工事会社表示"];
                this.column工事会社title = base.Columns["工事会社title"];
                this.column工事会社titleFsize = base.Columns["工事会社titleFsize"];
                this.column工事会社 = base.Columns["工事会社"];
                this.column工事会社Fsize = base.Columns["工事会社Fsize"];
                this.column工事責任者表示 = base.Columns["工事責任者表示"];
                this.column工事責任者title = base.Columns["工事責任者title"];
                this.column工事責任者titleFsize = base.Columns["工事責任者titleFsize"];
                this.column工事責任者 = base.Columns["工事責任者"];
                this.column工事責任者Fsize = base.Columns["工事責任者Fsize"];
                this.column試験会社表示 = base.Columns["試験会社表示"];
                this.column試験会社title = base.Columns["試験会社title"];
                this.column試験会社titleFsize = base.Columns["試験会社titleFsize"];
                this.column試験会社 = base.Columns["試験会社"];
                this.column試験会社Fsize = base.Columns["試験会社Fsize"];
                this.column試験責任者表示 = base.Columns["試験責任者表示"];
                this.column試験責任者title = base.Columns["試験責任者title"];
                this.column試験責任者titleFsize = base.Columns["試験責任者titleFsize"];
                this.column試験責任者 = base.Columns["試験責任者"];
                this.column試験責任者Fsize = base.Columns["試験責任者Fsize"];
                this.column担当者title = base.Columns["担当者title"];
                this.column担当者titleFsize = base.Columns["担当者titleFsize"];
                this.column配管延長表示 = base.Columns["配管延長表示"];
                this.column接合数表示 = base.Columns["接合数表示"];
                this.column漏洩数表示 = base.Columns["漏洩数表示"];
                this.column確認欄表示 = base.Columns["確認欄表示"];
                this.column数表示数 = base.Columns["数表示数"];
                this.column帳票書式 = base.Columns["帳票書式"];
                this.columnデータNo = base.Columns["データNo"];
                this.column棟場所 = base.Columns["棟場所"];
                this.column棟場所Fsize = base.Columns["棟場所Fsize"];
                this.column配管用途 = base.Columns["配管用途"];
                this.column配管用途Fsize = base.Columns["配管用途Fsize"];
                this.column室系統 = base.Columns["室系統"];
                this.column室系統Fsize = base.Columns["室系統Fsize"];
                this.column試験種別 = base.Columns["試験種別"];
                this.column接合種別 = base.Columns["接合種別"];
                this.column接合種別Fsize = base.Columns["接合種別Fsize"];
                this.column配管材料 = base.Columns["配管材料"];
                this.column配管材料Fsize = base.Columns["配管材料Fsize"];
                this.column配管延長 = base.Columns["配管延長"];
                this.column接合数 = base.Columns["接合数"];
                this.column漏洩数 = base.Columns["漏洩数"];
                this.column開始日時 = base.Columns["開始日時"];
                this.column合否 = base.Columns["合否"];
                this.column担当者 = base.Columns["担当者"];
                this.column担当者Fsize = base.Columns["担当者Fsize"];
                this.column時間基準 = base.Columns["時間基準"];
                this.column圧水位タイトル = base.Columns["圧水位タイトル"];
                this.column圧水位 = base.Columns["圧水位"];
                this.column気温変化 = base.Columns["気温変化"];
                this.column試験結果 = base.Columns["試験結果"];
                this.columnシリアル = base.Columns["シリアル"];
                this.column備考 = base.Columns["備考"];
                this.column写真1 = base.Columns["写真1"];
                this.column写真1_PadV = base.Columns["写真1_PadV"];
                this.column写真1_PadH = base.Columns["写真1_PadH"];
                this.column写真2 = base.Columns["写真2"];
                this.column写真2_PadV = base.Columns["写真2_PadV"];
                this.column写真2_PadH = base.Columns["写真2_PadH"];
                this.column写真1タイトル = base.Columns["写真1タイトル"];
                this.column写真2タイトル = base.Columns["写真2タイトル"];
                this.columnデータ = base.Columns["データ"];
                this.columnグラフタイトル = base.Columns["グラフタイトル"];
                this.column気温表示 = base.Columns["気温表示"];
                this.columnグラフ横軸タイトル = base.Columns["グラフ横軸タイトル"];
                this.columnグラフ横軸書式 = base.Columns["グラフ横軸書式"];
                this.columnグラフ横軸最大値 = base.Columns["グラフ横軸最大値"];
                this.columnグラフ横軸ステップ = base.Columns["グラフ横軸ステップ"];
                this.columnグラフ縦軸タイトル = base.Columns["グラフ縦軸タイトル"];
                this.columnグラフ縦軸書式 = base.Columns["グラフ縦軸書式"];
                this.columnグラフ縦軸最小値 = base.Columns["グラフ縦軸最小値"];
                this.columnグラフ縦軸最大値 = base.Columns["グラフ縦軸最大値"];
                this.columnグラフ縦軸ステップ = base.Columns["グラフ縦軸ステップ"];
                this.columnグラフ縦軸2タイトル = base.Columns["グラフ縦軸2タイトル"];
                this.columnグラフ縦軸2書式 = base.Columns["グラフ縦軸2書式"];
                this.columnグラフ縦軸2最小値 = base.Columns["グラフ縦軸2最小値"];
                this.columnグラフ縦軸2最大値 = base.Columns["グラフ縦軸2最大値"];
                this.columnグラフ縦軸2ステップ = base.Columns["グラフ縦軸2ステップ"];
            }

            /// <summary>
            /// DataRowCollection.Add throws ArgumentNullException for a null row. It throws
            /// ArgumentException if the row already belongs to this or another table, and
            /// ConstraintException if a constraint is violated. After a successful add the row's
            /// RowState is Added.
            /// </summary>
            public void AddReport1DataRow(Report1DataRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The four events use the typed handler, so a subscriber receives a Report1DataRow and
            /// a DataRowAction instead of an untyped DataRow.
            /// </summary>
            public event Report1DataRowChangeEventHandler Report1DataRowChanging;

            public event Report1DataRowChangeEventHandler Report1DataRowChanged;

            public event Report1DataRowChangeEventHandler Report1DataRowDeleting;

            public event Report1DataRowChangeEventHandler Report1DataRowDeleted;
        }

        /// <summary>
        /// The signature matches the DataRowChangeEventHandler pattern, but the argument carries
        /// the strongly typed row.
        /// </summary>
        public delegate void Report1DataRowChangeEventHandler(object sender, Report1DataRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class Report1DataRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Row and Action are get-only auto-properties, so this constructor is the only place
            /// they are set. The argument cannot change after it is created.
            /// </summary>
            public Report1DataRowChangeEvent(Report1DataRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }

            public Report1DataRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        public partial class Report1DataChartDataTable {

            /// <summary>
            /// Rebinds the four column fields by name, in the same order InitClass created them. A
            /// name missing from Columns leaves its field null.
            /// </summary>
            internal void InitVars() {
                this.columnデータNo = base.Columns["データNo"];
                this.column時間 = base.Columns["時間"];
                this.column値 = base.Columns["値"];
                this.column気温 = base.Columns["気温"];
            }

            /// <summary>
            /// Creates the four chart columns at ordinals 0 to 3: データNo, 時間, 値, 気温. No default
            /// values are given, so each cell of a new row starts as DBNull.
            /// </summary>
            private void InitClass() {
                // The null expression makes this a stored column rather than a computed one.
                // MappingType.Element writes each value as a child element when the table is
                // serialized to XML.
                this.columnデータNo = new global::System.Data.DataColumn("データNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnデータNo);
                // 時間, 値 and 気温 are decimal columns. Decimal keeps the scale it is given, so a
                // value such as 0.250 is stored with its three decimal places rather than rounded
                // through a binary float.
                this.column時間 = new global::System.Data.DataColumn("時間", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column時間);
                this.column値 = new global::System.Data.DataColumn("値", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column値);
                this.column気温 = new global::System.Data.DataColumn("気温", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column気温);
            }

            /// <summary>
            /// Has the same Add rules as AddReport1DataRow. The row should come from
            /// NewReport1DataChartRow on this table, since a row already owned by another table is
            /// rejected.
            /// </summary>
            public void AddReport1DataChartRow(Report1DataChartRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// NewRow calls NewRowFromBuilder, which builds a Report1DataChartRow, so this cast
            /// always succeeds. The row is Detached until it is added. Reading any of its typed
            /// properties before setting it throws InvalidCastException, because the cell still
            /// holds DBNull.
            /// </summary>
            public Report1DataChartRow NewReport1DataChartRow() {
                return ((Report1DataChartRow)(this.NewRow()));
            }

            /// <summary>
            /// This override makes the base NewRow, and the rows the table loads, instances of
            /// Report1DataChartRow. That is what lets the typed properties and the cast in
            /// NewReport1DataChartRow work.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Report1DataChartRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class this table uses. It must stay in step with
            /// NewRowFromBuilder.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(Report1DataChartRow);
            }
        }

        /// <summary>
        /// Typed counterpart of Report1DataRowChangeEventHandler for chart rows.
        /// </summary>
        public delegate void Report1DataChartRowChangeEventHandler(object sender, Report1DataChartRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        public class Report1DataChartRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// As with Report1DataRowChangeEvent, the row and action are fixed at construction and
            /// exposed only through getters.
            /// </summary>
            public Report1DataChartRowChangeEvent(Report1DataChartRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }

            public Report1DataChartRow Row { get; }

            public global::System.Data.DataRowAction Action { get; }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Report1DataRow : global::System.Data.DataRow {

            /// <summary>
            /// The constructor is internal, so rows are created inside the assembly. The table's
            /// row factory supplies the DataRowBuilder that ties the row to its table's columns.
            /// </summary>
            internal Report1DataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// Every typed getter reads this[name] and casts the stored object. A cell that was
            /// never set holds DBNull, and casting DBNull to string, bool, int, decimal, DateTime
            /// or an array throws InvalidCastException. Every column a reader will touch must
            /// therefore be assigned first. A misspelled name string throws ArgumentException at
            /// run time, not at compile time.
            /// </summary>
            public string 帳票タイトル {
                get {
                    return ((string)(this["帳票タイトル"]));
                }
                set {
                    this["帳票タイトル"] = value;
                }
            }

            public string 工事名称 {
                get {
                    return ((string)(this["工事名称"]));
                }
                set {
                    this["工事名称"] = value;
                }
            }

            public string 工事名称title {
                get {
                    return ((string)(this["工事名称title"]));
                }
                set {
                    this["工事名称title"] = value;
                }
            }

            /// <summary>
            /// Unboxes to bool. An unset cell throws, so a row whose 工事会社表示 was never assigned
            /// cannot be read even as false.
            /// </summary>
            public bool 工事会社表示 {
                get {
                    return ((bool)(this["工事会社表示"]));
                }
                set {
                    this["工事会社表示"] = value;
                }
            }

            public string 工事会社title {
                get {
                    return ((string)(this["工事会社title"]));
                }
                set {
                    this["工事会社title"] = value;
                }
            }

            /// <summary>
            /// Font-size values are kept as strings in the row. Any parsing into a number happens
            /// wherever the string is consumed, not here.
            /// </summary>
            public string 工事会社titleFsize {
                get {
                    return ((string)(this["工事会社titleFsize"]));
                }
                set {
                    this["工事会社titleFsize"] = value;
                }
            }

            public string 工事会社 {
                get {
                    return ((string)(this["工事会社"]));
                }
                set {
                    this["工事会社"] = value;
                }
            }

            public string 工事会社Fsize {
                get {
                    return ((string)(this["工事会社Fsize"]));
                }
                set {
                    this["工事会社Fsize"] = value;
                }
            }

            public bool 工事責任者表示 {
                get {
                    return ((bool)(this["工事責任者表示"]));
                }
                set {
                    this["工事責任者表示"] = value;
                }
            }

            public string 工事責任者title {
                get {
                    return ((string)(this["工事責任者title"]));
                }
                set {
                    this["工事責任者title"] = value;
                }
            }

            public string 工事責任者titleFsize {
                get {
                    return ((string)(this["工事責任者titleFsize"]));
                }
                set {
                    this["工事責任者titleFsize"] = value;
                }
            }

            public string 工事責任者 {
                get {
                    return ((string)(this["工事責任者"]));
                }
                set {
                    this["工事責任者"] = value;
                }
            }

            public string 工事責任者Fsize {
                get {
                    return ((string)(this["工事責任者Fsize"]));
                }
                set {
                    this["工事責任者Fsize"] = value;
                }
            }

            public bool 試験会社表示 {
                get {
                    return ((bool)(this["試験会社表示"]));
                }
                set {
                    this["試験会社表示"] = value;
                }
            }

            public string 試験会社title {
                get {
                    return ((string)(this["試験会社title"]));
                }
                set {
                    this["試験会社title"] = value;
                }
            }

            public string 試験会社titleFsize {
                get {
                    return ((string)(this["試験会社titleFsize"]));
                }
                set {
                    this["試験会社titleFsize"] = value;
                }
            }

            public string 試験会社 {
                get {
                    return ((string)(this["試験会社"]));
                }
                set {
                    this["試験会社"] = value;
                }
            }

            public string 試験会社Fsize {
                get {
                    return ((string)(this["試験会社Fsize"]));
                }
                set {
                    this["試験会社Fsize"] = value;
                }
            }

            public bool 試験責任者表示 {
                get {
                    return ((bool)(this["試験責任者表示"]));
                }
                set {
                    this["試験責任者表示"] = value;
                }
            }

            public string 試験責任者title {
                get {
                    return ((string)(this["試験責任者title"]));
                }
                set {
                    this["試験責任者title"] = value;
                }
            }

            public string 試験責任者titleFsize {
                get {
                    return ((string)(this["試験責任者titleFsize"]));
                }
                set {
                    this["試験責任者titleFsize"] = value;
                }
            }

            public string 試験責任者 {
                get {
                    return ((string)(this["試験責任者"]));
                }
                set {
                    this["試験責任者"] = value;
                }
            }

            public string 試験責任者Fsize {
                get {
                    return ((string)(this["試験責任者Fsize"]));
                }
                set {
                    this["試験責任者Fsize"] = value;
                }
            }

            public string 担当者title {
                get {
                    return ((string)(this["担当者title"]));
                }
                set {
                    this["担当者title"] = value;
                }
            }

            /// <summary>
            /// 配管延長表示, 接合数表示, 漏洩数表示 and 確認欄表示 are four independent bool cells. Each must be set on
            /// every row before it is read.
            /// </summary>
            public bool 配管延長表示 {
                get {
                    return ((bool)(this["配管延長表示"]));
                }
                set {
                    this["配管延長表示"] = value;
                }
            }

            public bool 接合数表示 {
                get {
                    return ((bool)(this["接合数表示"]));
                }
                set {
                    this["接合数表示"] = value;
                }
            }

            public bool 漏洩数表示 {
                get {
                    return ((bool)(this["漏洩数表示"]));
                }
                set {
                    this["漏洩数表示"] = value;
                }
            }

            public bool 確認欄表示 {
                get {
                    return ((bool)(this["確認欄表示"]));
                }
                set {
                    this["確認欄表示"] = value;
                }
            }

            /// <summary>
            /// Unboxes to int. The chart table uses the same column name and type, so the same
            /// number can be written into both tables.
            /// </summary>
            public int データNo {
                get {
                    return ((int)(this["データNo"]));
                }
                set {
                    this["データNo"] = value;
                }
            }

            public string 棟場所 {
                get {
                    return ((string)(this["棟場所"]));
                }
                set {
                    this["棟場所"] = value;
                }
            }

            public string 棟場所Fsize {
                get {
                    return ((string)(this["棟場所Fsize"]));
                }
                set {
                    this["棟場所Fsize"] = value;
                }
            }

            public string 配管用途 {
                get {
                    return ((string)(this["配管用途"]));
                }
                set {
                    this["配管用途"] = value;
                }
            }

            public string 配管用途Fsize {
                get {
                    return ((string)(this["配管用途Fsize"]));
                }
                set {
                    this["配管用途Fsize"] = value;
                }
            }

            public string 室系統 {
                get {
                    return ((string)(this["室系統"]));
                }
                set {
                    this["室系統"] = value;
                }
            }

            public string 室系統Fsize {
                get {
                    return ((string)(this["室系統Fsize"]));
                }
                set {
                    this["室系統Fsize"] = value;
                }
            }

            public string 試験種別 {
                get {
                    return ((string)(this["試験種別"]));
                }
                set {
                    this["試験種別"] = value;
                }
            }

            public string 接合種別 {
                get {
                    return ((string)(this["接合種別"]));
                }
                set {
                    this["接合種別"] = value;
                }
            }

            public string 接合種別Fsize {
                get {
                    return ((string)(this["接合種別Fsize"]));
                }
                set {
                    this["接合種別Fsize"] = value;
                }
            }

            public string 配管材料 {
                get {
                    return ((string)(this["配管材料"]));
                }
                set {
                    this["配管材料"] = value;
                }
            }

            public string 配管材料Fsize {
                get {
                    return ((string)(this["配管材料Fsize"]));
                }
                set {
                    this["配管材料Fsize"] = value;
                }
            }

            /// <summary>
            /// 配管延長, 接合数 and 漏洩数 are stored as strings rather than numbers, so what the row holds
            /// is exactly the text the caller wrote.
            /// </summary>
            public string 配管延長 {
                get {
                    return ((string)(this["配管延長"]));
                }
                set {
                    this["配管延長"] = value;
                }
            }

            public string 接合数 {
                get {
                    return ((string)(this["接合数"]));
                }
                set {
                    this["接合数"] = value;
                }
            }

            public string 漏洩数 {
                get {
                    return ((string)(this["漏洩数"]));
                }
                set {
                    this["漏洩数"] = value;
                }
            }

            /// <summary>
            /// Unboxes to DateTime. Assigning a DateTime through the setter always stores that
            /// type; an unset cell throws on read.
            /// </summary>
            public global::System.DateTime 開始日時 {
                get {
                    return ((global::System.DateTime)(this["開始日時"]));
                }
                set {
                    this["開始日時"] = value;
                }
            }

            public string 合否 {
                get {
                    return ((string)(this["合否"]));
                }
                set {
                    this["合否"] = value;
                }
            }

            public string 担当者 {
                get {
                    return ((string)(this["担当者"]));
                }
                set {
                    this["担当者"] = value;
                }
            }

            public string 担当者Fsize {
                get {
                    return ((string)(this["担当者Fsize"]));
                }
                set {
                    this["担当者Fsize"] = value;
                }
            }

            public string 時間基準 {
                get {
                    return ((string)(this["時間基準"]));
                }
                set {
                    this["時間基準"] = value;
                }
            }

            public string 圧水位タイトル {
                get {
                    return ((string)(this["圧水位タイトル"]));
                }
                set {
                    this["圧水位タイトル"] = value;
                }
            }

            public string 圧水位 {
                get {
                    return ((string)(this["圧水位"]));
                }
                set {
                    this["圧水位"] = value;
                }
            }

            public string 気温変化 {
                get {
                    return ((string)(this["気温変化"]));
                }
                set {
                    this["気温変化"] = value;
                }
            }

            public string シリアル {
                get {
                    return ((string)(this["シリアル"]));
                }
                set {
                    this["シリアル"] = value;
                }
            }

            public string 備考 {
                get {
                    return ((string)(this["備考"]));
                }
                set {
                    this["備考"] = value;
                }
            }

            /// <summary>
            /// The getter casts the cell to byte[], so the cell must hold a byte array. The same
            /// holds for 写真2 below.
            /// </summary>
            public byte[] 写真1 {
                get {
                    return ((byte[])(this["写真1"]));
                }
                set {
                    this["写真1"] = value;
                }
            }

            /// <summary>
            /// Padding values for 写真1 are kept as strings, one vertical and one horizontal.
            /// </summary>
            public string 写真1_PadV {
                get {
                    return ((string)(this["写真1_PadV"]));
                }
                set {
                    this["写真1_PadV"] = value;
                }
            }

            public string 写真1_PadH {
                get {
                    return ((string)(this["写真1_PadH"]));
                }
                set {
                    this["写真1_PadH"] = value;
                }
            }

            public byte[] 写真2 {
                get {
                    return ((byte[])(this["写真2"]));
                }
                set {
                    this["写真2"] = value;
                }
            }

            public string 写真2_PadV {
                get {
                    return ((string)(this["写真2_PadV"]));
                }
                set {
                    this["写真2_PadV"] = value;
                }
            }

            public string 写真2_PadH {
                get {
                    return ((string)(this["写真2_PadH"]));
                }
                set {
                    this["写真2_PadH"] = value;
                }
            }

            public string 写真1タイトル {
                get {
                    return ((string)(this["写真1タイトル"]));
                }
                set {
                    this["写真1タイトル"] = value;
                }
            }

            public string 写真2タイトル {
                get {
                    return ((string)(this["写真2タイトル"]));
                }
                set {
                    this["写真2タイトル"] = value;
                }
            }

            /// <summary>
            /// The whole array is stored as one object in a single cell and cast back to decimal[]
            /// on read.
            /// </summary>
            public decimal[] データ {
                get {
                    return ((decimal[])(this["データ"]));
                }
                set {
                    this["データ"] = value;
                }
            }

            public string グラフタイトル {
                get {
                    return ((string)(this["グラフタイトル"]));
                }
                set {
                    this["グラフタイトル"] = value;
                }
            }

            /// <summary>
            /// Another bool that must be assigned before use. It is separate from the 気温 values
            /// held per point in Report1DataChart.
            /// </summary>
            public bool 気温表示 {
                get {
                    return ((bool)(this["気温表示"]));
                }
                set {
                    this["気温表示"] = value;
                }
            }

            public string グラフ横軸タイトル {
                get {
                    return ((string)(this["グラフ横軸タイトル"]));
                }
                set {
                    this["グラフ横軸タイトル"] = value;
                }
            }

            public string グラフ横軸書式 {
                get {
                    return ((string)(this["グラフ横軸書式"]));
                }
                set {
                    this["グラフ横軸書式"] = value;
                }
            }

            /// <summary>
            /// The horizontal axis has only a maximum and a step here, with no minimum property.
            /// Both are decimal, so any value read back keeps the scale that was stored.
            /// </summary>
            public decimal グラフ横軸最大値 {
                get {
                    return ((decimal)(this["グラフ横軸最大値"]));
                }
                set {
                    this["グラフ横軸最大値"] = value;
                }
            }

            public decimal グラフ横軸ステップ {
                get {
                    return ((decimal)(this["グラフ横軸ステップ"]));
                }
                set {
                    this["グラフ横軸ステップ"] = value;
                }
            }

            public string グラフ縦軸タイトル {
                get {
                    return ((string)(this["グラフ縦軸タイトル"]));
                }
                set {
                    this["グラフ縦軸タイトル"] = value;
                }
            }

            public string グラフ縦軸書式 {
                get {
                    return ((string)(this["グラフ縦軸書式"]));
                }
                set {
                    this["グラフ縦軸書式"] = value;
                }
            }

            /// <summary>
            /// Minimum, maximum and step for the first vertical axis are separate decimal cells. No
            /// code here checks that the minimum lies below the maximum or that the step is
            /// positive.
            /// </summary>
            public decimal グラフ縦軸最小値 {
                get {
                    return ((decimal)(this["グラフ縦軸最小値"]));
                }
                set {
                    this["グラフ縦軸最小値"] = value;
                }
            }

            public decimal グラフ縦軸最大値 {
                get {
                    return ((decimal)(this["グラフ縦軸最大値"]));
                }
                set {
                    this["グラフ縦軸最大値"] = value;
                }
            }

            public decimal グラフ縦軸ステップ {
                get {
                    return ((decimal)(this["グラフ縦軸ステップ"]));
                }
                set {
                    this["グラフ縦軸ステップ"] = value;
                }
            }

            public string グラフ縦軸2タイトル {
                get {
                    return ((string)(this["グラフ縦軸2タイトル"]));
                }
                set {
                    this["グラフ縦軸2タイトル"] = value;
                }
            }

            public string グラフ縦軸2書式 {
                get {
                    return ((string)(this["グラフ縦軸2書式"]));
                }
                set {
                    this["グラフ縦軸2書式"] = value;
                }
            }

            /// <summary>
            /// The second vertical axis repeats the five settings of the first under names with
            /// 縦軸2, so the two axes are configured independently.
            /// </summary>
            public decimal グラフ縦軸2最小値 {
                get {
                    return ((decimal)(this["グラフ縦軸2最小値"]));
                }
                set {
                    this["グラフ縦軸2最小値"] = value;
                }
            }

            public decimal グラフ縦軸2最大値 {
                get {
                    return ((decimal)(this["グラフ縦軸2最大値"]));
                }
                set {
                    this["グラフ縦軸2最大値"] = value;
                }
            }

            public decimal グラフ縦軸2ステップ {
                get {
                    return ((decimal)(this["グラフ縦軸2ステップ"]));
                }
                set {
                    this["グラフ縦軸2ステップ"] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Report1DataChartRow : global::System.Data.DataRow {

            /// <summary>
            /// Report1DataChartDataTable.NewRowFromBuilder uses this constructor, so chart rows are
            /// created through that table.
            /// </summary>
            internal Report1DataChartRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// The column was created as typeof(int), so the setter's int is stored as is and the
            /// getter's unboxing matches. The same number can be written as the データNo of a
            /// Report1Data row.
            /// </summary>
            public int データNo {
                get {
                    return ((int)(this["データNo"]));
                }
                set {
                    this["データNo"] = value;
                }
            }

            /// <summary>
            /// Created as a decimal column in InitClass. For example, a point at 1.5 stores 1.5m
            /// here, next to the 値 and 気温 of the same row.
            /// </summary>
            public decimal 時間 {
                get {
                    return ((decimal)(this["時間"]));
                }
                set {
                    this["時間"] = value;
                }
            }

            /// <summary>
            /// Decimal column. A value written as 0.250m reads back as 0.250m, with its scale
            /// intact.
            /// </summary>
            public decimal 値 {
                get {
                    return ((decimal)(this["値"]));
                }
                set {
                    this["値"] = value;
                }
            }

            /// <summary>
            /// Decimal column like 時間 and 値. A chart row that never sets it throws
            /// InvalidCastException when this getter is read.
            /// </summary>
            public decimal 気温 {
                get {
                    return ((decimal)(this["気温"]));
                }
                set {
                    this["気温"] = value;
                }
            }
        }
    }
}
