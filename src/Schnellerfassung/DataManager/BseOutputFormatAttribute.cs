/*
 * Marks a property with a format string that BseXmlObjectWriter inserts as {0:format} when it
 * writes that property's value.
 */
using System;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager
{
	[AttributeUsage(AttributeTargets.Property)]
	public class BseOutputFormatAttribute : Attribute
	{
		public string Format { get; }

		public BseOutputFormatAttribute(string format)
		{
			Format = format;
		}
	}
}
