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
		private const string Version = "4";

		private readonly BseXmlListReaderWriter _listReaderWriter = new BseXmlListReaderWriter();

		public byte[] CreateXml(BseXmlStammdatenBase stammdatenBase, Encoding encoding)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, encoding)
				{
					Formatting = Formatting.Indented
				};
				xmlTextWriter.WriteStartDocument();
				xmlTextWriter.WriteStartElement("Schnellerfassung");
				xmlTextWriter.WriteStartElement("Version");
				xmlTextWriter.WriteAttributeString("value", "4".ToString(CultureInfo.InvariantCulture));
				xmlTextWriter.WriteEndElement();
				xmlTextWriter.WriteElementString("InvertSplitAmount", "false");
				WriteKraftStoffe(xmlTextWriter, stammdatenBase);
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.Fahrzeuge, "Fahrzeuge");
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.Konten, "Konten");
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.Kategorien, "Kategorien", "AlphabetischSortieren", "-1");
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.ZahlungsArten, "ZahlungsArten");
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.Empfaenger, "Empfänger");
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.DokumentArten, "DokumentArt");
				_listReaderWriter.WriteXml(xmlTextWriter, stammdatenBase.Verbraucher, "Verbraucher");
				List<IBseXmlQuittungInfo> list = new List<IBseXmlQuittungInfo>();
				list.Add(stammdatenBase.QuittungInfos);
				_listReaderWriter.WriteXml(xmlTextWriter, list, "QuittungInfo");
				xmlTextWriter.WriteEndElement();
				xmlTextWriter.Flush();
				byte[] data = GetData(memoryStream);
				xmlTextWriter.Close();
				return data;
			}
		}

		private static byte[] GetData(MemoryStream stream)
		{
			byte[] buffer = stream.GetBuffer();
			long length = stream.Length;
			byte[] array = new byte[length];
			Array.Copy(buffer, array, length);
			return array;
		}

		private void WriteKraftStoffe(XmlTextWriter writer, BseXmlStammdatenBase stammdatenBase)
		{
			writer.WriteStartElement("Kraftstoffe");
			foreach (IBseXmlKraftstoff kraftstoff in stammdatenBase.Kraftstoffe)
			{
				writer.WriteStartElement("Kraftstoff");
				writer.WriteAttributeString("ID", kraftstoff.ID.ToString(CultureInfo.InvariantCulture));
				writer.WriteString(kraftstoff.Description);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		public BseXmlStammdatenBase ReadXml(string filename)
		{
			BseXmlListReaderWriter bseXmlListReaderWriter = new BseXmlListReaderWriter();
			BseXmlStammdatenBase bseXmlStammdatenBase = new BseXmlStammdatenBase();
			if (!File.Exists(filename))
			{
				throw new FileNotFoundException("Die Datei '" + filename + "' ist nicht vorhanden");
			}
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(filename);
			XmlNode xmlNode = xmlDoc.SelectSingleNode("Schnellerfassung/InvertSplitAmount");
			if (xmlNode != null && xmlNode.FirstChild != null)
			{
				bseXmlStammdatenBase.InvertSplitAmount = bool.Parse(xmlNode.FirstChild.Value);
			}
			foreach (BseXmlKategorie item in bseXmlListReaderWriter.ReadXml<BseXmlKategorie>(xmlDoc, "Kategorien"))
			{
				bseXmlStammdatenBase.Kategorien.Add(item);
			}
			foreach (BseXmlEmpfaenger item2 in bseXmlListReaderWriter.ReadXml<BseXmlEmpfaenger>(xmlDoc, "Empfänger"))
			{
				bseXmlStammdatenBase.Empfaenger.Add(item2);
			}
			foreach (BseXmlKonto item3 in bseXmlListReaderWriter.ReadXml<BseXmlKonto>(xmlDoc, "Konten"))
			{
				bseXmlStammdatenBase.Konten.Add(item3);
			}
			foreach (BseXmlFahrzeug item4 in bseXmlListReaderWriter.ReadXml<BseXmlFahrzeug>(xmlDoc, "Fahrzeuge"))
			{
				bseXmlStammdatenBase.Fahrzeuge.Add(item4);
			}
			foreach (XmlNode item5 in xmlDoc.SelectNodes("Schnellerfassung/Kraftstoffe/Kraftstoff"))
			{
				bseXmlStammdatenBase.Kraftstoffe.Add(new BseXmlKraftstoff { ID = Convert.ToInt32(item5.Attributes["ID"].Value, CultureInfo.InvariantCulture), Description = item5.InnerText });
			}
			foreach (BseXmlVerbraucher item6 in bseXmlListReaderWriter.ReadXml<BseXmlVerbraucher>(xmlDoc, "Verbraucher"))
			{
				bseXmlStammdatenBase.Verbraucher.Add(item6);
			}
			foreach (QuittungInfo item7 in bseXmlListReaderWriter.ReadXml<QuittungInfo>(xmlDoc, "QuittungInfo"))
			{
				bseXmlStammdatenBase.QuittungInfos = item7;
			}
			return bseXmlStammdatenBase;
		}
	}
}
