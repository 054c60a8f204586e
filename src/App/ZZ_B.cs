// Placeholder until the real designer code lands; delete this file then.
namespace App {
partial class MainForm { void InitializeComponent(){} void LoadSettings(){} }
partial class formLanguage { void InitializeComponent(){} void ArrangeImages(){} void OnLanguageChanged(object s, System.EventArgs e){} }
}
