/*
 * Builds and parses the master data XML file for quick entry. CreateXml writes a Schnellerfassung
 * root containing a Version element, an InvertSplitAmount flag fixed to false and a hand-written
 * Kraftstoffe block. It then writes each master data list through BseXmlListReaderWriter and
 * returns the encoded bytes. ReadXml loads a file, restores the flag and fills a new
 * BseXmlStammdatenBase from the list elements and the Kraftstoff nodes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data;
using Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.Data.Stammdaten;
using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.BseDaten;
using Rendazo.MeinGeld.Services.Schnellerfassung.Interfaces.XmlWrapper.Stammdaten;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.ReaderWriter
{
	public class BseXmlStammdatenReaderWriter
	{
		/// <summary>
		/// This is written as the value attribute of the Version element; ReadXml does not read it
		/// back.
		/// </summary>
		private const string Version = "4";

		private readonly BseXmlListReaderWriter _listReaderWriter = new BseXmlListReaderWriter();

		public byte[] CreateXml(BseXmlStammdatenBase stammdatenBase, Encoding encoding)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				// The encoding sets both the output bytes and the encoding named in the XML
				// declaration that WriteStartDocument emits.
				XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, encoding)
				{
					Formatting = Formatting.Indented
				};
				xmlTextWriter.WriteStartDocument();
				xmlTextWriter.WriteStartElement(BseXmlWriterTags.Schnellerfassung);
				xmlTextWriter.WriteStartElement(BseXmlWriterTags.Version);
				xmlTextWriter.WriteAttributeString("value", Version);
				xmlTextWriter.WriteEndElement();
				xmlTextWriter.WriteElementString(BseXmlWriterTags.InvertSplitAmount, BseXmlWriterTags.False);
				WriteKraftStoffe(xmlTextWriter, stammdatenBase);
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.Fahrzeuge, BseXmlWriterTags.Fahrzeuge);
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.Konten, BseXmlWriterTags.Konten);
				// Only the category list gets the AlphabetischSortieren attribute, set to "-1",
				// the same text ConversionHelper.GetIntByBool returns for true.
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.Kategorien, BseXmlWriterTags.Kategorien, BseXmlWriterTags.AlphabetischSortieren, "-1");
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.ZahlungsArten, BseXmlWriterTags.ZahlungsArten);
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.Empfaenger, BseXmlWriterTags.Empfaenger);
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.DokumentArten, BseXmlWriterTags.DokumentArt);
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.Verbraucher, BseXmlWriterTags.Verbraucher);
				// The single receipt info object is wrapped in a one-element list so it is written
				// as one Datensatz, like the entries of the other lists.
				_listReaderWriter.WriteXml(xmlTextWriter, new List<IBseXmlQuittungInfo> { stammdatenBase.QuittungInfos }, BseXmlWriterTags.QuittungInfo);
				xmlTextWriter.WriteEndElement();
				// Flush must come before GetData, or buffered output would be missing from the
				// stream. Close comes after the copy because it also closes the memory stream.
				xmlTextWriter.Flush();
				byte[] data = GetData(memoryStream);
				xmlTextWriter.Close();
				return data;
			}
		}

		private static byte[] GetData(MemoryStream stream)
		{
			// GetBuffer returns the whole internal buffer, which can be longer than the written
			// data, so only Length bytes are copied.
			byte[] buffer = stream.GetBuffer();
			long length = stream.Length;
			byte[] data = new byte[length];
			Array.Copy(buffer, data, length);
			return data;
		}

		private void WriteKraftStoffe(XmlTextWriter writer, BseXmlStammdatenBase stammdatenBase)
		{
			writer.WriteStartElement(BseXmlWriterTags.Kraftstoffe);
			foreach (IBseXmlKraftstoff kraftstoff in stammdatenBase.Kraftstoffe)
			{
				writer.WriteStartElement(BseXmlWriterTags.Kraftstoff);
				writer.WriteAttributeString(BseXmlWriterTags.Id, kraftstoff.ID.ToString(CultureInfo.InvariantCulture));
				// WriteString escapes the description itself, so HtmlEncode is not applied here.
				writer.WriteString(kraftstoff.Description);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		public BseXmlStammdatenBase ReadXml(string filename)
		{
			BseXmlStammdatenBase bseXmlStammdatenBase = new BseXmlStammdatenBase();
			if (!File.Exists(filename))
			{
				// A missing file throws before any parsing, and malformed XML makes
				// XmlDocument.Load throw.
				throw new FileNotFoundException("Die Datei '" + filename + "' ist nicht vorhanden");
			}
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(filename);
			XmlNode xmlNode = xmlDoc.SelectSingleNode("Schnellerfassung/InvertSplitAmount");
			if (xmlNode != null && xmlNode.FirstChild != null)
			{
				// bool.Parse accepts true or false in any letter case and throws on any other
				// text.
				bseXmlStammdatenBase.InvertSplitAmount = bool.Parse(xmlNode.FirstChild.Value);
			}
			foreach (BseXmlKategorie kategorie in _listReaderWriter.ReadXml<BseXmlKategorie>(xmlDoc, BseXmlWriterTags.Kategorien))
			{
				bseXmlStammdatenBase.Kategorien.Add(kategorie);
			}
			foreach (BseXmlEmpfaenger empfaenger in _listReaderWriter.ReadXml<BseXmlEmpfaenger>(xmlDoc, BseXmlWriterTags.Empfaenger))
			{
				bseXmlStammdatenBase.Empfaenger.Add(empfaenger);
			}
			foreach (BseXmlKonto konto in _listReaderWriter.ReadXml<BseXmlKonto>(xmlDoc, BseXmlWriterTags.Konten))
			{
				bseXmlStammdatenBase.Konten.Add(konto);
			}
			foreach (BseXmlFahrzeug fahrzeug in _listReaderWriter.ReadXml<BseXmlFahrzeug>(xmlDoc, BseXmlWriterTags.Fahrzeuge))
			{
				bseXmlStammdatenBase.Fahrzeuge.Add(fahrzeug);
			}
			foreach (XmlNode kraftstoff in xmlDoc.SelectNodes("Schnellerfassung/Kraftstoffe/Kraftstoff"))
			{
				// Each Kraftstoff node needs an ID attribute. Without it the attribute lookup
				// returns null and the read throws.
				bseXmlStammdatenBase.Kraftstoffe.Add(new BseXmlKraftstoff { ID = Convert.ToInt32(kraftstoff.Attributes[BseXmlWriterTags.Id].Value, CultureInfo.InvariantCulture), Description = kraftstoff.InnerText });
			}
			foreach (BseXmlVerbraucher verbraucher in _listReaderWriter.ReadXml<BseXmlVerbraucher>(xmlDoc, BseXmlWriterTags.Verbraucher))
			{
				bseXmlStammdatenBase.Verbraucher.Add(verbraucher);
			}
			foreach (QuittungInfo quittungInfo in _listReaderWriter.ReadXml<QuittungInfo>(xmlDoc, BseXmlWriterTags.QuittungInfo))
			{
				// If there are several Datensatz entries, the last one is kept. If there are none,
				// QuittungInfos stays as the new object set it.
				bseXmlStammdatenBase.QuittungInfos = quittungInfo;
			}
			return bseXmlStammdatenBase;
		}
	}
}
