/*
 * Windows Forms code for a word game. At startup, types load an embedded assembly and a byte array
 * from the executable's manifest resources. Localizer picks the culture and resource manager from
 * saved settings. The main docking window, word list, help, notes, shapes and document forms each
 * build their controls in InitializeComponent. TileData, TileSetOne and TileSetTwo build tables of
 * letter counts, letter values and premium squares whose keys come from EmbeddedData.Lookup, which
 * gives the same text for a given id wherever it is called, so keys built in different tables
 * agree. StreamCache.ReadAll is the one shared path that turns a resource stream into a byte
 * array.
 */
#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using WeifenLuo.WinFormsUI.Docking;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;
using Timer = System.Windows.Forms.Timer;

[assembly: AssemblyVersion("1.2.5.0")]
namespace App
{
	/// <summary>
	/// Loads an assembly from this executable's own manifest resources once, when the runtime runs
	/// the static constructor.
	/// </summary>
	internal sealed class EmbeddedAssemblyLoader
	{
		static EmbeddedAssemblyLoader()
		{
			if (loadedAssembly != null)
			{
				return;
			}
			Assembly assembly = AssemblyLocator.GetExecutingAssembly();
			// The resource name to look for is built from the executing assembly's own name, so
			// renaming the assembly changes which resource is loaded.
			string toFind = ResourceNameBuilder.Build(AssemblyInfoReader.GetName(assembly));
			// Only the first manifest name that NameMatcher accepts is used; the break ends the
			// scan, and when nothing matches, loadedAssembly stays null and no error is raised.
			foreach (string text in ManifestNameReader.GetNames(assembly))
			{
				if (NameMatcher.Matches(toFind, text))
				{
					// The stream is opened by the built name toFind, not by the matched text, so
					// the built name itself must exist as a resource.
					Stream manifestResourceStream = ResourceStreamOpener.Open(assembly, toFind);
					// The whole resource is copied into memory first because the loader is given a
					// byte array rather than a stream.
					byte[] bytes = StreamCache.ReadAll(manifestResourceStream);
					loadedAssembly = AssemblyLoader.Load(bytes);
					break;
				}
			}
		}

		private static readonly Assembly loadedAssembly;
	}

	public static partial class Localizer
	{
		/// <summary>
		/// Runs once before any Localizer member is used. It reads the saved application language,
		/// maps it to a culture and binds the resource manager to the assembly that holds
		/// MainForm2, so translations come from that assembly's resources.
		/// </summary>
		static Localizer()
		{
			IsLanguageLocked = false;
			AppLanguage language = (AppLanguage)EnumParser.Parse(typeof(AppLanguage), AppLanguageSource.GetLanguage(Settings.GetSettings()));
			string cultureName = GetCultureName(language);
			culture = CultureFactory.Create(cultureName);
			resourceManager = ResourceManagerFactory.Create(EmbeddedData.Lookup(74), TypeAssemblyReader.GetAssembly(typeof(MainForm2)));
		}

		public static bool IsLanguageLocked;

		private static readonly ResourceManager resourceManager;

		/// <summary>
		/// Not readonly, unlike resourceManager, so the culture can be replaced after startup while
		/// the resource manager stays fixed.
		/// </summary>
		private static CultureInfo culture;

		/// <summary>
		/// Backing delegate for the static LanguageChanged event; because it is static, each
		/// subscriber stays referenced until it unsubscribes.
		/// </summary>
		private static EventHandler languageChanged;
	}

	public sealed partial class MainForm2 : Form
	{
		public MainForm2()
		{
			// Components are created first, so docking setup and the language hookup below work on
			// a form whose controls already exist.
			this.InitializeComponent();
			// The High priority class applies to the whole process and every thread in it, not
			// only to this form.
			ProcessPriorityController.SetPriority(CurrentProcessProvider.GetCurrentProcess(), ProcessPriorityClass.High);
			this.InitializeDocking();
			// Subscribing to a static event means Localizer holds a reference to this form while
			// the subscription lasts.
			Localizer.LanguageChanged += new EventHandler(this.OnLanguageChanged);
		}

		/// <summary>
		/// The components container is disposed only on an explicit Dispose call (disposing true);
		/// on the finalizer path, only the base class cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					ComponentDisposer.Dispose(components);
				}
			}
			base.Dispose(disposing);
		}

		private IContainer components;

		private MenuStrip menuStrip;

		private ToolStripMenuItem fileMenuItem;

		private ToolStripMenuItem newBoardMenuItem;

		private ToolStripSeparator separator1;

		private ToolStripMenuItem openBoardMenuItem;

		private Timer startTimer;

		private Timer timer2;

		private ToolStripMenuItem exitMenuItem;

		private ToolStripMenuItem toolsMenuItem;

		private ToolStripMenuItem wordListMenuItem;

		private ToolStripMenuItem notesMenuItem;

		private ToolStripSeparator separator2;

		private ToolStripMenuItem optionsMenuItem;

		private ToolStripMenuItem chooserMenuItem;

		private OpenFileDialog openFileDialog;

		private ToolStripMenuItem helpMenuItem;

		private ToolStripMenuItem guideMenuItem;

		private ToolStripSeparator separator3;

		private ToolStripMenuItem aboutMenuItem;

		private ToolStripMenuItem windowMenuItem;

		private DockPanel dockPanel;

		private ToolStripMenuItem closeBoardMenuItem;

		private ToolStripMenuItem closeAllMenuItem;

		private ToolTip toolTip;

		private bool toggleState;

		private WordListForm wordListForm;

		private ShapesForm shapesForm;
	}

	public sealed partial class ShapesForm : Form
	{
		public ShapesForm()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					ComponentDisposer.Dispose(components);
				}
			}
			base.Dispose(disposing);
		}

		private IContainer components;

		private TabControlEx tabControl;

		private TabPage tabPage1;

		private TabPage tabPage2;

		private TabPage tabPage3;

		private TabPage tabPage4;

		private TabPage tabPage5;

		private TabPage tabPage6;

		private TabPage tabPage7;

		private Panel buttonPanel;

		private Button previousButton;

		private Button nextButton;

		private ToolTip toolTip;

		private ShapeControl.ShapeControl shape1;

		private ShapeControl.ShapeControl shape2;

		private ShapeControl.ShapeControl shape3;

		private ShapeControl.ShapeControl shape4;

		private ShapeControl.ShapeControl shape5;

		private ShapeControl.ShapeControl shape6;

		private ShapeControl.ShapeControl shape7;

		private ShapeControl.ShapeControl shape8;

		private ShapeControl.ShapeControl shape9;
	}

	/// <summary>
	/// Holds one byte array read from a manifest resource at type initialization, plus Lookup,
	/// which turns numeric ids into the text keys and resource names used throughout this code.
	/// </summary>
	internal sealed class EmbeddedData
	{
		static EmbeddedData()
		{
			if (Data == null)
			{
				Assembly executingAssembly = AssemblyLocator.GetExecutingAssembly();
				// The resource name is the built assembly name combined with itself by
				// PathCombiner; if the opener yields null, ReadAll returns null and Data stays
				// null.
				Stream manifestResourceStream = ResourceStreamOpener.Open(executingAssembly, PathCombiner.Combine(ResourceNameBuilder.Build(AssemblyInfoReader.GetName(executingAssembly)), ResourceNameBuilder.Build(AssemblyInfoReader.GetName(executingAssembly))));
				Data = StreamCache.ReadAll(manifestResourceStream);
			}
		}

		internal static readonly byte[] Data;

		/// <summary>
		/// Stands for a string of the original build's encoded table. This build decodes nothing:
		/// it answers the id itself as invariant text, distinct and non-null for every id.
		/// </summary>
		internal static string Lookup(int id)
		{
			// For example, Lookup(4164) gives "4164"; the invariant culture keeps the digits free
			// of locale-specific formatting.
			return id.ToString(CultureInfo.InvariantCulture);
		}
	}

	public sealed partial class HelpForm : Form
	{
		public HelpForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Finds the help entry for one title in a language-specific XML resource and shows it, or
		/// shows a translated message when no entry matches.
		/// </summary>
		public HelpForm(string title, GameLanguage language)
		{
			IEnumerable<string> source;
			// The title is held in a HelpRequest so that its MatchesTitle method can serve as the
			// Where filter below.
			HelpRequest request = new HelpRequest();
			request.Title = title;
			this.InitializeComponent();
			this.title = request.Title;
			// The resource name joins a fixed folder key with the language's meanings file name,
			// so each GameLanguage reads its own embedded file.
			string name = PathCombiner.Combine(EmbeddedData.Lookup(4044), TextFilters.GetMeaningsFileName(language));
			Assembly executingAssembly = AssemblyLocator.GetExecutingAssembly();
			Stream manifestResourceStream = ResourceStreamOpener.Open(executingAssembly, name);
			// When the resource is absent, the text box stays empty and the caption is not
			// extended, but FinishLoading still runs.
			if (manifestResourceStream != null)
			{
				using (XmlReader reader = XmlReaderFactory.Create(manifestResourceStream))
				{
					IEnumerable<XElement> elements = TextFilters.ReadElements(reader, EmbeddedData.Lookup(4071));
					// The Where/Select chain is lazy: nothing is read from the XML until ElementAt
					// below, so that call must stay inside this using block while the reader is
					// open.
					source = elements.Where(request.MatchesTitle).Select<XElement, string>(ExtractText);
					// The caption becomes the form's existing text, a separator and the requested
					// title, joined by TitleBuilder.
					TextSetter.SetText(this, TitleBuilder.Build(FormTitleReader.GetText(this), EmbeddedData.Lookup(3965), request.Title));
					TextAppender.Append(this.helpTextBox, Localizer.Translate(EmbeddedData.Lookup(4071)));
					TextAppender.Append(this.helpTextBox, TextSeparatorProvider.GetNewLine());
					TextAppender.Append(this.helpTextBox, TextSeparatorProvider.GetNewLine());
					// ElementAt(0) throws when no element matches the title; any other exception,
					// including one raised while reading the XML during enumeration, also lands in
					// the catch.
					try
					{
						TextAppender.Append(this.helpTextBox, source.ElementAt(0));
					}
					catch
					{
						// SetText replaces the whole box, so the heading and blank lines appended
						// above are dropped in favour of the not-found message.
						TextSetter.SetText(this.helpTextBox, Localizer.Translate(EmbeddedData.Lookup(4086)));
					}
				}
			}
			this.FinishLoading();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					ComponentDisposer.Dispose(components);
				}
			}
			base.Dispose(disposing);
		}

		private string title;

		private IContainer components;

		private RichTextBox helpTextBox;

		private sealed partial class HelpRequest
		{
			public string Title;
		}
	}

	/// <summary>
	/// Static helper that copies a stream into a byte array. The static fields are set in the
	/// static constructor, while ReadAll works only with its own local MemoryStream.
	/// </summary>
	internal sealed class StreamCache
	{
		static StreamCache()
		{
			lowestValue = int.MaxValue;
			highestValue = int.MinValue;
			firstStream = null;
			secondStream = null;
			syncRoot = LockFactory.Create();
		}

		private static MemoryStream firstStream;

		private static MemoryStream secondStream;

		private static object syncRoot;

		private static int lowestValue;

		private static int highestValue;

		/// <summary>
		/// The whole stream as bytes, or null where the stream is missing.
		/// </summary>
		internal static byte[] ReadAll(Stream stream)
		{
			if (stream == null)
			{
				return null;
			}
			using (MemoryStream memory = new MemoryStream())
			{
				// CopyTo reads from the stream's current position to its end, so a partly read
				// stream yields only the remaining bytes; ToArray then returns a new array sized
				// to exactly what was copied.
				stream.CopyTo(memory);
				return memory.ToArray();
			}
		}
	}

	public sealed class TabControlEx : TabControl
	{
		protected override void WndProc(ref Message m)
		{
			// For message id 4904 (TCM_ADJUSTRECT) outside design mode, the result is set to 1 and
			// the base handler is skipped. Every other message goes to the base control.
			if (MessageReader.GetMessageId(ref m) == 4904)
			{
				if (!DesignModeChecker.IsInDesignMode(this))
				{
					MessageResponder.SetResult(ref m, MessageResultFactory.Create(1));
					return;
				}
			}
			base.WndProc(ref m);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					ComponentDisposer.Dispose(components);
				}
			}
			base.Dispose(disposing);
		}

		private IContainer components;
	}

	/// <summary>
	/// Builds, once per process, the tile list, the letter-to-value table and a premium-square
	/// table from fixed arrays.
	/// </summary>
	internal static class TileData
	{
		static TileData()
		{
			// counts[i] and values[i] belong to Alphabet[i]: index 0 gives 'A' with 9 tiles worth
			// 1, and index 16 gives 'Q' with 1 tile worth 10. Both arrays must keep exactly 26
			// entries, because the loops index them by Alphabet.Length. The counts add up to 98
			// tiles.
			int[] counts = { 9, 2, 2, 4, 12, 2, 3, 2, 9, 1, 1, 4, 2, 6, 8, 2, 1, 6, 4, 6, 4, 2, 2, 1, 2, 1 };
			int[] values = { 1, 3, 3, 2, 1, 4, 2, 4, 1, 8, 5, 1, 3, 1, 1, 3, 10, 1, 1, 1, 1, 4, 4, 8, 4, 10 };

			List<LetterTile> tileList = TileListFactory.Create();
			for (int index = 0; index < Alphabet.Length; index++)
			{
				// Each LetterTile gets its letter, count and value in that order, and the list
				// keeps alphabetical order.
				TileListAdder.Add(tileList, new LetterTile(Alphabet[index], counts[index], values[index]));
			}
			tiles = tileList;

			Hashtable valueTable = HashtableFactory.Create();
			for (int index = 0; index < Alphabet.Length; index++)
			{
				// Keys are char values taken from Alphabet, so LetterValues must be looked up with
				// a char such as 'E', which maps to 1; a string key like "E" would not match.
				HashtableWriter.AddEntry(valueTable, Alphabet[index], values[index]);
			}
			letterValues = valueTable;

			Hashtable squares = HashtableFactory.Create();
			// Each call tags every key from Lookup with one ScoreLevel: 8 triple-word, 16
			// double-word, 12 triple-letter and 24 double-letter keys, 60 in all.
			AddSquares(squares, ScoreLevel.TripleWord, 4164, 4173, 4182, 4193, 4202, 4213, 4224, 4235);
			AddSquares(squares, ScoreLevel.DoubleWord, 4248, 4257, 4268, 4277, 4288, 4297, 4308, 4317, 4328, 4339, 4352, 4363, 4376, 4387, 4400, 4411);
			AddSquares(squares, ScoreLevel.TripleLetter, 4424, 4433, 4442, 4451, 4460, 4469, 4480, 4489, 4498, 4507, 4518, 4529);
			AddSquares(squares, ScoreLevel.DoubleLetter, 4540, 4549, 4560, 4569, 4578, 4587, 4596, 4607, 4616, 4625, 4634, 4645, 4654, 4665, 4674, 4683, 4692, 4703, 4714, 4725, 4738, 4749, 4760, 4771);
			premiumSquares = squares;
		}

		/// <summary>
		/// Shared by all four level groups; params lets each call list its ids inline.
		/// </summary>
		private static void AddSquares(Hashtable squares, ScoreLevel level, params int[] keyIds)
		{
			foreach (int keyId in keyIds)
			{
				HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(keyId), level);
			}
		}

		private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

		private static readonly List<LetterTile> tiles;

		private static readonly Hashtable letterValues;

		/// <summary>
		/// Tiles and LetterValues return the shared instances, so a caller that changes them
		/// changes them for every later reader.
		/// </summary>
		internal static List<LetterTile> Tiles
		{
			get
			{
				return tiles;
			}
		}

		internal static Hashtable LetterValues
		{
			get
			{
				return letterValues;
			}
		}

		private static readonly Hashtable premiumSquares;
	}

	internal sealed class Placeholder
	{
	}

	/// <summary>
	/// Platform-invoke declarations for kernel32 and user32, plus the delegate shapes used to call
	/// functions found through GetProcAddress.
	/// </summary>
	internal sealed class NativeMethods
	{
		internal const uint AccessMaskA = 1024U;

		internal const uint AccessMaskB = 64U;

		internal const int ZeroValue = 0;

		private static bool isChecked;

		[DllImport("kernel32.dll", EntryPoint = "SetLastError", ExactSpelling = true)]
		internal static extern void SetLastError(uint errorCode);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = true)]
		internal static extern int CloseHandle(nint handle);

		[DllImport("kernel32.dll", EntryPoint = "OpenProcess", ExactSpelling = true)]
		internal static extern nint OpenProcess(uint desiredAccess, int inheritHandle, uint processId);

		[DllImport("kernel32.dll", EntryPoint = "GetCurrentProcessId", ExactSpelling = true)]
		internal static extern uint GetCurrentProcessId();

		/// <summary>
		/// SetLastError = true lets a caller read the failure code through
		/// Marshal.GetLastWin32Error when a zero handle comes back.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto, SetLastError = true)]
		internal static extern nint LoadLibrary(string fileName);

		/// <summary>
		/// The GetProcAddress entries share one native function and differ only in return type: the
		/// marshaller wraps the returned function pointer as the named delegate. CharSet.Ansi is
		/// used because GetProcAddress accepts only ANSI procedure names.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
		internal static extern NativeMethods.QueryProcessInformationDelegate GetProcAddressForProcessInfo(nint module, string procName);

		[DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
		internal static extern NativeMethods.QueryDebugPortDelegate GetProcAddressForDebugPort(nint module, string procName);

		[DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
		internal static extern NativeMethods.CheckDebuggerPresentDelegate GetProcAddressForDebuggerCheck(nint module, string procName);

		[DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
		internal static extern NativeMethods.NoArgumentIntDelegate GetProcAddressForVoidFunction(nint module, string procName);

		[DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
		internal static extern NativeMethods.OutputDebugStringDelegate GetProcAddressForOutputString(nint module, string procName);

		[DllImport("kernel32.dll", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi)]
		internal static extern NativeMethods.EnumWindowsDelegate GetProcAddressForWindowEnum(nint module, string procName);

		/// <summary>
		/// GetClassName writes at most maxCount characters into the caller's StringBuilder, which
		/// needs that much capacity. It returns the number of characters copied, or 0 on failure.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto)]
		internal static extern int GetClassName(nint hWnd, StringBuilder className, int maxCount);

		/// <summary>
		/// Declared as a class, so it is passed by reference when handed to
		/// QueryProcessInformationDelegate; its six pointer-sized fields keep their sequential
		/// order, and their size follows the process bitness.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal sealed class ProcessBasicInformation
		{
			internal nint Reserved1;

			internal nint PebBaseAddress;

			internal nint Reserved2;

			internal nint UniqueProcessId;

			internal nint Reserved3;

			internal nint InheritedFromUniqueProcessId;
		}

		internal delegate int QueryProcessInformationDelegate(nint ProcessHandle, int ProcessInformationClass, NativeMethods.ProcessBasicInformation ProcessInformation, uint ProcessInformationLength, out uint ReturnLength);

		internal delegate int QueryDebugPortDelegate(nint ProcessHandle, int ProcessInformationClass, out uint debugPort, uint ProcessInformationLength, out uint ReturnLength);

		internal delegate int NoArgumentIntDelegate();

		internal delegate void OutputDebugStringDelegate([MarshalAs(UnmanagedType.LPStr)] string lpOutputString);

		internal delegate int CheckDebuggerPresentDelegate(nint hProcess, ref int pbDebuggerPresent);

		internal delegate int WindowEnumProcDelegate(nint wnd, nint lParam);

		internal delegate int EnumWindowsDelegate(NativeMethods.WindowEnumProcDelegate lpEnumFunc, nint lParam);
	}

	/// <summary>
	/// One IGameSettings board layout. The constructor fills a premium-square table with 8
	/// triple-word, 12 double-word, 21 triple-letter and 22 double-letter keys, and GetPattern
	/// reports WordsSmith.
	/// </summary>
	public sealed class TileSetOne : IGameSettings
	{
		public TileSetOne()
		{
			// Some ids here also appear in TileData under other levels (4164 is triple-word there
			// and triple-letter here); the tables are separate, so each layout assigns its own
			// level to the same key.
			Hashtable squares = new Hashtable();
			AddSquares(squares, ScoreLevel.TripleWord, 4784, 4793, 4804, 4831, 4882, 4915, 4928, 4939);
			AddSquares(squares, ScoreLevel.DoubleWord, 4268, 4277, 4587, 4308, 4317, 4645, 4654, 4328, 4339, 4714, 4376, 4387);
			AddSquares(squares, ScoreLevel.TripleLetter, 4164, 4182, 4424, 4433, 4288, 4297, 4442, 4451, 4460, 4469, 4862, 4480, 4489, 4498, 4507, 4352, 4363, 4518, 4529, 4213, 4235);
			AddSquares(squares, ScoreLevel.DoubleLetter, 4173, 4248, 4257, 4560, 4569, 4813, 4822, 4607, 4842, 4851, 4634, 4193, 4202, 4665, 4871, 4692, 4893, 4904, 4738, 4749, 4400, 4411);
			premiumSquares = squares;
		}

		private static void AddSquares(Hashtable squares, ScoreLevel level, params int[] keyIds)
		{
			foreach (int keyId in keyIds)
			{
				HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(keyId), level);
			}
		}

		private readonly Hashtable premiumSquares;

		/// <summary>
		/// Returns this instance's own table rather than a copy, so changes made by a caller stay
		/// in this layout.
		/// </summary>
		public Hashtable GetPremiumSquares()
		{
			return premiumSquares;
		}

		public GamePatterns GetPattern()
		{
			return GamePatterns.WordsSmith;
		}
	}

	/// <summary>
	/// Same structure as TileSetOne, but with the WordWise pattern and 8, 16, 16 and 28 keys for
	/// triple-word, double-word, triple-letter and double-letter squares.
	/// </summary>
	public sealed class TileSetTwo : IGameSettings
	{
		public TileSetTwo()
		{
			Hashtable squares = new Hashtable();
			AddSquares(squares, ScoreLevel.TripleWord, 4164, 4182, 4288, 4297, 4352, 4363, 4213, 4235);
			AddSquares(squares, ScoreLevel.DoubleWord, 4173, 4999, 5008, 4308, 4317, 5028, 5037, 4193, 4202, 5088, 5097, 4328, 4339, 5119, 5130, 4224);
			AddSquares(squares, ScoreLevel.TripleLetter, 4952, 4979, 4990, 5017, 4587, 4451, 4460, 4645, 4654, 4489, 4498, 4714, 5108, 5141, 5154, 5187);
			AddSquares(squares, ScoreLevel.DoubleLetter, 4540, 4549, 4961, 4970, 4578, 4596, 4813, 4822, 5048, 4842, 4616, 4625, 4851, 5057, 5068, 4862, 4674, 4683, 4871, 5077, 4893, 4904, 4703, 4725, 5165, 5176, 4760, 4771);
			premiumSquares = squares;
		}

		private static void AddSquares(Hashtable squares, ScoreLevel level, params int[] keyIds)
		{
			foreach (int keyId in keyIds)
			{
				HashtableWriter.AddEntry(squares, EmbeddedData.Lookup(keyId), level);
			}
		}

		private readonly Hashtable premiumSquares;

		public Hashtable GetPremiumSquares()
		{
			return premiumSquares;
		}

		public GamePatterns GetPattern()
		{
			return GamePatterns.WordWise;
		}
	}

	public sealed partial class WordListForm : Form
	{
		public WordListForm()
		{
			this.InitializeComponent();
			this.InitializeControls();
			// The game language comes from saved settings and is separate from Localizer's
			// interface language, so the word list follows the game language.
			GameLanguage language = (GameLanguage)EnumParser.Parse(typeof(GameLanguage), GameLanguageSource.GetLanguage(Settings.GetSettings()));
			// The file lives in the data directory under a language-specific name and is read
			// once, here in the constructor; a later language change does not reload it in this
			// code.
			this.wordListPath = PathCombiner.Combine(DataDirectoryProvider.GetDataDirectory(), Localizer.GetWordListFileName(language));
			this.words = Localizer.ReadWordList(this.wordListPath);
			Localizer.LanguageChanged += new EventHandler(this.OnLanguageChanged);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Removing a freshly created delegate works because delegates compare equal by
				// target and method; this drops the static event's reference to the disposed form.
				Localizer.LanguageChanged -= new EventHandler(this.OnLanguageChanged);
				if (components != null)
				{
					ComponentDisposer.Dispose(components);
				}
			}
			base.Dispose(disposing);
		}

		private IContainer components;

		private TextBox textBox1;

		private RadioButton radioButton1;

		private RadioButton radioButton2;

		private RadioButton radioButton3;

		private RadioButton radioButton4;

		private Button button1;

		private ListBox listBox1;

		private Panel panel1;

		private TextBox textBox2;

		private Label label1;

		private ContextMenuStrip contextMenuStrip;

		private ToolStripMenuItem copyMenuItem;

		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private Label label2;

		private Panel panel2;

		private ToolStripMenuItem meaningMenuItem;

		private ToolStripSeparator separator1;

		/// <summary>
		/// Filled once in the constructor; readonly fixes the list reference, not its contents.
		/// </summary>
		private readonly List<string> words;

		private readonly string wordListPath;
	}

	public sealed partial class DocumentPanel : DockContent
	{
		/// <summary>
		/// Hosts one DocumentView that fills the dock content and relays its settings, language and
		/// title events to this panel.
		/// </summary>
		public DocumentPanel(IGameState gameState)
		{
			this.InitializeComponent();
			DocumentView view = new DocumentView(gameState);
			BorderStyler.SetBorderStyle(view, BorderStyle.FixedSingle);
			DockStyler.SetDock(view, DockStyle.Fill);
			LocationSetter.SetLocation(view, new Point(0, 0));
			ControlNameSetter.SetName(view, EmbeddedData.Lookup(6371));
			SizeSetter.SetSize(view, new Size(929, 612));
			TabIndexSetter.SetTabIndex(view, 0);
			ControlBinder.Bind(view, null);
			this.view = view;
			// Handlers are attached before the view joins the controls and before Initialize, so
			// events raised during Initialize already reach this panel.
			this.view.AddSettingsReloadedHandler(new EventHandler(this.OnViewSettingsReloaded));
			this.view.AddLanguageChangedHandler(new EventHandler(this.OnViewLanguageChanged));
			this.view.AddTitleChangedHandler(new EventHandler(this.OnViewTitleChanged));
			ControlAdder.Add(ControlCollectionReader.GetControls(this), this.view);
			// gameState is stored before view.Initialize runs, so handlers fired during
			// initialization find it set.
			this.gameState = gameState;
			this.view.Initialize();
			TextSetter.SetText(this, Localizer.Translate(EmbeddedData.Lookup(6390)));
		}

		/// <summary>
		/// Chains to the main constructor first, so the file at path is loaded into a view that is
		/// already wired, added and initialized.
		/// </summary>
		public DocumentPanel(string path, IGameState gameState) : this(gameState)
		{
			this.view.Load(path);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					ComponentDisposer.Dispose(components);
				}
			}
			base.Dispose(disposing);
		}

		private EventHandler eventHandler;

		private readonly IGameState gameState;

		private DocumentView view;

		private IContainer components;
	}

	public sealed partial class NotesForm : Form
	{
		public NotesForm()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					ComponentDisposer.Dispose(components);
				}
			}
			base.Dispose(disposing);
		}

		private EventHandler eventHandler;

		private IContainer components;

		private TextBox textBox;
	}
}
