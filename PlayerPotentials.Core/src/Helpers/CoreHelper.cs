/*
 * Reflection helpers list an object's properties or fields as name-value pairs, and SetSelected
 * marks criteria by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using PlayerPotentials.Core.Contracts;

namespace PlayerPotentials.Core.Helpers
{
	public class CoreHelper
	{
        public static IEnumerable<(string PropertyName, object Value)> GetPropertyValues<T>(T obj, BindingFlags flags)
        {
            // Members come from the static type T, not the runtime type; indexers are skipped
            // because they need index arguments.
            return typeof(T).GetProperties(flags)
                .Where(p => p.GetIndexParameters().Length == 0) // Not index> properties
                .Select(p => (p.Name, p.GetValue(obj, null)));
        }
        public static IEnumerable<(string FieldName, object Value)> GetFieldValues<T>(T obj, BindingFlags flags)
        {
            return typeof(T).GetFields(flags)
                .Select(f => (f.Name, f.GetValue(obj)));
        }
        
        public static List<ICriteria> SetSelected(List<ICriteria> items, List<string> selectedItems)
        {
	        // Mutates items in place and returns the same list; it only sets IsSelected to true
	        // and never clears it.
	        foreach (ICriteria item in items)
	        {
		        if (selectedItems.Contains(item.ItemName))
		        {
			        item.IsSelected = true;
		        }
	        }
	        return items;
        }
	}
}
