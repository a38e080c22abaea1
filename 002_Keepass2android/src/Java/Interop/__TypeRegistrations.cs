/*
 * Registers the keepass2android/javafilestorage package with the runtime type manager. The
 * registered lookup then resolves Java class names from that package to managed types.
 */
using System;
using System.Linq;
using Android.Runtime;
using Com.Jcraft.Jsch.Jzlib;
using System.Diagnostics.CodeAnalysis;

namespace Java.Interop {
	class __TypeRegistrations {

		/// <summary>
		/// Returns null for an unmapped Java name. Otherwise it loads the managed type by its
		/// mapped name string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null) {
				return null;
			}
			return Type.GetType (managedType);
		}

		static string[] package_keepass2android_javafilestorage_mappings;
		static Type lookup_keepass2android_javafilestorage_package (string klass)
		{
			// The table is built on first lookup and then reused. Each entry pairs a Java name
			// with a managed type name.
			if (package_keepass2android_javafilestorage_mappings == null) {
				package_keepass2android_javafilestorage_mappings = new string[] {
					"keepass2android/javafilestorage/JavaFileStorage$FileEntry:Keepass2android.Javafilestorage.IJavaFileStorage/FileEntry",
				};
			}
			return Lookup (package_keepass2android_javafilestorage_mappings, klass);
		}

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new [] {
				"keepass2android/javafilestorage",
			}, new Converter<string, Type>[] {
				lookup_keepass2android_javafilestorage_package,
			});
		}
	}
}
