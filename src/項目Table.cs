/*
 * Builds a one-column typed string table for the MasterData lists: a generic base for the table
 * and a row base for the typed 項目 property, following the same pattern as the project table.
 */
namespace miru2_report {
    /// <summary>
    ///A master list of MasterData: one column, 項目, at ordinal 0.
    ///</summary>
    public abstract class 項目TableBase<TRow> : global::System.Data.TypedTableBase<TRow> where TRow : 項目RowBase {

        protected 項目TableBase(string tableName) {
            this.TableName = tableName;
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Includes rows deleted but not yet accepted.
        /// </summary>
        public int Count {
            get {
                return this.Rows.Count;
            }
        }

        public TRow this[int index] {
            get {
                return ((TRow)(this.Rows[index]));
            }
        }

        private void InitClass() {
            global::System.Data.DataColumn column;
            // No default is set, so a new row holds DBNull until 項目 is assigned, and its getter
            // throws InvalidCastException before then.
            column = new global::System.Data.DataColumn("項目", typeof(string), null, global::System.Data.MappingType.Element);
            base.Columns.Add(column);
        }

        protected override global::System.Type GetRowType() {
            return typeof(TRow);
        }
    }

    /// <summary>
    ///The typed columns of a 項目 row.
    ///</summary>
    public abstract class 項目RowBase : global::System.Data.DataRow {

        protected 項目RowBase(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
        }

        public string 項目 {
            get {
                return ((string)(this["項目"]));
            }
            set {
                this["項目"] = value;
            }
        }
    }
}
