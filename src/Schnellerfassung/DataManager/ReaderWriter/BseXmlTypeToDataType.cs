/*
 * Maps CLR types to the numeric Datatype codes written into the XML: 1 for string, 3 for integer
 * types, 5 for bool, 6 for float, double and decimal, and 11 for DateTime.
 */
using System;
using System.Collections.Generic;

namespace Rendazo.MeinGeld.Services.Schnellerfassung.DataManager.ReaderWriter
{
	public class BseXmlTypeToDataType
	{
		private static readonly Dictionary<Type, int> TypeNumberAssociations = new Dictionary<Type, int>
		{
			{
				typeof(string),
				1
			},
			{
				typeof(byte),
				3
			},
			{
				typeof(short),
				3
			},
			{
				typeof(ushort),
				3
			},
			{
				typeof(int),
				3
			},
			{
				typeof(uint),
				3
			},
			{
				typeof(long),
				3
			},
			{
				typeof(ulong),
				3
			},
			{
				typeof(bool),
				5
			},
			{
				typeof(float),
				6
			},
			{
				typeof(double),
				6
			},
			{
				typeof(decimal),
				6
			},
			{
				typeof(DateTime),
				11
			}
		};

		public static int GetTypeNumber(Type type)
		{
			if (TypeNumberAssociations.TryGetValue(type, out var value))
			{
				return value;
			}
			// Any unlisted type gets 0, which the list reader ignores. This includes nullable and
			// enum types, since each is a distinct Type.
			return 0;
		}
	}
}
