/*
 * Lets the user edit eight master lists held in one MasterData dataset, which is loaded when the
 * window opens and shown in one DataGrid per table. Each list has handlers to add a row and start
 * editing it, delete the selected row, reorder by swapping values with a neighbouring row, and,
 * after confirmation, reset the table to a built-in list. All edits stay in memory in that dataset
 * until the window closes. The dataset is marked unchanged right after loading, so on closing
 * HasChanges shows whether anything was edited, and the user can save through MasterSave, discard
 * the edits, or stay in the window.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Data;

namespace miru2_report
{
	/// <summary>
	/// _4_MasterSetting.xaml の相互作用ロジック
	/// </summary>
	public partial class _4_MasterSetting : Window
	{
		/// <summary>
		/// The dataset the grids show and every handler edits; it is passed to MasterSave only when
		/// the user agrees on closing.
		/// </summary>
		MasterData masterdata;
		/// <summary>
		/// Copied before AcceptChanges runs, so it keeps the row states that MasterLoad returned
		/// rather than the committed ones.
		/// </summary>
		MasterData backdata;
		/// <summary>
		/// Supplies MasterLoad and MasterSave; the window itself does no file or storage work.
		/// </summary>
		Function func = new Function();


		//初期マスターデータ
		string[] default_棟 = { "劇場", "映画館", "店舗", "ホテル・旅館", "集合住宅", "病院", "福祉施設", "学校", "図書館", "博物館", "宗教施設", "工場", "スタジオ", "駐車場", "倉庫", "事務所" };
		/// <summary>
		/// Each reset handler writes these arrays in order into the first column of its table;
		/// 試験担当者 has no array and is emptied on reset instead.
		/// </summary>
		string[] default_室 = { "竪主管", "横主管", "サブメイン", "枝管", "男子トイレ", "女子トイレ", "トイレ", "キッチン", "流し", "浴室", "洗面" };
		string[] default_配管用途圧力 = { "給水", "給湯", "中水", "ガス","油", "冷温水", "冷水", "温水", "高温水", "冷却水", "蒸気", "スプリンクラー", "連結送水管", "消火", "冷媒" };
		string[] default_配管用途満水 = { "汚水", "雑排水", "キッチン排水", "雨水", "ポンプアップ配水", "空調ドレン" };
		string[] default_配管材料 = { "亜鉛メッキ鋼管", "ライニング鋼管", "銅管", "塩ビ管", "鋳鉄管", "ポリエチレン管", "架橋ポリエチレン管", "ポリブデン管" };
		string[] default_接合種別 = { "接着", "融着", "溶接", "ろう付け", "ねじ込み", "フランジ", "ジョイント", "メカニカル", "フレア接合" };
		string[] default_帳票タイトル = { "圧力・満水試験データシート", "水圧・満水試験データシート", "空圧・満水試験データシート", "気密・満水試験データシート", "水圧試験データシート", "気密試験データシート", "圧力試験データシート", "満水試験データシート", "冷媒試験データーシート" };

		public _4_MasterSetting()
		{
			InitializeComponent();

			// Everything below reads and writes this one instance, so the grids, the handlers and
			// the close prompt all share the same state.
			masterdata = func.MasterLoad();
			backdata = masterdata.Copy() as MasterData;
			// Commits every loaded row to Unchanged, so HasChanges in Window_Closing reports only
			// edits made in this window and not states left over from loading.
			masterdata.AcceptChanges();

			// Each grid gets its table as DataContext, so the row operations below act on the same
			// table objects the grids display.
			this.dataGrid_棟.DataContext = masterdata.棟工区建物用途;
			this.dataGrid_室.DataContext = masterdata.室系統;
			this.dataGrid_用途満水.DataContext = masterdata.配管用途満水;
			this.dataGrid_用途圧力.DataContext = masterdata.配管用途圧力;
			this.dataGrid_担当者.DataContext = masterdata.試験担当者;
			this.dataGrid_材料.DataContext = masterdata.配管材料;
			this.dataGrid_接合.DataContext = masterdata.接合種別;
			this.dataGrid_帳票タイトル.DataContext = masterdata.帳票タイトル;
			
		}

		private void button_戻る_Click(object sender, RoutedEventArgs e)
		{
			// Close raises Window_Closing, so leaving through this button also gets the save
			// prompt.
			Close();
		}

		private void Window_Closed(object sender, EventArgs e)
		{
			// Owner is used without a null check, so this window has to be shown with an owner
			// set, or closing it throws.
			Owner.Visibility = System.Windows.Visibility.Visible;
		}

		private void Window_Closing(object sender, CancelEventArgs e)
		{
			// True after any add, cell edit, delete, reorder or reset since loading, because each
			// of these changes row states in masterdata.
			if (masterdata.HasChanges())
			{
				MessageBoxResult result = System.Windows.MessageBox.Show("変更されている項目があります。\r\n変更を保存しますか？", "確認", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
				switch (result)
				{
					// Cancel keeps the window open with the edits still in memory; choosing No
					// falls through the switch, the window closes, and the edits are lost with
					// this instance.
					case MessageBoxResult.Cancel:
						e.Cancel = true;
						break;
					case MessageBoxResult.Yes:
						// Saves before the window finishes closing; if MasterSave throws, the
						// close does not complete.
						func.MasterSave(masterdata);
						break;
				}
			}
		}

		/// <summary>
		/// Moves the selected row up by exchanging the whole value sets of two adjacent rows; the
		/// DataRow objects stay in place and only their contents trade places.
		/// </summary>
		private void button_棟上_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_棟.SelectedItem != null)
			{
				// Index 0 has no row above it, so the top row is left where it is.
				if (this.dataGrid_棟.SelectedIndex != 0)
				{
					int index = this.dataGrid_棟.SelectedIndex;
					var row1 = (this.dataGrid_棟.SelectedItem as DataRowView).Row as MasterData.棟工区建物用途Row;
					var row2 = (this.dataGrid_棟.Items[index - 1] as DataRowView).Row as MasterData.棟工区建物用途Row;
					// Both ItemArray copies are read before either assignment, so neither set of
					// values is overwritten before it is saved. Example: with index 2 selected,
					// row 2 takes row 1's values, row 1 takes row 2's, and the selection moves to
					// 1.
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// Moves the selection with the values, so pressing up again keeps moving the
					// same entry; both rows are now Modified, which counts as a change on close.
					this.dataGrid_棟.SelectedIndex -= 1;
				}
			}
		}

		private void button_棟下_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_棟.SelectedItem != null)
			{
				// Blocks the last row. With 5 items the last index is 4, and 4 < 4 is false, so
				// nothing moves.
				if (this.dataGrid_棟.SelectedIndex < (this.dataGrid_棟.Items.Count - 1))
				{
					int index = this.dataGrid_棟.SelectedIndex;
					var row1 = (this.dataGrid_棟.SelectedItem as DataRowView).Row as MasterData.棟工区建物用途Row;
					var row2 = (this.dataGrid_棟.Items[index + 1] as DataRowView).Row as MasterData.棟工区建物用途Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The selection follows the values down one row, matching the up handler.
					this.dataGrid_棟.SelectedIndex += 1;
				}
			}
		}

		private void menu_棟追加_Click(object sender, RoutedEventArgs e)
		{
			// The new row gets column defaults and is appended, so it appears last in the grid.
			var row = masterdata.棟工区建物用途.New棟工区建物用途Row();
			masterdata.棟工区建物用途.Add棟工区建物用途Row(row);
			// Forces the grid to lay out the new item before it is selected; the next lines rely
			// on the last item being the new row.
			this.dataGrid_棟.UpdateLayout();
			this.dataGrid_棟.SelectedIndex = (this.dataGrid_棟.Items.Count - 1);
			// Uses the first selected cell as the current cell so that BeginEdit opens that cell
			// of the new row.
			this.dataGrid_棟.CurrentCell = this.dataGrid_棟.SelectedCells[0];
			this.dataGrid_棟.BeginEdit();
		}

		private void menu_棟削除_Click(object sender, RoutedEventArgs e)
		{
			// Repeats until the grid has no selected item. Each deleted row leaves the view and
			// the selection, so every row selected in this grid is deleted, whereas the other
			// tables delete only one row per click.
			while (this.dataGrid_棟.SelectedItem != null)
			{
				var row = (this.dataGrid_棟.SelectedItem as DataRowView).Row;
				row.Delete();
			}
		}

		private void button_棟default_Click(object sender, RoutedEventArgs e)
		{
			// MessageBoxResult.No is the default button, so pressing Enter does not reset; only
			// Yes enters the case below.
			MessageBoxResult result = System.Windows.MessageBox.Show("棟・工区・建物用途のマスター内容を初期化します。\r\nよろしいですか？", "確認", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
			switch (result)
			{
				case MessageBoxResult.Yes:
					//棟工区建物の初期化
					masterdata.棟工区建物用途.Clear();
					foreach (string val in default_棟)
					{
						var row = masterdata.棟工区建物用途.New棟工区建物用途Row();
						// Only the first column is set, and the other columns keep their defaults.
						// Duplicates are not checked, because the table was just emptied.
						row[0] = val;
						// Produces 16 rows in the order of default_棟.
						masterdata.棟工区建物用途.Rows.Add(row);
					}
					break;
			}
		}

		private void menu_室追加_Click(object sender, RoutedEventArgs e)
		{
			// Same add sequence as the 棟 table: append, lay out, select the last item, then edit
			// its first cell.
			var row = masterdata.室系統.New室系統Row();
			masterdata.室系統.Add室系統Row(row);
			this.dataGrid_室.UpdateLayout();
			this.dataGrid_室.SelectedIndex = (this.dataGrid_室.Items.Count - 1);
			this.dataGrid_室.CurrentCell = this.dataGrid_室.SelectedCells[0];
			this.dataGrid_室.BeginEdit();
		}

		private void menu_室削除_Click(object sender, RoutedEventArgs e)
		{
			// Only SelectedItem is deleted, so one row goes per click even if several are
			// selected.
			if (this.dataGrid_室.SelectedItem != null)
			{
				var row = (this.dataGrid_室.SelectedItem as DataRowView).Row;
				// A row added in this session is removed outright, while a loaded row is marked
				// Deleted and leaves the grid's view.
				row.Delete();
			}
		}

		private void button_室上_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_室.SelectedItem != null)
			{
				// Same swap logic as the 棟 up handler, applied to 室系統 rows.
				if (this.dataGrid_室.SelectedIndex != 0)
				{
					int index = this.dataGrid_室.SelectedIndex;
					var row1 = (this.dataGrid_室.SelectedItem as DataRowView).Row as MasterData.室系統Row;
					var row2 = (this.dataGrid_室.Items[index - 1] as DataRowView).Row as MasterData.室系統Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					this.dataGrid_室.SelectedIndex -= 1;
				}
			}
		}

		private void button_室下_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_室.SelectedItem != null)
			{
				// The bottom row has no next row to swap with, so it is skipped.
				if (this.dataGrid_室.SelectedIndex < (this.dataGrid_室.Items.Count - 1))
				{
					int index = this.dataGrid_室.SelectedIndex;
					var row1 = (this.dataGrid_室.SelectedItem as DataRowView).Row as MasterData.室系統Row;
					var row2 = (this.dataGrid_室.Items[index + 1] as DataRowView).Row as MasterData.室系統Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					this.dataGrid_室.SelectedIndex += 1;
				}
			}
		}

		private void button_室default_Click(object sender, RoutedEventArgs e)
		{
			// Only a Yes reply resets the table, and No is the default button.
			MessageBoxResult result = System.Windows.MessageBox.Show("室・系統のマスター内容を初期化します。\r\nよろしいですか？", "確認", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
			switch (result)
			{
				case MessageBoxResult.Yes:
					masterdata.室系統.Clear();
					foreach (string val in default_室)
					{
						var row = masterdata.室系統.New室系統Row();
						row[0] = val;
						// The reset produces 11 rows, in the order of default_室.
						masterdata.室系統.Rows.Add(row);
					}
					break;
			}
		}

		private void menu_用途満水追加_Click(object sender, RoutedEventArgs e)
		{
			var row = masterdata.配管用途満水.New配管用途満水Row();
			masterdata.配管用途満水.Add配管用途満水Row(row);
			this.dataGrid_用途満水.UpdateLayout();
			// Relies on the new row being last in Items after UpdateLayout.
			this.dataGrid_用途満水.SelectedIndex = (this.dataGrid_用途満水.Items.Count - 1);
			this.dataGrid_用途満水.CurrentCell = this.dataGrid_用途満水.SelectedCells[0];
			this.dataGrid_用途満水.BeginEdit();
		}

		private void menu_用途満水削除_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_用途満水.SelectedItem != null)
			{
				// Nothing happens when no row is selected.
				var row = (this.dataGrid_用途満水.SelectedItem as DataRowView).Row;
				row.Delete();
			}
		}

		private void button_用途満水上_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_用途満水.SelectedItem != null)
			{
				if (this.dataGrid_用途満水.SelectedIndex != 0)
				{
					int index = this.dataGrid_用途満水.SelectedIndex;
					var row1 = (this.dataGrid_用途満水.SelectedItem as DataRowView).Row as MasterData.配管用途満水Row;
					var row2 = (this.dataGrid_用途満水.Items[index - 1] as DataRowView).Row as MasterData.配管用途満水Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The selection follows the moved values up one row.
					this.dataGrid_用途満水.SelectedIndex -= 1;
				}
			}
		}

		private void button_用途満水下_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_用途満水.SelectedItem != null)
			{
				if (this.dataGrid_用途満水.SelectedIndex < (this.dataGrid_用途満水.Items.Count - 1))
				{
					int index = this.dataGrid_用途満水.SelectedIndex;
					var row1 = (this.dataGrid_用途満水.SelectedItem as DataRowView).Row as MasterData.配管用途満水Row;
					var row2 = (this.dataGrid_用途満水.Items[index + 1] as DataRowView).Row as MasterData.配管用途満水Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The selection follows the moved values down one row.
					this.dataGrid_用途満水.SelectedIndex += 1;
				}
			}
		}

		private void button_用途満水default_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxResult result = System.Windows.MessageBox.Show("配管用途のマスター内容を初期化します。\r\nよろしいですか？", "確認", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
			switch (result)
			{
				case MessageBoxResult.Yes:
					masterdata.配管用途満水.Clear();
					foreach (string val in default_配管用途満水)
					{
						var row = masterdata.配管用途満水.New配管用途満水Row();
						row[0] = val;
						// The reset produces 6 rows from default_配管用途満水.
						masterdata.配管用途満水.Rows.Add(row);
					}
					break;
			}
		}

		private void menu_用途圧力追加_Click(object sender, RoutedEventArgs e)
		{
			var row = masterdata.配管用途圧力.New配管用途圧力Row();
			masterdata.配管用途圧力.Add配管用途圧力Row(row);
			this.dataGrid_用途圧力.UpdateLayout();
			// The new row is selected before BeginEdit, so the edit opens on it.
			this.dataGrid_用途圧力.SelectedIndex = (this.dataGrid_用途圧力.Items.Count - 1);
			this.dataGrid_用途圧力.CurrentCell = this.dataGrid_用途圧力.SelectedCells[0];
			this.dataGrid_用途圧力.BeginEdit();
		}

		private void menu_用途圧力削除_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_用途圧力.SelectedItem != null)
			{
				var row = (this.dataGrid_用途圧力.SelectedItem as DataRowView).Row;
				// Deletes only this row and leaves the rest of the table untouched.
				row.Delete();
			}
		}

		private void button_用途圧力上_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_用途圧力.SelectedItem != null)
			{
				if (this.dataGrid_用途圧力.SelectedIndex != 0)
				{
					int index = this.dataGrid_用途圧力.SelectedIndex;
					var row1 = (this.dataGrid_用途圧力.SelectedItem as DataRowView).Row as MasterData.配管用途圧力Row;
					var row2 = (this.dataGrid_用途圧力.Items[index - 1] as DataRowView).Row as MasterData.配管用途圧力Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The selection follows the values, as in the other up handlers.
					this.dataGrid_用途圧力.SelectedIndex -= 1;
				}
			}
		}

		private void button_用途圧力下_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_用途圧力.SelectedItem != null)
			{
				if (this.dataGrid_用途圧力.SelectedIndex < (this.dataGrid_用途圧力.Items.Count - 1))
				{
					int index = this.dataGrid_用途圧力.SelectedIndex;
					var row1 = (this.dataGrid_用途圧力.SelectedItem as DataRowView).Row as MasterData.配管用途圧力Row;
					var row2 = (this.dataGrid_用途圧力.Items[index + 1] as DataRowView).Row as MasterData.配管用途圧力Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The selection follows the values, as in the other down handlers.
					this.dataGrid_用途圧力.SelectedIndex += 1;
				}
			}
		}

		private void button_用途圧力default_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxResult result = System.Windows.MessageBox.Show("配管用途のマスター内容を初期化します。\r\nよろしいですか？", "確認", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
			switch (result)
			{
				case MessageBoxResult.Yes:
					masterdata.配管用途圧力.Clear();
					foreach (string val in default_配管用途圧力)
					{
						var row = masterdata.配管用途圧力.New配管用途圧力Row();
						row[0] = val;
						// The reset produces 15 rows from default_配管用途圧力.
						masterdata.配管用途圧力.Rows.Add(row);
					}
					break;
			}
		}

		private void menu_担当者追加_Click(object sender, RoutedEventArgs e)
		{
			var row = masterdata.試験担当者.New試験担当者Row();
			masterdata.試験担当者.Add試験担当者Row(row);
			this.dataGrid_担当者.UpdateLayout();
			this.dataGrid_担当者.SelectedIndex = (this.dataGrid_担当者.Items.Count - 1);
			// Edit starts on the first cell of the newly added person row.
			this.dataGrid_担当者.CurrentCell = this.dataGrid_担当者.SelectedCells[0];
			this.dataGrid_担当者.BeginEdit();
		}

		private void menu_担当者削除_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_担当者.SelectedItem != null)
			{
				var row = (this.dataGrid_担当者.SelectedItem as DataRowView).Row;
				// This row counts as a change for the close prompt unless it was added and removed
				// in the same session.
				row.Delete();
			}
		}

		private void button_担当者上_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_担当者.SelectedItem != null)
			{
				if (this.dataGrid_担当者.SelectedIndex != 0)
				{
					int index = this.dataGrid_担当者.SelectedIndex;
					var row1 = (this.dataGrid_担当者.SelectedItem as DataRowView).Row as MasterData.試験担当者Row;
					var row2 = (this.dataGrid_担当者.Items[index - 1] as DataRowView).Row as MasterData.試験担当者Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// Swaps the values of two people's rows, then moves the selection up.
					this.dataGrid_担当者.SelectedIndex -= 1;
				}
			}
		}

		private void button_担当者下_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_担当者.SelectedItem != null)
			{
				if (this.dataGrid_担当者.SelectedIndex < (this.dataGrid_担当者.Items.Count - 1))
				{
					int index = this.dataGrid_担当者.SelectedIndex;
					var row1 = (this.dataGrid_担当者.SelectedItem as DataRowView).Row as MasterData.試験担当者Row;
					var row2 = (this.dataGrid_担当者.Items[index + 1] as DataRowView).Row as MasterData.試験担当者Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// Swaps the values of two people's rows, then moves the selection down.
					this.dataGrid_担当者.SelectedIndex += 1;
				}
			}
		}

		private void button_担当者default_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxResult result = System.Windows.MessageBox.Show("試験担当者のマスター内容を初期化します。\r\nよろしいですか？", "確認", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
			switch (result)
			{
				// Select() returns an array snapshot, so deleting rows inside the loop does not
				// disturb the enumeration.
				case MessageBoxResult.Yes:
					// This table has no default list, so a reset leaves it empty. Each row is
					// deleted rather than cleared, so the reset counts as a change if rows existed.
					foreach (DataRow row in masterdata.試験担当者.Select())
						row.Delete();
					
					break;
			}
		}

		private void menu_材料追加_Click(object sender, RoutedEventArgs e)
		{
			var row = masterdata.配管材料.New配管材料Row();
			masterdata.配管材料.Add配管材料Row(row);
			this.dataGrid_材料.UpdateLayout();
			this.dataGrid_材料.SelectedIndex = (this.dataGrid_材料.Items.Count - 1);
			this.dataGrid_材料.CurrentCell = this.dataGrid_材料.SelectedCells[0];
			// The same add-and-edit sequence as the other tables, applied to 配管材料.
			this.dataGrid_材料.BeginEdit();
		}

		private void menu_材料削除_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_材料.SelectedItem != null)
			{
				var row = (this.dataGrid_材料.SelectedItem as DataRowView).Row;
				// Deletes the selected row only; the selection check above avoids a null cast.
				row.Delete();
			}
		}

		private void button_材料上_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_材料.SelectedItem != null)
			{
				if (this.dataGrid_材料.SelectedIndex != 0)
				{
					int index = this.dataGrid_材料.SelectedIndex;
					var row1 = (this.dataGrid_材料.SelectedItem as DataRowView).Row as MasterData.配管材料Row;
					var row2 = (this.dataGrid_材料.Items[index - 1] as DataRowView).Row as MasterData.配管材料Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The selection follows the moved values up one row.
					this.dataGrid_材料.SelectedIndex -= 1;
				}
			}
		}

		private void button_材料下_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_材料.SelectedItem != null)
			{
				if (this.dataGrid_材料.SelectedIndex < (this.dataGrid_材料.Items.Count - 1))
				{
					int index = this.dataGrid_材料.SelectedIndex;
					var row1 = (this.dataGrid_材料.SelectedItem as DataRowView).Row as MasterData.配管材料Row;
					var row2 = (this.dataGrid_材料.Items[index + 1] as DataRowView).Row as MasterData.配管材料Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The selection follows the moved values down one row.
					this.dataGrid_材料.SelectedIndex += 1;
				}
			}
		}

		private void button_材料default_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxResult result = System.Windows.MessageBox.Show("配管材料のマスター内容を初期化します。\r\nよろしいですか？", "確認", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
			switch (result)
			{
				case MessageBoxResult.Yes:
					masterdata.配管材料.Clear();
					foreach (string val in default_配管材料)
					{
						var row = masterdata.配管材料.New配管材料Row();
						row[0] = val;
						// The reset produces 8 rows from default_配管材料.
						masterdata.配管材料.Rows.Add(row);
					}
					break;
			}
		}

		private void menu_接合追加_Click(object sender, RoutedEventArgs e)
		{
			var row = masterdata.接合種別.New接合種別Row();
			masterdata.接合種別.Add接合種別Row(row);
			this.dataGrid_接合.UpdateLayout();
			this.dataGrid_接合.SelectedIndex = (this.dataGrid_接合.Items.Count - 1);
			this.dataGrid_接合.CurrentCell = this.dataGrid_接合.SelectedCells[0];
			// Editing starts on the new joint-type row.
			this.dataGrid_接合.BeginEdit();
		}

		private void menu_接合削除_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_接合.SelectedItem != null)
			{
				var row = (this.dataGrid_接合.SelectedItem as DataRowView).Row;
				// Deletes the selected row only, one row per click.
				row.Delete();
			}
		}

		private void button_接合上_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_接合.SelectedItem != null)
			{
				if (this.dataGrid_接合.SelectedIndex != 0)
				{
					int index = this.dataGrid_接合.SelectedIndex;
					var row1 = (this.dataGrid_接合.SelectedItem as DataRowView).Row as MasterData.接合種別Row;
					var row2 = (this.dataGrid_接合.Items[index - 1] as DataRowView).Row as MasterData.接合種別Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The selection follows the values, as in the other tables.
					this.dataGrid_接合.SelectedIndex -= 1;
				}
			}
		}

		private void button_接合下_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_接合.SelectedItem != null)
			{
				if (this.dataGrid_接合.SelectedIndex < (this.dataGrid_接合.Items.Count - 1))
				{
					int index = this.dataGrid_接合.SelectedIndex;
					var row1 = (this.dataGrid_接合.SelectedItem as DataRowView).Row as MasterData.接合種別Row;
					var row2 = (this.dataGrid_接合.Items[index + 1] as DataRowView).Row as MasterData.接合種別Row;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The selection follows the values, as in the other tables.
					this.dataGrid_接合.SelectedIndex += 1;
				}
			}
		}

		private void button_接合default_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxResult result = System.Windows.MessageBox.Show("接合種別のマスター内容を初期化します。\r\nよろしいですか？", "確認", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
			switch (result)
			{
				case MessageBoxResult.Yes:
					masterdata.接合種別.Clear();
					foreach (string val in default_接合種別)
					{
						var row = masterdata.接合種別.New接合種別Row();
						row[0] = val;
						// The reset produces 9 rows from default_接合種別.
						masterdata.接合種別.Rows.Add(row);
					}
					break;
			}
		}

		private void menu_タイトル追加_Click(object sender, RoutedEventArgs e)
		{
			var row = masterdata.帳票タイトル.New帳票タイトルRow();
			masterdata.帳票タイトル.Add帳票タイトルRow(row);
			this.dataGrid_帳票タイトル.UpdateLayout();
			this.dataGrid_帳票タイトル.SelectedIndex = (this.dataGrid_帳票タイトル.Items.Count - 1);
			this.dataGrid_帳票タイトル.CurrentCell = this.dataGrid_帳票タイトル.SelectedCells[0];
			// Editing starts on the new title row, which is last in the grid.
			this.dataGrid_帳票タイトル.BeginEdit();
		}

		private void menu_タイトル削除_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_帳票タイトル.SelectedItem != null)
			{
				var row = (this.dataGrid_帳票タイトル.SelectedItem as DataRowView).Row;
				// Deletes the selected title row, one row per click.
				row.Delete();
			}
		}

		private void button_タイトル上_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_帳票タイトル.SelectedItem != null)
			{
				if (this.dataGrid_帳票タイトル.SelectedIndex != 0)
				{
					int index = this.dataGrid_帳票タイトル.SelectedIndex;
					var row1 = (this.dataGrid_帳票タイトル.SelectedItem as DataRowView).Row as MasterData.帳票タイトルRow;
					var row2 = (this.dataGrid_帳票タイトル.Items[index - 1] as DataRowView).Row as MasterData.帳票タイトルRow;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The order of titles in this table is the order these swaps produce, and it
					// is saved only if the user agrees on closing.
					this.dataGrid_帳票タイトル.SelectedIndex -= 1;
				}
			}
		}

		private void button_タイトル下_Click(object sender, RoutedEventArgs e)
		{
			if (this.dataGrid_帳票タイトル.SelectedItem != null)
			{
				if (this.dataGrid_帳票タイトル.SelectedIndex < (this.dataGrid_帳票タイトル.Items.Count - 1))
				{
					int index = this.dataGrid_帳票タイトル.SelectedIndex;
					var row1 = (this.dataGrid_帳票タイトル.SelectedItem as DataRowView).Row as MasterData.帳票タイトルRow;
					var row2 = (this.dataGrid_帳票タイトル.Items[index + 1] as DataRowView).Row as MasterData.帳票タイトルRow;
					var temp1 = row1.ItemArray;
					var temp2 = row2.ItemArray;
					row1.ItemArray = temp2;
					row2.ItemArray = temp1;
					// The selection follows the moved title down one row.
					this.dataGrid_帳票タイトル.SelectedIndex += 1;
				}
			}
		}

		private void button_タイトルdefault_Click(object sender, RoutedEventArgs e)
		{
			MessageBoxResult result = System.Windows.MessageBox.Show("帳票タイトルのマスター内容を初期化します。\r\nよろしいですか？", "確認", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
			switch (result)
			{
				case MessageBoxResult.Yes:
					masterdata.帳票タイトル.Clear();
					foreach (string val in default_帳票タイトル)
					{
						var row = masterdata.帳票タイトル.New帳票タイトルRow();
						row[0] = val;
						// The reset produces 9 title rows from default_帳票タイトル, replacing every
						// existing title.
						masterdata.帳票タイトル.Rows.Add(row);
					}
					break;
			}
		}

	}
}
