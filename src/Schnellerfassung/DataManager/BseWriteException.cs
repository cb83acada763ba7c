/*
 * Signals failures while writing master data for the local quick entry. The constructor that takes
 * only an exception wraps it under the shared write message.
 */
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

		public BseWriteException(Exception exception) : base(WriteExceptionMessage, exception)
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
