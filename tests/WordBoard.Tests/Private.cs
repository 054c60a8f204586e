using System;
using System.Reflection;
using System.Windows.Forms;
using App;
using Scrabble.Properties;

namespace WordBoard.Tests
{
	/// <summary>
	/// Reaches the private controls and handlers of the program's windows, as a user's clicks do.
	/// </summary>
	internal static class Private
	{
		private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

		public static T Get<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, Flags).GetValue(target);
		}

		public static void Click(object target, string handler)
		{
			target.GetType().GetMethod(handler, Flags).Invoke(target, new object[] { null, EventArgs.Empty });
		}

		public static object Call(object target, string method, params object[] arguments)
		{
			return target.GetType().GetMethod(method, Flags).Invoke(target, arguments);
		}

		/// <summary>
		/// A board as the main window opens it, for the game language given.
		/// </summary>
		public static DocumentView NewBoard(string language, out DocumentPanel panel)
		{
			Settings.Default.GameLanguage = language;
			Settings.Default.LastPattern = "Standart";
			WordListLoader state = new WordListLoader(new PatternValueTable());
			state.Reset();
			panel = new DocumentPanel(state);
			return Get<DocumentView>(panel, "view");
		}

		/// <summary>
		/// Runs the window's messages until the condition holds, as a modal dialog or a worker needs.
		/// </summary>
		public static void PumpUntil(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(20);
			while (!condition() && DateTime.Now < end)
			{
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Closes the next window of that type that opens, from a timer of the modal loop.
		/// </summary>
		public static void OnNextWindow<T>(Action<T> action) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form is T)
					{
						timer.Dispose();
						action((T)form);
						return;
					}
				}
			};
			timer.Start();
		}

		public static TextBox Cell(DocumentView view, int col, int row)
		{
			return (TextBox)Get<TableLayoutPanel>(view, "tlpBoard").GetControlFromPosition(col, row);
		}
	}
}
