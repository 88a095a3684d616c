// Stand-in for Xamarin.Android's Java.Lang.Class and Java.Lang.Reflect.Field (Mono.Android).
// There is no JVM, so no Java class or field can be found by name: the lookups throw as Java does
// for a missing one.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		readonly Type type;

		internal Class (Type type)
		{
			this.type = type;
		}

		public static Class ForName (string className)
		{
			throw new ClassNotFoundException (className);
		}

		public Object NewInstance ()
		{
			return (Object) Activator.CreateInstance (type);
		}

		public Reflect.Field GetField (string name)
		{
			throw new NoSuchFieldException (name);
		}

		public Reflect.Field GetDeclaredField (string name)
		{
			throw new NoSuchFieldException (name);
		}
	}
}

namespace Java.Lang.Reflect {

	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed class Field : Object {
		// Class never finds a field, so none is made.
		Field ()
		{
		}

		public bool Accessible { get; set; }

		public void SetBoolean (Object obj, bool value) { }

		public Object Get (Object obj) => null;
	}
}
