/*
 * Holds the data for one report as a typed ADO.NET DataSet with two tables. The first is a wide
 * table: a header block of columns, then four groups of the same column stems with the suffixes 1
 * to 4. The second is a narrow table of points, each an int and three decimals. The constructor
 * builds and registers both tables inside one BeginInit/EndInit bracket, and callers then reach
 * them through read-only properties. Rows are made with the New...Row methods, filled through
 * typed properties that read and write each column by its exact name, and attached with the
 * Add...Row methods.
 */
namespace miru2_report {

    // The rest of the typed DataSet of Report4DataSet.Designer.cs and Report4DataSet.InitClass.Designer.cs:
    // the DataSet, the column fields, the chart table and the row classes, with the members
    // _5_ReportForm4Data calls.
    public partial class Report4DataSet {

        /// <summary>
        /// Set once by InitClass and returned by the Report4Data property. It is the same instance
        /// as the entry in Tables, so work done through either one affects the same table.
        /// </summary>
        private Report4DataDataTable tableReport4Data;

        /// <summary>
        /// Set once by InitClass alongside tableReport4Data and returned by the Report4DataChart
        /// property.
        /// </summary>
        private Report4DataChartDataTable tableReport4DataChart;

        /// <summary>
        /// InitClass runs inside the ISupportInitialize bracket of BeginInit and EndInit. It has to
        /// run before any table property is read, or both table fields are still null.
        /// </summary>
        public Report4DataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Has no setter, so the table object stays fixed for the life of the DataSet. It can only
        /// return null if read before InitClass has run, which the constructor rules out.
        /// </summary>
        public Report4DataDataTable Report4Data {
            get {
                return this.tableReport4Data;
            }
        }

        /// <summary>
        /// Same pattern as Report4Data, for the point table.
        /// </summary>
        public Report4DataChartDataTable Report4DataChart {
            get {
                return this.tableReport4DataChart;
            }
        }

        /// <summary>
        /// The order of the Add calls sets the table order in Tables: Report4Data is index 0 and
        /// Report4DataChart is index 1. No relations or constraints are created between the two
        /// tables here, so nothing at the DataSet level ties a chart row to a main row.
        /// </summary>
        private void InitClass() {
            // DataSetName becomes the root element name when the DataSet is written with WriteXml.
            this.DataSetName = "Report4DataSet";
            this.tableReport4Data = new Report4DataDataTable();
            // Tables.Add throws if a table with the same name and namespace is already present.
            // InitClass therefore can run only once per instance, which the constructor ensures.
            base.Tables.Add(this.tableReport4Data);
            this.tableReport4DataChart = new Report4DataChartDataTable();
            base.Tables.Add(this.tableReport4DataChart);
        }

        /// <summary>
        /// Builds a complex type whose content is a single xs:any wildcard, and makes sure the
        /// DataSet's full schema is in xs so that the wildcard can resolve. A new instance is
        /// created only to read its namespace and schema; it is not returned or kept.
        /// </summary>
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            Report4DataSet ds = new Report4DataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard is limited to the DataSet's own namespace, so only elements of that
            // namespace match it.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // This is the schema of the whole DataSet, both tables included, so callers get the
            // definitions of Report4Data and Report4DataChart through this one schema.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // The check is keyed on the target namespace. A second call with the same xs, or a
            // call after another schema of that namespace was added, adds nothing, so xs never
            // receives a duplicate definition that would clash when the set is compiled.
            if (!xs.Contains(dsSchema.TargetNamespace)) {
                xs.Add(dsSchema);
            }
            return type;
        }

        public partial class Report4DataDataTable {

            /// <summary>
            /// Header columns that apply to the whole report. The fields only hold references to
            /// DataColumn objects. Their declaration order does not set the column order, which
            /// follows the order in which columns are added to Columns.
            /// </summary>
            private global::System.Data.DataColumn column帳票タイトル;

            private global::System.Data.DataColumn column工事名称;

            private global::System.Data.DataColumn column工事名称title;

            private global::System.Data.DataColumn column工事会社表示;

            private global::System.Data.DataColumn column工事会社title;

            /// <summary>
            /// Each column ending in Fsize pairs with the column of the same stem. The row class
            /// reads these as string, so a size is stored and returned as text and is never checked
            /// as a number in this class.
            /// </summary>
            private global::System.Data.DataColumn column工事会社titleFsize;

            private global::System.Data.DataColumn column工事会社;

            private global::System.Data.DataColumn column工事会社Fsize;

            /// <summary>
            /// The row class exposes each column whose name ends in 表示 as a bool. Reading one that
            /// holds DBNull throws rather than returning false.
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

            /// <summary>
            /// Group 1 of four. The same stems repeat below with the suffixes 2, 3 and 4, so one
            /// row carries four such groups side by side.
            /// </summary>
            private global::System.Data.DataColumn columnデータNo1;

            private global::System.Data.DataColumn column棟場所1;

            private global::System.Data.DataColumn column棟場所Fsize1;

            private global::System.Data.DataColumn column配管用途1;

            private global::System.Data.DataColumn column配管用途Fsize1;

            private global::System.Data.DataColumn column室系統1;

            private global::System.Data.DataColumn column室系統Fsize1;

            private global::System.Data.DataColumn column試験種別1;

            private global::System.Data.DataColumn column接合種別1;

            private global::System.Data.DataColumn column接合種別Fsize1;

            private global::System.Data.DataColumn column配管材料1;

            private global::System.Data.DataColumn column配管材料Fsize1;

            private global::System.Data.DataColumn column配管延長1;

            private global::System.Data.DataColumn column接合数1;

            private global::System.Data.DataColumn column漏洩数1;

            private global::System.Data.DataColumn column開始日時1;

            private global::System.Data.DataColumn column合否1;

            private global::System.Data.DataColumn column担当者1;

            private global::System.Data.DataColumn column担当者Fsize1;

            private global::System.Data.DataColumn column時間基準1;

            private global::System.Data.DataColumn column圧水位タイトル1;

            private global::System.Data.DataColumn column圧水位1;

            private global::System.Data.DataColumn column気温変化1;

            private global::System.Data.DataColumn column試験結果1;

            private global::System.Data.DataColumn columnシリアル1;

            private global::System.Data.DataColumn column備考1;

            private global::System.Data.DataColumn column写真1;

            private global::System.Data.DataColumn columnデータ1;

            private global::System.Data.DataColumn columnグラフ表示1;

            private global::System.Data.DataColumn columnグラフタイトル1;

            private global::System.Data.DataColumn column気温表示1;

            private global::System.Data.DataColumn columnグラフ横軸タイトル1;

            private global::System.Data.DataColumn columnグラフ横軸書式1;

            private global::System.Data.DataColumn columnグラフ横軸最大値1;

            private global::System.Data.DataColumn columnグラフ横軸ステップ1;

            private global::System.Data.DataColumn columnグラフ縦軸タイトル1;

            private global::System.Data.DataColumn columnグラフ縦軸書式1;

            private global::System.Data.DataColumn columnグラフ縦軸最小値1;

            private global::System.Data.DataColumn columnグラフ縦軸最大値1;

            private global::System.Data.DataColumn columnグラフ縦軸ステップ1;

            private global::System.Data.DataColumn columnグラフ縦軸2タイトル1;

            private global::System.Data.DataColumn columnグラフ縦軸2書式1;

            private global::System.Data.DataColumn columnグラフ縦軸2最小値1;

            private global::System.Data.DataColumn columnグラフ縦軸2最大値1;

            private global::System.Data.DataColumn columnグラフ縦軸2ステップ1;

            /// <summary>
            /// Group 2 uses the same stems as group 1, in the same order.
            /// </summary>
            private global::System.Data.DataColumn columnデータNo2;

            private global::System.Data.DataColumn column棟場所2;

            private global::System.Data.DataColumn column棟場所Fsize2;

            private global::System.Data.DataColumn column配管用途2;

            private global::System.Data.DataColumn column配管用途Fsize2;

            private global::System.Data.DataColumn column室系統2;

            private global::System.Data.DataColumn column室系統Fsize2;

            private global::System.Data.DataColumn column試験種別2;

            private global::System.Data.DataColumn column接合種別2;

            private global::System.Data.DataColumn column接合種別Fsize2;

            private global::System.Data.DataColumn column配管材料2;

            private global::System.Data.DataColumn column配管材料Fsize2;

            private global::System.Data.DataColumn column配管延長2;

            private global::System.Data.DataColumn column接合数2;

            private global::System.Data.DataColumn column漏洩数2;

            private global::System.Data.DataColumn column開始日時2;

            private global::System.Data.DataColumn column合否2;

            private global::System.Data.DataColumn column担当者2;

            private global::System.Data.DataColumn column担当者Fsize2;

            private global::System.Data.DataColumn column時間基準2;

            private global::System.Data.DataColumn column圧水位タイトル2;

            private global::System.Data.DataColumn column圧水位2;

            private global::System.Data.DataColumn column気温変化2;

            private global::System.Data.DataColumn column試験結果2;

            private global::System.Data.DataColumn columnシリアル2;

            private global::System.Data.DataColumn column備考2;

            private global::System.Data.DataColumn column写真2;

            private global::System.Data.DataColumn columnデータ2;

            private global::System.Data.DataColumn columnグラフ表示2;

            private global::System.Data.DataColumn columnグラフタイトル2;

            private global::System.Data.DataColumn column気温表示2;

            private global::System.Data.DataColumn columnグラフ横軸タイトル2;

            private global::System.Data.DataColumn columnグラフ横軸書式2;

            private global::System.Data.DataColumn columnグラフ横軸最大値2;

            private global::System.Data.DataColumn columnグラフ横軸ステップ2;

            private global::System.Data.DataColumn columnグラフ縦軸タイトル2;

            private global::System.Data.DataColumn columnグラフ縦軸書式2;

            private global::System.Data.DataColumn columnグラフ縦軸最小値2;

            private global::System.Data.DataColumn columnグラフ縦軸最大値2;

            private global::System.Data.DataColumn columnグラフ縦軸ステップ2;

            private global::System.Data.DataColumn columnグラフ縦軸2タイトル2;

            private global::System.Data.DataColumn columnグラフ縦軸2書式2;

            private global::System.Data.DataColumn columnグラフ縦軸2最小値2;

            private global::System.Data.DataColumn columnグラフ縦軸2最大値2;

            private global::System.Data.DataColumn columnグラフ縦軸2ステップ2;

            /// <summary>
            /// Group 3 uses the same stems again, with the suffix 3.
            /// </summary>
            private global::System.Data.DataColumn columnデータNo3;

            private global::System.Data.DataColumn column棟場所3;

            private global::System.Data.DataColumn column棟場所Fsize3;

            private global::System.Data.DataColumn column配管用途3;

            private global::System.Data.DataColumn column配管用途Fsize3;

            private global::System.Data.DataColumn column室系統3;

            private global::System.Data.DataColumn column室系統Fsize3;

            private global::System.Data.DataColumn column試験種別3;

            private global::System.Data.DataColumn column接合種別3;

            private global::System.Data.DataColumn column接合種別Fsize3;

            private global::System.Data.DataColumn column配管材料3;

            private global::System.Data.DataColumn column配管材料Fsize3;

            private global::System.Data.DataColumn column配管延長3;

            private global::System.Data.DataColumn column接合数3;

            private global::System.Data.DataColumn column漏洩数3;

            private global::System.Data.DataColumn column開始日時3;

            private global::System.Data.DataColumn column合否3;

            private global::System.Data.DataColumn column担当者3;

            private global::System.Data.DataColumn column担当者Fsize3;

            private global::System.Data.DataColumn column時間基準3;

            private global::System.Data.DataColumn column圧水位タイトル3;

            private global::System.Data.DataColumn column圧水位3;

            private global::System.Data.DataColumn column気温変化3;

            private global::System.Data.DataColumn column試験結果3;

            private global::System.Data.DataColumn columnシリアル3;

            private global::System.Data.DataColumn column備考3;

            private global::System.Data.DataColumn column写真3;

            private global::System.Data.DataColumn columnデータ3;

            private global::System.Data.DataColumn columnグラフ表示3;

            private global::System.Data.DataColumn columnグラフタイトル3;

            private global::System.Data.DataColumn column気温表示3;

            private global::System.Data.DataColumn columnグラフ横軸タイトル3;

            private global::System.Data.DataColumn columnグラフ横軸書式3;

            private global::System.Data.DataColumn columnグラフ横軸最大値3;

            private global::System.Data.DataColumn columnグラフ横軸ステップ3;

            private global::System.Data.DataColumn columnグラフ縦軸タイトル3;

            private global::System.Data.DataColumn columnグラフ縦軸書式3;

            private global::System.Data.DataColumn columnグラフ縦軸最小値3;

            private global::System.Data.DataColumn columnグラフ縦軸最大値3;

            private global::System.Data.DataColumn columnグラフ縦軸ステップ3;

            private global::System.Data.DataColumn columnグラフ縦軸2タイトル3;

            private global::System.Data.DataColumn columnグラフ縦軸2書式3;

            private global::System.Data.DataColumn columnグラフ縦軸2最小値3;

            private global::System.Data.DataColumn columnグラフ縦軸2最大値3;

            private global::System.Data.DataColumn columnグラフ縦軸2ステップ3;

            /// <summary>
            /// Group 4 lists 備考4 last, after the graph columns, instead of right after シリアル4.
            /// Declaration order has no effect on the table, so the four groups still define the
            /// same set of stems.
            /// </summary>
            private global::System.Data.DataColumn columnデータNo4;

            private global::System.Data.DataColumn column棟場所4;

            private global::System.Data.DataColumn column棟場所Fsize4;

            private global::System.Data.DataColumn column配管用途4;

            private global::System.Data.DataColumn column配管用途Fsize4;

            private global::System.Data.DataColumn column室系統4;

            private global::System.Data.DataColumn column室系統Fsize4;

            private global::System.Data.DataColumn column試験種別4;

            private global::System.Data.DataColumn column接合種別4;

            private global::System.Data.DataColumn column接合種別Fsize4;

            private global::System.Data.DataColumn column配管材料4;

            private global::System.Data.DataColumn column配管材料Fsize4;

            private global::System.Data.DataColumn column配管延長4;

            private global::System.Data.DataColumn column接合数4;

            private global::System.Data.DataColumn column漏洩数4;

            private global::System.Data.DataColumn column開始日時4;

            private global::System.Data.DataColumn column合否4;

            private global::System.Data.DataColumn column担当者4;

            private global::System.Data.DataColumn column担当者Fsize4;

            private global::System.Data.DataColumn column時間基準4;

            private global::System.Data.DataColumn column圧水位タイトル4;

            private global::System.Data.DataColumn column圧水位4;

            private global::System.Data.DataColumn column気温変化4;

            private global::System.Data.DataColumn column試験結果4;

            private global::System.Data.DataColumn columnシリアル4;

            private global::System.Data.DataColumn column写真4;

            private global::System.Data.DataColumn columnデータ4;

            private global::System.Data.DataColumn columnグラフ表示4;

            private global::System.Data.DataColumn columnグラフタイトル4;

            private global::System.Data.DataColumn column気温表示4;

            private global::System.Data.DataColumn columnグラフ横軸タイトル4;

            private global::System.Data.DataColumn columnグラフ横軸書式4;

            private global::System.Data.DataColumn columnグラフ横軸最大値4;

            private global::System.Data.DataColumn columnグラフ横軸ステップ4;

            private global::System.Data.DataColumn columnグラフ縦軸タイトル4;

            private global::System.Data.DataColumn columnグラフ縦軸書式4;

            private global::System.Data.DataColumn columnグラフ縦軸最小値4;

            private global::System.Data.DataColumn columnグラフ縦軸最大値4;

            private global::System.Data.DataColumn columnグラフ縦軸ステップ4;

            private global::System.Data.DataColumn columnグラフ縦軸2タイトル4;

            private global::System.Data.DataColumn columnグラフ縦軸2書式4;

            private global::System.Data.DataColumn columnグラフ縦軸2最小値4;

            private global::System.Data.DataColumn columnグラフ縦軸2最大値4;

            private global::System.Data.DataColumn columnグラフ縦軸2ステップ4;

            private global::System.Data.DataColumn column備考4;

            /// <summary>
            /// TableName is set before BeginInit so that the name is already in place when
            /// InitClass runs and when the DataSet adds this table. Tables.Add and lookups such as
            /// Tables["Report4Data"] depend on this name.
            /// </summary>
            public Report4DataDataTable() {
                this.TableName = "Report4Data";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Rows.Add attaches a row made by NewReport4DataRow. It throws ArgumentException if
            /// the row already belongs to this table or to another one. Constraints are checked at
            /// this point, not when single fields are set.
            /// </summary>
            public void AddReport4DataRow(Report4DataRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// NewRow calls NewRowFromBuilder below, which returns a Report4DataRow, so this cast
            /// always succeeds. The new row is detached, with each column at its default (DBNull
            /// unless a DefaultValue is set), until it is passed to AddReport4DataRow.
            /// </summary>
            public Report4DataRow NewReport4DataRow() {
                return ((Report4DataRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this override whenever it needs a row object, including from NewRow
            /// and from LoadDataRow. Returning the typed class here is what makes every row of this
            /// table a Report4DataRow.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Report4DataRow(builder);
            }

            /// <summary>
            /// Tells DataTable which type to use when it creates arrays of its rows, for example
            /// the result of Select. Those arrays can then be cast to Report4DataRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(Report4DataRow);
            }

            /// <summary>
            /// Unlike GetTypedDataSetSchema, the complex type here has an empty sequence and
            /// carries a fixed tableTypeName attribute that names this table class. The DataSet
            /// schema is added to xs under the same target-namespace check as before.
            /// </summary>
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                Report4DataSet ds = new Report4DataSet();
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                global::System.Xml.Schema.XmlSchemaAttribute attribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                // The fixed value means a document can only validate against this type if the
                // attribute, when present, is exactly Report4DataDataTable.
                attribute.Name = "tableTypeName";
                attribute.FixedValue = "Report4DataDataTable";
                type.Attributes.Add(attribute);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (!xs.Contains(dsSchema.TargetNamespace)) {
                    xs.Add(dsSchema);
                }
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Report4DataChartDataTable : global::System.Data.TypedTableBase<Report4DataChartRow> {

            /// <summary>
            /// Columns of one chart point. InitClass below adds them in this order, so their
            /// ordinals are データNo 0, 時間 1, 値 2 and 気温 3.
            /// </summary>
            private global::System.Data.DataColumn columnデータNo;

            private global::System.Data.DataColumn column時間;

            private global::System.Data.DataColumn column値;

            private global::System.Data.DataColumn column気温;

            /// <summary>
            /// Follows the same setup order as Report4DataDataTable: the name is set first, then
            /// the columns are created inside the init bracket.
            /// </summary>
            public Report4DataChartDataTable() {
                this.TableName = "Report4DataChart";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Each column is given a null expression, so its values are stored rather than
            /// computed. MappingType.Element makes WriteXml write each value as a child element of
            /// the row element, named after the column.
            /// </summary>
            private void InitClass() {
                // データNo is int. Assigning a value that cannot be converted to int, such as the
                // string "a", throws ArgumentException at assignment time.
                this.columnデータNo = new global::System.Data.DataColumn("データNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnデータNo);
                // 時間, 値 and 気温 are decimal, so their values keep exact base-10 digits. A double
                // assigned through the indexer is converted to decimal when stored, and the
                // getters below unbox a decimal without further rounding.
                this.column時間 = new global::System.Data.DataColumn("時間", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column時間);
                this.column値 = new global::System.Data.DataColumn("値", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column値);
                this.column気温 = new global::System.Data.DataColumn("気温", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column気温);
            }

            /// <summary>
            /// Follows the same rules as AddReport4DataRow. Nothing checks that the row's データNo
            /// matches any データNo1 to データNo4 value of a Report4DataRow.
            /// </summary>
            public void AddReport4DataChartRow(Report4DataChartRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The cast is backed by NewRowFromBuilder below. Because the class derives from
            /// TypedTableBase, the table can also be enumerated directly as Report4DataChartRow,
            /// for example in a LINQ query, without casting each row.
            /// </summary>
            public Report4DataChartRow NewReport4DataChartRow() {
                return ((Report4DataChartRow)(this.NewRow()));
            }

            /// <summary>
            /// This override makes every row the table creates a Report4DataChartRow, in the same
            /// way as the main table.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Report4DataChartRow(builder);
            }

            /// <summary>
            /// Used when DataTable builds row arrays, so Select results can be cast to
            /// Report4DataChartRow[].
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(Report4DataChartRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Report4DataRow : global::System.Data.DataRow {

            /// <summary>
            /// The constructor is internal, and rows are meant to be made through the table's
            /// NewRowFromBuilder, which supplies the builder. Code outside this assembly cannot
            /// construct a row directly.
            /// </summary>
            internal Report4DataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// Every property of this class has the same shape. The getter looks up the column by
            /// its exact name and casts the stored object; the setter stores through the same
            /// indexer. A name that matches no column throws ArgumentException on first access. A
            /// column left at DBNull makes the string cast throw InvalidCastException, so it has to
            /// be filled before it is read.
            /// </summary>
            public string 帳票タイトル {
                get {
                    return ((string)(this["帳票タイトル"]));
                }
                // The indexer setter converts the value to the column's data type. A value that
                // cannot be converted throws at this point rather than later when the row is read.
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
            /// A bool getter unboxes the stored object. DBNull, or a value stored as some other
            /// type, throws InvalidCastException; it never quietly becomes false.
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
            /// Because this property is typed string, a size such as "12" stays text here. Any
            /// numeric meaning is up to the code that reads the row.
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

            public string 担当者titleFsize {
                get {
                    return ((string)(this["担当者titleFsize"]));
                }
                set {
                    this["担当者titleFsize"] = value;
                }
            }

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
            /// This is the one header property typed byte. The unboxing cast works only when the
            /// stored object is a boxed byte, which means the column's data type must be byte. With
            /// such a column, 255 is the largest value that fits, and assigning 300 fails when the
            /// indexer converts it.
            /// </summary>
            public byte 数表示数 {
                get {
                    return ((byte)(this["数表示数"]));
                }
                set {
                    this["数表示数"] = value;
                }
            }

            public string 帳票書式 {
                get {
                    return ((string)(this["帳票書式"]));
                }
                set {
                    this["帳票書式"] = value;
                }
            }

            /// <summary>
            /// This property opens group 1. Groups 2, 3 and 4 begin at データNo2, データNo3 and データNo4.
            /// It shares the int type and the name stem with the chart table's データNo column.
            /// </summary>
            public int データNo1 {
                get {
                    return ((int)(this["データNo1"]));
                }
                set {
                    this["データNo1"] = value;
                }
            }

            /// <summary>
            /// A remark left at DBNull throws on read like any other string property. Store an
            /// empty string instead of leaving it unset if it may be read.
            /// </summary>
            public string 備考1 {
                get {
                    return ((string)(this["備考1"]));
                }
                set {
                    this["備考1"] = value;
                }
            }

            /// <summary>
            /// An unset picture is DBNull, and the byte[] cast then throws InvalidCastException.
            /// This getter has no path that returns null.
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
            /// Group 1's graph settings begin here. Each one is read by an unboxing cast, so
            /// reading any of them before it has been set throws.
            /// </summary>
            public bool グラフ表示1 {
                get {
                    return ((bool)(this["グラフ表示1"]));
                }
                set {
                    this["グラフ表示1"] = value;
                }
            }

            public string グラフタイトル1 {
                get {
                    return ((string)(this["グラフタイトル1"]));
                }
                set {
                    this["グラフタイトル1"] = value;
                }
            }

            public string グラフ横軸タイトル1 {
                get {
                    return ((string)(this["グラフ横軸タイトル1"]));
                }
                set {
                    this["グラフ横軸タイトル1"] = value;
                }
            }

            public string グラフ横軸書式1 {
                get {
                    return ((string)(this["グラフ横軸書式1"]));
                }
                set {
                    this["グラフ横軸書式1"] = value;
                }
            }

            /// <summary>
            /// Axis limits and steps are decimal. The unboxing cast needs a boxed decimal, which
            /// holds when the column is typed decimal; a column of another numeric type would make
            /// this getter throw even with a value present.
            /// </summary>
            public decimal グラフ横軸最大値1 {
                get {
                    return ((decimal)(this["グラフ横軸最大値1"]));
                }
                set {
                    this["グラフ横軸最大値1"] = value;
                }
            }

            public decimal グラフ横軸ステップ1 {
                get {
                    return ((decimal)(this["グラフ横軸ステップ1"]));
                }
                set {
                    this["グラフ横軸ステップ1"] = value;
                }
            }

            public string グラフ縦軸タイトル1 {
                get {
                    return ((string)(this["グラフ縦軸タイトル1"]));
                }
                set {
                    this["グラフ縦軸タイトル1"] = value;
                }
            }

            public string グラフ縦軸書式1 {
                get {
                    return ((string)(this["グラフ縦軸書式1"]));
                }
                set {
                    this["グラフ縦軸書式1"] = value;
                }
            }

            /// <summary>
            /// The vertical axis has a minimum, a maximum and a step, while the horizontal axis
            /// columns include only a maximum and a step. Nothing here checks that the minimum is
            /// below the maximum or that a step is positive.
            /// </summary>
            public decimal グラフ縦軸最小値1 {
                get {
                    return ((decimal)(this["グラフ縦軸最小値1"]));
                }
                set {
                    this["グラフ縦軸最小値1"] = value;
                }
            }

            public decimal グラフ縦軸最大値1 {
                get {
                    return ((decimal)(this["グラフ縦軸最大値1"]));
                }
                set {
                    this["グラフ縦軸最大値1"] = value;
                }
            }

            public decimal グラフ縦軸ステップ1 {
                get {
                    return ((decimal)(this["グラフ縦軸ステップ1"]));
                }
                set {
                    this["グラフ縦軸ステップ1"] = value;
                }
            }

            /// <summary>
            /// Group 2's properties mirror group 1 name for name and type for type, differing only
            /// in the suffix.
            /// </summary>
            public int データNo2 {
                get {
                    return ((int)(this["データNo2"]));
                }
                set {
                    this["データNo2"] = value;
                }
            }

            public string 備考2 {
                get {
                    return ((string)(this["備考2"]));
                }
                set {
                    this["備考2"] = value;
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

            public bool グラフ表示2 {
                get {
                    return ((bool)(this["グラフ表示2"]));
                }
                set {
                    this["グラフ表示2"] = value;
                }
            }

            public string グラフタイトル2 {
                get {
                    return ((string)(this["グラフタイトル2"]));
                }
                set {
                    this["グラフタイトル2"] = value;
                }
            }

            public string グラフ横軸タイトル2 {
                get {
                    return ((string)(this["グラフ横軸タイトル2"]));
                }
                set {
                    this["グラフ横軸タイトル2"] = value;
                }
            }

            public string グラフ横軸書式2 {
                get {
                    return ((string)(this["グラフ横軸書式2"]));
                }
                set {
                    this["グラフ横軸書式2"] = value;
                }
            }

            public decimal グラフ横軸最大値2 {
                get {
                    return ((decimal)(this["グラフ横軸最大値2"]));
                }
                set {
                    this["グラフ横軸最大値2"] = value;
                }
            }

            public decimal グラフ横軸ステップ2 {
                get {
                    return ((decimal)(this["グラフ横軸ステップ2"]));
                }
                set {
                    this["グラフ横軸ステップ2"] = value;
                }
            }

            public string グラフ縦軸タイトル2 {
                get {
                    return ((string)(this["グラフ縦軸タイトル2"]));
                }
                set {
                    this["グラフ縦軸タイトル2"] = value;
                }
            }

            public string グラフ縦軸書式2 {
                get {
                    return ((string)(this["グラフ縦軸書式2"]));
                }
                set {
                    this["グラフ縦軸書式2"] = value;
                }
            }

            public decimal グラフ縦軸最小値2 {
                get {
                    return ((decimal)(this["グラフ縦軸最小値2"]));
                }
                set {
                    this["グラフ縦軸最小値2"] = value;
                }
            }

            public decimal グラフ縦軸最大値2 {
                get {
                    return ((decimal)(this["グラフ縦軸最大値2"]));
                }
                set {
                    this["グラフ縦軸最大値2"] = value;
                }
            }

            public decimal グラフ縦軸ステップ2 {
                get {
                    return ((decimal)(this["グラフ縦軸ステップ2"]));
                }
                set {
                    this["グラフ縦軸ステップ2"] = value;
                }
            }

            /// <summary>
            /// Group 3's properties follow the same pattern, with the suffix 3.
            /// </summary>
            public int データNo3 {
                get {
                    return ((int)(this["データNo3"]));
                }
                set {
                    this["データNo3"] = value;
                }
            }

            /// <summary>
            /// Has the same DBNull rule as 備考1: leaving it unset makes the getter throw.
            /// </summary>
            public string 備考3 {
                get {
                    return ((string)(this["備考3"]));
                }
                set {
                    this["備考3"] = value;
                }
            }

            public bool グラフ表示3 {
                get {
                    return ((bool)(this["グラフ表示3"]));
                }
                set {
                    this["グラフ表示3"] = value;
                }
            }

            public string グラフタイトル3 {
                get {
                    return ((string)(this["グラフタイトル3"]));
                }
                set {
                    this["グラフタイトル3"] = value;
                }
            }

            public string グラフ横軸タイトル3 {
                get {
                    return ((string)(this["グラフ横軸タイトル3"]));
                }
                set {
                    this["グラフ横軸タイトル3"] = value;
                }
            }

            public string グラフ横軸書式3 {
                get {
                    return ((string)(this["グラフ横軸書式3"]));
                }
                set {
                    this["グラフ横軸書式3"] = value;
                }
            }

            public decimal グラフ横軸最大値3 {
                get {
                    return ((decimal)(this["グラフ横軸最大値3"]));
                }
                set {
                    this["グラフ横軸最大値3"] = value;
                }
            }

            public decimal グラフ横軸ステップ3 {
                get {
                    return ((decimal)(this["グラフ横軸ステップ3"]));
                }
                set {
                    this["グラフ横軸ステップ3"] = value;
                }
            }

            public string グラフ縦軸タイトル3 {
                get {
                    return ((string)(this["グラフ縦軸タイトル3"]));
                }
                set {
                    this["グラフ縦軸タイトル3"] = value;
                }
            }

            public string グラフ縦軸書式3 {
                get {
                    return ((string)(this["グラフ縦軸書式3"]));
                }
                set {
                    this["グラフ縦軸書式3"] = value;
                }
            }

            public decimal グラフ縦軸最小値3 {
                get {
                    return ((decimal)(this["グラフ縦軸最小値3"]));
                }
                set {
                    this["グラフ縦軸最小値3"] = value;
                }
            }

            public decimal グラフ縦軸最大値3 {
                get {
                    return ((decimal)(this["グラフ縦軸最大値3"]));
                }
                set {
                    this["グラフ縦軸最大値3"] = value;
                }
            }

            public decimal グラフ縦軸ステップ3 {
                get {
                    return ((decimal)(this["グラフ縦軸ステップ3"]));
                }
                set {
                    this["グラフ縦軸ステップ3"] = value;
                }
            }

            /// <summary>
            /// Group 4's properties begin here. As in the other groups, reading one whose column
            /// holds DBNull throws InvalidCastException.
            /// </summary>
            public int データNo4 {
                get {
                    return ((int)(this["データNo4"]));
                }
                set {
                    this["データNo4"] = value;
                }
            }

            /// <summary>
            /// Like the other groups' display properties, this is a plain bool unboxing with no
            /// default for an unset value.
            /// </summary>
            public bool グラフ表示4 {
                get {
                    return ((bool)(this["グラフ表示4"]));
                }
                set {
                    this["グラフ表示4"] = value;
                }
            }

            public string グラフタイトル4 {
                get {
                    return ((string)(this["グラフタイトル4"]));
                }
                set {
                    this["グラフタイトル4"] = value;
                }
            }

            public string グラフ横軸タイトル4 {
                get {
                    return ((string)(this["グラフ横軸タイトル4"]));
                }
                set {
                    this["グラフ横軸タイトル4"] = value;
                }
            }

            public string グラフ横軸書式4 {
                get {
                    return ((string)(this["グラフ横軸書式4"]));
                }
                set {
                    this["グラフ横軸書式4"] = value;
                }
            }

            public decimal グラフ横軸最大値4 {
                get {
                    return ((decimal)(this["グラフ横軸最大値4"]));
                }
                set {
                    this["グラフ横軸最大値4"] = value;
                }
            }

            public decimal グラフ横軸ステップ4 {
                get {
                    return ((decimal)(this["グラフ横軸ステップ4"]));
                }
                set {
                    this["グラフ横軸ステップ4"] = value;
                }
            }

            public string グラフ縦軸タイトル4 {
                get {
                    return ((string)(this["グラフ縦軸タイトル4"]));
                }
                set {
                    this["グラフ縦軸タイトル4"] = value;
                }
            }

            public string グラフ縦軸書式4 {
                get {
                    return ((string)(this["グラフ縦軸書式4"]));
                }
                set {
                    this["グラフ縦軸書式4"] = value;
                }
            }

            public decimal グラフ縦軸最小値4 {
                get {
                    return ((decimal)(this["グラフ縦軸最小値4"]));
                }
                set {
                    this["グラフ縦軸最小値4"] = value;
                }
            }

            public decimal グラフ縦軸最大値4 {
                get {
                    return ((decimal)(this["グラフ縦軸最大値4"]));
                }
                set {
                    this["グラフ縦軸最大値4"] = value;
                }
            }

            public decimal グラフ縦軸ステップ4 {
                get {
                    return ((decimal)(this["グラフ縦軸ステップ4"]));
                }
                set {
                    this["グラフ縦軸ステップ4"] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Report4DataChartRow : global::System.Data.DataRow {

            /// <summary>
            /// The constructor is internal and is reached only through
            /// Report4DataChartDataTable.NewRowFromBuilder, in the same way as Report4DataRow.
            /// </summary>
            internal Report4DataChartRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }

            /// <summary>
            /// Unboxes an int, which matches the int column created in InitClass. A point added
            /// without a データNo throws when this property is read.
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
            /// 時間, 値 and 気温 each unbox a decimal, matching their decimal columns. A point with any
            /// of these three left unset throws when that property is read, so every point needs
            /// all three filled.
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
            /// Reads the decimal stored under 値, the column created with ordinal 2.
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
            /// Reads the decimal stored under 気温, the last column, with ordinal 3. The same
            /// unset-value rule as 時間 and 値 applies.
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
