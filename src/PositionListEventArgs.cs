/*
 * Event data carrying a list of positions, kept by reference exactly as given, null included.
 */
using System;
using System.Collections.Generic;

namespace SyreLor.OrderEntry
{
	public class PositionListEventArgs : EventArgs
	{
		private IList<Position> positionList;

		public PositionListEventArgs(IList<Position> list)
		{
			positionList = list;
		}

		public IList<Position> PositionList
		{
			get { return positionList; }
		}
	}
}
