using System;
using System.Reflection;
using System.Windows.Forms;
using App;
using Scrabble.Bricks.Enums;
using Xunit;

namespace WordBoard.Tests
{
	public class AboutGuideTests
	{
		private static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private static object Call(object form, string name, params object[] arguments)
		{
			return form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, arguments);
		}

		[Fact]
		public void AboutShowsTheAssemblyAttributes()
		{
			using (Form form = (Form)Activator.CreateInstance(typeof(DocumentView).Assembly.GetType("App.AboutForm"), true))
			{
				Assert.Equal("Word Board", Field<Label>(form, "labelProductName").Text);
				Assert.Equal("Copyright © 2026 Word Board developers", Field<Label>(form, "labelCopyright").Text);
				Assert.Equal("Word Board developers", Field<Label>(form, "labelCompanyName").Text);
				Assert.StartsWith("A solver for 15×15 word boards", Field<TextBox>(form, "textBoxDescription").Text);
				Assert.Equal("1.2.5.0", Call(form, "GetVersion"));
			}
		}

		[Fact]
		public void GuidePagesFollowPreviousAndNext()
		{
			using (ShapesForm form = new ShapesForm())
			{
				form.Show();
				TabControl tabs = Field<TabControl>(form, "tabControl");
				Button previous = Field<Button>(form, "button1");
				Button next = Field<Button>(form, "button2");
				Assert.Equal(0, tabs.SelectedIndex);
				Assert.False(previous.Enabled);
				for (int i = 0; i < 6; i++)
				{
					Call(form, "OnNextClick", null, EventArgs.Empty);
				}
				Assert.Equal(6, tabs.SelectedIndex);
				Assert.False(next.Enabled);
				Assert.True(previous.Enabled);
				Call(form, "OnPreviousClick", null, EventArgs.Empty);
				Assert.Equal(5, tabs.SelectedIndex);
				Assert.True(next.Enabled);
			}
		}

		[Fact]
		public void MeaningWindowShowsTheWordWithoutHiddenText()
		{
			using (HelpForm form = new HelpForm("KALEM", GameLanguage.Tr))
			{
				form.Show();
				Assert.Contains("KALEM", form.Text);
				Assert.Empty(Field<RichTextBox>(form, "helpTextBox").Text);
			}
		}
	}
}
