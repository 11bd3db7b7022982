// A stand-in for the Android host (Mono.Android), which can't be had here: the app's resource
// ids, found by name and value in the app's own Resource class, and the namespaces that the
// app names and whose members it doesn't call.
using System;
using System.Linq;

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		// The app's ids are constants already, so there is nothing to update.
		public static void UpdateIdValues ()
		{
		}

		static Type Kind (Type app, string kind)
		{
			return app.Assembly.GetTypes ().First (t => t.Name == kind && t.DeclaringType?.Name == "Resource");
		}

		internal static string Name (Type app, string kind, int value)
		{
			return Kind (app, kind).GetFields ().First (f => (int) f.GetValue (null) == value).Name;
		}

		internal static int Id (Type app, string name)
		{
			return (int) Kind (app, "Id").GetField (name).GetValue (null);
		}
	}
}

namespace Android.Util
{
}

namespace Android.Graphics
{
}

namespace Java.IO
{
}

namespace Java.Lang
{
}
