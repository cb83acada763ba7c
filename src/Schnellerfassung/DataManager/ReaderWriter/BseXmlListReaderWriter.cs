/*
 * Writes sequences of objects as XML list elements and reads them back by reflection. On writing,
 * each item becomes a Datensatz element that BseXmlObjectWriter fills with one element per
 * property, each tagged with a Datatype number. On reading, the reader finds
 * Schnellerfassung/{name} and creates one T per child node. It then sets each public property from
 * the child element of the same name, as that number directs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;
using Rendazo.Utils.Classes;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.ReaderWriter
{
	public class BseXmlListReaderWriter
	{
		private ConversionHelper _conversionHelper = new ConversionHelper();

		private readonly CultureInfo _usedCulture = new CultureInfo("de-DE");

		public void WriteXml<T>(XmlTextWriter writer, IEnumerable<T> data, string name)
		{
			WriteXml(writer, data, name, "", "");
		}

		public void WriteXml<T>(XmlTextWriter writer, IEnumerable<T> data, string name, string attributeName, string attribute)
		{
			BseXmlObjectWriter bseXmlObjectWriter = new BseXmlObjectWriter();
			writer.WriteStartElement(name);
			if (!string.IsNullOrEmpty(attributeName))
			{
				// The attribute is written only when a name is given, and a null value is written
				// as empty.
				writer.WriteAttributeString(attributeName, attribute ?? string.Empty);
			}
			foreach (T datum in data)
			{
				writer.WriteStartElement("Datensatz");
				bseXmlObjectWriter.WriteXml(writer, datum);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		public IEnumerable<T> ReadXml<T>(XmlDocument xmlDoc, string name)
		{
			// A missing list element gives an empty sequence. The method is an iterator, so
			// parsing runs only when the caller enumerates the result.
			XmlNode xmlNode = xmlDoc.SelectSingleNode($"{BseXmlWriterTags.Schnellerfassung}/{name}");
			if (xmlNode != null)
			{
				PropertyInfo[] properties = typeof(T).GetProperties();
				foreach (XmlNode childNode in xmlNode.ChildNodes)
				{
					// T needs a public parameterless constructor.
					T item = Activator.CreateInstance<T>();
					foreach (PropertyInfo propertyInfo in properties)
					{
						SetValue(childNode, propertyInfo, item);
					}
					yield return item;
				}
			}
		}

		private void SetValue<T>(XmlNode childNode, PropertyInfo propertyInfo, T instance)
		{
			try
			{
				if (propertyInfo != null)
				{
					XmlNode xmlNode = childNode.SelectSingleNode(propertyInfo.Name);
					if (xmlNode != null && xmlNode.FirstChild != null)
					{
						// The codes come from BseXmlTypeToDataType. Code 3 sets only int
						// properties and code 6 only decimal ones; any other code leaves the
						// property at the value the constructor gave it.
						int dataType = GetDataType(xmlNode);
						string text = _conversionHelper.HtmlDecode(xmlNode.FirstChild.Value);
						switch (dataType)
						{
						case 1:
							propertyInfo.SetValue(instance, text);
							break;
						case 3:
							if (propertyInfo.PropertyType == typeof(int))
							{
								propertyInfo.SetValue(instance, Convert.ToInt32(text, CultureInfo.InvariantCulture));
							}
							break;
						case 5:
							if (propertyInfo.PropertyType == typeof(bool))
							{
								propertyInfo.SetValue(instance, Convert.ToBoolean(text, CultureInfo.InvariantCulture));
							}
							break;
						case 6:
							if (propertyInfo.PropertyType == typeof(decimal))
							{
								// Decimals were written in de-DE, so "12,5" reads back as 12.5.
								propertyInfo.SetValue(instance, Convert.ToDecimal(text, _usedCulture));
							}
							break;
						case 11:
							if (propertyInfo.PropertyType == typeof(DateTime) && DateTime.TryParse(text, _usedCulture, DateTimeStyles.None, out var result))
							{
								propertyInfo.SetValue(instance, result);
							}
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// A failed conversion is logged and skips only this property; the item is still
				// yielded.
				DefaultLogging.Log(ex);
			}
		}

		private int GetDataType(XmlNode node)
		{
			if (node == null || node.Attributes == null || node.Attributes.Count == 0)
			{
				return -1;
			}
			// This takes the first attribute whatever its name, which the object writer emits as
			// Datatype. A node with no attributes returns -1, which matches no case.
			return Convert.ToInt32(node.Attributes[0].Value, CultureInfo.InvariantCulture);
		}
	}
}
