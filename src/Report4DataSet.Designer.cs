namespace miru2_report {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Report4DataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class Report4DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class Report4DataDataTable : global::System.Data.TypedTableBase<Report4DataRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public Report4DataRow AddReport4DataRow(string 帳票タイトル, string 工事名称, string 工事名称title, bool 工事会社表示, string 工事会社title, string 工事会社titleFsize, string 工事会社, string 工事会社Fsize, bool 工事責任者表示, string 工事責任者title, string 工事責任者titleFsize, string 工事責任者, string 工事責任者Fsize, bool 試験会社表示, string 試験会社title, string 試験会社titleFsize, string 試験会社, string 試験会社Fsize, bool 試験責任者表示, string 試験責任者title, string 試験責任者titleFsize, string 試験責任者, string 試験責任者Fsize, string 担当者title, string 担当者titleFsize, bool 配管延長表示, bool 接合数表示, bool 漏洩数表示, bool 確認欄表示, byte 数表示数, string 帳票書式, int データNo1, string 棟場所1, string 棟場所Fsize1, string 配管用途1, string 配管用途Fsize1, string 室系統1, string 室系統Fsize1, string 試験種別1, string 接合種別1, string 接合種別Fsize1, string 配管材料1, string 配管材料Fsize1, string 配管延長1, string 接合数1, string 漏洩数1, System.DateTime 開始日時1, string 合否1, string 担当者1, string 担当者Fsize1, string 時間基準1, string 圧水位タイトル1, string 圧水位1, string 気温変化1, string 試験結果1, string シリアル1, string 備考1, byte[] 写真1, decimal[] データ1, bool グラフ表示1, string グラフタイトル1, bool 気温表示1, string グラフ横軸タイトル1, string グラフ横軸書式1, decimal グラフ横軸最大値1, decimal グラフ横軸ステップ1, string グラフ縦軸タイトル1, string グラフ縦軸書式1, decimal グラフ縦軸最小値1, decimal グラフ縦軸最大値1, decimal グラフ縦軸ステップ1, string グラフ縦軸2タイトル1, string グラフ縦軸2書式1, decimal グラフ縦軸2最小値1, decimal グラフ縦軸2最大値1, decimal グラフ縦軸2ステップ1, int データNo2, string 棟場所2, string 棟場所Fsize2, string 配管用途2, string 配管用途Fsize2, string 室系統2, string 室系統Fsize2, string 試験種別2, string 接合種別2, string 接合種別Fsize2, string 配管材料2, string 配管材料Fsize2, string 配管延長2, string 接合数2, string 漏洩数2, System.DateTime 開始日時2, string 合否2, string 担当者2, string 担当者Fsize2, string 時間基準2, string 圧水位タイトル2, string 圧水位2, string 気温変化2, string 試験結果2, string シリアル2, string 備考2, byte[] 写真2, decimal[] データ2, bool グラフ表示2, string グラフタイトル2, bool 気温表示2, string グラフ横軸タイトル2, string グラフ横軸書式2, decimal グラフ横軸最大値2, decimal グラフ横軸ステップ2, string グラフ縦軸タイトル2, string グラフ縦軸書式2, decimal グラフ縦軸最小値2, decimal グラフ縦軸最大値2, decimal グラフ縦軸ステップ2, string グラフ縦軸2タイトル2, string グラフ縦軸2書式2, decimal グラフ縦軸2最小値2, decimal グラフ縦軸2最大値2, decimal グラフ縦軸2ステップ2, int データNo3, string 棟場所3, string 棟場所Fsize3, string 配管用途3, string 配管用途Fsize3, string 室系統3, string 室系統Fsize3, string 試験種別3, string 接合種別3, string 接合種別Fsize3, string 配管材料3, string 配管材料Fsize3, string 配管延長3, string 接合数3, string 漏洩数3, System.DateTime 開始日時3, string 合否3, string 担当者3, string 担当者Fsize3, string 時間基準3, string 圧水位タイトル3, string 圧水位3, string 気温変化3, string 試験結果3, string シリアル3, string 備考3, byte[] 写真3, decimal[] データ3, bool グラフ表示3, string グラフタイトル3, bool 気温表示3, string グラフ横軸タイトル3, string グラフ横軸書式3, decimal グラフ横軸最大値3, decimal グラフ横軸ステップ3, string グラフ縦軸タイトル3, string グラフ縦軸書式3, decimal グラフ縦軸最小値3, decimal グラフ縦軸最大値3, decimal グラフ縦軸ステップ3, string グラフ縦軸2タイトル3, string グラフ縦軸2書式3, decimal グラフ縦軸2最小値3, decimal グラフ縦軸2最大値3, decimal グラフ縦軸2ステップ3, int データNo4, string 棟場所4, string 棟場所Fsize4, string 配管用途4, string 配管用途Fsize4, string 室系統4, string 室系統Fsize4, string 試験種別4, string 接合種別4, string 接合種別Fsize4, string 配管材料4, string 配管材料Fsize4, string 配管延長4, string 接合数4, string 漏洩数4, System.DateTime 開始日時4, string 合否4, string 担当者4, string 担当者Fsize4, string 時間基準4, string 圧水位タイトル4, string 圧水位4, string 気温変化4, string 試験結果4, string シリアル4, byte[] 写真4, decimal[] データ4, bool グラフ表示4, string グラフタイトル4, bool 気温表示4, string グラフ横軸タイトル4, string グラフ横軸書式4, decimal グラフ横軸最大値4, decimal グラフ横軸ステップ4, string グラフ縦軸タイトル4, string グラフ縦軸書式4, decimal グラフ縦軸最小値4, decimal グラフ縦軸最大値4, decimal グラフ縦軸ステップ4, string グラフ縦軸2タイトル4, string グラフ縦軸2書式4, decimal グラフ縦軸2最小値4, decimal グラフ縦軸2最大値4, decimal グラフ縦軸2ステップ4, string 備考4) {
                Report4DataRow rowReport4DataRow = ((Report4DataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        帳票タイトル,
                        工事名称,
                        工事名称title,
                        工事会社表示,
                        工事会社title,
                        工事会社titleFsize,
                        工事会社,
                        工事会社Fsize,
                        工事責任者表示,
                        工事責任者title,
                        工事責任者titleFsize,
                        工事責任者,
                        工事責任者Fsize,
                        試験会社表示,
                        試験会社title,
                        試験会社titleFsize,
                        試験会社,
                        試験会社Fsize,
                        試験責任者表示,
                        試験責任者title,
                        試験責任者titleFsize,
                        試験責任者,
                        試験責任者Fsize,
                        担当者title,
                        担当者titleFsize,
                        配管延長表示,
                        接合数表示,
                        漏洩数表示,
                        確認欄表示,
                        数表示数,
                        帳票書式,
                        データNo1,
                        棟場所1,
                        棟場所Fsize1,
                        配管用途1,
                        配管用途Fsize1,
                        室系統1,
                        室系統Fsize1,
                        試験種別1,
                        接合種別1,
                        接合種別Fsize1,
                        配管材料1,
                        配管材料Fsize1,
                        配管延長1,
                        接合数1,
                        漏洩数1,
                        開始日時1,
                        合否1,
                        担当者1,
                        担当者Fsize1,
                        時間基準1,
                        圧水位タイトル1,
                        圧水位1,
                        気温変化1,
                        試験結果1,
                        シリアル1,
                        備考1,
                        写真1,
                        データ1,
                        グラフ表示1,
                        グラフタイトル1,
                        気温表示1,
                        グラフ横軸タイトル1,
                        グラフ横軸書式1,
                        グラフ横軸最大値1,
                        グラフ横軸ステップ1,
                        グラフ縦軸タイトル1,
                        グラフ縦軸書式1,
                        グラフ縦軸最小値1,
                        グラフ縦軸最大値1,
                        グラフ縦軸ステップ1,
                        グラフ縦軸2タイトル1,
                        グラフ縦軸2書式1,
                        グラフ縦軸2最小値1,
                        グラフ縦軸2最大値1,
                        グラフ縦軸2ステップ1,
                        データNo2,
                        棟場所2,
                        棟場所Fsize2,
                        配管用途2,
                        配管用途Fsize2,
                        室系統2,
                        室系統Fsize2,
                        試験種別2,
                        接合種別2,
                        接合種別Fsize2,
                        配管材料2,
                        配管材料Fsize2,
                        配管延長2,
                        接合数2,
                        漏洩数2,
                        開始日時2,
                        合否2,
                        担当者2,
                        担当者Fsize2,
                        時間基準2,
                        圧水位タイトル2,
                        圧水位2,
                        気温変化2,
                        試験結果2,
                        シリアル2,
                        備考2,
                        写真2,
                        データ2,
                        グラフ表示2,
                        グラフタイトル2,
                        気温表示2,
                        グラフ横軸タイトル2,
                        グラフ横軸書式2,
                        グラフ横軸最大値2,
                        グラフ横軸ステップ2,
                        グラフ縦軸タイトル2,
                        グラフ縦軸書式2,
                        グラフ縦軸最小値2,
                        グラフ縦軸最大値2,
                        グラフ縦軸ステップ2,
                        グラフ縦軸2タイトル2,
                        グラフ縦軸2書式2,
                        グラフ縦軸2最小値2,
                        グラフ縦軸2最大値2,
                        グラフ縦軸2ステップ2,
                        データNo3,
                        棟場所3,
                        棟場所Fsize3,
                        配管用途3,
                        配管用途Fsize3,
                        室系統3,
                        室系統Fsize3,
                        試験種別3,
                        接合種別3,
                        接合種別Fsize3,
                        配管材料3,
                        配管材料Fsize3,
                        配管延長3,
                        接合数3,
                        漏洩数3,
                        開始日時3,
                        合否3,
                        担当者3,
                        担当者Fsize3,
                        時間基準3,
                        圧水位タイトル3,
                        圧水位3,
                        気温変化3,
                        試験結果3,
                        シリアル3,
                        備考3,
                        写真3,
                        データ3,
                        グラフ表示3,
                        グラフタイトル3,
                        気温表示3,
                        グラフ横軸タイトル3,
                        グラフ横軸書式3,
                        グラフ横軸最大値3,
                        グラフ横軸ステップ3,
                        グラフ縦軸タイトル3,
                        グラフ縦軸書式3,
                        グラフ縦軸最小値3,
                        グラフ縦軸最大値3,
                        グラフ縦軸ステップ3,
                        グラフ縦軸2タイトル3,
                        グラフ縦軸2書式3,
                        グラフ縦軸2最小値3,
                        グラフ縦軸2最大値3,
                        グラフ縦軸2ステップ3,
                        データNo4,
                        棟場所4,
                        棟場所Fsize4,
                        配管用途4,
                        配管用途Fsize4,
                        室系統4,
                        室系統Fsize4,
                        試験種別4,
                        接合種別4,
                        接合種別Fsize4,
                        配管材料4,
                        配管材料Fsize4,
                        配管延長4,
                        接合数4,
                        漏洩数4,
                        開始日時4,
                        合否4,
                        担当者4,
                        担当者Fsize4,
                        時間基準4,
                        圧水位タイトル4,
                        圧水位4,
                        気温変化4,
                        試験結果4,
                        シリアル4,
                        写真4,
                        データ4,
                        グラフ表示4,
                        グラフタイトル4,
                        気温表示4,
                        グラフ横軸タイトル4,
                        グラフ横軸書式4,
                        グラフ横軸最大値4,
                        グラフ横軸ステップ4,
                        グラフ縦軸タイトル4,
                        グラフ縦軸書式4,
                        グラフ縦軸最小値4,
                        グラフ縦軸最大値4,
                        グラフ縦軸ステップ4,
                        グラフ縦軸2タイトル4,
                        グラフ縦軸2書式4,
                        グラフ縦軸2最小値4,
                        グラフ縦軸2最大値4,
                        グラフ縦軸2ステップ4,
                        備考4};
                rowReport4DataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowReport4DataRow);
                return rowReport4DataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                Report4DataDataTable cln = ((Report4DataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Report4DataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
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
                this.columnデータNo1 = base.Columns["データNo1"];
                this.column棟場所1 = base.Columns["棟場所1"];
                this.column棟場所Fsize1 = base.Columns["棟場所Fsize1"];
                this.column配管用途1 = base.Columns["配管用途1"];
                this.column配管用途Fsize1 = base.Columns["配管用途Fsize1"];
                this.column室系統1 = base.Columns["室系統1"];
                this.column室系統Fsize1 = base.Columns["室系統Fsize1"];
                this.column試験種別1 = base.Columns["試験種別1"];
                this.column接合種別1 = base.Columns["接合種別1"];
                this.column接合種別Fsize1 = base.Columns["接合種別Fsize1"];
                this.column配管材料1 = base.Columns["配管材料1"];
                this.column配管材料Fsize1 = base.Columns["配管材料Fsize1"];
                this.column配管延長1 = base.Columns["配管延長1"];
                this.column接合数1 = base.Columns["接合数1"];
                this.column漏洩数1 = base.Columns["漏洩数1"];
                this.column開始日時1 = base.Columns["開始日時1"];
                this.column合否1 = base.Columns["合否1"];
                this.column担当者1 = base.Columns["担当者1"];
                this.column担当者Fsize1 = base.Columns["担当者Fsize1"];
                this.column時間基準1 = base.Columns["時間基準1"];
                this.column圧水位タイトル1 = base.Columns["圧水位タイトル1"];
                this.column圧水位1 = base.Columns["圧水位1"];
                this.column気温変化1 = base.Columns["気温変化1"];
                this.column試験結果1 = base.Columns["試験結果1"];
                this.columnシリアル1 = base.Columns["シリアル1"];
                this.column備考1 = base.Columns["備考1"];
                this.column写真1 = base.Columns["写真1"];
                this.columnデータ1 = base.Columns["データ1"];
                this.columnグラフ表示1 = base.Columns["グラフ表示1"];
                this.columnグラフタイトル1 = base.Columns["グラフタイトル1"];
                this.column気温表示1 = base.Columns["気温表示1"];
                this.columnグラフ横軸タイトル1 = base.Columns["グラフ横軸タイトル1"];
                this.columnグラフ横軸書式1 = base.Columns["グラフ横軸書式1"];
                this.columnグラフ横軸最大値1 = base.Columns["グラフ横軸最大値1"];
                this.columnグラフ横軸ステップ1 = base.Columns["グラフ横軸ステップ1"];
                this.columnグラフ縦軸タイトル1 = base.Columns["グラフ縦軸タイトル1"];
                this.columnグラフ縦軸書式1 = base.Columns["グラフ縦軸書式1"];
                this.columnグラフ縦軸最小値1 = base.Columns["グラフ縦軸最小値1"];
                this.columnグラフ縦軸最大値1 = base.Columns["グラフ縦軸最大値1"];
                this.columnグラフ縦軸ステップ1 = base.Columns["グラフ縦軸ステップ1"];
                this.columnグラフ縦軸2タイトル1 = base.Columns["グラフ縦軸2タイトル1"];
                this.columnグラフ縦軸2書式1 = base.Columns["グラフ縦軸2書式1"];
                this.columnグラフ縦軸2最小値1 = base.Columns["グラフ縦軸2最小値1"];
                this.columnグラフ縦軸2最大値1 = base.Columns["グラフ縦軸2最大値1"];
                this.columnグラフ縦軸2ステップ1 = base.Columns["グラフ縦軸2ステップ1"];
                this.columnデータNo2 = base.Columns["データNo2"];
                this.column棟場所2 = base.Columns["棟場所2"];
                this.column棟場所Fsize2 = base.Columns["棟場所Fsize2"];
                this.column配管用途2 = base.Columns["配管用途2"];
                this.column配管用途Fsize2 = base.Columns["配管用途Fsize2"];
                this.column室系統2 = base.Columns["室系統2"];
                this.column室系統Fsize2 = base.Columns["室系統Fsize2"];
                this.column試験種別2 = base.Columns["試験種別2"];
                this.column接合種別2 = base.Columns["接合種別2"];
                this.column接合種別Fsize2 = base.Columns["接合種別Fsize2"];
                this.column配管材料2 = base.Columns["配管材料2"];
                this.column配管材料Fsize2 = base.Columns["配管材料Fsize2"];
                this.column配管延長2 = base.Columns["配管延長2"];
                this.column接合数2 = base.Columns["接合数2"];
                this.column漏洩数2 = base.Columns["漏洩数2"];
                this.column開始日時2 = base.Columns["開始日時2"];
                this.column合否2 = base.Columns["合否2"];
                this.column担当者2 = base.Columns["担当者2"];
                this.column担当者Fsize2 = base.Columns["担当者Fsize2"];
                this.column時間基準2 = base.Columns["時間基準2"];
                this.column圧水位タイトル2 = base.Columns["圧水位タイトル2"];
                this.column圧水位2 = base.Columns["圧水位2"];
                this.column気温変化2 = base.Columns["気温変化2"];
                this.column試験結果2 = base.Columns["試験結果2"];
                this.columnシリアル2 = base.Columns["シリアル2"];
                this.column備考2 = base.Columns["備考2"];
                this.column写真2 = base.Columns["写真2"];
                this.columnデータ2 = base.Columns["データ2"];
                this.columnグラフ表示2 = base.Columns["グラフ表示2"];
                this.columnグラフタイトル2 = base.Columns["グラフタイトル2"];
                this.column気温表示2 = base.Columns["気温表示2"];
                this.columnグラフ横軸タイトル2 = base.Columns["グラフ横軸タイトル2"];
                this.columnグラフ横軸書式2 = base.Columns["グラフ横軸書式2"];
                this.columnグラフ横軸最大値2 = base.Columns["グラフ横軸最大値2"];
                this.columnグラフ横軸ステップ2 = base.Columns["グラフ横軸ステップ2"];
                this.columnグラフ縦軸タイトル2 = base.Columns["グラフ縦軸タイトル2"];
                this.columnグラフ縦軸書式2 = base.Columns["グラフ縦軸書式2"];
                this.columnグラフ縦軸最小値2 = base.Columns["グラフ縦軸最小値2"];
                this.columnグラフ縦軸最大値2 = base.Columns["グラフ縦軸最大値2"];
                this.columnグラフ縦軸ステップ2 = base.Columns["グラフ縦軸ステップ2"];
                this.columnグラフ縦軸2タイトル2 = base.Columns["グラフ縦軸2タイトル2"];
                this.columnグラフ縦軸2書式2 = base.Columns["グラフ縦軸2書式2"];
                this.columnグラフ縦軸2最小値2 = base.Columns["グラフ縦軸2最小値2"];
                this.columnグラフ縦軸2最大値2 = base.Columns["グラフ縦軸2最大値2"];
                this.columnグラフ縦軸2ステップ2 = base.Columns["グラフ縦軸2ステップ2"];
                this.columnデータNo3 = base.Columns["データNo3"];
                this.column棟場所3 = base.Columns["棟場所3"];
                this.column棟場所Fsize3 = base.Columns["棟場所Fsize3"];
                this.column配管用途3 = base.Columns["配管用途3"];
                this.column配管用途Fsize3 = base.Columns["配管用途Fsize3"];
                this.column室系統3 = base.Columns["室系統3"];
                this.column室系統Fsize3 = base.Columns["室系統Fsize3"];
                this.column試験種別3 = base.Columns["試験種別3"];
                this.column接合種別3 = base.Columns["接合種別3"];
                this.column接合種別Fsize3 = base.Columns["接合種別Fsize3"];
                this.column配管材料3 = base.Columns["配管材料3"];
                this.column配管材料Fsize3 = base.Columns["配管材料Fsize3"];
                this.column配管延長3 = base.Columns["配管延長3"];
                this.column接合数3 = base.Columns["接合数3"];
                this.column漏洩数3 = base.Columns["漏洩数3"];
                this.column開始日時3 = base.Columns["開始日時3"];
                this.column合否3 = base.Columns["合否3"];
                this.column担当者3 = base.Columns["担当者3"];
                this.column担当者Fsize3 = base.Columns["担当者Fsize3"];
                this.column時間基準3 = base.Columns["時間基準3"];
                this.column圧水位タイトル3 = base.Columns["圧水位タイトル3"];
                this.column圧水位3 = base.Columns["圧水位3"];
                this.column気温変化3 = base.Columns["気温変化3"];
                this.column試験結果3 = base.Columns["試験結果3"];
                this.columnシリアル3 = base.Columns["シリアル3"];
                this.column備考3 = base.Columns["備考3"];
                this.column写真3 = base.Columns["写真3"];
                this.columnデータ3 = base.Columns["データ3"];
                this.columnグラフ表示3 = base.Columns["グラフ表示3"];
                this.columnグラフタイトル3 = base.Columns["グラフタイトル3"];
                this.column気温表示3 = base.Columns["気温表示3"];
                this.columnグラフ横軸タイトル3 = base.Columns["グラフ横軸タイトル3"];
                this.columnグラフ横軸書式3 = base.Columns["グラフ横軸書式3"];
                this.columnグラフ横軸最大値3 = base.Columns["グラフ横軸最大値3"];
                this.columnグラフ横軸ステップ3 = base.Columns["グラフ横軸ステップ3"];
                this.columnグラフ縦軸タイトル3 = base.Columns["グラフ縦軸タイトル3"];
                this.columnグラフ縦軸書式3 = base.Columns["グラフ縦軸書式3"];
                this.columnグラフ縦軸最小値3 = base.Columns["グラフ縦軸最小値3"];
                this.columnグラフ縦軸最大値3 = base.Columns["グラフ縦軸最大値3"];
                this.columnグラフ縦軸ステップ3 = base.Columns["グラフ縦軸ステップ3"];
                this.columnグラフ縦軸2タイトル3 = base.Columns["グラフ縦軸2タイトル3"];
                this.columnグラフ縦軸2書式3 = base.Columns["グラフ縦軸2書式3"];
                this.columnグラフ縦軸2最小値3 = base.Columns["グラフ縦軸2最小値3"];
                this.columnグラフ縦軸2最大値3 = base.Columns["グラフ縦軸2最大値3"];
                this.columnグラフ縦軸2ステップ3 = base.Columns["グラフ縦軸2ステップ3"];
                this.columnデータNo4 = base.Columns["データNo4"];
                this.column棟場所4 = base.Columns["棟場所4"];
                this.column棟場所Fsize4 = base.Columns["棟場所Fsize4"];
                this.column配管用途4 = base.Columns["配管用途4"];
                this.column配管用途Fsize4 = base.Columns["配管用途Fsize4"];
                this.column室系統4 = base.Columns["室系統4"];
                this.column室系統Fsize4 = base.Columns["室系統Fsize4"];
                this.column試験種別4 = base.Columns["試験種別4"];
                this.column接合種別4 = base.Columns["接合種別4"];
                this.column接合種別Fsize4 = base.Columns["接合種別Fsize4"];
                this.column配管材料4 = base.Columns["配管材料4"];
                this.column配管材料Fsize4 = base.Columns["配管材料Fsize4"];
                this.column配管延長4 = base.Columns["配管延長4"];
                this.column接合数4 = base.Columns["接合数4"];
                this.column漏洩数4 = base.Columns["漏洩数4"];
                this.column開始日時4 = base.Columns["開始日時4"];
                this.column合否4 = base.Columns["合否4"];
                this.column担当者4 = base.Columns["担当者4"];
                this.column担当者Fsize4 = base.Columns["担当者Fsize4"];
                this.column時間基準4 = base.Columns["時間基準4"];
                this.column圧水位タイトル4 = base.Columns["圧水位タイトル4"];
                this.column圧水位4 = base.Columns["圧水位4"];
                this.column気温変化4 = base.Columns["気温変化4"];
                this.column試験結果4 = base.Columns["試験結果4"];
                this.columnシリアル4 = base.Columns["シリアル4"];
                this.column写真4 = base.Columns["写真4"];
                this.columnデータ4 = base.Columns["データ4"];
                this.columnグラフ表示4 = base.Columns["グラフ表示4"];
                this.columnグラフタイトル4 = base.Columns["グラフタイトル4"];
                this.column気温表示4 = base.Columns["気温表示4"];
                this.columnグラフ横軸タイトル4 = base.Columns["グラフ横軸タイトル4"];
                this.columnグラフ横軸書式4 = base.Columns["グラフ横軸書式4"];
                this.columnグラフ横軸最大値4 = base.Columns["グラフ横軸最大値4"];
                this.columnグラフ横軸ステップ4 = base.Columns["グラフ横軸ステップ4"];
                this.columnグラフ縦軸タイトル4 = base.Columns["グラフ縦軸タイトル4"];
                this.columnグラフ縦軸書式4 = base.Columns["グラフ縦軸書式4"];
                this.columnグラフ縦軸最小値4 = base.Columns["グラフ縦軸最小値4"];
                this.columnグラフ縦軸最大値4 = base.Columns["グラフ縦軸最大値4"];
                this.columnグラフ縦軸ステップ4 = base.Columns["グラフ縦軸ステップ4"];
                this.columnグラフ縦軸2タイトル4 = base.Columns["グラフ縦軸2タイトル4"];
                this.columnグラフ縦軸2書式4 = base.Columns["グラフ縦軸2書式4"];
                this.columnグラフ縦軸2最小値4 = base.Columns["グラフ縦軸2最小値4"];
                this.columnグラフ縦軸2最大値4 = base.Columns["グラフ縦軸2最大値4"];
                this.columnグラフ縦軸2ステップ4 = base.Columns["グラフ縦軸2ステップ4"];
                this.column備考4 = base.Columns["備考4"];
            }
        }
    }
}

#pragma warning restore 1591
