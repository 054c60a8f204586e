using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Scrabble.Bricks.Enums;

namespace App
{
	/// <summary>
	/// Game board user control
	/// </summary>
	public sealed partial class DocumentView : UserControl
	{
		#region Constants

		/// <summary>
		/// Fifteen characters, the same count as the rows and columns of the 15×15 board arrays.
		/// </summary>
		private const string WordScrabbleWords = "ABCDEFGHIJKLMNO";

		#endregion

		#region Private instance fields

		// Gamming variables
		private readonly ListViewItemComparer itemComparer = new ListViewItemComparer(1);
		private readonly Object syncRoot = new Object();
		private IGameState gameState;
		private LoadingPanel loadingPanel;
		private BoardLayout boardLayout;

		// Board variables
		private char[,] cornerOfBoard = new char[15, 15];
		/// <summary>
		/// Same 15×15 shape as cornerOfBoard, but the constructor leaves this one at the '\0' a new
		/// char array holds.
		/// </summary>
		private char[,] cornerOfClone = new char[15, 15];
		private List<string> wordsList = new List<string>();
		private string foundWord = String.Empty;
		/// <summary>
		/// Unlike foundWord, these start null, so Title and LastPath return null until set.
		/// </summary>
		private string currentWord;
		private string gameTitle;
		private string lastPath;
		private bool running;
		private bool isUpper;
		private bool isAlone;
		private List<CellInfo> foundLetters = new List<CellInfo>();
		private string shuffleText = String.Empty;

		private EventHandler settingsReloaded = null;

		private EventHandler languageChanged = null;

		private EventHandler flickBoardItem = null;

		#endregion

		#region Controls

		private IContainer components;
		private TableLayoutPanel tlpColumnLetters;
		/// <summary>
		/// txtCell001 to txtCell225 make 225 boxes, the same count as the 15×15 squares of the
		/// board arrays.
		/// </summary>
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
		private Button button1;
		private Panel panel1;
		private TextBox txtTray1;
		private TextBox txtTray2;
		private TextBox txtTray3;
		private TextBox txtTray4;
		private TextBox txtTray5;
		private TextBox txtTray6;
		private TextBox txtTray7;
		private Panel panel2;
		private Button button2;
		private Button button3;
		private Button button4;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private BackgroundWorker backgroundWorker1;
		private Button button5;
		private TextBox textBox1;
		private ListView lstWords;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private Label label1;
		private ToolTip toolTips;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ContextMenuStrip contextMenuStrip2;
		private Label label2;
		private ContextMenuStrip contextMenuStrip3;
		private ToolStripMenuItem toolStripMenuItem2;
		private Button button6;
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
		private ListView listView1;
		private Panel panel9;
		private Button button7;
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
		private Button button8;
		private Button button9;
		private Button button10;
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

			// state must not be null, because GetLanguage and GetPattern are called on it below.
			this.gameState = state;
			this.boardLayout = new BoardLayout(state);
			this.lblLanguage.Text = Convert.ToString(state.Language);
			// The label is sized to the measured pixel width of its text in its own font, so a
			// longer language name widens it.
			Size size = TextRenderer.MeasureText(this.lblLanguage.Text, this.lblLanguage.Font);
			this.lblLanguage.Width = size.Width;
			// This shows the pattern's enum name, while the combo below selects by its numeric
			// value.
			this.lblPattern.Text = state.Patterns.ToString();
			foreach (string value in Enum.GetNames(typeof(GamePatterns)))
				this.cbxPatterns.Items.Add(value);
			// The index equals the enum value only while GamePatterns runs 0, 1, 2… in order and
			// the combo held no items before this loop.
			this.cbxPatterns.SelectedIndex = Convert.ToInt32(state.Patterns);
			Control.CheckForIllegalCrossThreadCalls = false;
			// -2 sizes the column to its header text, or makes a last column fill the remaining
			// width. Columns[4] needs at least five columns, else ArgumentOutOfRangeException.
			this.lstWords.Columns[4].Width = -2;

			// Reset variables for new game
			for (int row = 0; row < 15; row++)
				for (int col = 0; col < 15; col++)
					this.cornerOfBoard.SetValue('_', row, col);

			// Keep this after the fill loop: at this point every cornerOfBoard square holds '_'.
			this.ResetBoardLetters();
			// Index 14 is the last of 15 columns. Whether 40 means pixels or percent depends on
			// that column's SizeType.
			this.tlpColumnLetters.ColumnStyles[14].Width = 40f;
			this.InitializeCells();
			// The sorter is attached before InitializeWordList fills the list, so added rows
			// follow the comparer's order. Setting it also sorts any rows already present.
			this.lstWords.ListViewItemSorter = this.itemComparer;
			this.InitializeWordList();

			// Subscribed last, once all controls are set up. The event is static, so it keeps this
			// view reachable for as long as the handler stays attached.
			Localizer.LanguageChanged += this.OnLanguageChanged;
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is non-null only when the designer created container-owned components.
			// base.Dispose must still run in every case.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
	}
}
