/*
 * Signals failures while reading the local BSE file. The constructor that takes only an exception
 * wraps it under the shared read message; the others take text from the caller.
 */
using System;
using System.Runtime.Serialization;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager
{
	[Serializable]
	public class BseReadException : BseException
	{
		public BseReadException()
		{
		}

		public BseReadException(string message) : base(message)
		{
		}

		public BseReadException(Exception exception) : base(ReadExceptionMessage, exception)
		{
		}

		public BseReadException(string message, Exception innerException) : base(message, innerException)
		{
		}

		protected BseReadException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
