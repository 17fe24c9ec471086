/*
 * Copies a List or any other sequence, item by item and in order, into a new ObservableCollection.
 * List arguments bind to the List overload, and both overloads give the same result.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PlayerPotentials.Core.Extensions
{
    public static class ListExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this List<T> items)
        {
            var oc = new ObservableCollection<T>();
            foreach (var item in items)
                oc.Add(item);
            return oc;
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items)
        {
            var oc = new ObservableCollection<T>();
            foreach (var item in items)
                oc.Add(item);
            return oc;
        }
    }
}
