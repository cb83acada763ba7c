/*
 * Converts between strings and values in German culture, with comma decimals and dd.MM.yyyy dates.
 * Parse failures return sentinel values instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager
{
	public class ConversionHelper
	{
		private readonly IFormatProvider _usedCulture = new CultureInfo("de-DE");

		public bool GetBool(string s, IEnumerable<string> trueValues)
		{
			// Returns true only when s equals one of trueValues, ignoring case. A null or empty s,
			// or null trueValues, gives false.
			return !string.IsNullOrEmpty(s) && trueValues != null && trueValues.Any(p => string.Compare(p, s, StringComparison.OrdinalIgnoreCase) == 0);
		}

		public DateTime GetDate(string s, string format)
		{
			DateTime result;
			if (!string.IsNullOrEmpty(s) && DateTime.TryParse(s, _usedCulture, DateTimeStyles.None, out result))
			{
				return result;
			}
			// Empty or unparsable input returns 1 January 1900, so callers must read that value as
			// "no date".
			return new DateTime(1900, 1, 1);
		}

		public int GetInt(string s)
		{
			int result;
			if (!string.IsNullOrEmpty(s) && int.TryParse(s, out result))
			{
				return result;
			}
			// int.MinValue marks empty or unparsable input, so a real int.MinValue cannot be told
			// apart from a failure.
			return int.MinValue;
		}

		public decimal GetDecimal(string s)
		{
			decimal result;
			// In de-DE with NumberStyles.Any, "1.234,56" parses to 1234.56. A failure returns
			// zero, which looks the same as a real zero.
			if (!string.IsNullOrEmpty(s) && decimal.TryParse(s, NumberStyles.Any, _usedCulture, out result))
			{
				return result;
			}
			return decimal.Zero;
		}

		public string GetDecimalString(decimal value)
		{
			return value.ToString(_usedCulture);
		}

		public string GetDateString(DateTime datum)
		{
			return datum.ToString("dd.MM.yyyy", _usedCulture);
		}

		public string GetDateStringWithHours(DateTime datum)
		{
			// At exactly 00:00 the time part is dropped. Any other time appends " HH:mm", e.g.
			// 14:30.
			if (datum.Hour == 0 && datum.Minute == 0)
			{
				return GetDateString(datum);
			}
			return datum.ToString("dd.MM.yyyy HH:mm", _usedCulture);
		}

		public string GetIntByBool(bool value)
		{
			if (!value)
			{
				return "0";
			}
			// True maps to "-1" and false to "0".
			return "-1";
		}

		public string HtmlEncode(string s)
		{
			if (string.IsNullOrEmpty(s))
			{
				return string.Empty;
			}
			// Only angle brackets are escaped, and HtmlDecode reverses exactly these two
			// replacements.
			return s.Replace("<", "&lt;").Replace(">", "&gt;");
		}

		public string HtmlDecode(string s)
		{
			if (string.IsNullOrEmpty(s))
			{
				return string.Empty;
			}
			return s.Replace("&lt;", "<").Replace("&gt;", ">");
		}
	}
}
