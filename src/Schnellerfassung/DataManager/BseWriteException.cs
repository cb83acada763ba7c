using System;
using System.Runtime.Serialization;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager
{
	[Serializable]
	public class BseWriteException : BseException
	{
		public BseWriteException()
		{
		}

		public BseWriteException(string message) : base(message)
		{
		}

		public BseWriteException(Exception exception) : base("Beim Schreiben der Stammdaten für die lokale Belegschnellerfassung ist ein Fehler aufgetreten. Sollte der Fehler wiederholt auftreten, wenden Sie sich bitte an den Support.", exception)
		{
		}

		public BseWriteException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected BseWriteException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
