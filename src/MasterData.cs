/*
 * Holds a typed DataSet of ten tables: nine built on 項目TableBase and 工事情報 built on 工事情報TableBase.
 * The constructor creates each typed table in InitClass and keeps a field pointing at it, and each
 * property simply returns that field. Clone rebinds those fields through InitVars by looking each
 * table up by name. A row is made with a table's New...Row, which builds the typed row through
 * that table's NewRowFromBuilder override, and is stored with its Add...Row.
 */
namespace miru2_report {
    /// <summary>
    ///The master lists (one column 項目 each) and the registered projects (工事情報), saved as masterdata.dat
    ///by WriteXml. 工事情報 has the same columns in the same order as MainData.工事情報.
    ///</summary>
    public partial class MasterData : global::System.Data.DataSet {

        /// <summary>
        /// InitClass sets each of these fields for a new set, and InitVars sets them again for a
        /// clone; the properties return them with no null check.
        /// </summary>
        private 棟工区建物用途DataTable table棟工区建物用途;

        private 室系統DataTable table室系統;

        private 配管用途満水DataTable table配管用途満水;

        private 配管用途圧力DataTable table配管用途圧力;

        private 配管用途空圧DataTable table配管用途空圧;

        private 試験担当者DataTable table試験担当者;

        private 配管材料DataTable table配管材料;

        private 接合種別DataTable table接合種別;

        private 帳票タイトルDataTable table帳票タイトル;

        private 工事情報DataTable table工事情報;

        public MasterData() {
            // InitClass runs between BeginInit and EndInit, the DataSet's ISupportInitialize pair,
            // so the tables are added inside one initialization block.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        public 棟工区建物用途DataTable 棟工区建物用途 {
            get {
                return this.table棟工区建物用途;
            }
        }

        public 室系統DataTable 室系統 {
            get {
                return this.table室系統;
            }
        }

        public 配管用途満水DataTable 配管用途満水 {
            get {
                return this.table配管用途満水;
            }
        }

        public 配管用途圧力DataTable 配管用途圧力 {
            get {
                return this.table配管用途圧力;
            }
        }

        public 配管用途空圧DataTable 配管用途空圧 {
            get {
                return this.table配管用途空圧;
            }
        }

        public 試験担当者DataTable 試験担当者 {
            get {
                return this.table試験担当者;
            }
        }

        public 配管材料DataTable 配管材料 {
            get {
                return this.table配管材料;
            }
        }

        public 接合種別DataTable 接合種別 {
            get {
                return this.table接合種別;
            }
        }

        public 帳票タイトルDataTable 帳票タイトル {
            get {
                return this.table帳票タイトル;
            }
        }

        public 工事情報DataTable 工事情報 {
            get {
                return this.table工事情報;
            }
        }

        public override global::System.Data.DataSet Clone() {
            // The cast holds because DataSet.Clone creates the copy with this object's runtime
            // type; InitVars then points the copy's typed fields at the tables really held in the
            // copy's Tables collection, so its properties return those tables.
            MasterData cln = ((MasterData)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Each key must equal the string the table's constructor passes to its base. A name
        /// changed in one place but not the other leaves that field null, since the
        /// DataTableCollection string indexer returns null for a missing name. A table found under
        /// the name but not of the typed class makes the cast throw.
        /// </summary>
        internal void InitVars() {
            this.table棟工区建物用途 = ((棟工区建物用途DataTable)(base.Tables["棟工区建物用途"]));
            this.table室系統 = ((室系統DataTable)(base.Tables["室系統"]));
            this.table配管用途満水 = ((配管用途満水DataTable)(base.Tables["配管用途満水"]));
            this.table配管用途圧力 = ((配管用途圧力DataTable)(base.Tables["配管用途圧力"]));
            this.table配管用途空圧 = ((配管用途空圧DataTable)(base.Tables["配管用途空圧"]));
            this.table試験担当者 = ((試験担当者DataTable)(base.Tables["試験担当者"]));
            this.table配管材料 = ((配管材料DataTable)(base.Tables["配管材料"]));
            this.table接合種別 = ((接合種別DataTable)(base.Tables["接合種別"]));
            this.table帳票タイトル = ((帳票タイトルDataTable)(base.Tables["帳票タイトル"]));
            this.table工事情報 = ((工事情報DataTable)(base.Tables["工事情報"]));
        }

        private void InitClass() {
            // DataSetName becomes the root element name of the XML that WriteXml writes.
            this.DataSetName = "MasterData";
            // The order of these Add calls is the order of base.Tables. Tables.Add throws
            // DuplicateNameException for a second table with the same TableName and namespace, so
            // the names must stay distinct.
            this.table棟工区建物用途 = new 棟工区建物用途DataTable();
            base.Tables.Add(this.table棟工区建物用途);
            this.table室系統 = new 室系統DataTable();
            base.Tables.Add(this.table室系統);
            this.table配管用途満水 = new 配管用途満水DataTable();
            base.Tables.Add(this.table配管用途満水);
            this.table配管用途圧力 = new 配管用途圧力DataTable();
            base.Tables.Add(this.table配管用途圧力);
            this.table配管用途空圧 = new 配管用途空圧DataTable();
            base.Tables.Add(this.table配管用途空圧);
            this.table試験担当者 = new 試験担当者DataTable();
            base.Tables.Add(this.table試験担当者);
            this.table配管材料 = new 配管材料DataTable();
            base.Tables.Add(this.table配管材料);
            this.table接合種別 = new 接合種別DataTable();
            base.Tables.Add(this.table接合種別);
            this.table帳票タイトル = new 帳票タイトルDataTable();
            base.Tables.Add(this.table帳票タイトル);
            this.table工事情報 = new 工事情報DataTable();
            base.Tables.Add(this.table工事情報);
        }

        public partial class 棟工区建物用途DataTable : 項目TableBase<棟工区建物用途Row> {

            /// <summary>
            /// The name passed here must match the key "棟工区建物用途" in InitVars, or a clone cannot
            /// find this table.
            /// </summary>
            public 棟工区建物用途DataTable() : base("棟工区建物用途") {
            }

            /// <summary>
            /// Pass a row from New棟工区建物用途Row on this same table; Rows.Add throws ArgumentException
            /// for a row that already belongs to this or another table.
            /// </summary>
            public void Add棟工区建物用途Row(棟工区建物用途Row row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// NewRow creates a detached row through NewRowFromBuilder below, which is why the cast
            /// succeeds; the row is not in Rows until Add棟工区建物用途Row is called.
            /// </summary>
            public 棟工区建物用途Row New棟工区建物用途Row() {
                return ((棟工区建物用途Row)(this.NewRow()));
            }

            /// <summary>
            /// This override decides the row class for NewRow; returning any other class here would
            /// make the cast in New棟工区建物用途Row throw InvalidCastException.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 棟工区建物用途Row(builder);
            }
        }

        public partial class 室系統DataTable : 項目TableBase<室系統Row> {

            /// <summary>
            /// Follows the same pattern as 棟工区建物用途DataTable, and its name string must likewise
            /// match the InitVars key "室系統".
            /// </summary>
            public 室系統DataTable() : base("室系統") {
            }

            public void Add室系統Row(室系統Row row) {
                this.Rows.Add(row);
            }

            public 室系統Row New室系統Row() {
                return ((室系統Row)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 室系統Row(builder);
            }
        }

        public partial class 配管用途満水DataTable : 項目TableBase<配管用途満水Row> {

            /// <summary>
            /// The name must match the InitVars key "配管用途満水"; the tables for 満水, 圧力 and 空圧 have the
            /// same shape but hold separate lists.
            /// </summary>
            public 配管用途満水DataTable() : base("配管用途満水") {
            }

            public void Add配管用途満水Row(配管用途満水Row row) {
                this.Rows.Add(row);
            }

            public 配管用途満水Row New配管用途満水Row() {
                return ((配管用途満水Row)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 配管用途満水Row(builder);
            }
        }

        public partial class 配管用途圧力DataTable : 項目TableBase<配管用途圧力Row> {

            public 配管用途圧力DataTable() : base("配管用途圧力") {
            }

            public void Add配管用途圧力Row(配管用途圧力Row row) {
                this.Rows.Add(row);
            }

            public 配管用途圧力Row New配管用途圧力Row() {
                return ((配管用途圧力Row)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 配管用途圧力Row(builder);
            }
        }

        public partial class 配管用途空圧DataTable : 項目TableBase<配管用途空圧Row> {

            public 配管用途空圧DataTable() : base("配管用途空圧") {
            }

            public void Add配管用途空圧Row(配管用途空圧Row row) {
                this.Rows.Add(row);
            }

            public 配管用途空圧Row New配管用途空圧Row() {
                return ((配管用途空圧Row)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 配管用途空圧Row(builder);
            }
        }

        public partial class 試験担当者DataTable : 項目TableBase<試験担当者Row> {

            /// <summary>
            /// The name must match the InitVars key "試験担当者".
            /// </summary>
            public 試験担当者DataTable() : base("試験担当者") {
            }

            public void Add試験担当者Row(試験担当者Row row) {
                this.Rows.Add(row);
            }

            public 試験担当者Row New試験担当者Row() {
                return ((試験担当者Row)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 試験担当者Row(builder);
            }
        }

        public partial class 配管材料DataTable : 項目TableBase<配管材料Row> {

            /// <summary>
            /// The name must match the InitVars key "配管材料".
            /// </summary>
            public 配管材料DataTable() : base("配管材料") {
            }

            public void Add配管材料Row(配管材料Row row) {
                this.Rows.Add(row);
            }

            public 配管材料Row New配管材料Row() {
                return ((配管材料Row)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 配管材料Row(builder);
            }
        }

        public partial class 接合種別DataTable : 項目TableBase<接合種別Row> {

            /// <summary>
            /// The name must match the InitVars key "接合種別".
            /// </summary>
            public 接合種別DataTable() : base("接合種別") {
            }

            public void Add接合種別Row(接合種別Row row) {
                this.Rows.Add(row);
            }

            public 接合種別Row New接合種別Row() {
                return ((接合種別Row)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 接合種別Row(builder);
            }
        }

        public partial class 帳票タイトルDataTable : 項目TableBase<帳票タイトルRow> {

            /// <summary>
            /// The name must match the InitVars key "帳票タイトル".
            /// </summary>
            public 帳票タイトルDataTable() : base("帳票タイトル") {
            }

            public void Add帳票タイトルRow(帳票タイトルRow row) {
                this.Rows.Add(row);
            }

            public 帳票タイトルRow New帳票タイトルRow() {
                return ((帳票タイトルRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 帳票タイトルRow(builder);
            }
        }

        public partial class 工事情報DataTable : 工事情報TableBase<工事情報Row> {

            /// <summary>
            /// This is the only table on 工事情報TableBase rather than 項目TableBase; its name must match
            /// the InitVars key "工事情報".
            /// </summary>
            public 工事情報DataTable() : base("工事情報") {
            }

            /// <summary>
            /// Like the other Add methods, this throws ArgumentException for a row already attached
            /// to a table.
            /// </summary>
            public void Add工事情報Row(工事情報Row row) {
                this.Rows.Add(row);
            }

            public 工事情報Row New工事情報Row() {
                return ((工事情報Row)(this.NewRow()));
            }

            /// <summary>
            /// Builds 工事情報Row, which derives from 工事情報RowBase, so the cast in New工事情報Row succeeds.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 工事情報Row(builder);
            }
        }

        public partial class 棟工区建物用途Row : 項目RowBase {

            /// <summary>
            /// The constructor is internal and needs a DataRowBuilder, so code outside the assembly
            /// gets these rows only through New棟工区建物用途Row; the class adds nothing to 項目RowBase in
            /// this code.
            /// </summary>
            internal 棟工区建物用途Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class 室系統Row : 項目RowBase {

            /// <summary>
            /// Created only through 室系統DataTable.NewRowFromBuilder in this code.
            /// </summary>
            internal 室系統Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class 配管用途満水Row : 項目RowBase {

            internal 配管用途満水Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class 配管用途圧力Row : 項目RowBase {

            internal 配管用途圧力Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class 配管用途空圧Row : 項目RowBase {

            internal 配管用途空圧Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class 試験担当者Row : 項目RowBase {

            internal 試験担当者Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class 配管材料Row : 項目RowBase {

            internal 配管材料Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class 接合種別Row : 項目RowBase {

            internal 接合種別Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class 帳票タイトルRow : 項目RowBase {

            /// <summary>
            /// Created only through 帳票タイトルDataTable.NewRowFromBuilder in this code.
            /// </summary>
            internal 帳票タイトルRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }

        public partial class 工事情報Row : 工事情報RowBase {

            /// <summary>
            /// The only row class on 工事情報RowBase; it is created only through
            /// 工事情報DataTable.NewRowFromBuilder in this code.
            /// </summary>
            internal 工事情報Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}
