/*
 * Holds the element and attribute names shared by the master data writer and reader, so both sides
 * use the same spelling. The Empfaenger tag contains an umlaut, so the chosen encoding must
 * represent non-ASCII text.
 */
namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.ReaderWriter
{
	internal class BseXmlWriterTags
	{
		public const string Version = "Version";

		public const string InvertSplitAmount = "InvertSplitAmount";

		public const string Schnellerfassung = "Schnellerfassung";

		/// <summary>
		/// This lowercase literal is written for InvertSplitAmount, and bool.Parse reads it back
		/// when the file is loaded.
		/// </summary>
		public const string False = "false";

		public const string True = "true";

		public const string Kraftstoffe = "Kraftstoffe";

		public const string Kraftstoff = "Kraftstoff";

		public const string Id = "ID";

		public const string Fahrzeuge = "Fahrzeuge";

		public const string Konten = "Konten";

		public const string Kategorien = "Kategorien";

		public const string AlphabetischSortieren = "AlphabetischSortieren";

		public const string ZahlungsArten = "ZahlungsArten";

		public const string Empfaenger = "Empfänger";

		public const string DokumentArt = "DokumentArt";

		public const string Verbraucher = "Verbraucher";

		public const string QuittungInfo = "QuittungInfo";
	}
}
