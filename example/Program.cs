// Does the phone's part: starts the activity marked MainLauncher, as the launcher does, shows
// the screen on top and taps the view whose id each line of standard input names.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;

class Program
{
	static void Main ()
	{
		Type main = typeof (PiratesDice.Resource).Assembly.GetTypes ().First (t =>
			t.GetCustomAttributes (typeof (ActivityAttribute), false).Cast<ActivityAttribute> ().Any (a => a.MainLauncher));
		var launcher = new Context ();
		launcher.StartActivity (new Intent (launcher, main));
		Show ();
		string id;
		while ((id = Console.ReadLine ()?.Trim ()) != null) {
			Console.WriteLine ("> " + id);
			var view = Activity.Started.Last ().Views.Find (v => v.Name == id);
			if (view == null) {
				Console.WriteLine ("There is no view " + id + " on this screen.");
				continue;
			}
			view.Tap ();
			Show ();
		}
	}

	static void Show ()
	{
		Activity top = Activity.Started.Last ();
		Console.WriteLine ("== " + top.GetType ().Name);
		foreach (var view in top.Views)
			Console.WriteLine ("  " + view.Name + (view is TextView text ? ": " + text.Text : "") + (view.Enabled ? "" : " (off)"));
	}
}
