/*
 * Registers an empty set of Java package-to-managed mappings, and resolves a Java type name to a
 * managed Type, returning null when no mapping or loadable type exists.
 */
#nullable restore
namespace Java.Interop {
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new System.Converter<string, System.Type> [] {
					}
			);
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static System.Type? Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type is null)
				return null;
			return System.Type.GetType (type, throwOnError: false);
		}
	}
}
