/*
 * Lets the player pick how many dice to throw, from 1 to 99, and hands that number to the playin
 * screen. The plus and minus handlers share the count field and enable or disable each other's
 * buttons at the range edges. The play handler sends the count as a string extra named "chosen",
 * plays the throw sound and starts the next activity.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Media;

namespace PiratesDice
{
	[Activity (Label = "PiratesDice", MainLauncher = true, Icon = "@drawable/icon",Theme="@android:style/Theme.Holo.NoActionBar",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]
	public class MainActivity : Activity
	{
		/// <summary>
		/// Starting number of dice. The min button is disabled only when this reaches 1, and plus
		/// only at 99.
		/// </summary>
		int count = 5;
		MediaPlayer player;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Main);
			ImageButton plus = FindViewById<ImageButton>(Resource.Id.plus);
			ImageButton min = FindViewById<ImageButton>(Resource.Id.min);
			TextView aantal = FindViewById<TextView>(Resource.Id.textView1);
			ImageButton play = FindViewById<ImageButton>(Resource.Id.play);
			player = MediaPlayer.Create(this,Resource.Raw.dieThrow3);

			plus.Click += delegate 
			{
				count++;
				aantal.Text = count.ToString();
				if (count == 2)
				{
					min.Enabled = true;
				}
				if (count == 99)
				{
					plus.Enabled = false;
				}
			};
			min.Click += delegate 
			{
				count--;
				aantal.Text = count.ToString();
				if (count == 1)
				{
					min.Enabled = false;
				}
				if (count == 98)
				{
					plus.Enabled = true;
				}
			};
			play.Click+= delegate 
			{
				 
				Intent intent = new Intent(this,typeof(playin));
				intent.PutExtra("chosen",count.ToString());
				player.Start();			
				this.StartActivity(intent);
			};

		}

		protected override void OnDestroy ()
		{
			player.Release ();
			base.OnDestroy ();
		}
	}
}
