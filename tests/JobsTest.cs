/*
 * Checks the dice app's screens by launching its main activity, tapping views by resource id and
 * reading the text and on/off state of the activity on top. Activity.Started is static and never
 * emptied, so each test's Launch adds a fresh main activity above those of earlier tests, and
 * every helper acts on the last one. Said swaps standard output for a buffer around one tap, so a
 * test can see which sound that tap reports.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xunit;

namespace PiratesDice.Tests
{
	// One class, so that its tests run one after another: the started activities and standard
	// output are shared.
	public class JobsTest
	{
		/// <summary>
		/// Tapping play starts another activity, so after it Top is that one, not the activity
		/// Launch made.
		/// </summary>
		static Activity Top => Activity.Started.Last ();

		static void Launch ()
		{
			var launcher = new Context ();
			launcher.StartActivity (new Intent (launcher, typeof (MainActivity)));
		}

		/// <summary>
		/// A tap on a view that is off raises no Click, and an id not on the top screen makes
		/// FindViewById return null, so the tap throws.
		/// </summary>
		static void Tap (int id, int times = 1)
		{
			for (int i = 0; i < times; i++)
				Top.FindViewById<View> (id).Tap ();
		}

		static string Text (int id) => Top.FindViewById<TextView> (id).Text;

		static bool Enabled (int id) => Top.FindViewById<View> (id).Enabled;

		/// <summary>
		/// Reads the tallies in face order one to six; a text that isn't a whole number makes
		/// int.Parse throw.
		/// </summary>
		static int[] Tallies () => new[] { Resource.Id.one, Resource.Id.two, Resource.Id.three,
			Resource.Id.four, Resource.Id.five, Resource.Id.six }.Select (id => int.Parse (Text (id))).ToArray ();

		// What a tap says on standard output, where the sound is told.
		static string Said (int id)
		{
			TextWriter console = Console.Out;
			var said = new StringWriter ();
			Console.SetOut (said);
			// The finally restores the console even if the tap throws, so later output isn't left
			// in the buffer.
			try {
				Tap (id);
			} finally {
				Console.SetOut (console);
			}
			return said.ToString ();
		}

		[Fact]
		public void PlusAndMinChangeTheCount ()
		{
			Launch ();
			Assert.Equal ("5", Text (Resource.Id.textView1));
			Tap (Resource.Id.plus);
			Assert.Equal ("6", Text (Resource.Id.textView1));
			Tap (Resource.Id.min);
			Assert.Equal ("5", Text (Resource.Id.textView1));
		}

		[Fact]
		public void TheButtonsTurnOffAtTheLimitsAndBackOn ()
		{
			Launch ();
			Tap (Resource.Id.min, 5);
			Assert.Equal ("1", Text (Resource.Id.textView1));
			Assert.False (Enabled (Resource.Id.min));
			Tap (Resource.Id.plus);
			Assert.True (Enabled (Resource.Id.min));
			// From 2, 97 taps reach 99 and turn plus off, so the 98th tap does nothing.
			Tap (Resource.Id.plus, 98);
			Assert.Equal ("99", Text (Resource.Id.textView1));
			Assert.False (Enabled (Resource.Id.plus));
			Tap (Resource.Id.min);
			Assert.Equal ("98", Text (Resource.Id.textView1));
			Assert.True (Enabled (Resource.Id.plus));
		}

		[Fact]
		public void PlayRollsTheChosenCount ()
		{
			Launch ();
			Tap (Resource.Id.plus);
			Assert.Contains ("dieThrow3", Said (Resource.Id.play));
			Assert.IsType<playin> (Top);
			Assert.Equal (6, Tallies ().Sum ());
		}

		[Fact]
		public void WinRollsTheSameCountAgain ()
		{
			Launch ();
			Tap (Resource.Id.play);
			Assert.Contains ("dieThrow3", Said (Resource.Id.win));
			Assert.Equal (5, Tallies ().Sum ());
		}

		[Fact]
		public void LoseRollsOneDieFewerDownToNone ()
		{
			Launch ();
			Tap (Resource.Id.play);
			Assert.Contains ("dieThrow3", Said (Resource.Id.lose));
			Assert.Equal (4, Tallies ().Sum ());
			// From 4 dice, four loses reach none and the fifth goes one past.
			Tap (Resource.Id.lose, 5);
			Assert.All (Tallies (), tally => Assert.Equal (0, tally));
		}

		[Fact]
		public void SkullsCountOnEveryOtherFaceWhileOn ()
		{
			Launch ();
			// 99 dice, so that a roll is all but sure to show ones.
			Tap (Resource.Id.plus, 94);
			Tap (Resource.Id.play);
			int[] off = Tallies ();
			Assert.Equal ("Count Skulls : OFF", Text (Resource.Id.pronde));
			Tap (Resource.Id.pronde);
			Assert.Equal ("Count Skulls : ON", Text (Resource.Id.pronde));
			// With skulls on, each tally from two to six gains the ones' tally, and the ones' own
			// tally stays.
			Assert.Equal (off.Select ((tally, i) => i == 0 ? tally : tally + off[0]), Tallies ());
			Tap (Resource.Id.win);
			int[] on = Tallies ();
			// Five faces each carry the ones' tally once more, so taking five times it from the
			// sum leaves the 99 dice rolled.
			Assert.Equal (99, on.Sum () - 5 * on[0]);
			Tap (Resource.Id.pronde);
			Assert.Equal ("Count Skulls : OFF", Text (Resource.Id.pronde));
			Assert.Equal (on.Select ((tally, i) => i == 0 ? tally : tally - on[0]), Tallies ());
		}
	}
}
