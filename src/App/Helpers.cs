/*
 * Small static wrappers that each forward one call to a .NET member or to a settings, layout or
 * comparer object, so callers reach setters, reflection, resources, messages and processes through
 * named methods. Most add no logic of their own; the ones that decide something are the data
 * folder lookup, the design-mode check, the priority setter that swallows refusals, and the two
 * string builders. None of them holds state, so they can be called in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using Scrabble.Properties;
using Timer = System.Windows.Forms.Timer;

namespace App
{
	internal static class AppLanguageSource
	{
		public static string GetLanguage(Settings settings)
		{
			return settings.AppLanguage;
		}
	}

	internal static class AssemblyInfoReader
	{
		public static string GetName(Assembly assembly)
		{
			// Only the simple name, without version or culture, for example "App".
			return assembly.GetName().Name;
		}
	}

	internal static class AssemblyLoader
	{
		public static Assembly Load(byte[] bytes)
		{
			// The bytes must be a whole assembly image; anything else makes Assembly.Load throw
			// BadImageFormatException.
			return Assembly.Load(bytes);
		}
	}

	internal static class AssemblyLocator
	{
		public static Assembly GetExecutingAssembly()
		{
			// Always this assembly, the one holding this code, whichever assembly calls the
			// wrapper.
			return Assembly.GetExecutingAssembly();
		}
	}

	internal static class BorderStyler
	{
		public static void SetBorderStyle(UserControl control, BorderStyle style)
		{
			control.BorderStyle = style;
		}
	}

	internal static class CellColumnReader
	{
		/// <summary>
		/// The position is passed by ref only to avoid a struct copy; it is read and never changed.
		/// </summary>
		public static int Read(ref TableLayoutPanelCellPosition position)
		{
			return position.Column;
		}
	}

	internal static class CellRowReader
	{
		public static int Read(ref TableLayoutPanelCellPosition position)
		{
			return position.Row;
		}
	}

	internal static class ComparerInvoker
	{
		/// <summary>
		/// Negative when first sorts before second, zero when equal, positive when after.
		/// </summary>
		public static int Compare(IComparer comparer, object first, object second)
		{
			return comparer.Compare(first, second);
		}
	}

	internal static class ComponentDisposer
	{
		public static void Dispose(IContainer components)
		{
			components.Dispose();
		}
	}

	internal static class ControlAdder
	{
		public static void Add(Control.ControlCollection controls, Control control)
		{
			// Adding a control that already has a parent moves it out of its old collection.
			controls.Add(control);
		}
	}

	internal static class ControlBinder
	{
		public static void Bind(Control control, BindingContext context)
		{
			control.BindingContext = context;
		}
	}

	internal static class ControlCollectionReader
	{
		public static Control.ControlCollection GetControls(Control control)
		{
			return control.Controls;
		}
	}

	internal static class ControlNameSetter
	{
		public static void SetName(Control control, string name)
		{
			control.Name = name;
		}
	}

	internal static class ControlOrderer
	{
		public static void BringToFront(Control control)
		{
			// For docked controls the z-order also decides the order in which docking space is
			// handed out.
			control.BringToFront();
		}
	}

	internal static class CultureFactory
	{
		public static CultureInfo Create(string name)
		{
			// An unknown culture name makes the constructor throw CultureNotFoundException.
			return new CultureInfo(name);
		}
	}

	internal static class CurrentProcessProvider
	{
		public static Process GetCurrentProcess()
		{
			return Process.GetCurrentProcess();
		}
	}

	internal static class DataDirectoryProvider
	{
		/// <summary>
		/// The program's own folder, where the word lists are copied beside it.
		/// </summary>
		public static string GetDataDirectory()
		{
			// The directory part of the assembly's path, so "/opt/app/App.exe" gives "/opt/app".
			return Path.GetDirectoryName(typeof(DataDirectoryProvider).Assembly.Location);
		}
	}

	internal static class DesignModeChecker
	{
		public static bool IsInDesignMode(Control control)
		{
			// Site is null outside a designer, so this is false at run time; the null test must
			// come first to avoid dereferencing it.
			return control.Site != null && control.Site.DesignMode;
		}
	}

	internal static class DockStyler
	{
		public static void SetDock(Control control, DockStyle style)
		{
			control.Dock = style;
		}
	}

	internal static class EnumParser
	{
		public static object Parse(Type type, string value)
		{
			// Enum.Parse is case-sensitive and also accepts numeric strings and comma-joined flag
			// names; an unknown name throws ArgumentException.
			return Enum.Parse(type, value);
		}
	}

	internal static class FormTitleReader
	{
		public static string GetText(Form form)
		{
			return form.Text;
		}
	}

	internal static class GameLanguageSource
	{
		public static string GetLanguage(Settings settings)
		{
			return settings.GameLanguage;
		}
	}

	internal static class HashtableFactory
	{
		public static Hashtable Create()
		{
			return new Hashtable();
		}
	}

	internal static class HashtableWriter
	{
		public static void AddEntry(Hashtable table, object key, object value)
		{
			// Add throws ArgumentException on a duplicate key, unlike the indexer, which
			// overwrites the old value.
			table.Add(key, value);
		}
	}

	internal static class HeightReader
	{
		public static int GetHeight(Control control)
		{
			return control.Height;
		}
	}

	internal static class LetterCharSetter
	{
		public static void Set(LetterPosition position, char letter)
		{
			position.Letter = letter;
		}
	}

	internal static class LetterColumnSetter
	{
		public static void Set(LetterPosition position, int column)
		{
			position.Column = column;
		}
	}

	internal static class LetterRowSetter
	{
		public static void Set(LetterPosition position, int row)
		{
			position.Row = row;
		}
	}

	internal static class ListCounter
	{
		public static int Count(List<string> list)
		{
			return list.Count;
		}
	}

	internal static class LocationSetter
	{
		public static void SetLocation(Control control, Point location)
		{
			control.Location = location;
		}
	}

	internal static class LockFactory
	{
		public static object Create()
		{
			// Each call gives a distinct object, so only callers that share the same instance
			// exclude each other when locking on it.
			return new object();
		}
	}

	internal static class ManifestNameReader
	{
		public static string[] GetNames(Assembly assembly)
		{
			return assembly.GetManifestResourceNames();
		}
	}

	internal static class MessageReader
	{
		public static int GetMessageId(ref Message message)
		{
			return message.Msg;
		}
	}

	internal static class MessageResponder
	{
		public static void SetResult(ref Message message, IntPtr result)
		{
			// The message is passed by ref so that the result written here reaches the caller's
			// message.
			message.Result = result;
		}
	}

	internal static class MessageResultFactory
	{
		public static IntPtr Create(int value)
		{
			return new IntPtr(value);
		}
	}

	internal static class NameMatcher
	{
		public static bool Matches(string name, string resourceName)
		{
			// An ordinal, case-sensitive comparison; two nulls count as equal.
			return string.Equals(name, resourceName);
		}
	}

	internal static class NumberParser
	{
		public static int Parse(string text)
		{
			// Uses the current culture; non-numeric text throws FormatException and "3000000000"
			// throws OverflowException.
			return int.Parse(text);
		}
	}

	internal static class PathCombiner
	{
		public static string Combine(string first, string second)
		{
			// When second is a rooted path, Path.Combine returns it unchanged and first is
			// dropped.
			return Path.Combine(first, second);
		}
	}

	internal static class ProcessPriorityController
	{
		/// <summary>
		/// Where the system refuses the priority (Linux without privilege), the process keeps its own.
		/// </summary>
		public static void SetPriority(Process process, ProcessPriorityClass priority)
		{
			try
			{
				// Only Win32Exception is caught; any other exception from the setter still reaches
				// the caller.
				process.PriorityClass = priority;
			}
			catch (Win32Exception)
			{
			}
		}
	}

	internal static class ResourceManagerFactory
	{
		public static ResourceManager Create(string baseName, Assembly assembly)
		{
			return new ResourceManager(baseName, assembly);
		}
	}

	internal static class ResourceNameBuilder
	{
		public static string Build(string name)
		{
			// Turns a base name into the manifest form, so "App.Strings" becomes
			// "App.Strings.resources".
			return name + ".resources";
		}
	}

	internal static class ResourceStreamOpener
	{
		public static Stream Open(Assembly assembly, string name)
		{
			// Returns null when no resource has exactly this name.
			return assembly.GetManifestResourceStream(name);
		}
	}

	internal static class SettingsFactory
	{
		public static Settings Create()
		{
			return new Settings();
		}
	}

	internal static class SettingsSynchronizer
	{
		public static SettingsBase Synchronize(SettingsBase settings)
		{
			// The returned wrapper locks around each access to the same settings object.
			return SettingsBase.Synchronized(settings);
		}
	}

	internal static class SizeSetter
	{
		public static void SetSize(Control control, Size size)
		{
			control.Size = size;
		}
	}

	internal static class SortColumnReader
	{
		public static int Read(ListViewItemComparer comparer)
		{
			return comparer.SortColumn;
		}
	}

	internal static class SortColumnWriter
	{
		public static void Write(ListViewItemComparer comparer, int column)
		{
			comparer.SortColumn = column;
		}
	}

	internal static class SortOrderReader
	{
		public static SortOrder Read(ListViewItemComparer comparer)
		{
			return comparer.Order;
		}
	}

	internal static class SortOrderWriter
	{
		public static void Write(ListViewItemComparer comparer, SortOrder order)
		{
			comparer.Order = order;
		}
	}

	internal static class StarColumnWriter
	{
		public static void Write(BoardLayout layout, int column)
		{
			layout.StarColumn = column;
		}
	}

	internal static class StarRowWriter
	{
		public static void Write(BoardLayout layout, int row)
		{
			layout.StarRow = row;
		}
	}

	internal static class StringHasher
	{
		public static int Hash(string text)
		{
			// Equal strings give equal values within one process, but different strings can
			// collide, so the value cannot stand in for the text.
			return text.GetHashCode();
		}
	}

	internal static class SubItemIndexer
	{
		public static ListViewItem.ListViewSubItem Get(ListViewItem.ListViewSubItemCollection subItems, int index)
		{
			// An index past the last subitem throws ArgumentOutOfRangeException.
			return subItems[index];
		}
	}

	internal static class SubItemsReader
	{
		public static ListViewItem.ListViewSubItemCollection Read(ListViewItem item)
		{
			return item.SubItems;
		}
	}

	internal static class SubItemTextReader
	{
		public static string Read(ListViewItem.ListViewSubItem subItem)
		{
			return subItem.Text;
		}
	}

	internal static class TabIndexSetter
	{
		public static void SetTabIndex(Control control, int index)
		{
			control.TabIndex = index;
		}
	}

	internal static class TextAppender
	{
		public static void Append(TextBoxBase textBox, string text)
		{
			// Text is added at the end and the box scrolls to it, whatever the current selection.
			textBox.AppendText(text);
		}
	}

	internal static class TextSeparatorProvider
	{
		public static string GetNewLine()
		{
			// "\r\n" on Windows and "\n" on Unix systems.
			return Environment.NewLine;
		}
	}

	internal static class TextSetter
	{
		public static void SetText(Control control, string text)
		{
			control.Text = text;
		}
	}

	internal static class TileListAdder
	{
		public static void Add(List<LetterTile> list, LetterTile tile)
		{
			list.Add(tile);
		}
	}

	internal static class TileListFactory
	{
		public static List<LetterTile> Create()
		{
			return new List<LetterTile>();
		}
	}

	internal static class TimerDisposer
	{
		public static void Release(Timer timer)
		{
			timer.Dispose();
		}
	}

	internal static class TimerStarter
	{
		public static void Start(Timer timer)
		{
			timer.Start();
		}
	}

	internal static class TitleBuilder
	{
		public static string Build(string first, string separator, string second)
		{
			// A plain concatenation in which null pieces count as empty, so "Board", " - " and
			// "Notes" give "Board - Notes".
			return first + separator + second;
		}
	}

	internal static class TypeAssemblyReader
	{
		public static Assembly GetAssembly(Type type)
		{
			return type.Assembly;
		}
	}

	internal static class WidthReader
	{
		public static int GetWidth(Control control)
		{
			return control.Width;
		}
	}

	internal static class XmlReaderFactory
	{
		public static XmlReader Create(Stream stream)
		{
			// With default settings the reader does not close the stream when it is closed, so the
			// caller still owns the stream.
			return XmlReader.Create(stream);
		}
	}
}
