/*
 * Extends BindingList with property sorting and linear search. A sort rewrites the items in place
 * and saves the order from before the first sort. Later inserts, removals and replacements are
 * mirrored into that saved copy so RemoveSortCore can put it back. Appending while a sort property
 * is set re-sorts the whole list.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace SyreLor.OrderEntry
{
	public class DataBindingList<T> : BindingList<T>
	{
		private bool isSorted;
		/// <summary>
		/// True only while a sort rewrites slots, so SetItem leaves the saved unsorted order
		/// untouched.
		/// </summary>
		private bool isSorting;
		private ListSortDirection sortDirection;
		private PropertyDescriptor sortProperty;
		private List<T> sortedItems;
		/// <summary>
		/// Order before the first sort, or null when unsorted; it keeps the list's length so it can
		/// be copied back by index.
		/// </summary>
		private List<T> unsortedItems;

		public DataBindingList()
			: base()
		{ }

		protected override bool IsSortedCore { get { return this.isSorted; } }
		protected override ListSortDirection SortDirectionCore { get { return this.sortDirection; } }
		protected override PropertyDescriptor SortPropertyCore { get { return this.sortProperty; } }
		protected override bool SupportsSearchingCore { get { return true; } }
		protected override bool SupportsSortingCore { get { return true; } }

		/// <summary>
		/// Scans every item and compares key.Equals against its property value, returning the first
		/// match, or -1 when prop or key is null or nothing matches.
		/// </summary>
		protected override int FindCore(PropertyDescriptor prop, object key)
		{
			if ((prop != null) && (key != null))
			{
				int i;
				int c = this.Count;
				for (i = 0; i < c; i++)
				{
					if (key.Equals(prop.GetValue(this[i])))
						return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Sorts the list based on a PropertyDescriptor and a ListSortDirection.
		/// </summary>
		protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
		{
			sortProperty = prop;
			sortDirection = direction;

			// Get list to sort
			sortedItems = new List<T>(this);

			// Save unsorted state
			if (unsortedItems == null)
				unsortedItems = new List<T>(this);

			// Sort entire list
			sortedItems.Sort(new PropertyComparer(prop));
			// Descending is the ascending result reversed: values 3, 1, 2 become 1, 2, 3 and then
			// 3, 2, 1.
			if (direction == ListSortDirection.Descending)
				sortedItems.Reverse();

			// Update list
			int count = this.Count;	// Cheat and cache Count as it is not altered
			isSorting = true;
			for (int i = 0; i < count; i++)
				this[i] = sortedItems[i];
			isSorted = true;
			isSorting = false;

			// Notify event handlers of the sorting
			this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		/// <summary>
		/// Restores the list to its unsorted state.  Does nothing if the list is already unsorted.
		/// </summary>
		protected override void RemoveSortCore()
		{
			if (unsortedItems != null)
			{
				int count = this.unsortedItems.Count;
				this.isSorting = true;
				for (int i = 0; i < count; i++)
					this[i] = this.unsortedItems[i];
				// Dropping the snapshot and the sort property makes the next sort save the current
				// order afresh and stops appends from re-sorting.
				this.unsortedItems = null;
				this.sortProperty = null;
				this.isSorted = false;
				this.isSorting = false;
				this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
			}
		}

		protected override void ClearItems()
		{
			// sortProperty is kept, so items appended after a clear are still re-sorted.
			this.unsortedItems = null;
			base.ClearItems();
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);

			if (unsortedItems != null)
				unsortedItems.Add(item);

			// Resort the list
			if (sortProperty != null)
			{
				// Only an append at the last index triggers a full re-sort; an insert elsewhere
				// stays where it was put.
				if (index == (this.Count - 1))
					this.ApplySortCore(this.sortProperty, this.sortDirection);
			}
		}

		protected override void RemoveItem(int index)
		{
			// Runs before the base removal, while base[index] still holds the item to drop from
			// the saved order.
			if (unsortedItems != null)
				unsortedItems.Remove(base[index]);
			base.RemoveItem(index);
		}

		protected override void SetItem(int index, T item)
		{
			if ((unsortedItems != null) && (!isSorting))
			{
				int i = unsortedItems.IndexOf(base[index]);
				if (i >= 0)
					unsortedItems[i] = item;
			}
			base.SetItem(index, item);
		}

		private class PropertyComparer : IComparer<T>
		{
			private PropertyDescriptor property;
			private bool comparable;

			public PropertyComparer(PropertyDescriptor prop)
			{
				this.property = prop;
				comparable = (prop.PropertyType as IComparable) != null;
			}

			public int Compare(T x, T y)
			{
				object lhs = property.GetValue(x);
				object rhs = property.GetValue(y);
				// Nulls order before any non-null value, and two nulls compare equal.
				if (lhs == null && rhs == null)
				{
					return 0;
				}
				else if (lhs == null)
				{
					return -1;
				}
				else if (rhs == null)
				{
					return 1;
				}
				else if (comparable)
				{
					return ((IComparable)lhs).CompareTo(rhs);
				}
				else
				{
					return System.Collections.Comparer.Default.Compare(lhs, rhs);
				}
			}
		}
	}
}
