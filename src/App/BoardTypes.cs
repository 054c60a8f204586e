/*
 * Holds the board pattern tables, the Tr letter set and the small types the board screens work
 * with. Two IGameSettings classes each fill a Hashtable in their constructor, mapping square keys
 * looked up from EmbeddedData to ScoreLevel premiums, and return that same table with a fixed
 * GamePatterns value. BoardLayout takes the premium table from an IGameState and answers premium
 * and label queries by square name. LetterDistribution builds the Tr tiles and letter values once,
 * in static tables. CellInfo holds one placed word with its equality rules, ListViewItemComparer
 * orders list rows by one column, and LoadingPanel lays out a progress display.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Scrabble.Bricks.Enums;

namespace App
{
	/// <summary>
	/// Premium table for the Literati pattern. The constructor fills one Hashtable from square keys
	/// to ScoreLevel values, and every later call reads that same table.
	/// </summary>
	public sealed class LetterClassTable : IGameSettings
	{
		/// <summary>
		/// Maps a square key to its ScoreLevel. A square with no entry has no premium.
		/// </summary>
		private readonly Hashtable bonusSquares;

		public LetterClassTable()
		{
			// Each AddEntry pairs one looked-up key with one premium. Callers look keys up by the
			// names BoardLayout.GetCellName builds, so a key that does not match such a name is
			// never found.
			Hashtable table = new Hashtable();
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(7268), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19591), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19600), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17905), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4248), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5048), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5068), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4400), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(7219), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19609), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17916), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4288), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4352), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4308), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4328), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19618), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4451), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4489), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19627), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4961), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4616), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4674), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5165), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19638), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19647), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4970), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4625), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4683), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5176), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19658), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4460), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4498), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19667), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4317), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4339), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4297), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4363), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17883), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19678), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(7462), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4257), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5057), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5077), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4411), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17894), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19689), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(19700), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(7405), ScoreLevel.TripleWord);
			// The field is assigned only after every entry is added, so it never holds a
			// half-filled table.
			bonusSquares = table;
		}

		/// <summary>
		/// Returns the stored instance, not a copy. A caller that changes its entries changes them
		/// for every later lookup through this settings object.
		/// </summary>
		public Hashtable GetPremiumSquares()
		{
			return bonusSquares;
		}

		/// <summary>
		/// A fixed pattern tag for this table. WordListLoader.Pattern returns it unchanged while
		/// this object is its settings.
		/// </summary>
		public GamePatterns GetPattern()
		{
			return GamePatterns.Literati;
		}
	}

	public sealed partial class LoadingPanel : Panel
	{
		/// <summary>
		/// Used here only for its size: the progress bar's left edge comes from the picture box's
		/// width, and its top from half its height.
		/// </summary>
		private PictureBox pictureBox;

		private Label messageLabel;

		private Timer timer;

		private IContainer components;

		private Label titleLabel;

		private ProgressBar progressBar;

		private Button cancelButton;

		/// <summary>
		/// Set to 0 in the constructor, before the first SetProgress(0) call.
		/// </summary>
		private int progress;

		private EventHandler completedHandler;

		/// <summary>
		/// The steps run in this order: designer setup and labels, then the four controls join the
		/// panel, the cancel button is placed at (223, 1) and brought forward, the progress bar
		/// gets its place, and the timer starts last.
		/// </summary>
		public LoadingPanel()
		{
			InitializeComponent();
			InitializeLabels();
			progress = 0;
			// All four controls join the panel's own collection before any of them is moved. The
			// layout below therefore works on controls that are already inside the panel.
			ControlAdder.Add(ControlCollectionReader.GetControls(this), titleLabel);
			ControlAdder.Add(ControlCollectionReader.GetControls(this), messageLabel);
			ControlAdder.Add(ControlCollectionReader.GetControls(this), progressBar);
			ControlAdder.Add(ControlCollectionReader.GetControls(this), cancelButton);
			LocationSetter.SetLocation(cancelButton, new Point(223, 1));
			// Brought to the front so the button is drawn above any control that overlaps it near
			// the top edge.
			ControlOrderer.BringToFront(cancelButton);
			SetProgress(0);
			// This is where a picture box centred across the panel would begin. For example, a
			// panel 300 wide and a picture box 100 wide give 150 - 50 = 100.
			int left = WidthReader.GetWidth(this) / 2 - WidthReader.GetWidth(pictureBox) / 2;
			// Halfway down the space left under the title height, then half the picture box height
			// lower. Panel 200, title 20 and picture box 60 give (200 - 20) / 2 + 60 / 2 = 90 + 30
			// = 120. Integer division drops any half pixel.
			int top = (HeightReader.GetHeight(this) - HeightReader.GetHeight(titleLabel)) / 2 + HeightReader.GetHeight(pictureBox) / 2;
			LocationSetter.SetLocation(progressBar, new Point(left, top));
			TimerStarter.Start(timer);
		}

		/// <summary>
		/// The timer is released before the panel and whatever the disposing flag is; only
		/// base.Dispose receives the flag.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			TimerDisposer.Release(timer);
			base.Dispose(disposing);
		}
	}

	public sealed partial class CellInfo
	{
		/// <summary>
		/// The word's first square. GetCellValue steps from here one square per letter.
		/// </summary>
		private TableLayoutPanelCellPosition position;

		private string name;

		/// <summary>
		/// GetCellValue reads Standard as moving along columns and Special as moving along rows.
		/// Any other kind keeps every letter on the first square.
		/// </summary>
		private PatternKind kind;

		/// <summary>
		/// Set only by the constructor and has no setter, so GetScore always returns the value
		/// given at construction.
		/// </summary>
		private int score;

		/// <summary>
		/// Stored and returned as set. Nothing in this type reads it.
		/// </summary>
		private string bonuses;

		/// <summary>
		/// Returned by ScoreSum. It is 0 until ExtraScore is set.
		/// </summary>
		private int extraScore;

		private int letterUsage;

		public string Bonuses
		{
			get
			{
				return bonuses;
			}
			set
			{
				bonuses = value;
			}
		}

		public int ExtraScore
		{
			get
			{
				return extraScore;
			}
			set
			{
				extraScore = value;
			}
		}

		public int LetterUsage
		{
			get
			{
				return letterUsage;
			}
			set
			{
				letterUsage = value;
			}
		}

		public TableLayoutPanelCellPosition Position
		{
			get
			{
				return position;
			}
			set
			{
				position = value;
			}
		}

		public PatternKind Kind
		{
			get
			{
				return kind;
			}
			set
			{
				kind = value;
			}
		}

		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		/// <summary>
		/// Gives the same string as Name and ToString. GetCellValue reads the letters through this
		/// method.
		/// </summary>
		public string GetWord()
		{
			return name;
		}

		public int GetScore()
		{
			return score;
		}

		/// <summary>
		/// What the placement earns beside its word score: the scores of the cross words it makes
		/// and the bonus for using the whole rack.
		/// </summary>
		public int ScoreSum()
		{
			return extraScore;
		}

		/// <summary>
		/// Score, Bonuses, ExtraScore and LetterUsage play no part. Two placements of the same
		/// word, on the same square and of the same kind, are therefore equal even when their
		/// scores differ. Position uses the struct's == operator, which compares column and row.
		/// </summary>
		private static bool AreEqual(CellInfo first, CellInfo second)
		{
			return first.Name == second.Name && first.Kind == second.Kind && first.Position == second.Position;
		}

		/// <summary>
		/// Position, Kind and Name go through their properties and the score into its field;
		/// none of the arguments is checked here.
		/// </summary>
		public CellInfo(TableLayoutPanelCellPosition cellPosition, string cellName, PatternKind cellKind, int cellScore)
		{
			Position = cellPosition;
			Kind = cellKind;
			Name = cellName;
			score = cellScore;
		}

		public override string ToString()
		{
			return name;
		}

		/// <summary>
		/// Null and objects of any other type are unequal. The as-cast turns a wrong type into null
		/// instead of throwing.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			CellInfo other = obj as CellInfo;
			if (other == null)
			{
				return false;
			}
			return AreEqual(this, other);
		}

		/// <summary>
		/// XORs the name hash, the kind's integer value, the column and the row, which are the same
		/// three values Equals compares, so equal cells hash alike. XOR is symmetric: the same word
		/// and kind at column 2, row 5 and at column 5, row 2 get one hash, and Equals then tells
		/// them apart.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = StringHasher.Hash(Name) ^ (int)Kind;
			// A property cannot be passed by ref, so each reader gets a local copy of Position.
			TableLayoutPanelCellPosition columnPosition = Position;
			int combined = hash ^ CellColumnReader.Read(ref columnPosition);
			TableLayoutPanelCellPosition rowPosition = Position;
			return combined ^ CellRowReader.Read(ref rowPosition);
		}
	}

	/// <summary>
	/// IComparer for ListView rows. It compares the text of one column, either as text or after
	/// parsing, and Order sets the sign of the result.
	/// </summary>
	public sealed class ListViewItemComparer : IComparer
	{
		/// <summary>
		/// Made with the default constructor, which uses the current culture. Text columns
		/// therefore sort without regard to letter case.
		/// </summary>
		private readonly CaseInsensitiveComparer comparer;

		private int sortColumn;

		private SortOrder sortOrder;

		public int SortColumn
		{
			get
			{
				return sortColumn;
			}
			set
			{
				sortColumn = value;
			}
		}

		public SortOrder Order
		{
			get
			{
				return sortOrder;
			}
			set
			{
				sortOrder = value;
			}
		}

		/// <summary>
		/// Column 0 and SortOrder.None are written through the writer helpers before the comparer
		/// is created.
		/// </summary>
		public ListViewItemComparer()
		{
			SortColumnWriter.Write(this, 0);
			SortOrderWriter.Write(this, SortOrder.None);
			comparer = new CaseInsensitiveComparer();
		}

		/// <summary>
		/// Runs the parameterless constructor first, so the comparer and the order exist before the
		/// column is replaced.
		/// </summary>
		public ListViewItemComparer(int column)
			: this()
		{
			SortColumnWriter.Write(this, column);
		}

		/// <summary>
		/// Both arguments are cast to ListViewItem, so any other object throws
		/// InvalidCastException.
		/// </summary>
		public int Compare(object x, object y)
		{
			int result;
			ListViewItem first = (ListViewItem)x;
			ListViewItem second = (ListViewItem)y;
			// Columns 0, 3 and 4 are compared as text. Every other column goes through
			// NumberParser first.
			if (SortColumnReader.Read(this) == 0 || (SortColumnReader.Read(this) == 3 || SortColumnReader.Read(this) == 4))
			{
				result = ComparerInvoker.Compare(comparer, SubItemTextReader.Read(SubItemIndexer.Get(SubItemsReader.Read(first), SortColumnReader.Read(this))), SubItemTextReader.Read(SubItemIndexer.Get(SubItemsReader.Read(second), SortColumnReader.Read(this))));
			}
			else
			{
				// Compares the parsed values instead of the texts. With texts 12 and 9, text order
				// puts 12 first, while numbers 12 and 9 put 9 first when sorting Ascending.
				result = ComparerInvoker.Compare(comparer, NumberParser.Parse(SubItemTextReader.Read(SubItemIndexer.Get(SubItemsReader.Read(first), SortColumnReader.Read(this)))), NumberParser.Parse(SubItemTextReader.Read(SubItemIndexer.Get(SubItemsReader.Read(second), SortColumnReader.Read(this)))));
			}
			if (SortOrderReader.Read(this) == SortOrder.Ascending)
			{
				return result;
			}
			// Descending negates the same result, so the rows sort in reverse.
			if (SortOrderReader.Read(this) == SortOrder.Descending)
			{
				return -result;
			}
			// Any other order, such as None, makes every pair compare equal, so the rows get no
			// particular order.
			return 0;
		}
	}

	/// <summary>
	/// Tells which premium and which label belong to a square, using the premium table of the
	/// IGameState given at construction. It also holds the star square's column and row.
	/// </summary>
	public sealed class BoardLayout
	{
		private IGameState gameState;

		/// <summary>
		/// Keyed by square names as GetCellName builds them. The constructor replaces it with the
		/// state's table.
		/// </summary>
		private Hashtable cells;

		/// <summary>
		/// Display text for each ScoreLevel. The four premiums pass through Localizer.Translate,
		/// while the Star entry is stored as looked up, without translation.
		/// </summary>
		private readonly Hashtable levelLabels;

		/// <summary>
		/// Set to -1 at construction, which is outside any 0-based column. StarRow starts the same
		/// way.
		/// </summary>
		private int starColumn;

		private int starRow;

		public int StarColumn
		{
			get
			{
				return starColumn;
			}
			set
			{
				starColumn = value;
			}
		}

		public int StarRow
		{
			get
			{
				return starRow;
			}
			set
			{
				starRow = value;
			}
		}

		/// <summary>
		/// The premium table is read from the state once, here. The cells field is never reassigned
		/// afterwards, so GetLevel keeps using that table even if the state later returns a
		/// different one.
		/// </summary>
		public BoardLayout(IGameState state)
		{
			cells = new Hashtable();
			Hashtable labels = new Hashtable();
			HashtableWriter.AddEntry(labels, ScoreLevel.TripleWord, Localizer.Translate(EmbeddedData.Lookup(51)));
			HashtableWriter.AddEntry(labels, ScoreLevel.DoubleWord, Localizer.Translate(EmbeddedData.Lookup(46)));
			HashtableWriter.AddEntry(labels, ScoreLevel.DoubleLetter, Localizer.Translate(EmbeddedData.Lookup(36)));
			HashtableWriter.AddEntry(labels, ScoreLevel.TripleLetter, Localizer.Translate(EmbeddedData.Lookup(41)));
			HashtableWriter.AddEntry(labels, ScoreLevel.Star, EmbeddedData.Lookup(56));
			levelLabels = labels;
			// The premium squares come from the state argument; gameState is only stored on the
			// last line.
			cells = state.PremiumSquares;
			StarColumnWriter.Write(this, -1);
			StarRowWriter.Write(this, -1);
			gameState = state;
		}

		/// <summary>
		/// A square's name: its column letter and its row number from 1, such as H8.
		/// </summary>
		public static string GetCellName(int column, int row)
		{
			// The column letter is 'A' plus the column index, and rows count from 1: column 0, row
			// 14 gives A15. The char addition has no upper bound, so column 26 gives '[' instead
			// of a letter.
			return (char)('A' + column) + (row + 1).ToString();
		}

		/// <summary>
		/// The premium of a square in the pattern's table, or null where it has none.
		/// </summary>
		public object GetLevel(int column, int row)
		{
			// A missing key gives null rather than an exception, so off-board coordinates need no
			// separate check as long as the table has no entry for their names.
			return cells[GetCellName(column, row)];
		}

		/// <summary>
		/// A level with no entry here gives null, and the cast to string accepts that null.
		/// </summary>
		public string GetLabel(ScoreLevel level)
		{
			return (string)levelLabels[level];
		}
	}

	/// <summary>
	/// The Tr letter set, built once by the static constructor: a LetterTile list with two numbers
	/// per letter, and a Hashtable from each letter to its value. WordListLoader uses these for
	/// GameLanguage.Tr instead of TileData.
	/// </summary>
	internal static class LetterDistribution
	{
		private const string alphabet = "ABCÇDEFGĞHIİJKLMNOÖPRSŞTUÜVYZ";

		private static readonly List<LetterTile> tiles;

		/// <summary>
		/// Maps each letter to its value, keyed by upper-case char. A character with no key, such
		/// as a lower-case letter, reads as null.
		/// </summary>
		private static readonly Hashtable letterScores;

		private static readonly Hashtable bonusSquares;

		internal static List<LetterTile> Tiles
		{
			get
			{
				return tiles;
			}
		}

		internal static Hashtable LetterScores
		{
			get
			{
				return letterScores;
			}
		}

		static LetterDistribution()
		{
			// For all 29 letters, each tile's third argument equals that letter's value in the
			// score table below. GetLetterValue reads the table, not the tiles, so a changed value
			// must be changed in both places. The second arguments add up to 98.
			List<LetterTile> tileList = TileListFactory.Create();
			TileListAdder.Add(tileList, new LetterTile('A', 12, 1));
			TileListAdder.Add(tileList, new LetterTile('B', 2, 3));
			TileListAdder.Add(tileList, new LetterTile('C', 2, 4));
			TileListAdder.Add(tileList, new LetterTile('Ç', 2, 4));
			TileListAdder.Add(tileList, new LetterTile('D', 2, 3));
			TileListAdder.Add(tileList, new LetterTile('E', 8, 1));
			TileListAdder.Add(tileList, new LetterTile('F', 1, 7));
			TileListAdder.Add(tileList, new LetterTile('G', 1, 5));
			TileListAdder.Add(tileList, new LetterTile('Ğ', 1, 8));
			TileListAdder.Add(tileList, new LetterTile('H', 1, 5));
			TileListAdder.Add(tileList, new LetterTile('I', 4, 2));
			TileListAdder.Add(tileList, new LetterTile('İ', 7, 1));
			TileListAdder.Add(tileList, new LetterTile('J', 1, 10));
			TileListAdder.Add(tileList, new LetterTile('K', 7, 1));
			TileListAdder.Add(tileList, new LetterTile('L', 7, 1));
			TileListAdder.Add(tileList, new LetterTile('M', 4, 2));
			TileListAdder.Add(tileList, new LetterTile('N', 5, 1));
			TileListAdder.Add(tileList, new LetterTile('O', 3, 2));
			TileListAdder.Add(tileList, new LetterTile('Ö', 1, 7));
			TileListAdder.Add(tileList, new LetterTile('P', 1, 5));
			TileListAdder.Add(tileList, new LetterTile('R', 6, 1));
			TileListAdder.Add(tileList, new LetterTile('S', 3, 2));
			TileListAdder.Add(tileList, new LetterTile('Ş', 2, 4));
			TileListAdder.Add(tileList, new LetterTile('T', 5, 1));
			TileListAdder.Add(tileList, new LetterTile('U', 3, 2));
			TileListAdder.Add(tileList, new LetterTile('Ü', 2, 3));
			TileListAdder.Add(tileList, new LetterTile('V', 1, 7));
			TileListAdder.Add(tileList, new LetterTile('Y', 2, 3));
			TileListAdder.Add(tileList, new LetterTile('Z', 2, 4));
			tiles = tileList;
			// The entries use char keys, so lookups must pass a char: a one-letter string is a
			// different key and finds nothing.
			Hashtable scores = HashtableFactory.Create();
			HashtableWriter.AddEntry(scores, 'A', 1);
			HashtableWriter.AddEntry(scores, 'B', 3);
			HashtableWriter.AddEntry(scores, 'C', 4);
			HashtableWriter.AddEntry(scores, 'Ç', 4);
			HashtableWriter.AddEntry(scores, 'D', 3);
			HashtableWriter.AddEntry(scores, 'E', 1);
			HashtableWriter.AddEntry(scores, 'F', 7);
			HashtableWriter.AddEntry(scores, 'G', 5);
			HashtableWriter.AddEntry(scores, 'Ğ', 8);
			HashtableWriter.AddEntry(scores, 'H', 5);
			HashtableWriter.AddEntry(scores, 'I', 2);
			HashtableWriter.AddEntry(scores, 'İ', 1);
			HashtableWriter.AddEntry(scores, 'J', 10);
			HashtableWriter.AddEntry(scores, 'K', 1);
			HashtableWriter.AddEntry(scores, 'L', 1);
			HashtableWriter.AddEntry(scores, 'M', 2);
			HashtableWriter.AddEntry(scores, 'N', 1);
			HashtableWriter.AddEntry(scores, 'O', 2);
			HashtableWriter.AddEntry(scores, 'Ö', 7);
			HashtableWriter.AddEntry(scores, 'P', 5);
			HashtableWriter.AddEntry(scores, 'R', 1);
			HashtableWriter.AddEntry(scores, 'S', 2);
			HashtableWriter.AddEntry(scores, 'Ş', 4);
			HashtableWriter.AddEntry(scores, 'T', 1);
			HashtableWriter.AddEntry(scores, 'U', 2);
			HashtableWriter.AddEntry(scores, 'Ü', 3);
			HashtableWriter.AddEntry(scores, 'V', 7);
			HashtableWriter.AddEntry(scores, 'Y', 3);
			HashtableWriter.AddEntry(scores, 'Z', 4);
			letterScores = scores;
			Hashtable squares = HashtableFactory.Create();
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4164), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4173), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4182), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4193), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4202), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4213), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4224), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4235), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4248), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4257), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4268), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4277), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4288), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4297), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4308), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4317), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4328), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4339), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4352), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4363), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4376), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4387), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4400), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4411), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4424), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4433), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4442), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4451), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4460), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4469), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4480), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4489), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4498), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4507), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4518), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4529), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4540), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4549), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4560), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4569), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4578), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4587), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4596), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4607), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4616), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4625), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4634), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4645), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4654), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4665), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4674), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4683), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4692), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4703), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4714), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4725), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4738), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4749), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4760), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(4771), ScoreLevel.DoubleLetter);
			bonusSquares = squares;
		}
	}

	/// <summary>
	/// Column, row and letter of one tile on the board. All three can be changed after
	/// construction.
	/// </summary>
	public sealed class LetterPosition
	{
		private int column;

		private int row;

		private char letter;

		public int Column
		{
			get
			{
				return column;
			}
			set
			{
				column = value;
			}
		}

		public int Row
		{
			get
			{
				return row;
			}
			set
			{
				row = value;
			}
		}

		public char Letter
		{
			get
			{
				return letter;
			}
			set
			{
				letter = value;
			}
		}

		/// <summary>
		/// Each value goes through a setter helper. None of the arguments is checked, so negative
		/// or off-board coordinates are kept as given.
		/// </summary>
		public LetterPosition(int letterColumn, int letterRow, char letterChar)
		{
			LetterColumnSetter.Set(this, letterColumn);
			LetterRowSetter.Set(this, letterRow);
			LetterCharSetter.Set(this, letterChar);
		}
	}

	/// <summary>
	/// Premium table for the Wordfeud pattern, built and returned the same way as
	/// LetterClassTable's: filled once in the constructor and the same instance returned on each
	/// call.
	/// </summary>
	public sealed class LetterKindTable : IGameSettings
	{
		private readonly Hashtable bonusSquares;

		public LetterKindTable()
		{
			// Entries can be added in any order, since lookups go by square name through the
			// Hashtable.
			Hashtable table = new Hashtable();
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4164), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4540), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4173), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4549), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4182), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4952), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4961), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4970), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4979), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4990), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4999), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5008), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5017), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4578), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17604), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4587), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17613), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4596), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17635), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17653), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5028), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17664), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17847), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5037), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5048), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17856), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17684), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5057), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4193), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4645), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4654), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4202), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5068), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4862), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4871), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5077), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5088), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17874), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17731), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5097), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17740), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17762), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4703), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17786), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4714), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(17797), ScoreLevel.TripleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4725), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5108), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5119), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5130), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5141), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5154), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5165), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5176), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(5187), ScoreLevel.DoubleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4213), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4760), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4224), ScoreLevel.TripleWord);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4771), ScoreLevel.DoubleLetter);
			HashtableWriter.AddEntry(table, EmbeddedData.Lookup(4235), ScoreLevel.TripleWord);
			bonusSquares = table;
		}

		/// <summary>
		/// Returns the stored table, not a copy, so changes made by a caller stay for later
		/// lookups.
		/// </summary>
		public Hashtable GetPremiumSquares()
		{
			return bonusSquares;
		}

		/// <summary>
		/// WordListLoader.Pattern returns this tag while this table is its settings.
		/// </summary>
		public GamePatterns GetPattern()
		{
			return GamePatterns.Wordfeud;
		}
	}
}
