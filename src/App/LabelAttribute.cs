/*
 * Attribute that attaches one text label, set once at construction.
 */
using System;

namespace App
{
	public sealed class LabelAttribute : Attribute
	{
		public LabelAttribute(string label)
		{
			this.Label = label;
		}

		public string Label { get; private set; }
	}
}
