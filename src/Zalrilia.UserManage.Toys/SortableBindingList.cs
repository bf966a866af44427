/*
 * Sorts a BindingList by a named property of its item type. Sort resolves the name to a
 * PropertyDescriptor, and ApplySortCore then reorders the underlying list in place and raises a
 * reset so bound controls refresh. The chosen property and direction are kept in fields, which
 * Compare reads during the sort and the sort properties report back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace Zalrilia.UserManage.Toys
{
    public class SortableBindingList<T> : BindingList<T>
    {
        private PropertyDescriptor _propertyDescriptor;
        private ListSortDirection _sortDirection = ListSortDirection.Ascending;
        private bool _isSorted;
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        private List<T> _List;

        // Constructors
        public SortableBindingList()
        {
            _List = null;
        }

        public SortableBindingList(List<T> t)
            : base(t)
        {
            _List = t;
        }

        #region // Properties

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _propertyDescriptor; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return _sortDirection; }
        }

        protected override bool IsSortedCore
        {
            get { return _isSorted; }
        }

        #endregion

        #region //Methodes

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            Log.WriteLog(string.Format("SortableBindingList.ApplySortCore 开始 {0}", typeof(T).FullName));
            _propertyDescriptor = prop;
            _sortDirection = direction;

            // If the wrapped list is not a List<T>, no sort happens, but the list is still flagged
            // as sorted.
            List<T> items = Items as List<T>;

            if (items != null)
            {
                items.Sort(Compare);
                // Raises a reset notification, because an in-place sort fires no per-item change
                // events.
                ResetBindings();
            }

            _isSorted = true;
            Log.WriteLog(string.Format("SortableBindingList.ApplySortCore 结束 {0}", typeof(T).FullName));
        }

        private int Compare(T x, T y)
        {
            // For descending order the arguments are swapped rather than the result negated.
            if (_sortDirection == ListSortDirection.Descending)
                return CompareValue(_propertyDescriptor.GetValue(y), _propertyDescriptor.GetValue(x));
            else
                return CompareValue(_propertyDescriptor.GetValue(x), _propertyDescriptor.GetValue(y));
        }

        public static int CompareValue(object o1, object o2)
        {
            // Nulls sort before any value: (null, 5) gives -1, and (null, null) gives 0.
            if (o1 == null) return (o2 == null ? 0 : -1);
            if (o2 == null) return 1;


            if (o1 is IComparable)
                return ((IComparable)o1).CompareTo(o2);
            if (o2 is IComparable)
                return ((IComparable)o2).CompareTo(o1);

            // Falls back to the string forms, using String.CompareTo, which is culture-sensitive.
            return o1.ToString().CompareTo(o2.ToString());
        }

        public static PropertyDescriptor GetPropertyDescriptor(string propertyName, Type type)
        {
            bool isExist = false;
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
            // The name must match exactly, including case.
            foreach (PropertyDescriptor prop in properties)
                if (prop.Name == propertyName)
                {
                    isExist = true;
                    return prop;
                }
            // An unknown name throws with a localized message.
            if (!isExist)
            { throw new Exception(Local.GetString("Str_SortFieldNoExist")); }
            return null;
        }

        public void Sort(string sortPropertyName, bool isAscending)
        {
            // When isAscending is false, the list is sorted descending.
            this.ApplySortCore(GetPropertyDescriptor(sortPropertyName, typeof(T)), isAscending ? ListSortDirection.Ascending : ListSortDirection.Descending);
        }

        #endregion

        public List<T> List
        {
            get { return _List; }
        }
    }
}
