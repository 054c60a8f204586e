/*
 * xUnit tests for the About and guide windows. They reach non-public controls and handlers by name
 * through the Private helper.
 */
using System;
using System.Windows.Forms;
using App;
using Xunit;

namespace WordBoard.Tests
{
	public class AboutGuideTests
	{
		[Fact]
		public void AboutShowsTheAssemblyAttributes()
		{
			// The type is loaded by name and built through reflection with nonPublic set to true,
			// because the test cannot reference AboutForm directly.
			using (Form form = (Form)Activator.CreateInstance(typeof(DocumentView).Assembly.GetType("App.AboutForm"), true))
			{
				Assert.Equal("Word Board", Private.Get<Label>(form, "labelProductName").Text);
				Assert.Equal("Copyright © 2026 Word Board developers", Private.Get<Label>(form, "labelCopyright").Text);
				Assert.Equal("Word Board developers", Private.Get<Label>(form, "labelCompanyName").Text);
				Assert.StartsWith("A solver for 15×15 word boards", Private.Get<TextBox>(form, "textBoxDescription").Text);
				Assert.Equal("1.2.5.0", Private.Call(form, "GetVersion"));
			}
		}

		[Fact]
		public void GuidePagesFollowPreviousAndNext()
		{
			using (ShapesForm form = new ShapesForm())
			{
				// The form is shown so its controls and tab control are fully created before the
				// pages are checked.
				form.Show();
				TabControl tabs = Private.Get<TabControl>(form, "tabControl");
				Button previous = Private.Get<Button>(form, "previousButton");
				Button next = Private.Get<Button>(form, "nextButton");
				Assert.Equal(0, tabs.SelectedIndex);
				Assert.False(previous.Enabled);
				// Six Next clicks go from the first page (0) to the last of the seven pages (6),
				// where Next must become disabled.
				for (int i = 0; i < 6; i++)
				{
					Private.Click(form, "OnNextClick");
				}
				Assert.Equal(6, tabs.SelectedIndex);
				Assert.False(next.Enabled);
				Assert.True(previous.Enabled);
				Private.Click(form, "OnPreviousClick");
				Assert.Equal(5, tabs.SelectedIndex);
				Assert.True(next.Enabled);
			}
		}
	}
}
