// Stand-in for Android.OS, Android.Util, Android.Views and Android.Support.V7.Preferences (Mono.Android and the
// support library): device facts and storage from this machine's settings, binders, the main thread's message
// queue, logcat on standard error, and default shared preferences saved under app data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;

namespace Android.OS
{
	/// <summary>Device facts: ANDROID_SERIAL, ANDROID_MODEL, ANDROID_MANUFACTURER, ANDROID_TAGS, ANDROID_DISPLAY, with plain defaults.</summary>
	public static class Build
	{
		static string Fact (string name, string fallback) => System.Environment.GetEnvironmentVariable ("ANDROID_" + name) is { Length: > 0 } value ? value : fallback;

		public static string Serial => Fact ("SERIAL", "0123456789");
		public static string Model => Fact ("MODEL", "ST93");
		public static string Manufacturer => Fact ("MANUFACTURER", "unknown");
		public static string Tags => Fact ("TAGS", "314");
		public static string Display => Fact ("DISPLAY", "HHT 0314");
	}

	public static class Environment
	{
		internal static string Folder (string variable, string name) =>
			System.Environment.GetEnvironmentVariable (variable) is { Length: > 0 } value ? value : Path.Combine (Path.GetTempPath (), "android", name);

		/// <summary>EXTERNAL_STORAGE, else a folder under the temp folder.</summary>
		public static Java.IO.File ExternalStorageDirectory => new Java.IO.File (Folder ("EXTERNAL_STORAGE", "sdcard"));
	}

	public interface IBinder : Android.Runtime.IJavaObject
	{
	}

	public class Binder : Java.Lang.Object, IBinder
	{
	}

	/// <summary>The main thread's message queue: broadcasts, decoder callbacks and service stops wait here until it runs.</summary>
	public sealed class Looper
	{
		readonly Queue<Action> messages = new Queue<Action> ();

		public static Looper MainLooper { get; } = new Looper ();

		internal void Post (Action message)
		{
			lock (messages)
				messages.Enqueue (message);
		}

		/// <summary>Runs the queued messages, and those they queue, as the main thread does between input events.</summary>
		public void RunPending ()
		{
			while (true) {
				Action message;
				lock (messages) {
					if (messages.Count == 0)
						return;
					message = messages.Dequeue ();
				}
				message ();
			}
		}
	}
}

namespace Android.Util
{
	/// <summary>Logcat: writes "D/TAG: message" lines to standard error.</summary>
	public static class Log
	{
		public static int Debug (string tag, string msg)
		{
			Console.Error.WriteLine ($"D/{tag}: {msg}");
			return 0;
		}
	}
}

namespace Android.Views
{
	public interface ISurfaceHolder : Android.Runtime.IJavaObject
	{
	}
}

namespace Android.Support.V7.Preferences
{
	public static class PreferenceManager
	{
		/// <summary>The package's preferences, in ANDROID_DATA (else under the temp folder)/PACKAGE/shared_prefs/PACKAGE_preferences.xml.</summary>
		public static ISharedPreferences GetDefaultSharedPreferences (Context context)
		{
			var package = context.Package.Name;
			return new SharedPreferences (Path.Combine (Android.OS.Environment.Folder ("ANDROID_DATA", "data"), package, "shared_prefs", package + "_preferences.xml"));
		}

		sealed class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
		{
			readonly string file;
			readonly Dictionary<string, string?> pending = new Dictionary<string, string?> ();

			public SharedPreferences (string file)
			{
				this.file = file;
			}

			Dictionary<string, string> Load () =>
				File.Exists (file)
					? XDocument.Load (file).Root!.Elements ("string").ToDictionary (e => (string) e.Attribute ("name")!, e => e.Value)
					: new Dictionary<string, string> ();

			public string? GetString (string key, string? defValue) => Load ().TryGetValue (key, out var value) ? value : defValue;

			public ISharedPreferencesEditor Edit () => this;

			public ISharedPreferencesEditor PutString (string key, string? value)
			{
				pending [key] = value;
				return this;
			}

			public bool Commit ()
			{
				var values = Load ();
				foreach (var (key, value) in pending)
					if (value == null)
						values.Remove (key);
					else
						values [key] = value;
				pending.Clear ();
				Directory.CreateDirectory (Path.GetDirectoryName (file)!);
				new XDocument (new XElement ("map", values.Select (v => new XElement ("string", new XAttribute ("name", v.Key), v.Value)))).Save (file);
				return true;
			}
		}
	}
}
