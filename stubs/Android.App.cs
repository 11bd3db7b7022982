// A stand-in for the Android host (Mono.Android), which can't be had here: only the members
// that the app calls. It starts activities, inflates their layouts from the app's resources
// and keeps the activities started, the one on top last.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Activity : Context
	{
		public static readonly List<Activity> Started = new List<Activity> ();
		public readonly List<View> Views = new List<View> ();
		public Intent Intent { get; set; }

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		// Android calls it when it ends the activity; nothing here ends one.
		protected virtual void OnDestroy ()
		{
		}

		internal void Create ()
		{
			OnCreate (null);
		}

		public void SetContentView (int layoutResID)
		{
			string name = ResourceIdManager.Name (GetType (), "Layout", layoutResID);
			XNamespace android = "http://schemas.android.com/apk/res/android";
			foreach (XElement e in XDocument.Load (Path.Combine (AppContext.BaseDirectory, "Resources", "layout", name + ".axml")).Descendants ()) {
				string id = (string) e.Attribute (android + "id");
				if (id == null)
					continue;
				View view = (View) Activator.CreateInstance (typeof (View).Assembly.GetType ("Android.Widget." + e.Name.LocalName));
				view.Name = id.Substring (id.IndexOf ('/') + 1);
				view.Id = ResourceIdManager.Id (GetType (), view.Name);
				if (view is TextView text)
					text.Text = (string) e.Attribute (android + "text");
				Views.Add (view);
			}
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) Views.Find (v => v.Id == id);
		}
	}
}

namespace Android.Content
{
	public class Context
	{
		// As Android does: creates the activity that the intent names, hands it the intent and calls its OnCreate.
		public void StartActivity (Intent intent)
		{
			var activity = (Android.App.Activity) Activator.CreateInstance (intent.Component);
			activity.Intent = intent;
			Android.App.Activity.Started.Add (activity);
			activity.Create ();
		}
	}

	public class Intent
	{
		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();
		internal readonly Type Component;

		public Intent (Context packageContext, Type type)
		{
			Component = type;
		}

		public Intent PutExtra (string name, string value)
		{
			extras[name] = value;
			return this;
		}

		public string GetStringExtra (string name)
		{
			return extras.GetValueOrDefault (name);
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Portrait = 1
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}
}
