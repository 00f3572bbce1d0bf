/*
 * Builds the progress window in code from a status line, a progress bar and a cancel button, and
 * records cancellation in a shared flag; the nested class turns three test flags into one
 * bit-summed 試験種別 value.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace miru2_report
{
	public partial class ExcelProgress : Window
	{
		class 一覧種別
		{
			public 一覧種別()
			{
				満水 = false;
				圧力 = false;
				空圧 = false;
			}
			public bool 満水 { get; set; }
			public bool 圧力 { get; set; }
			public bool 空圧 { get; set; }
			public bool 満水単独 { get { return 満水 && !圧力 && !空圧; } }
			public bool 圧力混在 { get { return 圧力 && 空圧; } }
			public bool 圧力存在 { get { return 圧力 || 空圧; } }

			public 試験種別 種別
			{
				get
				{
					// Each flag adds its own bit, so 満水 plus 空圧 gives 1 + 4 = 5.
					return (試験種別)(
						(満水 ? 1 : 0) +
						(圧力 ? 2 : 0) +
						(空圧 ? 4 : 0));
				}
			}
		}

		public void InitializeComponent()
		{
			Closing += Window_Closing;

			var panel = new StackPanel();

			statusText = new TextBlock();
			panel.Children.Add(statusText);

			progbar = new ProgressBar();
			panel.Children.Add(progbar);

			var button = new Button();
			button.Content = "キャンセル";
			button.Click += Button_Click;
			panel.Children.Add(button);

			Content = panel;
		}

		private void Window_Closing(object sender, CancelEventArgs e)
		{
			// The close is not blocked; only the flag is set, as the button also does.
			cancelFlag = true;
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			cancelFlag = true;
		}
	}
}
