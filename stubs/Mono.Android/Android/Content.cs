// Stand-in for Android.Content and Android.Content.PM/Res (Mono.Android): contexts, intents, broadcasts to the
// receivers registered with a matching filter, service binding, permissions granted from each package's manifest,
// and raw resources found by their id.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
	public class Intent : Java.Lang.Object
	{
		public Intent (string action)
		{
			Action = action;
		}

		public string Action { get; }
	}

	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter (string action)
		{
			actions.Add (action);
		}

		internal bool Matches (Intent intent) => actions.Contains (intent.Action);
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	public class ComponentName : Java.Lang.Object
	{
		public ComponentName (string packageName, string className)
		{
			PackageName = packageName;
			ClassName = className;
		}

		public string PackageName { get; }
		public string ClassName { get; }
	}

	public interface IServiceConnection : Android.Runtime.IJavaObject
	{
		void OnServiceConnected (ComponentName name, IBinder service);
		void OnServiceDisconnected (ComponentName name);
	}

	[Flags]
	public enum Bind
	{
		AutoCreate = 1,
	}

	public interface ISharedPreferences
	{
		string? GetString (string key, string? defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString (string key, string? value);
		bool Commit ();
	}

	public abstract class Context : Java.Lang.Object
	{
		static readonly List<(Context context, BroadcastReceiver receiver, IntentFilter filter)> receivers = new ();

		/// <summary>The installed package this context belongs to: the assembly of its class.</summary>
		internal Package Package => Package.Of (GetType ().Assembly);

		public Resources Resources => new Resources (Package);

		/// <summary>
		/// Android returns the last matching sticky broadcast and accepts a null receiver; this
		/// stub has no sticky broadcasts, so it always returns null, and it throws on a null
		/// receiver.
		/// </summary>
		public Intent? RegisterReceiver (BroadcastReceiver? receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add ((this, receiver ?? throw new ArgumentNullException (nameof (receiver)), filter));
			return null;
		}

		public void UnregisterReceiver (BroadcastReceiver? receiver)
		{
			lock (receivers)
				if (receivers.RemoveAll (r => r.context == this && r.receiver == receiver) == 0)
					throw new ArgumentException ("Receiver not registered: " + receiver);
		}

		/// <summary>Delivers the intent on the main thread to each receiver whose filter matches.</summary>
		public void SendBroadcast (Intent intent)
		{
			Looper.MainLooper.Post (() => {
				List<(Context context, BroadcastReceiver receiver, IntentFilter filter)> matching;
				lock (receivers)
					matching = receivers.Where (r => r.filter.Matches (intent)).ToList ();
				foreach (var r in matching)
					r.receiver.OnReceive (r.context, intent);
			});
		}

		/// <summary>
		/// Each permission the package's manifest lists counts as granted here, whereas Android
		/// grants runtime permissions only after the user allows them.
		/// </summary>
		public Permission CheckSelfPermission (string permission) =>
			Package.Permissions.Contains (permission) ? Permission.Granted : Permission.Denied;

		/// <summary>
		/// The flags are ignored: the service is created even without AutoCreate, which Android
		/// would not do.
		/// </summary>
		public bool BindService (Intent service, IServiceConnection conn, Bind flags) => ServiceRecord.Bind (service, conn);

		public void UnbindService (IServiceConnection conn) => ServiceRecord.Unbind (conn);

		/// <summary>
		/// Where Android returns null for a service that does not exist, this throws.
		/// </summary>
		public ComponentName? StartService (Intent service) => ServiceRecord.Start (service);
	}

	/// <summary>An installed package: an assembly beside the program with a folder of its name holding its AndroidManifest.xml.</summary>
	sealed class Package
	{
		static readonly Dictionary<Assembly, Package> known = new ();

		Package (Assembly assembly)
		{
			Assembly = assembly;
			Folder = Path.Combine (AppContext.BaseDirectory, assembly.GetName ().Name!);
			var manifestPath = Path.Combine (Folder, "AndroidManifest.xml");
			if (File.Exists (manifestPath)) {
				XNamespace android = "http://schemas.android.com/apk/res/android";
				var manifest = XDocument.Load (manifestPath).Root!;
				Name = (string?) manifest.Attribute ("package") ?? assembly.GetName ().Name!;
				Permissions = manifest.Elements ("uses-permission").Select (e => (string) e.Attribute (android + "name")!).ToHashSet ();
			} else {
				Name = assembly.GetName ().Name!;
				Permissions = new HashSet<string> ();
			}
		}

		public Assembly Assembly { get; }
		public string Folder { get; }
		public string Name { get; }
		public HashSet<string> Permissions { get; }

		public static Package Of (Assembly assembly)
		{
			lock (known) {
				if (!known.TryGetValue (assembly, out var package))
					known [assembly] = package = new Package (assembly);
				return package;
			}
		}

		public static IEnumerable<Package> Installed () =>
			Directory.GetDirectories (AppContext.BaseDirectory)
				.Where (dir => File.Exists (Path.Combine (dir, "AndroidManifest.xml")) && File.Exists (dir + ".dll"))
				.Select (dir => Of (Assembly.Load (new AssemblyName (Path.GetFileName (dir)))));
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}

namespace Android.Content.Res
{
	public class Resources
	{
		readonly Package package;

		internal Resources (Package package)
		{
			this.package = package;
		}

		/// <summary>Opens Resources/raw/NAME.* of the package, NAME being the field of Resource.Raw that holds the id.</summary>
		public Stream OpenRawResource (int id)
		{
			var raw = package.Assembly.GetTypes ().FirstOrDefault (t => t.Name == "Raw" && t.DeclaringType?.Name == "Resource");
			var name = raw?.GetFields ().FirstOrDefault (f => f.IsLiteral && (int) f.GetRawConstantValue ()! == id)?.Name
				?? throw new NotFoundException ($"Resource ID #0x{id:x}");
			// A listed id whose file is missing makes First throw InvalidOperationException, not
			// the NotFoundException Android gives.
			var file = Directory.GetFiles (Path.Combine (package.Folder, "Resources", "raw"))
				.First (f => Path.GetFileNameWithoutExtension (f) == name);
			return File.OpenRead (file);
		}

		public class NotFoundException : Exception
		{
			public NotFoundException (string message) : base (message)
			{
			}
		}
	}
}
