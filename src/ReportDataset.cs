/*
 * Builds a typed ADO.NET DataSet with two tables, ReportData and ReportChartData1, whose columns
 * are all declared in code when the objects are constructed. The dataset constructor runs
 * InitClass, which builds each table through that table's own constructor and InitClass, adds it
 * to Tables and keeps it in a field; Clone rebinds those fields by table name through InitVars.
 * Each table overrides NewRowFromBuilder, so every row it makes is one of the typed row classes,
 * and each typed row caches its table to reach values through that table's column fields. Only the
 * twelve header columns of ReportData and the four columns of ReportChartData1 get typed
 * properties; the 168 numbered ReportData columns are reached by name.
 */
namespace miru2_report {
    /// <summary>
    ///The data of ReportForm.rdlc: one ReportData row per page, with the page header and four slots whose
    ///columns end in the slot number (1 to 4); ReportChartData1 holds the chart points, matched to a slot by データNo.
    ///</summary>
    public partial class ReportDataset : global::System.Data.DataSet {

        /// <summary>
        /// Holds the ReportData table that sits in Tables. InitClass sets it on construction,
        /// InitVars resets it after Clone, and the ReportData property returns it. It has to stay
        /// the same object as Tables["ReportData"]; otherwise rows added through the property would
        /// land in a table the dataset no longer holds.
        /// </summary>
        private ReportDataDataTable tableReportData;

        /// <summary>
        /// Same role as tableReportData, for the ReportChartData1 table, kept in step by InitClass
        /// and InitVars.
        /// </summary>
        private ReportChartData1DataTable tableReportChartData1;

        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so the tables and columns are built while the
        /// dataset is in ISupportInitialize mode. EndInit must follow BeginInit, and the order
        /// Begin, InitClass, End has to stay. Once the constructor returns, both tables exist and
        /// are empty.
        /// </summary>
        public ReportDataset() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the cached field rather than looking the table up in Tables, so the result is
        /// only right while InitVars keeps the field in step with Tables. It is null if InitVars
        /// found no table of that name.
        /// </summary>
        public ReportDataDataTable ReportData {
            get {
                return this.tableReportData;
            }
        }

        /// <summary>
        /// Returns the cached field, like ReportData. This dataset declares no DataRelation or
        /// constraint between this table and ReportData, so any pairing of its rows with a
        /// ReportData slot by データNo is not enforced here.
        /// </summary>
        public ReportChartData1DataTable ReportChartData1 {
            get {
                return this.tableReportChartData1;
            }
        }

        /// <summary>
        /// base.Clone copies the schema into a new instance of this type, but the clone's typed
        /// fields can still refer to tables that its own constructor made and that are no longer in
        /// its Tables. InitVars rereads both fields from the clone's Tables by name, so the clone's
        /// ReportData and ReportChartData1 properties return the tables that carry its schema. As
        /// with DataSet.Clone, no rows are copied.
        /// </summary>
        public override global::System.Data.DataSet Clone() {
            ReportDataset cln = ((ReportDataset)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Finds each table only by the exact name set in its table constructor ("ReportData",
        /// "ReportChartData1"). If a table is renamed in one place and not the other, the name
        /// lookup returns null and the cast passes null on, leaving the property null. A table with
        /// the right name but another type makes the cast throw InvalidCastException.
        /// </summary>
        internal void InitVars() {
            this.tableReportData = ((ReportDataDataTable)(base.Tables["ReportData"]));
            this.tableReportChartData1 = ((ReportChartData1DataTable)(base.Tables["ReportChartData1"]));
        }

        /// <summary>
        /// Builds the two tables in a fixed order. Each table constructor has already added all of
        /// its columns before the table is placed in Tables. DataSetName is the name the dataset
        /// carries in any XML it writes or reads.
        /// </summary>
        private void InitClass() {
            this.DataSetName = "ReportDataset";
            this.tableReportData = new ReportDataDataTable();
            // Adding the table to Tables is what lets InitVars and base.Clone find it by name;
            // keeping it in the field alone would not.
            base.Tables.Add(this.tableReportData);
            this.tableReportChartData1 = new ReportChartData1DataTable();
            base.Tables.Add(this.tableReportChartData1);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ReportDataDataTable : global::System.Data.TypedTableBase<ReportDataRow> {

            /// <summary>
            /// Each of the twelve header column fields is set once in InitClass and returned by a
            /// matching ...Column property, which ReportDataRow uses to reach its values. The
            /// numbered slot columns get no field.
            /// </summary>
            private global::System.Data.DataColumn columnページ;

            private global::System.Data.DataColumn column帳票書式;

            private global::System.Data.DataColumn column帳票タイトル;

            private global::System.Data.DataColumn column工事名称;

            private global::System.Data.DataColumn column工事会社;

            /// <summary>
            /// The Fsize columns are plain string columns next to the value they follow, for 工事会社,
            /// 工事責任者, 試験会社 and 試験責任者. The table sets no link or check between the two columns of a
            /// pair.
            /// </summary>
            private global::System.Data.DataColumn column工事会社Fsize;

            private global::System.Data.DataColumn column工事責任者;

            private global::System.Data.DataColumn column工事責任者Fsize;

            private global::System.Data.DataColumn column試験会社;

            private global::System.Data.DataColumn column試験会社Fsize;

            private global::System.Data.DataColumn column試験責任者;

            private global::System.Data.DataColumn column試験責任者Fsize;

            /// <summary>
            /// TableName is set before InitClass so the name is in place when InitClass on the
            /// dataset adds the table to Tables; InitVars finds the table only by this exact
            /// string. Construction leaves the table with all 180 columns and no rows.
            /// </summary>
            public ReportDataDataTable() {
                this.TableName = "ReportData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Returns the column object that InitClass cached. ReportDataRow indexes by these
            /// objects rather than by name, so they have to be set before any row property is read
            /// or written.
            /// </summary>
            public global::System.Data.DataColumn ページColumn {
                get {
                    return this.columnページ;
                }
            }

            public global::System.Data.DataColumn 帳票書式Column {
                get {
                    return this.column帳票書式;
                }
            }

            public global::System.Data.DataColumn 帳票タイトルColumn {
                get {
                    return this.column帳票タイトル;
                }
            }

            public global::System.Data.DataColumn 工事名称Column {
                get {
                    return this.column工事名称;
                }
            }

            public global::System.Data.DataColumn 工事会社Column {
                get {
                    return this.column工事会社;
                }
            }

            public global::System.Data.DataColumn 工事会社FsizeColumn {
                get {
                    return this.column工事会社Fsize;
                }
            }

            public global::System.Data.DataColumn 工事責任者Column {
                get {
                    return this.column工事責任者;
                }
            }

            public global::System.Data.DataColumn 工事責任者FsizeColumn {
                get {
                    return this.column工事責任者Fsize;
                }
            }

            public global::System.Data.DataColumn 試験会社Column {
                get {
                    return this.column試験会社;
                }
            }

            public global::System.Data.DataColumn 試験会社FsizeColumn {
                get {
                    return this.column試験会社Fsize;
                }
            }

            public global::System.Data.DataColumn 試験責任者Column {
                get {
                    return this.column試験責任者;
                }
            }

            public global::System.Data.DataColumn 試験責任者FsizeColumn {
                get {
                    return this.column試験責任者Fsize;
                }
            }

            /// <summary>
            /// Counts every entry in Rows with no RowState filter, so rows marked Deleted still
            /// count until AcceptChanges removes them.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Returns the row at the given position cast to ReportDataRow; valid indexes run from
            /// 0 to Count - 1, and any other index throws from the Rows collection. The cast
            /// succeeds because NewRowFromBuilder makes every row of this table a ReportDataRow.
            /// </summary>
            public ReportDataRow this[int index] {
                get {
                    return ((ReportDataRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Expects a row made by NewReportDataRow. A row from another table, or one already
            /// added, makes Rows.Add throw. No key or unique constraint is declared, so two rows
            /// with the same ページ are both kept, in the order they were added.
            /// </summary>
            public void AddReportDataRow(ReportDataRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// NewRow goes through the NewRowFromBuilder override below, so the result is a
            /// detached ReportDataRow. Every column is DBNull until it is assigned, and the row is
            /// not part of the table until it is passed to AddReportDataRow.
            /// </summary>
            public ReportDataRow NewReportDataRow() {
                return ((ReportDataRow)(this.NewRow()));
            }

            /// <summary>
            /// Adds 180 columns in a fixed order: the twelve header columns at ordinals 0 to 11,
            /// then four blocks of 42 columns each with the suffixes 1 to 4. Block n starts at
            /// ordinal 12 + 42 × (n − 1): 12 for slot 1, 54 for slot 2, 96 for slot 3 and 138 for
            /// slot 4, which ends with 気温表示4 at 179. Inserting a column anywhere shifts every later
            /// ordinal.
            /// </summary>
            private void InitClass() {
                // ページ is the only header column that is not a string. It is a short, so its values
                // are limited to -32768 through 32767.
                this.columnページ = new global::System.Data.DataColumn("ページ", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnページ);
                this.column帳票書式 = new global::System.Data.DataColumn("帳票書式", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column帳票書式);
                this.column帳票タイトル = new global::System.Data.DataColumn("帳票タイトル", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column帳票タイトル);
                this.column工事名称 = new global::System.Data.DataColumn("工事名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column工事名称);
                this.column工事会社 = new global::System.Data.DataColumn("工事会社", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column工事会社);
                this.column工事会社Fsize = new global::System.Data.DataColumn("工事会社Fsize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column工事会社Fsize);
                this.column工事責任者 = new global::System.Data.DataColumn("工事責任者", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column工事責任者);
                this.column工事責任者Fsize = new global::System.Data.DataColumn("工事責任者Fsize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column工事責任者Fsize);
                this.column試験会社 = new global::System.Data.DataColumn("試験会社", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column試験会社);
                this.column試験会社Fsize = new global::System.Data.DataColumn("試験会社Fsize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column試験会社Fsize);
                this.column試験責任者 = new global::System.Data.DataColumn("試験責任者", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column試験責任者);
                this.column試験責任者Fsize = new global::System.Data.DataColumn("試験責任者Fsize", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column試験責任者Fsize);
                // From here on, columns are created inline with no field, so ReportDataRow has no
                // typed property for them. They are read and written by name, for example
                // row["データNo1"], and the name must match exactly, suffix included. Types within
                // each block are int for データNo, bool for グラフ表示 and 気温表示, decimal for the axis
                // bounds and steps, byte[] for 写真, DateTime for 開始日時, and string for all the rest.
                base.Columns.Add(new global::System.Data.DataColumn("データNo1", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ表示1", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフタイトル1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸タイトル1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸書式1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸タイトル1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸書式1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2タイトル1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2書式1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("備考1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("棟場所1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("棟場所Fsize1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管用途1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管用途Fsize1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("室系統1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("室系統Fsize1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("試験種別1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合種別1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合種別Fsize1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管材料1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管材料Fsize1", typeof(string), null, global::System.Data.MappingType.Element));
                // 配管延長, 接合数 and 漏洩数 are string columns, so they accept any text and the table
                // makes no numeric check on them.
                base.Columns.Add(new global::System.Data.DataColumn("配管延長1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合数1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("漏洩数1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("合否1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("担当者1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("担当者Fsize1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("時間基準1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("圧水位1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("シリアル1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("気温変化1", typeof(string), null, global::System.Data.MappingType.Element));
                // The eight decimal columns per block hold axis maxima, minima and steps for the
                // horizontal axis and the two vertical axes. The table sets no range on them, so a
                // step of 0 or a minimum above its maximum is stored as given.
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸最大値1", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸ステップ1", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸最小値1", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸最大値1", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸ステップ1", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2最小値1", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2最大値1", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2ステップ1", typeof(decimal), null, global::System.Data.MappingType.Element));
                // 写真 is a byte[] column, and the table does not check what the bytes contain.
                base.Columns.Add(new global::System.Data.DataColumn("写真1", typeof(byte[]), null, global::System.Data.MappingType.Element));
                // 開始日時 is a DateTime column left at the column defaults, with no DateTimeMode set
                // here.
                base.Columns.Add(new global::System.Data.DataColumn("開始日時1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("気温表示1", typeof(bool), null, global::System.Data.MappingType.Element));
                // The slot 2 block has the same 42 names, types and order as slot 1, with suffix 2
                // instead of 1. Keeping the four blocks aligned means editing all of them
                // together.
                base.Columns.Add(new global::System.Data.DataColumn("データNo2", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ表示2", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフタイトル2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸タイトル2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸書式2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸タイトル2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸書式2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2タイトル2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2書式2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("備考2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("棟場所2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("棟場所Fsize2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管用途2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管用途Fsize2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("室系統2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("室系統Fsize2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("試験種別2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合種別2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合種別Fsize2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管材料2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管材料Fsize2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管延長2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合数2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("漏洩数2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("合否2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("担当者2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("担当者Fsize2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("時間基準2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("圧水位2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("シリアル2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("気温変化2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸最大値2", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸ステップ2", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸最小値2", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸最大値2", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸ステップ2", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2最小値2", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2最大値2", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2ステップ2", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("写真2", typeof(byte[]), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("開始日時2", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("気温表示2", typeof(bool), null, global::System.Data.MappingType.Element));
                // The slot 3 block has the same layout again, starting at ordinal 96.
                base.Columns.Add(new global::System.Data.DataColumn("データNo3", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ表示3", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフタイトル3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸タイトル3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸書式3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸タイトル3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸書式3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2タイトル3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2書式3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("備考3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("棟場所3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("棟場所Fsize3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管用途3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管用途Fsize3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("室系統3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("室系統Fsize3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("試験種別3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合種別3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合種別Fsize3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管材料3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管材料Fsize3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管延長3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合数3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("漏洩数3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("合否3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("担当者3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("担当者Fsize3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("時間基準3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("圧水位3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("シリアル3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("気温変化3", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸最大値3", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸ステップ3", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸最小値3", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸最大値3", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸ステップ3", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2最小値3", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2最大値3", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2ステップ3", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("写真3", typeof(byte[]), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("開始日時3", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("気温表示3", typeof(bool), null, global::System.Data.MappingType.Element));
                // The slot 4 block is the last one, starting at ordinal 138 and ending at 179.
                base.Columns.Add(new global::System.Data.DataColumn("データNo4", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ表示4", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフタイトル4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸タイトル4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸書式4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸タイトル4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸書式4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2タイトル4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2書式4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("備考4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("棟場所4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("棟場所Fsize4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管用途4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管用途Fsize4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("室系統4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("室系統Fsize4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("試験種別4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合種別4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合種別Fsize4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管材料4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管材料Fsize4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("配管延長4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("接合数4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("漏洩数4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("合否4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("担当者4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("担当者Fsize4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("時間基準4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("圧水位4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("シリアル4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("気温変化4", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸最大値4", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ横軸ステップ4", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸最小値4", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸最大値4", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸ステップ4", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2最小値4", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2最大値4", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("グラフ縦軸2ステップ4", typeof(decimal), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("写真4", typeof(byte[]), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("開始日時4", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("気温表示4", typeof(bool), null, global::System.Data.MappingType.Element));
            }

            /// <summary>
            /// DataTable builds each of its rows through this method when it creates them, so
            /// returning ReportDataRow here is what lets NewReportDataRow, the indexer and the
            /// TypedTableBase enumeration cast rows to the typed class.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportDataRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row type it produces, for example when it builds arrays of
            /// rows. It has to name the same class that NewRowFromBuilder constructs.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ReportDataRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ReportChartData1DataTable : global::System.Data.TypedTableBase<ReportChartData1Row> {

            /// <summary>
            /// Each of the four columns of this table has a field and a typed property, unlike the
            /// numbered ReportData columns. ReportChartData1Row reads and writes values through
            /// these fields.
            /// </summary>
            private global::System.Data.DataColumn columnデータNo;

            private global::System.Data.DataColumn column時間;

            private global::System.Data.DataColumn column値;

            private global::System.Data.DataColumn column気温;

            /// <summary>
            /// TableName "ReportChartData1" has to match the lookup in InitVars. The constructed
            /// table has its four columns and no rows.
            /// </summary>
            public ReportChartData1DataTable() {
                this.TableName = "ReportChartData1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn データNoColumn {
                get {
                    return this.columnデータNo;
                }
            }

            public global::System.Data.DataColumn 時間Column {
                get {
                    return this.column時間;
                }
            }

            public global::System.Data.DataColumn 値Column {
                get {
                    return this.column値;
                }
            }

            public global::System.Data.DataColumn 気温Column {
                get {
                    return this.column気温;
                }
            }

            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that AcceptChanges has not
            /// yet removed.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Valid indexes are 0 to Count - 1. The cast holds because NewRowFromBuilder makes
            /// each row a ReportChartData1Row.
            /// </summary>
            public ReportChartData1Row this[int index] {
                get {
                    return ((ReportChartData1Row)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Expects a row from NewReportChartData1Row. No key is declared, so rows with the same
            /// データNo and 時間 are all kept, in the order they are added.
            /// </summary>
            public void AddReportChartData1Row(ReportChartData1Row row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Returns a detached row with all four columns DBNull; the row joins the table only
            /// through AddReportChartData1Row.
            /// </summary>
            public ReportChartData1Row NewReportChartData1Row() {
                return ((ReportChartData1Row)(this.NewRow()));
            }

            /// <summary>
            /// Adds the columns at ordinals 0 to 3: int データNo, then decimal 時間, 値 and 気温. None has
            /// a default value, and nothing sorts rows by 時間.
            /// </summary>
            private void InitClass() {
                this.columnデータNo = new global::System.Data.DataColumn("データNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnデータNo);
                this.column時間 = new global::System.Data.DataColumn("時間", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column時間);
                this.column値 = new global::System.Data.DataColumn("値", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column値);
                this.column気温 = new global::System.Data.DataColumn("気温", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column気温);
            }

            /// <summary>
            /// Makes every row built by this table a ReportChartData1Row, which the casts in the
            /// indexer and in NewReportChartData1Row rely on.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportChartData1Row(builder);
            }

            /// <summary>
            /// Names the same row class that NewRowFromBuilder constructs.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ReportChartData1Row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReportDataRow : global::System.Data.DataRow {

            /// <summary>
            /// Set once in the constructor from this.Table, so every property goes through the
            /// typed table's column objects instead of looking columns up by name.
            /// </summary>
            private ReportDataDataTable tableReportData;

            /// <summary>
            /// Runs with a builder that DataTable supplies, through
            /// ReportDataDataTable.NewRowFromBuilder, which is why casting this.Table to
            /// ReportDataDataTable holds.
            /// </summary>
            internal ReportDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReportData = ((ReportDataDataTable)(this.Table));
            }

            /// <summary>
            /// Unboxes the stored value to short. An unset ページ is DBNull, and the unboxing throws
            /// InvalidCastException, so set it before reading it. Setting stores the short into the
            /// column.
            /// </summary>
            public short ページ {
                get {
                    return ((short)(this[this.tableReportData.ページColumn]));
                }
                set {
                    this[this.tableReportData.ページColumn] = value;
                }
            }

            /// <summary>
            /// Casts the stored value to string, so a column left unset (DBNull) throws
            /// InvalidCastException instead of returning null. The same holds for every string
            /// property of this row.
            /// </summary>
            public string 帳票書式 {
                get {
                    return ((string)(this[this.tableReportData.帳票書式Column]));
                }
                set {
                    this[this.tableReportData.帳票書式Column] = value;
                }
            }

            /// <summary>
            /// Reads and writes the 帳票タイトル column through the cached column object, with the same
            /// rule that it must be set before it is read.
            /// </summary>
            public string 帳票タイトル {
                get {
                    return ((string)(this[this.tableReportData.帳票タイトルColumn]));
                }
                set {
                    this[this.tableReportData.帳票タイトルColumn] = value;
                }
            }

            public string 工事名称 {
                get {
                    return ((string)(this[this.tableReportData.工事名称Column]));
                }
                set {
                    this[this.tableReportData.工事名称Column] = value;
                }
            }

            public string 工事会社 {
                get {
                    return ((string)(this[this.tableReportData.工事会社Column]));
                }
                set {
                    this[this.tableReportData.工事会社Column] = value;
                }
            }

            /// <summary>
            /// Stored as text like the value it sits beside. The row does not parse it, so whatever
            /// string is set is what a reader gets back.
            /// </summary>
            public string 工事会社Fsize {
                get {
                    return ((string)(this[this.tableReportData.工事会社FsizeColumn]));
                }
                set {
                    this[this.tableReportData.工事会社FsizeColumn] = value;
                }
            }

            public string 工事責任者 {
                get {
                    return ((string)(this[this.tableReportData.工事責任者Column]));
                }
                set {
                    this[this.tableReportData.工事責任者Column] = value;
                }
            }

            public string 工事責任者Fsize {
                get {
                    return ((string)(this[this.tableReportData.工事責任者FsizeColumn]));
                }
                set {
                    this[this.tableReportData.工事責任者FsizeColumn] = value;
                }
            }

            /// <summary>
            /// Reads and writes the 試験会社 column. The table allows DBNull there, but this getter
            /// does not, so readers need a value to have been set.
            /// </summary>
            public string 試験会社 {
                get {
                    return ((string)(this[this.tableReportData.試験会社Column]));
                }
                set {
                    this[this.tableReportData.試験会社Column] = value;
                }
            }

            public string 試験会社Fsize {
                get {
                    return ((string)(this[this.tableReportData.試験会社FsizeColumn]));
                }
                set {
                    this[this.tableReportData.試験会社FsizeColumn] = value;
                }
            }

            public string 試験責任者 {
                get {
                    return ((string)(this[this.tableReportData.試験責任者Column]));
                }
                set {
                    this[this.tableReportData.試験責任者Column] = value;
                }
            }

            /// <summary>
            /// This is the last typed property. The 168 numbered columns have no property and are
            /// read through the row indexer by name, where an unset value comes back as DBNull
            /// rather than throwing.
            /// </summary>
            public string 試験責任者Fsize {
                get {
                    return ((string)(this[this.tableReportData.試験責任者FsizeColumn]));
                }
                set {
                    this[this.tableReportData.試験責任者FsizeColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReportChartData1Row : global::System.Data.DataRow {

            /// <summary>
            /// Set once in the constructor from this.Table and used by all four properties to reach
            /// their column objects.
            /// </summary>
            private ReportChartData1DataTable tableReportChartData1;

            /// <summary>
            /// Gets its builder from ReportChartData1DataTable.NewRowFromBuilder, so this.Table is
            /// always that table type and the cast holds.
            /// </summary>
            internal ReportChartData1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableReportChartData1 = ((ReportChartData1DataTable)(this.Table));
            }

            /// <summary>
            /// Unboxes to int. An unset データNo is DBNull and throws InvalidCastException on read, so
            /// each point needs it set before any code reads it back.
            /// </summary>
            public int データNo {
                get {
                    return ((int)(this[this.tableReportChartData1.データNoColumn]));
                }
                set {
                    this[this.tableReportChartData1.データNoColumn] = value;
                }
            }

            /// <summary>
            /// Unboxes to decimal, and a DBNull 時間 throws on read. A value such as 2.5 set here is
            /// read back unchanged as 2.5.
            /// </summary>
            public decimal 時間 {
                get {
                    return ((decimal)(this[this.tableReportChartData1.時間Column]));
                }
                set {
                    this[this.tableReportChartData1.時間Column] = value;
                }
            }

            /// <summary>
            /// Unboxes to decimal, with the same rule: the column must be set before it is read.
            /// </summary>
            public decimal 値 {
                get {
                    return ((decimal)(this[this.tableReportChartData1.値Column]));
                }
                set {
                    this[this.tableReportChartData1.値Column] = value;
                }
            }

            /// <summary>
            /// Unboxes to decimal. A point stored without 気温 is kept as DBNull and throws on read
            /// here, so a row needs all four columns set before every getter is safe to call.
            /// </summary>
            public decimal 気温 {
                get {
                    return ((decimal)(this[this.tableReportChartData1.気温Column]));
                }
                set {
                    this[this.tableReportChartData1.気温Column] = value;
                }
            }
        }
    }
}
