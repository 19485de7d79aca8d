/*
 * Mirrors a packed native strategy record of up to twelve groups and flattens its positions into
 * Order objects, group by group in array order.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace SyreLor.OrderEntry
{
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	[Serializable()]
	public struct StrategyData
	{
		public const int MaxGroups = 12;

		public uint size;
		public int id;

		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
		public string name;

		public int count;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxGroups)]
		public GroupData[] groups;

		public List<Order> ToOrderList()
		{
			List<Order> orders = new List<Order>();

			// Only the first count groups, and each group's first count positions, are read.
			for (int i = 0; i < this.count; i++)
			{
				for (int k = 0; k < this.groups[i].count; k++)
				{
					orders.Add(new Order(this.groups[i].positions[k]));
				}
			}

			return orders;
		}
	}
}
