// A stand-in for the Android host (Mono.Android), which can't be had here: the views and the
// media player that the app calls. A tap reaches a view only while it is on, as on a phone,
// and a sound is told on standard output, as there is no audio device.
using System;
using System.IO;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	public class View
	{
		public int Id { get; set; }
		// The name of the view's id in its layout, as the user points at it.
		public string Name { get; set; }
		public bool Enabled { get; set; } = true;
		public event EventHandler Click;

		public void Tap ()
		{
			if (Enabled)
				Click?.Invoke (this, EventArgs.Empty);
		}
	}
}

namespace Android.Widget
{
	public class TextView : Android.Views.View
	{
		public string Text { get; set; }
	}

	public class Button : TextView
	{
	}

	public class ImageButton : Android.Views.View
	{
	}
}

namespace Android.Media
{
	public class MediaPlayer
	{
		readonly string file;

		MediaPlayer (string file)
		{
			this.file = file;
		}

		// Null where the raw resource has no file, as Android does.
		public static MediaPlayer Create (Context context, int resid)
		{
			string name = ResourceIdManager.Name (context.GetType (), "Raw", resid);
			string[] files = Directory.GetFiles (Path.Combine (AppContext.BaseDirectory, "Resources", "raw"), name + ".*");
			return files.Length == 0 ? null : new MediaPlayer (Path.GetFileName (files[0]));
		}

		public void Start ()
		{
			Console.WriteLine ("(sound) " + file + " plays");
		}

		// There is no native player here to free.
		public void Release ()
		{
		}
	}
}
