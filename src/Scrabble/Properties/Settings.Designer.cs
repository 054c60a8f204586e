using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using App;

namespace Scrabble.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed partial class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)SettingsSynchronizer.Synchronize(SettingsFactory.Create());

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		public StringCollection Sessions
		{
			get
			{
				return (StringCollection)this[EmbeddedData.Lookup(20018)];
			}
			set
			{
				this[EmbeddedData.Lookup(20018)] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("LavenderBlush")]
		public Color defaultCellColor
		{
			get
			{
				return (Color)this[EmbeddedData.Lookup(20035)];
			}
			set
			{
				this[EmbeddedData.Lookup(20035)] = value;
			}
		}

		[DefaultSettingValue("DarkOrange")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public Color fullCellColor
		{
			get
			{
				return (Color)this[EmbeddedData.Lookup(20068)];
			}
			set
			{
				this[EmbeddedData.Lookup(20068)] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("Red")]
		public Color previewCellColor
		{
			get
			{
				return (Color)this[EmbeddedData.Lookup(20095)];
			}
			set
			{
				this[EmbeddedData.Lookup(20095)] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Gold")]
		public Color starCellColor
		{
			get
			{
				return (Color)this[EmbeddedData.Lookup(20128)];
			}
			set
			{
				this[EmbeddedData.Lookup(20128)] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		[UserScopedSetting]
		public bool useParallel
		{
			get
			{
				return (bool)this[EmbeddedData.Lookup(20155)];
			}
			set
			{
				this[EmbeddedData.Lookup(20155)] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("True")]
		[DebuggerNonUserCode]
		public bool refreshAfterSync
		{
			get
			{
				return (bool)this[EmbeddedData.Lookup(20178)];
			}
			set
			{
				this[EmbeddedData.Lookup(20178)] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool refreshAfterReload
		{
			get
			{
				return (bool)this[EmbeddedData.Lookup(20211)];
			}
			set
			{
				this[EmbeddedData.Lookup(20211)] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("English")]
		[UserScopedSetting]
		public string AppLanguage
		{
			get
			{
				return (string)this[EmbeddedData.Lookup(20248)];
			}
			set
			{
				this[EmbeddedData.Lookup(20248)] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("Black")]
		[UserScopedSetting]
		public Color cellForeColor
		{
			get
			{
				return (Color)this[EmbeddedData.Lookup(20271)];
			}
			set
			{
				this[EmbeddedData.Lookup(20271)] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Tr")]
		public string GameLanguage
		{
			get
			{
				return (string)this[EmbeddedData.Lookup(20298)];
			}
			set
			{
				this[EmbeddedData.Lookup(20298)] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("Turkish")]
		public string LastPattern
		{
			get
			{
				return (string)this[EmbeddedData.Lookup(20323)];
			}
			set
			{
				this[EmbeddedData.Lookup(20323)] = value;
			}
		}

		[DefaultSettingValue("188, 168, 146")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public Color TWColor
		{
			get
			{
				return (Color)this[EmbeddedData.Lookup(20346)];
			}
			set
			{
				this[EmbeddedData.Lookup(20346)] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("210, 189, 208")]
		public Color TLColor
		{
			get
			{
				return (Color)this[EmbeddedData.Lookup(20361)];
			}
			set
			{
				this[EmbeddedData.Lookup(20361)] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("156, 184, 148")]
		[DebuggerNonUserCode]
		public Color DWColor
		{
			get
			{
				return (Color)this[EmbeddedData.Lookup(20376)];
			}
			set
			{
				this[EmbeddedData.Lookup(20376)] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("152, 186, 194")]
		public Color DLColor
		{
			get
			{
				return (Color)this[EmbeddedData.Lookup(20391)];
			}
			set
			{
				this[EmbeddedData.Lookup(20391)] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		[UserScopedSetting]
		public bool FirstTime
		{
			get
			{
				return (bool)this[EmbeddedData.Lookup(20406)];
			}
			set
			{
				this[EmbeddedData.Lookup(20406)] = value;
			}
		}

		public Settings()
		{
		}
	}
}
