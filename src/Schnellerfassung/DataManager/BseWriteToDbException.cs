/*
 * Signals that receipts from the local quick entry could not be taken over. The constructor that
 * takes only an exception wraps it under the shared message.
 */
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

		public BseWriteToDbException(Exception exception) : base(WriteToDbExceptionMessage, exception)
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
