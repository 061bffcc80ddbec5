/*
 * Compares two objects by the value of one property read through a PropertyDescriptor, so a list
 * can be sorted by that property. The constructor sets the descriptor and the direction, and
 * SetPropertyAndDirection can replace both later. Compare reads both values and multiplies the
 * default comparer's result by the stored sign.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace GartaVo.Collections.Generic
{
    public class PropertyComparer<T> : IComparer<T>
    {
		private System.Collections.IComparer comparer;
		private PropertyDescriptor propertyDescriptor;
		private int reverse;

		public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
		{
			SetPropertyDescriptor(property);
			SetListSortDirection(direction);
		}

		#region IComparer<T> Members

		public int Compare(T x, T y)
		{
			// reverse is +1 or -1, so a descending sort simply flips the sign of the comparer's
			// result, e.g. 5 vs 3 gives 1 ascending and -1 descending.
			return this.reverse * this.comparer.Compare(this.propertyDescriptor.GetValue(x), this.propertyDescriptor.GetValue(y));
		}

		private void SetPropertyDescriptor(PropertyDescriptor descriptor)
		{
			this.propertyDescriptor = descriptor;
			// The property type is known only at run time, so Comparer<>.Default is fetched by
			// reflection; an int property gets Comparer<int>.Default, which also implements the
			// non-generic IComparer the field holds.
			Type comparerForPropertyType = typeof(Comparer<>).MakeGenericType(descriptor.PropertyType);
			this.comparer = (System.Collections.IComparer)comparerForPropertyType.InvokeMember("Default", BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.Public, null, null, null);
		}

		private void SetListSortDirection(ListSortDirection direction)
		{
			// Every direction other than Ascending counts as descending.
			this.reverse = direction == ListSortDirection.Ascending ? 1 : -1;
		}

        public void SetPropertyAndDirection(PropertyDescriptor descriptor, ListSortDirection direction)
        {
            SetPropertyDescriptor(descriptor);
            SetListSortDirection(direction);
        }

		#endregion
	}
}
