/*
 * A byte-packed, fixed-layout record for native interop that describes a group of up to
 * MaxPositions positions. ToOrderList turns the record into orders.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SyreLor.OrderEntry
{
	[Serializable]
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct GroupData
	{
		public const int MaxPositions = 12;

		public uint size;
		public int id;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string name;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 42)]
		public string underlyingSymbol;
		public int count;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxPositions)]
		public PositionData[] positions;

		public List<Order> ToOrderList()
		{
			List<Order> list = new List<Order>(count);

			// Reads the first count entries. count must be between 0 and MaxPositions and
			// positions must be filled, or the indexing throws.
			for (int i = 0; i < count; i++)
			{
				list.Add(new Order(positions[i]));
			}

			return list;
		}
	}
}
