/*
 * Base exception for failures in the local quick-entry data layer. It holds three shared German
 * user messages that the read, write and write-to-database subclasses pass on when they wrap an
 * inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager
{
	[Serializable]
	public class BseException : Exception
	{
		protected const string ReadExceptionMessage = "Beim Einlesen der lokalen BSE-Datei ist ein Fehler aufgetreten. . Sollte der Fehler wiederholt auftreten, wenden Sie sich bitte an den Support.";

		protected const string WriteExceptionMessage = "Beim Schreiben der Stammdaten für die lokale Belegschnellerfassung ist ein Fehler aufgetreten. Sollte der Fehler wiederholt auftreten, wenden Sie sich bitte an den Support.";

		protected const string WriteToDbExceptionMessage = "Die Belege aus der lokelen Schnellerfassung konnten nicht übernommen werden. Sollte der Fehler wiederholt auftreten, wenden Sie sich bitte an den Support.";

		public BseException()
		{
		}

		public BseException(string message) : base(message)
		{
		}

		public BseException(string message, Exception innerException) : base(message, innerException)
		{
		}

		/// <summary>
		/// The serialization constructor lets the [Serializable] exception be rebuilt from
		/// serialized data.
		/// </summary>
		protected BseException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
