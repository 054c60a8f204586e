using System;
using System.Xml.Linq;

namespace App
{
	public sealed partial class HelpForm
	{
		/// <summary>
		/// The constructor's last step: the word goes into the title where the constructor has not
		/// put it there (the resource was absent), and the caret goes to the start of the text.
		/// </summary>
		private void FinishLoading()
		{
			if (!this.Text.Contains(this.title))
			{
				this.Text = this.Text + " - " + this.title;
			}
			this.helpTextBox.Select(0, 0);
		}

		/// <summary>
		/// The meaning an entry holds: its text.
		/// </summary>
		private string ExtractText(XElement element)
		{
			return element.Value;
		}

		private sealed partial class HelpRequest
		{
			/// <summary>
			/// True when the entry's title attribute (or title element) is the requested word,
			/// ignoring case.
			/// </summary>
			public bool MatchesTitle(XElement element)
			{
				string title = (string)element.Attribute("title");
				if (title == null)
				{
					title = (string)element.Element("title");
				}
				return string.Equals(title, this.Title, StringComparison.OrdinalIgnoreCase);
			}
		}
	}
}
