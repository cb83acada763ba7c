using System;
using System.Runtime.Serialization;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager
{
	[Serializable]
	public class BseWriteToDbException : BseException
	{
		public BseWriteToDbException()
		{
		}

		public BseWriteToDbException(string message) : base(message)
		{
		}

		public BseWriteToDbException(Exception exception) : base("Die Belege aus der lokelen Schnellerfassung konnten nicht übernommen werden. Sollte der Fehler wiederholt auftreten, wenden Sie sich bitte an den Support.", exception)
		{
		}

		public BseWriteToDbException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected BseWriteToDbException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
