/*
 * Hosts the 15×15 board editor and the word search for one game. Typed letters pass through
 * KeepLetter into the boardLetters grid, and PaintCell colours each square from the premium levels
 * and star that BoardLayout holds. Solve hands a clone of that grid and the rack to a
 * BackgroundWorker, where FindWords tries every listed word at every start square through
 * TryPlace, and ShowResults lists what fits. Selecting a result previews it, with
 * boardBeforePreview holding the board to return to; Apply keeps the preview and EndPreview undoes
 * it. Save and Load move board, rack, title, star, pattern and language through a serialized Grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading.Tasks;
using System.Windows.Forms;
using Scrabble.Bricks;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;

namespace App
{
	/// <summary>
	/// Game board user control
	/// </summary>
	public sealed partial class DocumentView : UserControl
	{
		#region Constants

		private const string ColumnLetters = "ABCDEFGHIJKLMNO";

		#endregion

		#region Private instance fields

		// Game variables
		private readonly ListViewItemComparer itemComparer = new ListViewItemComparer(1);
		/// <summary>
		/// Guards the found list and the done counter inside FindWords. Its search delegate may run
		/// on several threads at once under Parallel.ForEach.
		/// </summary>
		private readonly Object syncRoot = new Object();
		/// <summary>
		/// Load replaces this with a new WordListLoader for the file's pattern and language. The
		/// alphabet, letter values and words are all read through the current value.
		/// </summary>
		private IGameState gameState;
		private LoadingPanel loadingPanel;
		/// <summary>
		/// ApplyPattern rebuilds this whenever the pattern changes. The star square lives here, so
		/// ApplyPattern carries the star across the rebuild, and Load then overwrites it with the
		/// saved one.
		/// </summary>
		private BoardLayout boardLayout;

		// Board variables
		private char[,] boardLetters = new char[15, 15];
		/// <summary>
		/// Same 15×15 shape as boardLetters, but the constructor leaves this one at the '\0' a new
		/// char array holds.
		/// </summary>
		private char[,] boardBeforePreview = new char[15, 15];
		/// <summary>
		/// The words FindWords tries. OnSolveClick reloads it from the game state before each
		/// search, so it is empty until the first Solve.
		/// </summary>
		private List<string> wordsList = new List<string>();
		private string foundWord = String.Empty;
		private string currentWord;
		private string gameTitle;
		private string lastPath;
		private bool running;
		private bool isUpper;
		private bool isAlone;
		/// <summary>
		/// Results of the last search, kept for the Results window and for the re-solve check in
		/// OnSettingsSaving. An empty list counts as no results.
		/// </summary>
		private List<CellInfo> solutions = new List<CellInfo>();
		private string shuffleText = String.Empty;

		/// <summary>
		/// Raised by Load and by OnSettingsSaving, after the board has been repainted.
		/// </summary>
		private EventHandler settingsReloaded = null;

		private EventHandler languageChanged = null;

		private EventHandler titleChanged = null;

		#endregion

		#region Controls

		private IContainer components;
		private TableLayoutPanel tlpBoard;
		private TextBox txtCell001;
		private TextBox txtCell002;
		private TextBox txtCell003;
		private TextBox txtCell004;
		private TextBox txtCell005;
		private TextBox txtCell006;
		private TextBox txtCell007;
		private TextBox txtCell008;
		private TextBox txtCell009;
		private TextBox txtCell010;
		private TextBox txtCell011;
		private TextBox txtCell012;
		private TextBox txtCell013;
		private TextBox txtCell014;
		private TextBox txtCell015;
		private TextBox txtCell016;
		private TextBox txtCell017;
		private TextBox txtCell018;
		private TextBox txtCell019;
		private TextBox txtCell020;
		private TextBox txtCell021;
		private TextBox txtCell022;
		private TextBox txtCell023;
		private TextBox txtCell024;
		private TextBox txtCell025;
		private TextBox txtCell026;
		private TextBox txtCell027;
		private TextBox txtCell028;
		private TextBox txtCell029;
		private TextBox txtCell030;
		private TextBox txtCell031;
		private TextBox txtCell032;
		private TextBox txtCell033;
		private TextBox txtCell034;
		private TextBox txtCell035;
		private TextBox txtCell036;
		private TextBox txtCell037;
		private TextBox txtCell038;
		private TextBox txtCell039;
		private TextBox txtCell040;
		private TextBox txtCell041;
		private TextBox txtCell042;
		private TextBox txtCell043;
		private TextBox txtCell044;
		private TextBox txtCell045;
		private TextBox txtCell046;
		private TextBox txtCell047;
		private TextBox txtCell048;
		private TextBox txtCell049;
		private TextBox txtCell050;
		private TextBox txtCell051;
		private TextBox txtCell052;
		private TextBox txtCell053;
		private TextBox txtCell054;
		private TextBox txtCell055;
		private TextBox txtCell056;
		private TextBox txtCell057;
		private TextBox txtCell058;
		private TextBox txtCell059;
		private TextBox txtCell060;
		private TextBox txtCell061;
		private TextBox txtCell062;
		private TextBox txtCell063;
		private TextBox txtCell064;
		private TextBox txtCell065;
		private TextBox txtCell066;
		private TextBox txtCell067;
		private TextBox txtCell068;
		private TextBox txtCell069;
		private TextBox txtCell070;
		private TextBox txtCell071;
		private TextBox txtCell072;
		private TextBox txtCell073;
		private TextBox txtCell074;
		private TextBox txtCell075;
		private TextBox txtCell076;
		private TextBox txtCell077;
		private TextBox txtCell078;
		private TextBox txtCell079;
		private TextBox txtCell080;
		private TextBox txtCell081;
		private TextBox txtCell082;
		private TextBox txtCell083;
		private TextBox txtCell084;
		private TextBox txtCell085;
		private TextBox txtCell086;
		private TextBox txtCell087;
		private TextBox txtCell088;
		private TextBox txtCell089;
		private TextBox txtCell090;
		private TextBox txtCell091;
		private TextBox txtCell092;
		private TextBox txtCell093;
		private TextBox txtCell094;
		private TextBox txtCell095;
		private TextBox txtCell096;
		private TextBox txtCell097;
		private TextBox txtCell098;
		private TextBox txtCell099;
		private TextBox txtCell100;
		private TextBox txtCell101;
		private TextBox txtCell102;
		private TextBox txtCell103;
		private TextBox txtCell104;
		private TextBox txtCell105;
		private TextBox txtCell106;
		private TextBox txtCell107;
		private TextBox txtCell108;
		private TextBox txtCell109;
		private TextBox txtCell110;
		private TextBox txtCell111;
		private TextBox txtCell112;
		private TextBox txtCell113;
		private TextBox txtCell114;
		private TextBox txtCell115;
		private TextBox txtCell116;
		private TextBox txtCell117;
		private TextBox txtCell118;
		private TextBox txtCell119;
		private TextBox txtCell120;
		private TextBox txtCell121;
		private TextBox txtCell122;
		private TextBox txtCell123;
		private TextBox txtCell124;
		private TextBox txtCell125;
		private TextBox txtCell126;
		private TextBox txtCell127;
		private TextBox txtCell128;
		private TextBox txtCell129;
		private TextBox txtCell130;
		private TextBox txtCell131;
		private TextBox txtCell132;
		private TextBox txtCell133;
		private TextBox txtCell134;
		private TextBox txtCell135;
		private TextBox txtCell136;
		private TextBox txtCell137;
		private TextBox txtCell138;
		private TextBox txtCell139;
		private TextBox txtCell140;
		private TextBox txtCell141;
		private TextBox txtCell142;
		private TextBox txtCell143;
		private TextBox txtCell144;
		private TextBox txtCell145;
		private TextBox txtCell146;
		private TextBox txtCell147;
		private TextBox txtCell148;
		private TextBox txtCell149;
		private TextBox txtCell150;
		private TextBox txtCell151;
		private TextBox txtCell152;
		private TextBox txtCell153;
		private TextBox txtCell154;
		private TextBox txtCell155;
		private TextBox txtCell156;
		private TextBox txtCell157;
		private TextBox txtCell158;
		private TextBox txtCell159;
		private TextBox txtCell160;
		private TextBox txtCell161;
		private TextBox txtCell162;
		private TextBox txtCell163;
		private TextBox txtCell164;
		private TextBox txtCell165;
		private TextBox txtCell166;
		private TextBox txtCell167;
		private TextBox txtCell168;
		private TextBox txtCell169;
		private TextBox txtCell170;
		private TextBox txtCell171;
		private TextBox txtCell172;
		private TextBox txtCell173;
		private TextBox txtCell174;
		private TextBox txtCell175;
		private TextBox txtCell176;
		private TextBox txtCell177;
		private TextBox txtCell178;
		private TextBox txtCell179;
		private TextBox txtCell180;
		private TextBox txtCell181;
		private TextBox txtCell182;
		private TextBox txtCell183;
		private TextBox txtCell184;
		private TextBox txtCell185;
		private TextBox txtCell186;
		private TextBox txtCell187;
		private TextBox txtCell188;
		private TextBox txtCell189;
		private TextBox txtCell190;
		private TextBox txtCell191;
		private TextBox txtCell192;
		private TextBox txtCell193;
		private TextBox txtCell194;
		private TextBox txtCell195;
		private TextBox txtCell196;
		private TextBox txtCell197;
		private TextBox txtCell198;
		private TextBox txtCell199;
		private TextBox txtCell200;
		private TextBox txtCell201;
		private TextBox txtCell202;
		private TextBox txtCell203;
		private TextBox txtCell204;
		private TextBox txtCell205;
		private TextBox txtCell206;
		private TextBox txtCell207;
		private TextBox txtCell208;
		private TextBox txtCell209;
		private TextBox txtCell210;
		private TextBox txtCell211;
		private TextBox txtCell212;
		private TextBox txtCell213;
		private TextBox txtCell214;
		private TextBox txtCell215;
		private TextBox txtCell216;
		private TextBox txtCell217;
		private TextBox txtCell218;
		private TextBox txtCell219;
		private TextBox txtCell220;
		private TextBox txtCell221;
		private TextBox txtCell222;
		private TextBox txtCell223;
		private TextBox txtCell224;
		private TextBox txtCell225;
		private Button btnSolve;
		private Panel panel1;
		private TextBox txtTray1;
		private TextBox txtTray2;
		private TextBox txtTray3;
		private TextBox txtTray4;
		private TextBox txtTray5;
		private TextBox txtTray6;
		private TextBox txtTray7;
		private Panel panel2;
		private Button btnApply;
		private Button btnClearBoard;
		private Button btnSave;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private BackgroundWorker searchWorker;
		private Button btnOpen;
		private TextBox txtTitle;
		private ListView lstWords;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private Label lblFoundCount;
		private ToolTip toolTips;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ContextMenuStrip contextMenuStrip2;
		private Label label2;
		private ContextMenuStrip contextMenuStrip3;
		private ToolStripMenuItem toolStripMenuItem2;
		private Button btnResults;
		private Panel panel3;
		private Panel panel4;
		private Label label3;
		private Panel panel5;
		private Label label4;
		private Panel panel6;
		private Label label5;
		private Panel panel7;
		private Label label6;
		private Panel panel8;
		private Label label7;
		private ListView lstLetterValues;
		private Panel panel9;
		private Button btnTitle;
		private BackgroundWorker backgroundWorker2;
		private PictureBox pictureBox1;
		private ContextMenuStrip contextMenuStrip4;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem6;
		private Label label8;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ContextMenuStrip contextMenuStrip5;
		private ToolStripMenuItem toolStripMenuItem7;
		private ColumnHeader columnHeader5;
		private ContextMenuStrip contextMenuStrip6;
		private ToolStripMenuItem toolStripMenuItem8;
		private ToolStripMenuItem toolStripMenuItem9;
		private Panel panel10;
		private Panel panel11;
		private Button btnClearRack;
		private Button btnClearStar;
		private Button btnUndoPreview;
		private ToolStripMenuItem toolStripMenuItem10;
		private ToolStripSeparator toolStripSeparator2;
		private Label lblLanguage;
		private ToolStripMenuItem toolStripMenuItem11;
		private Label label9;
		private Panel panel12;
		private Label lblPattern;
		private Label label10;
		private Label label11;
		private ComboBox cbxPatterns;

		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the Title property value.
		/// </summary>
		public string Title
		{
			get { return gameTitle; }
			set { gameTitle = value; }
		}

		/// <summary>
		/// Gets or sets the LastPath property value.
		/// </summary>
		public string LastPath
		{
			get { return lastPath; }
			set { lastPath = value; }
		}

		/// <summary>
		/// Gets or sets the IsRunning property value.
		/// </summary>
		public bool IsRunning
		{
			get { return running; }
			set { running = value; }
		}

		#endregion

		#region Constructor method

		/// <summary>
		/// Macro constructor.
		/// </summary>
		/// <param name="state">
		/// A <see cref="IGameState"/> holding the current game.
		/// </param>
		public DocumentView(IGameState state)
		{
			// Must be on top
			this.InitializeComponent();

			// state must not be null, because Language and Pattern are read from it below.
			this.gameState = state;
			// Built from the incoming state before anything is painted, since PaintCell reads
			// premium levels and the star from it.
			this.boardLayout = new BoardLayout(state);
			this.lblLanguage.Text = Convert.ToString(state.Language);
			Size size = TextRenderer.MeasureText(this.lblLanguage.Text, this.lblLanguage.Font);
			this.lblLanguage.Width = size.Width;
			this.lblPattern.Text = state.Pattern.ToString();
			foreach (string value in Enum.GetNames(typeof(GamePatterns)))
				this.cbxPatterns.Items.Add(value);
			// Combo item positions are taken to equal the enum's numeric values. Items are added
			// in Enum.GetNames order and selected by Convert.ToInt32 of the pattern, and
			// OnPatternCommitted casts the index back the same way.
			this.cbxPatterns.SelectedIndex = Convert.ToInt32(state.Pattern);
			Control.CheckForIllegalCrossThreadCalls = false;
			// A width of -2 asks the WinForms ListView to size this column to its header text.
			this.lstWords.Columns[4].Width = -2;

			// Reset variables for new game
			for (int row = 0; row < 15; row++)
				for (int col = 0; col < 15; col++)
					this.boardLetters.SetValue('_', row, col);

			// Keep this after the fill loop: at this point every boardLetters square holds '_'.
			this.ResetBoardLetters();
			this.tlpBoard.ColumnStyles[14].Width = 40f;
			// First paint of every square. boardLetters holds '_' everywhere at this point, so
			// only the star and premium colours show.
			this.InitializeCells();
			this.lstWords.ListViewItemSorter = this.itemComparer;
			this.InitializeWordList();

			// Subscribed last, once all controls are set up. The event is static, so Dispose detaches
			// the handler, else it would keep this view reachable.
			Localizer.LanguageChanged += this.OnLanguageChanged;
		}

		#endregion

		#region Board methods

		/// <summary>
		/// The table of the pattern, one of the twelve whose GetPattern() is that pattern.
		/// </summary>
		public static IGameSettings GetPatternTable(GamePatterns pattern)
		{
			// All twelve tables are built on every call, each filling its own Hashtable. The first
			// one whose GetPattern equals the argument is returned, and a pattern that none of
			// them returns gives null.
			IGameSettings[] tables = { new LetterValueTable(), new PatternValueTable(), new LanguageValueTable(), new LetterGroupTableA(), new LetterGroupTableB(), new LetterGroupTableC(), new LetterClassTable(), new LetterKindTable(), new DemoDocument(), new ScoreDocument(), new TileSetOne(), new TileSetTwo() };
			foreach (IGameSettings table in tables)
				if (table.GetPattern() == pattern)
					return table;
			return null;
		}

		/// <summary>
		/// This view never removes handlers added here. Load and OnSettingsSaving raise them.
		/// </summary>
		public void AddSettingsReloadedHandler(EventHandler handler)
		{
			this.settingsReloaded += handler;
		}

		public void AddLanguageChangedHandler(EventHandler handler)
		{
			this.languageChanged += handler;
		}

		public void AddTitleChangedHandler(EventHandler handler)
		{
			this.titleChanged += handler;
		}

		/// <summary>
		/// Shows the legend and follows the settings: saving them repaints the board.
		/// </summary>
		public void Initialize()
		{
			// Settings.Default outlives the view, so this subscription is removed again in
			// OnViewDisposed through the Disposed event.
			Settings.Default.SettingsSaving += this.OnSettingsSaving;
			this.Disposed += this.OnViewDisposed;
			this.InitializeCells();
		}

		/// <summary>
		/// Empties every square and the rack.
		/// </summary>
		private void ResetBoardLetters()
		{
			// Only the board and rack boxes are written here. boardLetters changes only where
			// OnCellTextChanged runs for a box.
			foreach (Control cell in this.tlpBoard.Controls)
				cell.Text = String.Empty;
			foreach (TextBox tray in this.GetTray())
				tray.Text = String.Empty;
			// A fresh array holds '\0' everywhere, which EndPreview and OnApplyClick read at [0,
			// 0] as no preview pending. A clone of boardLetters holds '_' or a typed letter there
			// instead.
			this.boardBeforePreview = new char[15, 15];
		}

		/// <summary>
		/// Paints every square and the legend in the colours of the settings.
		/// </summary>
		private void InitializeCells()
		{
			// The loops run row by row, while PaintCell takes (col, row); all 225 squares are
			// visited either way.
			for (int row = 0; row < 15; row++)
				for (int col = 0; col < 15; col++)
					this.PaintCell(col, row, false);
			// The legend swatches take the same settings colours as the squares they stand for.
			this.panel4.BackColor = Settings.Default.TWColor;
			this.panel5.BackColor = Settings.Default.DWColor;
			this.panel6.BackColor = Settings.Default.TLColor;
			this.panel7.BackColor = Settings.Default.DLColor;
			this.panel8.BackColor = Settings.Default.starCellColor;
		}

		/// <summary>
		/// Lists the letters of the game with their values.
		/// </summary>
		private void InitializeWordList()
		{
			this.lstLetterValues.Items.Clear();
			// One line per letter of the current game's alphabet, in the form letter, " = ",
			// value. Load calls this again after swapping the game state, so the list follows the
			// file's language.
			foreach (char letter in this.gameState.GetAlphabet())
				this.lstLetterValues.Items.Add(letter + " = " + this.gameState.GetLetterValue(letter));
		}

		private void PaintCell(int col, int row, bool preview)
		{
			// The level is an object: null for a plain square, otherwise a boxed ScoreLevel, which
			// is why it is tested for null before the cast.
			Control cell = this.tlpBoard.GetControlFromPosition(col, row);
			object level = this.boardLayout.GetLevel(col, row);
			cell.ForeColor = Settings.Default.cellForeColor;
			this.toolTips.SetToolTip(cell, level == null ? null : this.boardLayout.GetLabel((ScoreLevel)level));
			// Colours follow a fixed priority: preview beats a placed letter, a letter beats the
			// star, and the star beats any premium. Example: a letter on the star square shows
			// fullCellColor; once the letter is cleared the square shows starCellColor again.
			// Levels other than the three named cases fall to DLColor.
			if (preview)
				cell.BackColor = Settings.Default.previewCellColor;
			else if (this.boardLetters[row, col] != '_')
				cell.BackColor = Settings.Default.fullCellColor;
			else if (col == this.boardLayout.StarColumn && row == this.boardLayout.StarRow)
				cell.BackColor = Settings.Default.starCellColor;
			else if (level == null)
				cell.BackColor = Settings.Default.defaultCellColor;
			else
			{
				switch ((ScoreLevel)level)
				{
					case ScoreLevel.TripleWord:
						cell.BackColor = Settings.Default.TWColor;
						break;
					case ScoreLevel.DoubleWord:
						cell.BackColor = Settings.Default.DWColor;
						break;
					case ScoreLevel.TripleLetter:
						cell.BackColor = Settings.Default.TLColor;
						break;
					default:
						cell.BackColor = Settings.Default.DLColor;
						break;
				}
			}
		}

		private TextBox[] GetTray()
		{
			// A new array on each call, in rack order. GetRackLetters joins their texts in this
			// order.
			return new TextBox[] { this.txtTray1, this.txtTray2, this.txtTray3, this.txtTray4, this.txtTray5, this.txtTray6, this.txtTray7 };
		}

		/// <summary>
		/// Keeps the last letter typed (the one before the caret, or the last of a text set in
		/// code), upper-cased by the rules of the game language, where it belongs to the game's
		/// alphabet; anything else leaves the box empty. The caret is left after the letter.
		/// </summary>
		private bool KeepLetter(TextBox box)
		{
			// Turkish upper-casing maps 'i' to 'İ' and 'ı' to 'I', which the invariant culture
			// does not. This lets a Turkish game's alphabet check see the letters the player
			// meant.
			CultureInfo culture = this.gameState.Language == GameLanguage.Tr ? new CultureInfo("tr-TR") : CultureInfo.InvariantCulture;
			string text = box.Text.ToUpper(culture);
			// SelectionStart is the caret, which sits just past the new character after typing. It
			// is 0 when text is set in code, so the last character is taken instead. Example: the
			// box holds "A" and the player types "b" after it; text becomes "AB", end is 2, and
			// the kept letter is "B".
			int end = box.SelectionStart > 0 ? box.SelectionStart : text.Length;
			string letter = end > 0 && this.gameState.GetAlphabet().IndexOf(text[end - 1]) >= 0 ? text.Substring(end - 1, 1) : String.Empty;
			// Returns true only when the box already held exactly the kept letter. Otherwise the
			// box is rewritten and false is returned, so callers act only on settled text.
			// Assigning a changed Text raises TextChanged again.
			if (box.Text == letter)
				return true;
			box.Text = letter;
			// The caret goes after the kept letter, or to 0 when the box is now empty.
			box.SelectionStart = letter.Length;
			return false;
		}

		private string GetRackLetters()
		{
			// Empty rack boxes add nothing, so the result is 0 to 7 characters with no gaps.
			// FindWords returns at once on an empty string.
			string letters = String.Empty;
			foreach (TextBox tray in this.GetTray())
				letters += tray.Text;
			return letters;
		}

		/// <summary>
		/// Puts the board back as it was before a preview.
		/// </summary>
		private void EndPreview()
		{
			if (this.boardBeforePreview[0, 0] == '\0')
				return;
			char[,] board = this.boardBeforePreview;
			// The marker is cleared before the boxes are rewritten, so any handling of the text
			// changes below sees no preview pending.
			this.boardBeforePreview = new char[15, 15];
			for (int row = 0; row < 15; row++)
				for (int col = 0; col < 15; col++)
				{
					// Squares are restored from the copy taken when the preview began; '_' becomes
					// an empty box.
					this.tlpBoard.GetControlFromPosition(col, row).Text = board[row, col] == '_' ? String.Empty : board[row, col].ToString();
					this.PaintCell(col, row, false);
				}
		}

		/// <summary>
		/// Writes the board to a file as a Grid.
		/// </summary>
		public void Save(string path)
		{
			// Any preview is undone first, so the squares show the board as it was before the
			// preview when the board is copied.
			this.EndPreview();
			Grid grid = new Grid();
			grid.GamePattern = this.gameState.Pattern.ToString();
			grid.GameLanguage = this.gameState.Language.ToString();
			// The Grid receives a copy of the board array, not the view's own array.
			grid.board = (char[,])this.boardLetters.Clone();
			grid.myLetters = this.GetRackLetters();
			if (this.Title != null)
				grid.title = this.Title;
			grid.starColumn = this.boardLayout.StarColumn;
			grid.starRow = this.boardLayout.StarRow;
			// File.Create overwrites an existing file. LastPath changes only after serialization
			// has succeeded.
			using (FileStream stream = File.Create(path))
				new BinaryFormatter().Serialize(stream, grid);
			this.LastPath = path;
		}

		/// <summary>
		/// Restores a board saved by Save: pattern, language, letters, rack, title and star.
		/// </summary>
		public new void Load(string path)
		{
			Grid grid;
			using (FileStream stream = File.OpenRead(path))
				grid = (Grid)new BinaryFormatter().Deserialize(stream);
			// Enum.Parse throws on a name that is not a member, as does the language parse below,
			// both before any part of the view has changed.
			GamePatterns pattern = (GamePatterns)Enum.Parse(typeof(GamePatterns), grid.GamePattern);
			// The board plays in the language it was saved in: its alphabet, values and word list.
			this.gameState = new WordListLoader(GetPatternTable(pattern), (GameLanguage)Enum.Parse(typeof(GameLanguage), grid.GameLanguage));
			// Runs after the state swap so that the new state receives the pattern table. It keeps
			// the current star, which the file's star replaces further down.
			this.ApplyPattern(pattern);
			this.lblLanguage.Text = grid.GameLanguage;
			this.InitializeWordList();
			// Cleared before the saved letters are written, so squares that are empty in the file
			// end up empty here.
			this.ResetBoardLetters();
			for (int row = 0; row < 15; row++)
				for (int col = 0; col < 15; col++)
					if (grid.board[row, col] != '_')
						this.tlpBoard.GetControlFromPosition(col, row).Text = grid.board[row, col].ToString();
			TextBox[] tray = this.GetTray();
			// At most seven rack letters are restored, one per box. A shorter string leaves the
			// remaining boxes empty from the reset above.
			for (int index = 0; index < grid.myLetters.Length && index < tray.Length; index++)
				tray[index].Text = grid.myLetters[index].ToString();
			this.Title = grid.title;
			this.txtTitle.Text = grid.title;
			this.boardLayout.StarColumn = grid.starColumn;
			this.boardLayout.StarRow = grid.starRow;
			// Painted last, after the star is set, so the star colour lands on the saved square.
			this.InitializeCells();
			this.LastPath = path;
			if (this.settingsReloaded != null)
				this.settingsReloaded(this, EventArgs.Empty);
		}

		/// <summary>
		/// Plays the pattern's table, keeping the star, and remembers the pattern.
		/// </summary>
		private void ApplyPattern(GamePatterns pattern)
		{
			// The star is read before the layout is rebuilt so that it survives the rebuild below.
			int starColumn = this.boardLayout.StarColumn;
			int starRow = this.boardLayout.StarRow;
			this.gameState.ApplySettings(GetPatternTable(pattern));
			this.boardLayout = new BoardLayout(this.gameState);
			this.boardLayout.StarColumn = starColumn;
			this.boardLayout.StarRow = starRow;
			this.lblPattern.Text = pattern.ToString();
			this.cbxPatterns.SelectedIndex = Convert.ToInt32(pattern);
			Settings.Default.LastPattern = pattern.ToString();
			// Settings.Save raises SettingsSaving, which this view handles in OnSettingsSaving
			// once Initialize has subscribed it. Changing the pattern can therefore also repaint,
			// notify and re-solve.
			Settings.Default.Save();
		}

		/// <summary>
		/// Every placement across or down of a word of the list that takes at least one rack letter,
		/// agrees with the letters in its line, touches no letter at its ends, joins the board (the
		/// first word covers the star square, or the centre) and makes listed words where it crosses.
		/// </summary>
		public List<CellInfo> FindWords(char[,] board, string rack, BackgroundWorker worker)
		{
			List<CellInfo> found = new List<CellInfo>();
			if (rack.Length == 0)
				return found;
			// The set answers the cross-word checks in TryPlace, which test membership once per
			// placed letter.
			HashSet<string> words = new HashSet<string>(this.wordsList);
			bool empty = true;
			// A board with no letter at all brings in the first-move rule: the word must cover the
			// start square.
			foreach (char letter in board)
				empty &= letter == '_';
			// A negative star means none is set (OnClearStarClick uses -1), and the centre square
			// 7, 7 is used instead.
			int startColumn = this.boardLayout.StarColumn < 0 ? 7 : this.boardLayout.StarColumn;
			int startRow = this.boardLayout.StarRow < 0 ? 7 : this.boardLayout.StarRow;
			int done = 0;
			Action<string> search = delegate (string word)
			{
				if (worker != null && worker.CancellationPending)
					return;
				for (int kind = 0; kind < 2; kind++)
				{
					// kind 0 is across (dc = 1, dr = 0) and kind 1 is down (dc = 0, dr = 1).
					int dc = kind == 0 ? 1 : 0, dr = 1 - dc;
					// The bounds keep the last letter on the board. Example: a five-letter word
					// going down may start in rows 0 to 10 and any column; going across, in any
					// row and columns 0 to 10.
					for (int row = 0; row + dr * (word.Length - 1) < 15; row++)
						for (int col = 0; col + dc * (word.Length - 1) < 15; col++)
						{
							CellInfo cell = this.TryPlace(board, rack, words, word, col, row, dc, dr, empty, startColumn, startRow);
							if (cell != null)
								lock (this.syncRoot)
									found.Add(cell);
						}
				}
				lock (this.syncRoot)
				{
					// Counts finished words. It needs the lock because words finish on several
					// threads, and a word listed twice is searched and counted twice.
					done++;
					// Progress is reported every 50 words as a percentage of the list. Example:
					// with 1,000 words, 5 is reported at the 50th and 10 at the 100th. Count
					// cannot be zero here, since this runs once per listed word.
					if (worker != null && done % 50 == 0)
						worker.ReportProgress(done * 100 / this.wordsList.Count);
				}
			};
			// Both branches return only after every word is done, so found is complete when
			// returned.
			if (Settings.Default.useParallel)
				Parallel.ForEach(this.wordsList, search);
			else
				this.wordsList.ForEach(search);
			return found;
		}

		private CellInfo TryPlace(char[,] board, string rack, HashSet<string> words, string word, int col, int row, int dc, int dr, bool empty, int startColumn, int startRow)
		{
			// The square just before the first letter must be off the board or empty; otherwise
			// the word would be part of a longer one.
			if (Within(col - dc, row - dr) && board[row - dr, col - dc] != '_')
				return null;
			int endColumn = col + dc * word.Length, endRow = row + dr * word.Length;
			// The same rule for the square just after the last letter.
			if (Within(endColumn, endRow) && board[endRow, endColumn] != '_')
				return null;
			// A copy of the rack from which each placed letter removes one matching tile. A word
			// needing two 'A's therefore fits only when the rack holds two.
			List<char> letters = new List<char>(rack);
			int placed = 0;
			int extra = 0;
			bool joined = false;
			for (int index = 0; index < word.Length; index++)
			{
				int c = col + dc * index, r = row + dr * index;
				// A board letter already in the line must match the word and costs no tile. Using
				// one joins the word to the board.
				if (board[r, c] != '_')
				{
					if (board[r, c] != word[index])
						return null;
					joined = true;
					continue;
				}
				if (!letters.Remove(word[index]))
					return null;
				placed++;
				// On an empty board, the only way to join is to place a letter on the start
				// square.
				joined |= empty && c == startColumn && r == startRow;
				// The word that the new letter makes across the line must be listed; it scores as
				// a word of its own.
				string cross = word[index].ToString();
				int before = 1, after = 1;
				// Walks outward along the other axis, adding letters before the new square to the
				// front and letters after it to the back. Example: placing across at row 5 with
				// letters at rows 3 and 4 above leaves before = 3, so the cross word starts at row
				// 5 − 2 = 3.
				for (; Within(c - dr * before, r - dc * before) && board[r - dc * before, c - dr * before] != '_'; before++)
					cross = board[r - dc * before, c - dr * before] + cross;
				for (; Within(c + dr * after, r + dc * after) && board[r + dc * after, c + dr * after] != '_'; after++)
					cross += board[r + dc * after, c + dr * after];
				// A new letter with no neighbours across the line forms no cross word and is not
				// checked.
				if (cross.Length > 1 && !words.Contains(cross))
					return null;
				if (cross.Length > 1)
				{
					joined = true;
					// The cross word runs along the other axis, so its kind is the opposite of the
					// main word's. Its value is added to extra.
					extra += this.gameState.GetCellValue(new CellInfo(new TableLayoutPanelCellPosition(c - dr * (before - 1), r - dc * (before - 1)), cross, dc == 1 ? PatternKind.Special : PatternKind.Standard, 0));
				}
			}
			// Rejects a word made only of board letters. Also rejects one that neither uses a
			// board letter, nor forms a cross word, nor covers the start square on an empty board.
			if (placed == 0 || !joined)
				return null;
			PatternKind kind = dc == 1 ? PatternKind.Standard : PatternKind.Special;
			TableLayoutPanelCellPosition position = new TableLayoutPanelCellPosition(col, row);
			// Built first with score 0 only so that GetCellValue can be asked for its value, then
			// rebuilt carrying that value.
			CellInfo cell = new CellInfo(position, word, kind, 0);
			cell = new CellInfo(position, word, kind, this.gameState.GetCellValue(cell));
			cell.LetterUsage = placed;
			// Cross-word values go to ExtraScore, plus 50 when seven tiles are placed. Example:
			// seven tiles placed with cross words worth 12 gives 62.
			cell.ExtraScore = extra + (placed == 7 ? 50 : 0);
			return cell;
		}

		private static bool Within(int col, int row)
		{
			return col >= 0 && col < 15 && row >= 0 && row < 15;
		}

		private void ShowResults(List<CellInfo> found)
		{
			this.solutions = found;
			// The list is refilled between BeginUpdate and EndUpdate so that it redraws once.
			this.lstWords.BeginUpdate();
			this.lstWords.Items.Clear();
			foreach (CellInfo cell in found)
			{
				ListViewItem item = new ListViewItem(cell.GetWord());
				item.SubItems.Add((cell.GetScore() + cell.ScoreSum()).ToString());
				item.SubItems.Add(cell.LetterUsage.ToString());
				// The start square's name comes from BoardLayout.GetCellName; the direction comes
				// from Kind, where Standard means across.
				item.SubItems.Add(BoardLayout.GetCellName(cell.Position.Column, cell.Position.Row));
				item.SubItems.Add(Localizer.Translate(cell.Kind == PatternKind.Standard ? "Across" : "Down"));
				// The CellInfo travels in Tag so that selecting the row can preview it.
				item.Tag = cell;
				this.lstWords.Items.Add(item);
			}
			this.lstWords.EndUpdate();
			this.lblFoundCount.Text = found.Count == 0 ? Localizer.Translate("No words found") : String.Format(Localizer.Translate("{0} words found"), found.Count);
		}

		/// <summary>
		/// Re-applies the texts of the view, for the interface language.
		/// </summary>
		private void ApplyTexts()
		{
			this.btnSolve.Text = Localizer.Translate("Solve");
			this.btnApply.Text = Localizer.Translate("Apply");
			this.btnClearBoard.Text = Localizer.Translate("Clear board");
			this.btnSave.Text = Localizer.Translate("Save...");
			this.btnOpen.Text = Localizer.Translate("Open...");
			this.btnResults.Text = Localizer.Translate("Results");
			this.btnTitle.Text = Localizer.Translate("Title...");
			this.btnClearRack.Text = Localizer.Translate("Clear rack");
			this.btnClearStar.Text = Localizer.Translate("Clear star");
			this.btnUndoPreview.Text = Localizer.Translate("Undo preview");
			this.columnHeader1.Text = Localizer.Translate("Word");
			this.columnHeader2.Text = Localizer.Translate("Score");
			this.columnHeader3.Text = Localizer.Translate("Letters");
			this.columnHeader4.Text = Localizer.Translate("Start");
			this.columnHeader5.Text = Localizer.Translate("Direction");
			this.label2.Text = Localizer.Translate("Rack:");
			this.label3.Text = Localizer.Translate(EmbeddedData.Lookup(51));
			this.label4.Text = Localizer.Translate(EmbeddedData.Lookup(46));
			this.label5.Text = Localizer.Translate(EmbeddedData.Lookup(41));
			this.label6.Text = Localizer.Translate(EmbeddedData.Lookup(36));
			// This label's text is shown as looked up, without going through Translate.
			this.label7.Text = EmbeddedData.Lookup(56);
			this.label8.Text = Localizer.Translate("Letter values:");
			this.label9.Text = Localizer.Translate("Language:");
			this.label10.Text = Localizer.Translate("Pattern:");
			this.label11.Text = Localizer.Translate("Title:");
			this.toolStripMenuItem1.Text = Localizer.Translate("Apply word");
			// The menu items reuse the button texts set above, so these lines must stay after
			// those assignments.
			this.toolStripMenuItem2.Text = this.btnClearRack.Text;
			this.toolStripMenuItem3.Text = Localizer.Translate("Set star here");
			this.toolStripMenuItem4.Text = this.btnClearStar.Text;
			this.toolStripMenuItem5.Text = this.btnClearBoard.Text;
			this.toolStripMenuItem6.Text = this.btnTitle.Text;
			this.toolStripMenuItem7.Text = Localizer.Translate("Results window");
			this.toolStripMenuItem8.Text = this.btnSolve.Text;
			this.toolStripMenuItem9.Text = this.btnClearRack.Text;
			this.toolStripMenuItem10.Text = this.btnSave.Text;
			this.toolStripMenuItem11.Text = this.btnOpen.Text;
		}

		#endregion

		#region Event handlers

		private void OnCellTextChanged(object sender, EventArgs e)
		{
			TextBox box = (TextBox)sender;
			// Acts only once the box holds a settled single letter or nothing.
			if (!this.KeepLetter(box))
				return;
			TableLayoutPanelCellPosition position = this.tlpBoard.GetPositionFromControl(box);
			// An empty box is stored as '_', the grid's mark for an empty square.
			this.boardLetters[position.Row, position.Column] = box.Text.Length == 0 ? '_' : box.Text[0];
			this.PaintCell(position.Column, position.Row, false);
		}

		private void OnTrayTextChanged(object sender, EventArgs e)
		{
			this.KeepLetter((TextBox)sender);
		}

		private void OnSetStarClick(object sender, EventArgs e)
		{
			// SourceControl is the square the menu was opened on, or null when no control opened
			// it.
			Control cell = this.contextMenuStrip4.SourceControl;
			if (cell == null)
				return;
			TableLayoutPanelCellPosition position = this.tlpBoard.GetPositionFromControl(cell);
			this.boardLayout.StarColumn = position.Column;
			this.boardLayout.StarRow = position.Row;
			this.InitializeCells();
		}

		private void OnClearStarClick(object sender, EventArgs e)
		{
			// -1 marks that no star is set; FindWords then starts from the centre.
			this.boardLayout.StarColumn = -1;
			this.boardLayout.StarRow = -1;
			this.InitializeCells();
		}

		private void OnClearBoardClick(object sender, EventArgs e)
		{
			// Results are cleared too, since they no longer fit the emptied board.
			this.ResetBoardLetters();
			this.ShowResults(new List<CellInfo>());
		}

		private void OnClearRackClick(object sender, EventArgs e)
		{
			foreach (TextBox tray in this.GetTray())
				tray.Text = String.Empty;
		}

		private void OnPatternCommitted(object sender, EventArgs e)
		{
			// The selected index is cast straight to the enum, relying on items being in numeric
			// order from 0.
			this.ApplyPattern((GamePatterns)this.cbxPatterns.SelectedIndex);
			this.InitializeCells();
		}

		private void OnTitleClick(object sender, EventArgs e)
		{
			using (TextEntryForm form = new TextEntryForm())
			{
				form.EntryText = this.Title;
				form.Accepted += this.OnTitleAccepted;
				// The title changes only in OnTitleAccepted. The using block disposes the form
				// once the dialog closes.
				form.ShowDialog(this);
			}
		}

		private void OnTitleAccepted(object sender, EventArgs e)
		{
			this.Title = ((TextEntryForm)sender).EntryText;
			this.txtTitle.Text = this.Title;
			if (this.titleChanged != null)
				this.titleChanged(this, EventArgs.Empty);
		}

		private void OnSaveClick(object sender, EventArgs e)
		{
			// The dialog opens on the last saved or loaded path.
			this.saveFileDialog.FileName = this.LastPath;
			if (this.saveFileDialog.ShowDialog(this) == DialogResult.OK)
				this.Save(this.saveFileDialog.FileName);
		}

		private void OnOpenClick(object sender, EventArgs e)
		{
			if (this.openFileDialog.ShowDialog(this) == DialogResult.OK)
				this.Load(this.openFileDialog.FileName);
		}

		private void OnSolveClick(object sender, EventArgs e)
		{
			// A second Solve while a search is running is ignored.
			if (this.searchWorker.IsBusy)
				return;
			this.EndPreview();
			// Reads the board's own word list again: another language's board or the options may
			// have replaced the list that all loaders share.
			this.gameState.Reset();
			this.wordsList = this.gameState.Words;
			this.IsRunning = true;
			this.loadingPanel = new LoadingPanel();
			this.loadingPanel.Location = new Point((this.Width - this.loadingPanel.Width) / 2, (this.Height - this.loadingPanel.Height) / 2);
			// The panel's Completed event requests cancellation. FindWords sees it before starting
			// the next word.
			this.loadingPanel.Completed += this.OnSearchCancelled;
			this.Controls.Add(this.loadingPanel);
			this.loadingPanel.BringToFront();
			// The worker gets a copy of the board and the rack text as they are now, so edits
			// during the search do not change what it reads.
			this.searchWorker.RunWorkerAsync(new object[] { this.boardLetters.Clone(), this.GetRackLetters() });
		}

		private void OnSearchCancelled(object sender, EventArgs e)
		{
			this.searchWorker.CancelAsync();
		}

		private void OnSearchWork(object sender, DoWorkEventArgs e)
		{
			object[] input = (object[])e.Argument;
			e.Result = this.FindWords((char[,])input[0], (string)input[1], this.searchWorker);
		}

		private void OnSearchProgress(object sender, ProgressChangedEventArgs e)
		{
			this.loadingPanel.SetProgress(e.ProgressPercentage);
		}

		private void OnSearchCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The panel is removed and the running flag is dropped before any error is rethrown.
			this.loadingPanel.Dispose();
			this.IsRunning = false;
			if (e.Error != null)
				throw e.Error;
			// A cancelled search still returns, and shows, the placements found before it stopped.
			this.ShowResults((List<CellInfo>)e.Result);
		}

		private void OnWordsColumnClick(object sender, ColumnClickEventArgs e)
		{
			// A click on the column already sorted ascending turns it descending; any other click
			// sorts ascending. Example: two clicks on Score give ascending, then descending.
			if (this.itemComparer.SortColumn == e.Column && this.itemComparer.Order == SortOrder.Ascending)
				this.itemComparer.Order = SortOrder.Descending;
			else
				this.itemComparer.Order = SortOrder.Ascending;
			this.itemComparer.SortColumn = e.Column;
			this.lstWords.Sort();
		}

		/// <summary>
		/// Shows the letters of the chosen word on the board in the preview colour; boardBeforePreview
		/// keeps the board to return to.
		/// </summary>
		private void OnWordsSelectedIndexChanged(object sender, EventArgs e)
		{
			// Any earlier preview is undone first, so only one preview shows at a time.
			this.EndPreview();
			if (this.lstWords.SelectedItems.Count == 0)
				return;
			CellInfo cell = (CellInfo)this.lstWords.SelectedItems[0].Tag;
			// Taking this copy sets the preview-pending marker, since a copy has no '\0' at [0,
			// 0].
			this.boardBeforePreview = (char[,])this.boardLetters.Clone();
			string word = cell.GetWord();
			for (int index = 0; index < word.Length; index++)
			{
				// Standard words run across (the column grows); Special words run down (the row
				// grows).
				int col = cell.Position.Column + (cell.Kind == PatternKind.Standard ? index : 0);
				int row = cell.Position.Row + (cell.Kind == PatternKind.Special ? index : 0);
				// Squares already holding a letter keep it; only the letters the word adds are
				// shown.
				if (this.boardBeforePreview[row, col] != '_')
					continue;
				this.tlpBoard.GetControlFromPosition(col, row).Text = word[index].ToString();
				this.PaintCell(col, row, true);
			}
		}

		/// <summary>
		/// Keeps the previewed letters as board letters and takes them from the rack.
		/// </summary>
		private void OnApplyClick(object sender, EventArgs e)
		{
			if (this.boardBeforePreview[0, 0] == '\0')
				return;
			// Squares that were empty in the copy but hold a letter now are the ones the preview
			// filled.
			char[,] before = this.boardBeforePreview;
			this.boardBeforePreview = new char[15, 15];
			List<TextBox> tray = new List<TextBox>(this.GetTray());
			for (int row = 0; row < 15; row++)
				for (int col = 0; col < 15; col++)
					if (before[row, col] == '_' && this.boardLetters[row, col] != '_')
					{
						// Removes one rack tile per placed letter. Each box is used at most once,
						// so a word with two equal new letters empties two boxes.
						foreach (TextBox box in tray)
							if (box.Text == this.boardLetters[row, col].ToString())
							{
								box.Text = String.Empty;
								tray.Remove(box);
								break;
							}
						this.PaintCell(col, row, false);
					}
			// Old results no longer fit the changed board.
			this.ShowResults(new List<CellInfo>());
			if (Settings.Default.refreshAfterSync)
				this.OnSolveClick(sender, e);
		}

		private void OnUndoPreviewClick(object sender, EventArgs e)
		{
			this.lstWords.SelectedItems.Clear();
			this.EndPreview();
		}

		private void OnResultsClick(object sender, EventArgs e)
		{
			// The window gets the results of the last search.
			new ResultsForm(this.solutions).Show(this);
		}

		private void OnSettingsSaving(object sender, CancelEventArgs e)
		{
			// Settings are being saved, perhaps with new colours, so every square and swatch is
			// repainted.
			this.InitializeCells();
			if (this.settingsReloaded != null)
				this.settingsReloaded(this, EventArgs.Empty);
			// A new search runs only when the option is set and an earlier search found something.
			if (Settings.Default.refreshAfterReload && this.solutions.Count > 0)
				this.OnSolveClick(sender, e);
		}

		private void OnLanguageChanged(object sender, EventArgs e)
		{
			this.ApplyTexts();
			if (this.languageChanged != null)
				this.languageChanged(this, EventArgs.Empty);
		}

		private void OnViewDisposed(object sender, EventArgs e)
		{
			// Pairs with the subscription in Initialize.
			Settings.Default.SettingsSaving -= this.OnSettingsSaving;
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The handler on the static Localizer event is removed here. The settings handler
				// is removed in OnViewDisposed.
				Localizer.LanguageChanged -= this.OnLanguageChanged;
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
	}
}
