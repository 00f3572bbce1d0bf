/*
 * Builds the project info table used by the master and data sets. It has two parts: a generic
 * typed DataTable base, whose concrete subclass supplies the table name and row type, and a row
 * base that exposes each column as a typed property. The constructor creates all 35 columns before
 * any row exists. The row properties look columns up by name, so a row only works inside a table
 * built here. Getters unbox the stored value with no DBNull check, so they depend on the column
 * defaults that NewRow puts into each new row.
 */
namespace miru2_report {
    /// <summary>
    ///The project info table (工事情報), the same in MainData and MasterData: rows are copied between them
    ///with ItemArray, so both have these columns in this order. Columns 1 to 5 identify a project.
    ///Every bool and numeric column has a default, so rows added from a grid read without throwing.
    ///</summary>
    public abstract class 工事情報TableBase<TRow> : global::System.Data.TypedTableBase<TRow> where TRow : 工事情報RowBase {

        /// <summary>
        /// Runs InitClass between the DataTable BeginInit and EndInit calls. This happens in the
        /// base constructor, which C# runs before the subclass constructor body, so the columns
        /// exist before that body or any caller adds rows.
        /// </summary>
        protected 工事情報TableBase(string tableName) {
            // TableName is the key DataSet.Tables finds this table by and the element name
            // WriteXml gives each of its rows; ReadXml matches rows back to the table by that same
            // name.
            this.TableName = tableName;
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Counts every row in Rows, including rows deleted but not yet accepted; such a row keeps
        /// its index, and reading its columns throws DeletedRowInaccessibleException.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        /// <summary>
        /// Positional, not keyed: index 0 is the first row in Rows order, and an index outside 0 to
        /// Count - 1 throws from Rows. The cast holds only while the concrete table creates TRow
        /// rows.
        /// </summary>
        public TRow this[int index] {
            get {
                return ((TRow)(this.Rows[index]));
            }
        }

        /// <summary>
        /// Column ordinals follow the Add order, from 0 (選択) to 34 (担当者), so inserting or moving a
        /// column shifts every later ordinal. Each column uses MappingType.Element, so WriteXml
        /// writes every value as a child element of its row, and the null expression makes each a
        /// plain stored column.
        /// </summary>
        private void InitClass() {
            global::System.Data.DataColumn column;
            // Ordinal 0, outside the identifying columns 1 to 5; a new row starts unticked.
            column = new global::System.Data.DataColumn("選択", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = false;
            base.Columns.Add(column);
            // String columns default to an empty string rather than DBNull, so on a new row the
            // string getters below return "" where a cast from DBNull would throw
            // InvalidCastException.
            column = new global::System.Data.DataColumn("工事名称", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("工事会社", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("工事責任者", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("試験会社", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("試験責任者", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            // Ordinals 6 to 11 are six title strings: one for each identifying column 1 to 5, plus
            // 試験担当者title, which has no identifying column of its own.
            column = new global::System.Data.DataColumn("工事名称title", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("工事会社title", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("工事責任者title", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("試験会社title", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("試験責任者title", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("試験担当者title", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            // Ordinal 12; MasterData also has a list table of this name, but here it is a single
            // string per project.
            column = new global::System.Data.DataColumn("帳票タイトル", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            // Ordinals 13 to 20 are eight 表示 flags. The seven from here to 漏洩数表示 default to true,
            // and 確認欄表示 alone defaults to false; the master round-trip test checks both cases.
            column = new global::System.Data.DataColumn("工事会社表示", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = true;
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("工事責任者表示", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = true;
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("試験会社表示", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = true;
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("試験責任者表示", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = true;
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("配管延長表示", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = true;
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("接合数表示", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = true;
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("漏洩数表示", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = true;
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("確認欄表示", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = false;
            base.Columns.Add(column);
            // Three 自動範囲 flags, ordinals 21 to 23, all default to true; each shares its prefix
            // (満水, 圧力, 空圧) with an 上限/下限 pair at 25 to 30.
            column = new global::System.Data.DataColumn("満水自動範囲", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = true;
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("圧力自動範囲", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = true;
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("空圧自動範囲", typeof(bool), null, global::System.Data.MappingType.Element);
            column.DefaultValue = true;
            base.Columns.Add(column);
            // Ordinal 24, a plain int defaulting to 0; no range is enforced, and the data test
            // stores 1.
            column = new global::System.Data.DataColumn("帳票表示形式", typeof(int), null, global::System.Data.MappingType.Element);
            column.DefaultValue = ((int)(0));
            base.Columns.Add(column);
            // The limit pairs default to 満水 1.0 over -4.0, 圧力 2.0 over 0.0 and 空圧 10.0 over 0.0,
            // spans of 5.0, 2.0 and 10.0. The table checks neither order nor sign, so a 下限 above
            // its 上限 is stored as given, as is -1.0 for 空圧下限 in the copy test.
            column = new global::System.Data.DataColumn("満水上限", typeof(decimal), null, global::System.Data.MappingType.Element);
            // Decimal keeps the digits exactly, so a value such as 1.5 reads back as 1.5 after a
            // save and load.
            column.DefaultValue = ((decimal)(1.0m));
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("満水下限", typeof(decimal), null, global::System.Data.MappingType.Element);
            column.DefaultValue = ((decimal)(-4.0m));
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("圧力上限", typeof(decimal), null, global::System.Data.MappingType.Element);
            column.DefaultValue = ((decimal)(2.0m));
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("圧力下限", typeof(decimal), null, global::System.Data.MappingType.Element);
            column.DefaultValue = ((decimal)(0.0m));
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("空圧上限", typeof(decimal), null, global::System.Data.MappingType.Element);
            column.DefaultValue = ((decimal)(10.0m));
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("空圧下限", typeof(decimal), null, global::System.Data.MappingType.Element);
            column.DefaultValue = ((decimal)(0.0m));
            base.Columns.Add(column);
            // The last four strings, ordinals 31 to 34; 棟工区建物用途 and 室系統 share names with
            // MasterData list tables but hold one string per project here.
            column = new global::System.Data.DataColumn("棟工区建物用途", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("室系統", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("配管用途", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
            column = new global::System.Data.DataColumn("担当者", typeof(string), null, global::System.Data.MappingType.Element);
            column.DefaultValue = "";
            base.Columns.Add(column);
        }

        /// <summary>
        /// The indexer casts each row to TRow, so this reports the same TRow to DataTable as the
        /// row type; the concrete table must also create its rows as TRow.
        /// </summary>
        protected override global::System.Type GetRowType() {
            return typeof(TRow);
        }
    }

    /// <summary>
    ///The typed columns of a 工事情報 row.
    ///</summary>
    public abstract class 工事情報RowBase : global::System.Data.DataRow {

        /// <summary>
        /// A DataRowBuilder comes only from a DataTable creating a row, as in NewRow, so a concrete
        /// row is always made by its table.
        /// </summary>
        protected 工事情報RowBase(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
        }

        /// <summary>
        /// Every property reads and writes its column by name through the DataRow indexer. A
        /// missing column throws ArgumentException, and each getter unboxes straight to its type,
        /// so a DBNull value throws InvalidCastException.
        /// </summary>
        public bool 選択 {
            get {
                return ((bool)(this["選択"]));
            }
            set {
                // Setting a value on an Unchanged row in a table makes it Modified, which
                // DataSet.HasChanges then reports.
                this["選択"] = value;
            }
        }

        /// <summary>
        /// Ordinal 1, the first identifying column; an ItemArray copy puts it at the same index in
        /// the other table.
        /// </summary>
        public string 工事名称 {
            get {
                return ((string)(this["工事名称"]));
            }
            set {
                this["工事名称"] = value;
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

        public string 工事責任者 {
            get {
                return ((string)(this["工事責任者"]));
            }
            set {
                this["工事責任者"] = value;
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

        public string 試験責任者 {
            get {
                return ((string)(this["試験責任者"]));
            }
            set {
                this["試験責任者"] = value;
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

        public string 工事会社title {
            get {
                return ((string)(this["工事会社title"]));
            }
            set {
                this["工事会社title"] = value;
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

        public string 試験会社title {
            get {
                return ((string)(this["試験会社title"]));
            }
            set {
                this["試験会社title"] = value;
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

        public string 試験担当者title {
            get {
                return ((string)(this["試験担当者title"]));
            }
            set {
                this["試験担当者title"] = value;
            }
        }

        public string 帳票タイトル {
            get {
                return ((string)(this["帳票タイトル"]));
            }
            set {
                this["帳票タイトル"] = value;
            }
        }

        public bool 工事会社表示 {
            get {
                return ((bool)(this["工事会社表示"]));
            }
            set {
                this["工事会社表示"] = value;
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

        public bool 試験会社表示 {
            get {
                return ((bool)(this["試験会社表示"]));
            }
            set {
                this["試験会社表示"] = value;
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

        public bool 満水自動範囲 {
            get {
                return ((bool)(this["満水自動範囲"]));
            }
            set {
                this["満水自動範囲"] = value;
            }
        }

        public bool 圧力自動範囲 {
            get {
                return ((bool)(this["圧力自動範囲"]));
            }
            set {
                this["圧力自動範囲"] = value;
            }
        }

        public bool 空圧自動範囲 {
            get {
                return ((bool)(this["空圧自動範囲"]));
            }
            set {
                this["空圧自動範囲"] = value;
            }
        }

        /// <summary>
        /// Returns whatever int was stored, 0 on a new row.
        /// </summary>
        public int 帳票表示形式 {
            get {
                return ((int)(this["帳票表示形式"]));
            }
            set {
                this["帳票表示形式"] = value;
            }
        }

        /// <summary>
        /// Returns exactly what was set, 1.0 on a new row; nothing here ties it to 満水下限.
        /// </summary>
        public decimal 満水上限 {
            get {
                return ((decimal)(this["満水上限"]));
            }
            set {
                this["満水上限"] = value;
            }
        }

        /// <summary>
        /// -4.0 on a new row, the only limit that defaults below zero.
        /// </summary>
        public decimal 満水下限 {
            get {
                return ((decimal)(this["満水下限"]));
            }
            set {
                this["満水下限"] = value;
            }
        }

        public decimal 圧力上限 {
            get {
                return ((decimal)(this["圧力上限"]));
            }
            set {
                this["圧力上限"] = value;
            }
        }

        public decimal 圧力下限 {
            get {
                return ((decimal)(this["圧力下限"]));
            }
            set {
                this["圧力下限"] = value;
            }
        }

        /// <summary>
        /// 10.0 on a new row, the largest of the default limits.
        /// </summary>
        public decimal 空圧上限 {
            get {
                return ((decimal)(this["空圧上限"]));
            }
            set {
                this["空圧上限"] = value;
            }
        }

        public decimal 空圧下限 {
            get {
                return ((decimal)(this["空圧下限"]));
            }
            set {
                this["空圧下限"] = value;
            }
        }

        public string 棟工区建物用途 {
            get {
                return ((string)(this["棟工区建物用途"]));
            }
            set {
                this["棟工区建物用途"] = value;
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

        public string 配管用途 {
            get {
                return ((string)(this["配管用途"]));
            }
            set {
                this["配管用途"] = value;
            }
        }

        /// <summary>
        /// Ordinal 34, the last column; an ItemArray copy ends here.
        /// </summary>
        public string 担当者 {
            get {
                return ((string)(this["担当者"]));
            }
            set {
                this["担当者"] = value;
            }
        }
    }
}
