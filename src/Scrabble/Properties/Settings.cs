using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Reflection;

namespace Scrabble.Properties
{
	/// <summary>
	/// Each accessor passes a hidden key that is not the name of its property. The indexer matches
	/// every key once to the property whose accessor passes it, then reads and writes the value
	/// under that property's own name.
	/// </summary>
	internal sealed partial class Settings
	{
		private Dictionary<string, string> propertyNames;

		private string matching;

		public static Settings GetSettings()
		{
			return Default;
		}

		public override object this[string propertyName]
		{
			get
			{
				return base[this.GetPropertyName(propertyName)];
			}
			set
			{
				base[this.GetPropertyName(propertyName)] = value;
			}
		}

		/// <summary>
		/// Mono writes a value that still holds its default as empty text, which comes back as an
		/// empty string or colour: each value is marked changed so that it is written as it is.
		/// </summary>
		protected override void OnSettingsSaving(object sender, CancelEventArgs e)
		{
			foreach (SettingsPropertyValue value in this.PropertyValues)
			{
				value.PropertyValue = value.PropertyValue;
			}
			base.OnSettingsSaving(sender, e);
		}

		private string GetPropertyName(string key)
		{
			if (this.matching != null)
			{
				this.propertyNames[key] = this.matching;
				return this.matching;
			}
			if (this.propertyNames == null)
			{
				this.propertyNames = new Dictionary<string, string>();
				foreach (PropertyInfo property in this.GetType().GetProperties())
				{
					if (property.IsDefined(typeof(UserScopedSettingAttribute), false))
					{
						this.matching = property.Name;
						property.GetValue(this, null);
						this.matching = null;
					}
				}
			}
			string name;
			return this.propertyNames.TryGetValue(key, out name) ? name : key;
		}
	}
}
