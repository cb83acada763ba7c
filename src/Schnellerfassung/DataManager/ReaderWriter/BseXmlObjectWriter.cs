/*
 * Writes one object's public properties as child elements. Each element carries a Datatype number
 * and the value formatted in de-DE, through a BseOutputFormatAttribute pattern if present, then
 * angle-bracket escaped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.ReaderWriter
{
	public class BseXmlObjectWriter
	{
		private static ConversionHelper _conversionHelper = new ConversionHelper();

		public void WriteXml<T>(XmlTextWriter writer, T item)
		{
			CultureInfo cultureInfo = new CultureInfo("de-DE");
			Type type = item.GetType();
			foreach (PropertyInfo property in type.GetProperties())
			{
				string outputFormat = GetOutputFormat(property.GetCustomAttributes(inherit: false));
				writer.WriteStartElement(property.Name);
				int typeNumber = BseXmlTypeToDataType.GetTypeNumber(property.PropertyType);
				writer.WriteAttributeString("Datatype", typeNumber.ToString(CultureInfo.InvariantCulture));
				// A null value formats to an empty string. With format 0.00, 3.5m becomes "3,50".
				string value = string.Format(cultureInfo, outputFormat, property.GetValue(item, null));
				writer.WriteString(_conversionHelper.HtmlEncode(value));
				writer.WriteEndElement();
			}
		}

		private static string GetOutputFormat(IEnumerable<object> attributes)
		{
			string outputFormat = "{0}";
			if (attributes.FirstOrDefault(a => a.GetType() == typeof(BseOutputFormatAttribute)) is BseOutputFormatAttribute bseOutputFormatAttribute)
			{
				// An attribute value of N2 becomes {0:N2}. Only an exact BseOutputFormatAttribute
				// type is matched, so subclasses are ignored.
				outputFormat = string.Format(CultureInfo.InvariantCulture, "{{0:{0}}}", bseOutputFormatAttribute.Format);
			}
			return outputFormat;
		}
	}
}
