/*
 * Hosts every board as a tabbed document in a DockPanel that fills the main window, and routes the
 * menu commands to boards and dialogs. InitializeDocking must run before NewBoard or OpenBoard,
 * because ShowBoard docks into the panel it creates. Each board is built with its own game state,
 * read from the saved pattern setting at the moment it opens. DockTheme copies every part of the
 * library's default theme except the pane strip, which DocumentTabStripFactory replaces with
 * DocumentTabStrip. DocumentTabStrip draws fixed-width tabs and maps clicks back to tab indexes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;
using WeifenLuo.WinFormsUI.Docking;

namespace App
{
	public sealed partial class MainForm2
	{
		/// <summary>
		/// Fills the window with the DockPanel that holds the boards as documents.
		/// </summary>
		private void InitializeDocking()
		{
			this.dockPanel = new DockPanel();
			this.dockPanel.Dock = DockStyle.Fill;
			this.dockPanel.DocumentStyle = DocumentStyle.DockingWindow;
			// The theme is set before any content exists, so every board shown later is drawn with
			// DockTheme and its tab strip.
			this.dockPanel.Theme = new DockTheme();
			this.Controls.Add(this.dockPanel);
			// Moving the panel to the front of the z-order makes WinForms dock it last, so its
			// Fill takes only the space other docked controls such as the menu bar leave free.
			this.dockPanel.BringToFront();
		}

		/// <summary>
		/// Opens a board of a new WordListLoader for the game language and the LastPattern of the
		/// settings, docked as a document.
		/// </summary>
		public DocumentPanel NewBoard()
		{
			// Every board gets a fresh state object, so two open boards never share one
			// WordListLoader.
			return this.ShowBoard(new DocumentPanel(this.CreateGameState()));
		}

		/// <summary>
		/// Opens a board saved in the file.
		/// </summary>
		public DocumentPanel OpenBoard(string path)
		{
			// The file is read by DocumentPanel; this method only adds the same per-board state
			// creation and docking as NewBoard.
			return this.ShowBoard(new DocumentPanel(path, this.CreateGameState()));
		}

		/// <summary>
		/// Enum.Parse throws when LastPattern is neither a name nor a number of GamePatterns, so
		/// the exception leaves NewBoard or OpenBoard before any panel is shown.
		/// </summary>
		private IGameState CreateGameState()
		{
			GamePatterns pattern = (GamePatterns)Enum.Parse(typeof(GamePatterns), Settings.Default.LastPattern);
			return new WordListLoader(DocumentView.GetPatternTable(pattern));
		}

		private DocumentPanel ShowBoard(DocumentPanel panel)
		{
			// DockState.Document puts the panel in the document area as a new tab; the same
			// instance is returned so callers can keep working with it.
			panel.Show(this.dockPanel, DockState.Document);
			return panel;
		}

		/// <summary>
		/// Sets every menu caption through Localizer; a menu item added later must get a line here
		/// or it keeps its designer text after a language switch.
		/// </summary>
		private void ApplyTexts()
		{
			this.Text = Localizer.Translate("Word Board");
			this.fileMenuItem.Text = Localizer.Translate("&File");
			this.newBoardMenuItem.Text = Localizer.Translate("&New board");
			this.openBoardMenuItem.Text = Localizer.Translate("&Open board...");
			this.exitMenuItem.Text = Localizer.Translate("E&xit");
			this.toolsMenuItem.Text = Localizer.Translate("&Tools");
			this.wordListMenuItem.Text = Localizer.Translate("&Word list");
			this.notesMenuItem.Text = Localizer.Translate("No&tes");
			this.optionsMenuItem.Text = Localizer.Translate("&Options...");
			this.chooserMenuItem.Text = Localizer.Translate("&Language and pattern...");
			this.helpMenuItem.Text = Localizer.Translate("&Help");
			this.guideMenuItem.Text = Localizer.Translate("&Guide");
			this.aboutMenuItem.Text = Localizer.Translate("&About");
			this.windowMenuItem.Text = Localizer.Translate("&Window");
			this.closeBoardMenuItem.Text = Localizer.Translate("&Close board");
			this.closeAllMenuItem.Text = Localizer.Translate("Close &all boards");
		}

		private void OnLanguageChanged(object sender, EventArgs e)
		{
			this.ApplyTexts();
		}

		/// <summary>
		/// Once the window shows, the first start asks for the language and the pattern.
		/// </summary>
		private void OnStartTimerTick(object sender, EventArgs e)
		{
			// The timer is stopped before the modal chooser opens, because a running timer keeps
			// ticking inside the dialog's message loop and would open the chooser a second time.
			this.startTimer.Stop();
			if (Settings.Default.FirstTime)
				this.OnChooserClick(sender, e);
		}

		private void OnNewBoardClick(object sender, EventArgs e)
		{
			this.NewBoard();
		}

		private void OnOpenBoardClick(object sender, EventArgs e)
		{
			// Cancelling the file dialog opens nothing.
			if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
				this.OpenBoard(this.openFileDialog.FileName);
		}

		private void OnWordListClick(object sender, EventArgs e)
		{
			// One word list window is reused, and a new one is made only after the old one was
			// closed and disposed; Activate brings an already open window to the front.
			if (this.wordListForm == null || this.wordListForm.IsDisposed)
				this.wordListForm = new WordListForm();
			this.wordListForm.Show(this);
			this.wordListForm.Activate();
		}

		private void OnGuideClick(object sender, EventArgs e)
		{
			// The guide window follows the same single-instance rule as the word list window.
			if (this.shapesForm == null || this.shapesForm.IsDisposed)
				this.shapesForm = new ShapesForm();
			this.shapesForm.Show(this);
			this.shapesForm.Activate();
		}

		private void OnNotesClick(object sender, EventArgs e)
		{
			// A new notes window is created on every click, so several can be open at once, each
			// owned by the main window.
			new NotesForm().Show(this);
		}

		private void OnOptionsClick(object sender, EventArgs e)
		{
			// ShowDialog does not dispose a modal form when it closes, so the using block disposes
			// the options dialog.
			using (MainForm form = new MainForm())
				form.ShowDialog(this);
		}

		private void OnChooserClick(object sender, EventArgs e)
		{
			using (formLanguage form = new formLanguage())
				form.ShowDialog(this);
		}

		private void OnAboutClick(object sender, EventArgs e)
		{
			using (AboutForm form = new AboutForm())
				form.ShowDialog(this);
		}

		/// <summary>
		/// Closes the board on view: under Mono ActiveDocument does not follow the tabs, while the
		/// document pane's ActiveContent does.
		/// </summary>
		private void OnCloseBoardClick(object sender, EventArgs e)
		{
			DockPane pane = this.dockPanel.ActiveDocumentPane;
			// Without an open document there is no pane or active content, and the command does
			// nothing.
			if (pane != null && pane.ActiveContent != null)
				pane.ActiveContent.DockHandler.Close();
		}

		private void OnCloseAllClick(object sender, EventArgs e)
		{
			// DocumentsToArray takes a snapshot, so closing documents does not change the
			// collection being looped over.
			foreach (IDockContent document in this.dockPanel.DocumentsToArray())
				document.DockHandler.Close();
		}

		private void OnExitClick(object sender, EventArgs e)
		{
			this.Close();
		}
	}

	/// <summary>
	/// DockPanelSuite refuses to show content while DockPanel.Theme is its internal default, and
	/// no theme package is served: this theme takes the default's parts as they are.
	/// </summary>
	internal sealed class DockTheme : ThemeBase
	{
		public DockTheme()
		{
			// A throwaway DockPanel is created only to read the library's default theme parts.
			ThemeBase theme = new DockPanel().Theme;
			this.Skin = theme.Skin;
			this.ColorPalette = theme.ColorPalette;
			this.ImageService = theme.ImageService;
			this.PaintingService = theme.PaintingService;
			this.Extender.AutoHideStripFactory = theme.Extender.AutoHideStripFactory;
			this.Extender.AutoHideWindowFactory = theme.Extender.AutoHideWindowFactory;
			this.Extender.DockIndicatorFactory = theme.Extender.DockIndicatorFactory;
			this.Extender.DockOutlineFactory = theme.Extender.DockOutlineFactory;
			this.Extender.DockPaneCaptionFactory = theme.Extender.DockPaneCaptionFactory;
			this.Extender.DockPaneFactory = theme.Extender.DockPaneFactory;
			this.Extender.DockPaneSplitterControlFactory = theme.Extender.DockPaneSplitterControlFactory;
			// This is the only part that is replaced, so every pane this theme creates gets a
			// DocumentTabStrip.
			this.Extender.DockPaneStripFactory = new DocumentTabStripFactory();
			this.Extender.DockWindowFactory = theme.Extender.DockWindowFactory;
			this.Extender.FloatWindowFactory = theme.Extender.FloatWindowFactory;
			this.Extender.PaneIndicatorFactory = theme.Extender.PaneIndicatorFactory;
			this.Extender.PanelIndicatorFactory = theme.Extender.PanelIndicatorFactory;
			this.Extender.WindowSplitterControlFactory = theme.Extender.WindowSplitterControlFactory;
		}
	}

	internal sealed class DocumentTabStripFactory : DockPanelExtender.IDockPaneStripFactory
	{
		public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
		{
			return new DocumentTabStrip(pane);
		}
	}

	/// <summary>
	/// The default theme's strip is one pixel high, so no board could be chosen: this strip shows
	/// one tab a board, and a click on a tab shows that board.
	/// </summary>
	internal sealed class DocumentTabStrip : DockPaneStripBase
	{
		public DocumentTabStrip(DockPane pane) : base(pane)
		{
			// ResizeRedraw is needed because the tab rectangles use the strip's Height; double
			// buffering stops the tabs flickering while they repaint.
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		protected override int MeasureHeight()
		{
			// With a 13-pixel font, the strip is 13 + 8 = 21 pixels high.
			return this.Font.Height + 8;
		}

		/// <summary>
		/// Tabs have a fixed place and the strip never scrolls, so there is nothing to bring into
		/// view.
		/// </summary>
		protected override void EnsureTabVisible(IDockContent content)
		{
		}

		/// <summary>
		/// Returns the index of the tab under the point, or -1 when there is none. For example, x =
		/// 350 falls in tab 2, which spans 320 to 479.
		/// </summary>
		protected override int HitTest(Point point)
		{
			for (int index = 0; index < this.Tabs.Count; index++)
				if (this.GetTabBounds(this.Tabs[index]).Contains(point))
					return index;
			return -1;
		}

		public override GraphicsPath GetOutline(int index)
		{
			GraphicsPath path = new GraphicsPath();
			// RectangleToScreen returns the outline in screen coordinates, not in the strip's
			// client coordinates.
			path.AddRectangle(this.RectangleToScreen(this.GetTabBounds(this.Tabs[index])));
			return path;
		}

		protected override Rectangle GetTabBounds(Tab tab)
		{
			// Tab i starts at i × 160 and is 160 pixels wide over the full strip height.
			return new Rectangle(this.Tabs.IndexOf(tab) * 160, 0, 160, this.Height);
		}

		protected override void OnRefreshChanges()
		{
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			foreach (Tab tab in this.Tabs)
			{
				Rectangle bounds = this.GetTabBounds(tab);
				// The active board's tab is filled with the window colour and the others with the
				// control colour. The border is drawn one pixel smaller because DrawRectangle
				// paints one pixel beyond the given width and height. Long titles are cut off with
				// an ellipsis.
				e.Graphics.FillRectangle(tab.Content == this.DockPane.ActiveContent ? SystemBrushes.Window : SystemBrushes.Control, bounds);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
				TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, this.Font, bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
		}
	}
}
