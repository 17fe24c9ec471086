/*
 * Maps Java class names in the de/mivero/glide/appmoduleinjector package to managed types.
 * RegisterPackages gives TypeManager that package prefix along with a converter, and the converter
 * resolves each class name through a name table that is built the first time it is needed.
 */
using System;
using System.Linq;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;

namespace Java.Interop {
	/// <summary>
	/// Helper class to register classes in packages.
	/// This is required since the auto-registration process can't correctly lookup
	/// package names
	/// </summary>
	[SuppressMessage ("Microsoft.Interoperability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible", Justification = "__TypeRegistrations is COM Visible.")]
	internal class __TypeRegistrations {
		/// <summary>
		/// Holds "javaName:managedName" pairs and stays null until the first lookup fills it.
		/// </summary>
		static string[] package_de_mivero_glide_appmoduleinjector_mappings;

		public static void RegisterPackages () {
			TypeManager.RegisterPackages (new [] { "de/mivero/glide/appmoduleinjector" }, new [] { new Converter<string, Type> (lookup_de_mivero_glide_appmoduleinjector_package)});
		}

		/// <summary>
		/// Returns null when the Java name has no entry. Otherwise Type.GetType resolves the
		/// managed name and also yields null if that type cannot be loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType == null ? null : Type.GetType (managedType);
		}

		static Type lookup_de_mivero_glide_appmoduleinjector_package (string klass)
		{
			// The table is built on the first call, so nothing is allocated until a class in this
			// package is actually looked up.
			if (package_de_mivero_glide_appmoduleinjector_mappings == null) {
			    package_de_mivero_glide_appmoduleinjector_mappings = new [] {
			        "de/mivero/glide/appmoduleinjector/GlideAppModuleInjector:Mivero.Glide.AppModuleInjector.GlideAppModuleInjector",
			    };
			}
			return Lookup (package_de_mivero_glide_appmoduleinjector_mappings, klass);
		}
	}
}
