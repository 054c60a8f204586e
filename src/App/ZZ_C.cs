// Placeholder until the real designer code lands; delete this file then.
namespace App {
partial class WordListForm { void InitializeComponent(){} void InitializeControls(){} void OnLanguageChanged(object s, System.EventArgs e){} }
partial class ResultsForm { void InitializeComponent(){} }
partial class TextEntryForm { void InitializeComponent(){} public event System.EventHandler Accepted { add { acceptHandler += value; } remove { acceptHandler -= value; } } public string EntryText { get { return null; } set { } } }
}
