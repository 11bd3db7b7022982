#pragma warning disable 1591

namespace PiratesDice {
	
	
	/// <summary>
	///  Class containing all references to resources.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int a = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int arrowD = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int arrowU = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int b = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int c = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int d = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int e = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int f = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int gIcon = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int head = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int icon = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int min = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int play = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int plus = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int start = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int Top = 2130837519;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f06000d
			public const int five = 2131099661;
			
			// aapt resource value: 0x7f06000c
			public const int four = 2131099660;
			
			// aapt resource value: 0x7f060000
			public const int imageView1 = 2131099648;
			
			// aapt resource value: 0x7f060006
			public const int imageView2 = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int imageView3 = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int imageView4 = 2131099656;
			
			// aapt resource value: 0x7f060001
			public const int linearLayout1 = 2131099649;
			
			// aapt resource value: 0x7f06000f
			public const int linearLayout2 = 2131099663;
			
			// aapt resource value: 0x7f060010
			public const int lose = 2131099664;
			
			// aapt resource value: 0x7f060004
			public const int min = 2131099652;
			
			// aapt resource value: 0x7f060009
			public const int one = 2131099657;
			
			// aapt resource value: 0x7f060005
			public const int play = 2131099653;
			
			// aapt resource value: 0x7f060002
			public const int plus = 2131099650;
			
			// aapt resource value: 0x7f060012
			public const int pronde = 2131099666;
			
			// aapt resource value: 0x7f06000e
			public const int six = 2131099662;
			
			// aapt resource value: 0x7f060003
			public const int textView1 = 2131099651;
			
			// aapt resource value: 0x7f06000b
			public const int three = 2131099659;
			
			// aapt resource value: 0x7f06000a
			public const int two = 2131099658;
			
			// aapt resource value: 0x7f060011
			public const int win = 2131099665;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int Main = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int playing = 2130903041;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f040000
			public const int dieThrow3 = 2130968576;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f050001
			public const int app_name = 2131034113;
			
			// aapt resource value: 0x7f050000
			public const int hello = 2131034112;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
