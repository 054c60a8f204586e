// Placeholder until the real designer code lands; delete this file then.
namespace App {
partial class ShapesForm { void InitializeComponent(){} }
partial class HelpForm { void InitializeComponent(){} void FinishLoading(){} string ExtractText(System.Xml.Linq.XElement e){return null;} partial class HelpRequest { public bool MatchesTitle(System.Xml.Linq.XElement e){return false;} } }
partial class NotesForm { void InitializeComponent(){} }
partial class AboutForm { void InitializeComponent(){} string GetTitle()=>null; string GetProduct()=>null; string GetVersion()=>null; string GetCopyright()=>null; string GetCompany()=>null; string GetDescription()=>null;}
}
