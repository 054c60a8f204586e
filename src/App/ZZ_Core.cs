// Placeholder until the real designer code lands; delete this file then.
namespace App {
partial class MainForm2 { void InitializeComponent(){} void InitializeDocking(){} void OnLanguageChanged(object s, System.EventArgs e){} }
partial class DocumentPanel { void InitializeComponent(){} void OnFirstViewEvent(object s, System.EventArgs e){} void OnSecondViewEvent(object s, System.EventArgs e){} void OnThirdViewEvent(object s, System.EventArgs e){} }
partial class LoadingPanel { void InitializeComponent(){} void InitializeLabels(){} void SetProgress(int p){} }
partial class DocumentView { void InitializeComponent(){} void ResetBoardLetters(){} void InitializeCells(){} void InitializeWordList(){} public void Initialize(){} void OnLanguageChanged(object s, System.EventArgs e){} public void AddFirstHandler(System.EventHandler h){} public void AddSecondHandler(System.EventHandler h){} public void AddThirdHandler(System.EventHandler h){} public new void Load(string p){} }
}
