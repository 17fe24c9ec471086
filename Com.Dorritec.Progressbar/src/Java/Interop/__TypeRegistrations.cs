/*
 * Passes package-to-type mapping tables to TypeManager and resolves a Java type name to a managed
 * Type.
 */
namespace Java.Interop {
	
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
},
					new global::System.Converter<string, global::System.Type> [] {
}
					);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null mapping result returns null instead of calling Type.GetType.
			return managedType == null ? null : global::System.Type.GetType (managedType);
		}
	}
}
