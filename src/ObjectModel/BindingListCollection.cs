/*
 * Adds sorting to a BindingList so that a bound grid can sort it by any property. ApplySortCore
 * reorders the items in place and records the property, direction and sorted flag. The other
 * overrides report those fields back, and a single Reset makes bound controls reread the list.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Leap.Timesheet.ObjectModel
{
    /// <summary>
    /// A binding list that a grid can sort by any bound property.
    /// </summary>
    public class BindingListCollection<T> : BindingList<T>
    {
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection;
        private bool isSorted;

        public BindingListCollection()
        {
        }

        /// <summary>
        /// BindingList wraps the list it is given, so copying into a new List keeps sorts and edits
        /// away from the caller's collection.
        /// </summary>
        public BindingListCollection(IEnumerable<T> items)
            : base(new List<T>(items))
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return this.isSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return this.sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return this.sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            int sign = direction == ListSortDirection.Ascending ? 1 : -1;
            // Sorting a copy and writing it back through Items reorders the list without a
            // ListChanged event for each item.
            List<T> sorted = new List<T>(this.Items);
            // Comparer.Default compares through IComparable, so property values that are not
            // comparable make the sort throw, and nulls sort first. List.Sort is not stable, so
            // rows with equal keys may swap.
            sorted.Sort((a, b) => sign * Comparer.Default.Compare(prop.GetValue(a), prop.GetValue(b)));
            for (int i = 0; i < sorted.Count; i++)
            {
                this.Items[i] = sorted[i];
            }

            this.sortProperty = prop;
            this.sortDirection = direction;
            this.isSorted = true;
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
    }
}
