/*
 * Rolls the chosen number of dice and shows how many landed on each face from 1 to 6. OnCreate
 * reads the "chosen" extra from MainActivity, and Dobbel rolls and writes the six counts to their
 * text views. The lose button drops one die before rerolling, while win rerolls the same number.
 * jokers toggles peronde, which makes every 1 also count toward faces 2 to 6, both for the counts
 * already shown and for later rolls.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using Java.Lang;
using Environment = System.Environment;
using Java.IO;
using Android.Util;
using Android.Graphics;
using Android.Media ;

namespace PiratesDice
{
	[Activity (Label = "PiratesDice", Icon = "@drawable/icon",Theme="@android:style/Theme.Holo.NoActionBar",ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]
	public class playin:Activity
	{
		int dices = 5;
		int peronde;
	
		int one;
		int two;
		int three;
		int four;
		int five;
		int six;
		MediaPlayer player;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.playing);
			string chosen = Intent.GetStringExtra ("chosen") ?? "Data Empty";
			Button lose = FindViewById<Button> (Resource.Id.lose);
			Button win = FindViewById<Button> (Resource.Id.win);
			Button pronde = FindViewById<Button> (Resource.Id.pronde);
			player = MediaPlayer.Create(this,Resource.Raw.dieThrow3);
			dices = int.Parse (chosen);
			// Dobbel's loop starts at 1 and stops below dices, so it rolls dices - 1 times. Adding
			// one makes it roll exactly the chosen number: chosen 5 gives dices 6 and five rolls.
			dices = dices + 1;

			Dobbel();

			pronde.Click += delegate
			{
				jokers();

			};

			lose.Click+= delegate
			{
				// When dices reaches 1, the roll loop runs zero times and every count shows 0.
				dices= dices - 1;
				Dobbel();
				player.Start();
			};
			
			win.Click+= delegate
			{				
					Dobbel();
				player.Start();
			};

		}

		protected override void OnDestroy ()
		{
			player.Release ();
			base.OnDestroy ();
		}

		public void jokers()
		{
			TextView tal = FindViewById<TextView> (Resource.Id.one);
			TextView tal2 = FindViewById<TextView> (Resource.Id.two);
			TextView tal3 = FindViewById<TextView> (Resource.Id.three);
			TextView tal4 = FindViewById<TextView> (Resource.Id.four);
			TextView tal5 = FindViewById<TextView> (Resource.Id.five);
			TextView tal6 = FindViewById<TextView> (Resource.Id.six);
			Button pronde = FindViewById<Button> (Resource.Id.pronde);
			if (peronde == 0) 
			{
				peronde = 1;
				// Adding the current count of ones to each other face matches what Dobbel produces
				// with peronde set. The else branch subtracts the same amount to restore the raw
				// counts.
				two = two + one;
				three = three + one;
				four = four + one;
				five = five + one;
				six = six + one;
				pronde.Text = "Count Skulls : ON";
			} 
			else
			{
				peronde = 0;
				two = two - one;
				three = three - one;
				four = four - one;
				five = five - one;
				six = six - one;
				pronde.Text = "Count Skulls : OFF";
			}
			tal.Text = one.ToString ();
			tal2.Text = two.ToString ();
			tal3.Text = three.ToString ();
			tal4.Text = four.ToString ();
			tal5.Text = five.ToString ();
			tal6.Text = six.ToString ();
		}

	public void Dobbel()
	{
		TextView tal = FindViewById<TextView> (Resource.Id.one);
		TextView tal2 = FindViewById<TextView> (Resource.Id.two);
		TextView tal3 = FindViewById<TextView> (Resource.Id.three);
		TextView tal4 = FindViewById<TextView> (Resource.Id.four);
		TextView tal5 = FindViewById<TextView> (Resource.Id.five);
		TextView tal6 = FindViewById<TextView> (Resource.Id.six);


		one = 0;
		two = 0;
		three = 0;
		four = 0;
		five = 0;
		six=0;
		System.Random r = new System.Random();
		for (int i = 1; i < dices; i++)
		{
			// Next(1, 7) returns 1 to 6. With peronde 1, throws of 1, 1, 3 give one=2 and three=3,
			// and every other face gets 2.
			int dice = r.Next(1, 7);
			if (dice == 1)
			{
				one++;
				if (peronde == 1)
				{
					two++;
					three++;
					four++;
					five++;
					six++;
				}
			}
			else
			{
				if (dice == 2) {
					two++;
				} else {
					if (dice == 3) {
						three++;
					} else {
						if (dice == 4) {
							four++;
						} else {
							if (dice == 5) {
								five++;
							} else {
								if (dice == 6) {
									six++;
								}
							}
						}
					}
				}
			}
		}
		tal.Text = one.ToString ();
		tal2.Text = two.ToString ();
		tal3.Text = three.ToString ();
		tal4.Text = four.ToString ();
		tal5.Text = five.ToString ();
		tal6.Text = six.ToString ();

	}

	}
}
