/*
 * Registers no Java packages with the type manager, passing two empty arrays, and offers a lookup
 * that turns a mapped Java type name into a .NET Type or null.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop
{
	internal class __TypeRegistrations {
		public static void RegisterPackages()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new string[]{
					},
					new System.Converter<string, System.Type>[]{
					}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null
				? null
				: Type.GetType (type);
		}
	}
}
