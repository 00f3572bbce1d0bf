namespace miru2_report {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Report1DataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
		public partial class Report1DataDataTable : global::System.Data.TypedTableBase<Report1DataRow> {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			private void InitClass() {
				this.column帳票タイトル = new global::System.Data.DataColumn("帳票タイトル", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column帳票タイトル);
				this.column工事名称 = new global::System.Data.DataColumn("工事名称", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事名称);
				this.column工事名称title = new global::System.Data.DataColumn("工事名称title", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事名称title);
				this.column工事会社表示 = new global::System.Data.DataColumn("工事会社表示", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事会社表示);
				this.column工事会社title = new global::System.Data.DataColumn("工事会社title", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事会社title);
				this.column工事会社titleFsize = new global::System.Data.DataColumn("工事会社titleFsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事会社titleFsize);
				this.column工事会社 = new global::System.Data.DataColumn("工事会社", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事会社);
				this.column工事会社Fsize = new global::System.Data.DataColumn("工事会社Fsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事会社Fsize);
				this.column工事責任者表示 = new global::System.Data.DataColumn("工事責任者表示", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事責任者表示);
				this.column工事責任者title = new global::System.Data.DataColumn("工事責任者title", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事責任者title);
				this.column工事責任者titleFsize = new global::System.Data.DataColumn("工事責任者titleFsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事責任者titleFsize);
				this.column工事責任者 = new global::System.Data.DataColumn("工事責任者", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事責任者);
				this.column工事責任者Fsize = new global::System.Data.DataColumn("工事責任者Fsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column工事責任者Fsize);
				this.column試験会社表示 = new global::System.Data.DataColumn("試験会社表示", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験会社表示);
				this.column試験会社title = new global::System.Data.DataColumn("試験会社title", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験会社title);
				this.column試験会社titleFsize = new global::System.Data.DataColumn("試験会社titleFsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験会社titleFsize);
				this.column試験会社 = new global::System.Data.DataColumn("試験会社", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験会社);
				this.column試験会社Fsize = new global::System.Data.DataColumn("試験会社Fsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験会社Fsize);
				this.column試験責任者表示 = new global::System.Data.DataColumn("試験責任者表示", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験責任者表示);
				this.column試験責任者title = new global::System.Data.DataColumn("試験責任者title", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験責任者title);
				this.column試験責任者titleFsize = new global::System.Data.DataColumn("試験責任者titleFsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験責任者titleFsize);
				this.column試験責任者 = new global::System.Data.DataColumn("試験責任者", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験責任者);
				this.column試験責任者Fsize = new global::System.Data.DataColumn("試験責任者Fsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験責任者Fsize);
				this.column担当者title = new global::System.Data.DataColumn("担当者title", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column担当者title);
				this.column担当者titleFsize = new global::System.Data.DataColumn("担当者titleFsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column担当者titleFsize);
				this.column配管延長表示 = new global::System.Data.DataColumn("配管延長表示", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column配管延長表示);
				this.column接合数表示 = new global::System.Data.DataColumn("接合数表示", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column接合数表示);
				this.column漏洩数表示 = new global::System.Data.DataColumn("漏洩数表示", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column漏洩数表示);
				this.column確認欄表示 = new global::System.Data.DataColumn("確認欄表示", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column確認欄表示);
				this.column数表示数 = new global::System.Data.DataColumn("数表示数", typeof(byte), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column数表示数);
				this.column帳票書式 = new global::System.Data.DataColumn("帳票書式", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column帳票書式);
				this.columnデータNo = new global::System.Data.DataColumn("データNo", typeof(int), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnデータNo);
				this.column棟場所 = new global::System.Data.DataColumn("棟場所", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column棟場所);
				this.column棟場所Fsize = new global::System.Data.DataColumn("棟場所Fsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column棟場所Fsize);
				this.column配管用途 = new global::System.Data.DataColumn("配管用途", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column配管用途);
				this.column配管用途Fsize = new global::System.Data.DataColumn("配管用途Fsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column配管用途Fsize);
				this.column室系統 = new global::System.Data.DataColumn("室系統", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column室系統);
				this.column室系統Fsize = new global::System.Data.DataColumn("室系統Fsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column室系統Fsize);
				this.column試験種別 = new global::System.Data.DataColumn("試験種別", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験種別);
				this.column接合種別 = new global::System.Data.DataColumn("接合種別", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column接合種別);
				this.column接合種別Fsize = new global::System.Data.DataColumn("接合種別Fsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column接合種別Fsize);
				this.column配管材料 = new global::System.Data.DataColumn("配管材料", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column配管材料);
				this.column配管材料Fsize = new global::System.Data.DataColumn("配管材料Fsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column配管材料Fsize);
				this.column配管延長 = new global::System.Data.DataColumn("配管延長", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column配管延長);
				this.column接合数 = new global::System.Data.DataColumn("接合数", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column接合数);
				this.column漏洩数 = new global::System.Data.DataColumn("漏洩数", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column漏洩数);
				this.column開始日時 = new global::System.Data.DataColumn("開始日時", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column開始日時);
				this.column合否 = new global::System.Data.DataColumn("合否", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column合否);
				this.column担当者 = new global::System.Data.DataColumn("担当者", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column担当者);
				this.column担当者Fsize = new global::System.Data.DataColumn("担当者Fsize", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column担当者Fsize);
				this.column時間基準 = new global::System.Data.DataColumn("時間基準", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column時間基準);
				this.column圧水位タイトル = new global::System.Data.DataColumn("圧水位タイトル", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column圧水位タイトル);
				this.column圧水位 = new global::System.Data.DataColumn("圧水位", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column圧水位);
				this.column気温変化 = new global::System.Data.DataColumn("気温変化", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column気温変化);
				this.column試験結果 = new global::System.Data.DataColumn("試験結果", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column試験結果);
				this.columnシリアル = new global::System.Data.DataColumn("シリアル", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnシリアル);
				this.column備考 = new global::System.Data.DataColumn("備考", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column備考);
				this.column写真1 = new global::System.Data.DataColumn("写真1", typeof(byte[]), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column写真1);
				this.column写真1_PadV = new global::System.Data.DataColumn("写真1_PadV", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column写真1_PadV);
				this.column写真1_PadH = new global::System.Data.DataColumn("写真1_PadH", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column写真1_PadH);
				this.column写真2 = new global::System.Data.DataColumn("写真2", typeof(byte[]), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column写真2);
				this.column写真2_PadV = new global::System.Data.DataColumn("写真2_PadV", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column写真2_PadV);
				this.column写真2_PadH = new global::System.Data.DataColumn("写真2_PadH", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column写真2_PadH);
				this.column写真1タイトル = new global::System.Data.DataColumn("写真1タイトル", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column写真1タイトル);
				this.column写真2タイトル = new global::System.Data.DataColumn("写真2タイトル", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column写真2タイトル);
				this.columnデータ = new global::System.Data.DataColumn("データ", typeof(decimal[]), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnデータ);
				this.columnグラフタイトル = new global::System.Data.DataColumn("グラフタイトル", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフタイトル);
				this.column気温表示 = new global::System.Data.DataColumn("気温表示", typeof(bool), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.column気温表示);
				this.columnグラフ横軸タイトル = new global::System.Data.DataColumn("グラフ横軸タイトル", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ横軸タイトル);
				this.columnグラフ横軸書式 = new global::System.Data.DataColumn("グラフ横軸書式", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ横軸書式);
				this.columnグラフ横軸最大値 = new global::System.Data.DataColumn("グラフ横軸最大値", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ横軸最大値);
				this.columnグラフ横軸ステップ = new global::System.Data.DataColumn("グラフ横軸ステップ", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ横軸ステップ);
				this.columnグラフ縦軸タイトル = new global::System.Data.DataColumn("グラフ縦軸タイトル", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ縦軸タイトル);
				this.columnグラフ縦軸書式 = new global::System.Data.DataColumn("グラフ縦軸書式", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ縦軸書式);
				this.columnグラフ縦軸最小値 = new global::System.Data.DataColumn("グラフ縦軸最小値", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ縦軸最小値);
				this.columnグラフ縦軸最大値 = new global::System.Data.DataColumn("グラフ縦軸最大値", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ縦軸最大値);
				this.columnグラフ縦軸ステップ = new global::System.Data.DataColumn("グラフ縦軸ステップ", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ縦軸ステップ);
				this.columnグラフ縦軸2タイトル = new global::System.Data.DataColumn("グラフ縦軸2タイトル", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ縦軸2タイトル);
				this.columnグラフ縦軸2書式 = new global::System.Data.DataColumn("グラフ縦軸2書式", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ縦軸2書式);
				this.columnグラフ縦軸2最小値 = new global::System.Data.DataColumn("グラフ縦軸2最小値", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ縦軸2最小値);
				this.columnグラフ縦軸2最大値 = new global::System.Data.DataColumn("グラフ縦軸2最大値", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ縦軸2最大値);
				this.columnグラフ縦軸2ステップ = new global::System.Data.DataColumn("グラフ縦軸2ステップ", typeof(decimal), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnグラフ縦軸2ステップ);
                this.column帳票タイトル.DefaultValue = "圧力・満水試験データシート";
                this.column工事名称title.DefaultValue = "";
                this.column工事会社表示.AllowDBNull = false;
                this.column工事会社表示.DefaultValue = ((object)(global::System.Convert.ChangeType("true", typeof(bool))));
                this.column工事会社title.DefaultValue = "";
                this.column工事会社titleFsize.DefaultValue = "10.5pt";
                this.column工事会社.DefaultValue = "";
                this.column工事会社Fsize.DefaultValue = "10.5pt";
                this.column工事責任者表示.AllowDBNull = false;
                this.column工事責任者表示.DefaultValue = ((object)(global::System.Convert.ChangeType("true", typeof(bool))));
                this.column工事責任者title.DefaultValue = "";
                this.column工事責任者titleFsize.DefaultValue = "";
                this.column工事責任者.DefaultValue = "";
                this.column工事責任者Fsize.DefaultValue = "10.5pt";
                this.column試験会社表示.DefaultValue = ((object)(global::System.Convert.ChangeType("true", typeof(bool))));
                this.column試験会社title.DefaultValue = "";
                this.column試験会社titleFsize.DefaultValue = "";
                this.column試験会社.DefaultValue = "";
                this.column試験会社Fsize.DefaultValue = "10.5pt";
                this.column試験責任者表示.AllowDBNull = false;
                this.column試験責任者表示.DefaultValue = ((object)(global::System.Convert.ChangeType("true", typeof(bool))));
                this.column試験責任者title.DefaultValue = "";
                this.column試験責任者titleFsize.DefaultValue = "";
                this.column試験責任者.DefaultValue = "";
                this.column試験責任者Fsize.DefaultValue = "10.5pt";
                this.column担当者title.DefaultValue = "";
                this.column担当者titleFsize.DefaultValue = "";
                this.column配管延長表示.AllowDBNull = false;
                this.column配管延長表示.DefaultValue = ((object)(global::System.Convert.ChangeType("true", typeof(bool))));
                this.column接合数表示.DefaultValue = ((object)(global::System.Convert.ChangeType("true", typeof(bool))));
                this.column漏洩数表示.AllowDBNull = false;
                this.column漏洩数表示.DefaultValue = ((object)(global::System.Convert.ChangeType("true", typeof(bool))));
                this.column確認欄表示.AllowDBNull = false;
                this.column確認欄表示.Caption = "漏洩数表示";
                this.column確認欄表示.DefaultValue = ((object)(global::System.Convert.ChangeType("false", typeof(bool))));
                this.column数表示数.DefaultValue = ((byte)(7));
                this.column帳票書式.DefaultValue = "";
                this.columnデータNo.AllowDBNull = false;
                this.columnデータNo.DefaultValue = ((int)(0));
                this.column棟場所.DefaultValue = "";
                this.column棟場所Fsize.Caption = "試験会社Fsize";
                this.column棟場所Fsize.DefaultValue = "10.5pt";
                this.column配管用途.DefaultValue = "";
                this.column配管用途Fsize.Caption = "試験会社Fsize";
                this.column配管用途Fsize.DefaultValue = "10.5pt";
                this.column室系統.DefaultValue = "";
                this.column室系統Fsize.DefaultValue = "10.5pt";
                this.column試験種別.DefaultValue = "";
                this.column接合種別.DefaultValue = "";
                this.column接合種別Fsize.DefaultValue = "10.5pt";
                this.column配管材料.DefaultValue = "";
                this.column配管材料Fsize.DefaultValue = "10.5pt";
                this.column配管延長.DefaultValue = "";
                this.column接合数.DefaultValue = "";
                this.column漏洩数.DefaultValue = "";
                this.column合否.DefaultValue = "";
                this.column担当者.DefaultValue = "";
                this.column担当者Fsize.DefaultValue = "10.5pt";
                this.column時間基準.DefaultValue = "";
                this.column圧水位タイトル.DefaultValue = "";
                this.column圧水位.DefaultValue = "";
                this.column気温変化.DefaultValue = "";
                this.column試験結果.DefaultValue = "";
                this.columnシリアル.DefaultValue = "";
                this.column備考.DefaultValue = "";
                this.column写真1_PadV.AllowDBNull = false;
                this.column写真1_PadV.DefaultValue = "2mm";
                this.column写真1_PadH.AllowDBNull = false;
                this.column写真1_PadH.DefaultValue = "2mm";
                this.column写真2_PadV.AllowDBNull = false;
                this.column写真2_PadV.DefaultValue = "2mm";
                this.column写真2_PadH.AllowDBNull = false;
                this.column写真2_PadH.DefaultValue = "2mm";
                this.column写真1タイトル.DefaultValue = "";
                this.column写真2タイトル.DefaultValue = "";
                this.columnグラフタイトル.DefaultValue = "";
                this.column気温表示.DefaultValue = ((object)(global::System.Convert.ChangeType("false", typeof(bool))));
                this.columnグラフ横軸タイトル.DefaultValue = "";
                this.columnグラフ横軸書式.DefaultValue = "";
                this.columnグラフ横軸最大値.DefaultValue = ((decimal)(((uint)(0))));
                this.columnグラフ横軸ステップ.DefaultValue = ((decimal)(((uint)(2))));
                this.columnグラフ縦軸タイトル.DefaultValue = "";
                this.columnグラフ縦軸書式.DefaultValue = "";
                this.columnグラフ縦軸最小値.DefaultValue = ((decimal)(((uint)(0))));
                this.columnグラフ縦軸最大値.DefaultValue = ((decimal)(((uint)(2))));
                this.columnグラフ縦軸ステップ.DefaultValue = ((decimal)(((uint)(2))));
                this.columnグラフ縦軸2タイトル.DefaultValue = "";
                this.columnグラフ縦軸2書式.DefaultValue = "";
                this.columnグラフ縦軸2最小値.DefaultValue = ((decimal)(((uint)(0))));
                this.columnグラフ縦軸2最大値.DefaultValue = ((decimal)(((uint)(2))));
                this.columnグラフ縦軸2ステップ.DefaultValue = ((decimal)(((uint)(2))));
			}

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public Report1DataRow NewReport1DataRow() {
				return ((Report1DataRow)(this.NewRow()));
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new Report1DataRow(builder);
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override global::System.Type GetRowType() {
				return typeof(Report1DataRow);
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.Report1DataRowChanged != null)) {
					this.Report1DataRowChanged(this, new Report1DataRowChangeEvent(((Report1DataRow)(e.Row)), e.Action));
				}
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.Report1DataRowChanging != null)) {
					this.Report1DataRowChanging(this, new Report1DataRowChangeEvent(((Report1DataRow)(e.Row)), e.Action));
				}
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.Report1DataRowDeleted != null)) {
					this.Report1DataRowDeleted(this, new Report1DataRowChangeEvent(((Report1DataRow)(e.Row)), e.Action));
				}
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.Report1DataRowDeleting != null)) {
					this.Report1DataRowDeleting(this, new Report1DataRowChangeEvent(((Report1DataRow)(e.Row)), e.Action));
				}
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public void RemoveReport1DataRow(Report1DataRow row) {
				this.Rows.Remove(row);
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
				global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				Report1DataSet ds = new Report1DataSet();
				global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "Report1DataDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
				if (xs.Contains(dsSchema.TargetNamespace)) {
					global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
					try {
						global::System.Xml.Schema.XmlSchema schema = null;
						dsSchema.Write(s1);
						for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
							s2.SetLength(0);
							schema.Write(s2);
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								if ((s1.Position == s1.Length)) {
									return type;
								}
							}
						}
					}
					finally {
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				xs.Add(dsSchema);
				return type;
			}
		}
	
		/// <summary>
		///Represents the strongly named DataTable class.
		///</summary>
		[global::System.Serializable()]
		[global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
		public partial class Report1DataChartDataTable : global::System.Data.TypedTableBase<Report1DataChartRow> {
		    
		private global::System.Data.DataColumn columnデータNo;
		    
		private global::System.Data.DataColumn column値;
		    
		private global::System.Data.DataColumn column気温;
		    
		private global::System.Data.DataColumn column時間;
      
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public Report1DataChartDataTable() {
				this.TableName = "Report1DataChart";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			internal Report1DataChartDataTable(global::System.Data.DataTable table) {
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
					this.CaseSensitive = table.CaseSensitive;
				}
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace)) {
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			protected Report1DataChartDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context) {
				this.InitVars();
			}
		
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public global::System.Data.DataColumn データNoColumn {
				get {
					return this.columnデータNo;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public global::System.Data.DataColumn 値Column {
				get {
					return this.column値;
				}
			}
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public global::System.Data.DataColumn 気温Column {
				get {
					return this.column気温;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public global::System.Data.DataColumn 時間Column {
				get {
					return this.column時間;
				}
			}

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			[global::System.ComponentModel.Browsable(false)]
			public int Count {
				get {
					return this.Rows.Count;
				}
			}
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
			public Report1DataChartRow this[int index] {
				get {
					return ((Report1DataChartRow)(this.Rows[index]));
				}
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Report1DataChartRowChangeEventHandler Report1DataChartRowChanging;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public event Report1DataChartRowChangeEventHandler Report1DataChartRowChanged;
		}
    }
}
