using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Scrabble.Bricks.Enums;

namespace App
{
    /// <summary>
    /// Static, so it cannot be instantiated.
    /// </summary>
    public static class TextFilters
    {
        /// <summary>
        /// The meanings file named by the [Label] of the game language.
        /// </summary>
        public static string GetMeaningsFileName(GameLanguage language)
        {
            LabelAttribute label = (LabelAttribute)Attribute.GetCustomAttribute(typeof(GameLanguage).GetField(language.ToString()), typeof(LabelAttribute));
            return label.Label;
        }

        /// <summary>
        /// Each element of that name as the reader meets it.
        /// </summary>
        public static IEnumerable<XElement> ReadElements(XmlReader reader, string name)
        {
            reader.MoveToContent();
            while (reader.Read())
            {
                while (reader.NodeType == XmlNodeType.Element && reader.Name == name)
                {
                    yield return (XElement)XNode.ReadFrom(reader);
                }
            }
        }

        /// <summary>
        /// Sizes every column of the list to the wider of its contents and its header.
        /// </summary>
        public static void SizeColumns(ListView listView)
        {
            foreach (ColumnHeader column in listView.Columns)
            {
                column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                int width = column.Width;
                column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                column.Width = Math.Max(width, column.Width);
            }
        }
    }
}
