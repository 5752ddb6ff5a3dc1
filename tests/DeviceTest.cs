/*
 * Gives each device test its own storage root and a reset emulated device. TestMachine points the
 * Android storage variables at a per-run temp folder before any test runs. DeviceTest's
 * constructor and Dispose wrap every test in a device restart, a preference wipe, decoder defaults
 * and a camera-settings snapshot and restore. PluginHost binds the plug-in service and records
 * what its scanner raises. Nothing queued on the main looper runs until a helper or Run pumps it,
 * and all this state is static, so parallel tests are turned off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Alnotor.Barcoding;
using Alnotor.Barcoding.Remote;
using Alnotor.Warehouse.Compact.BrivaLix;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Alnotor.Touchdroidintegrationlib;
using Com.Zebra.Adc.Decoder;
using JavaSide;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace BrivaLix.Tests
{
	static class TestMachine
	{
		/// <summary>
		/// A fresh GUID in "N" form (no hyphens) gives each run its own folder name; the folder
		/// itself is not created here.
		/// </summary>
		public static readonly string Root = Path.Combine (Path.GetTempPath (), "brivalix-tests-" + Guid.NewGuid ().ToString ("N"));

		/// <summary>
		/// A module initializer runs when the test assembly loads, before any test or plug-in code
		/// reads these variables, so sdcard and data resolve under Root.
		/// </summary>
		[ModuleInitializer]
		internal static void UseOwnFolders ()
		{
			System.Environment.SetEnvironmentVariable ("EXTERNAL_STORAGE", Path.Combine (Root, "sdcard"));
			System.Environment.SetEnvironmentVariable ("ANDROID_DATA", Path.Combine (Root, "data"));
		}
	}

	/// <summary>
	/// Each test starts on a freshly installed plug-in (no preferences, decoder parameters at their defaults) in a new
	/// process (the plug-in's static decoder gone), with logcat captured, and leaves the camera settings as it found them.
	/// </summary>
	public abstract class DeviceTest : IDisposable
	{
		/// <summary>
		/// Kept before the constructor swaps Console.Error to logcat, so Dispose can put the
		/// original writer back.
		/// </summary>
		readonly TextWriter stderr = Console.Error;
		readonly StringWriter logcat = new StringWriter ();
		/// <summary>
		/// Every host made through Bind is unbound in Dispose, even if the test never unbinds it.
		/// </summary>
		readonly List<PluginHost> hosts = new List<PluginHost> ();
		readonly string cameraSettings;

		/// <summary>
		/// The order matters: restart the device, delete the data folder so preferences start
		/// empty, reset decoder parameters, and only then snapshot the camera settings, so Dispose
		/// restores the defaults; NewProcess comes last to drop the plug-in's static decoder and
		/// receivers.
		/// </summary>
		protected DeviceTest ()
		{
			Console.SetError (logcat);
			Device.Restart ();
			var prefs = Path.Combine (TestMachine.Root, "data");
			if (Directory.Exists (prefs))
				Directory.Delete (prefs, true);
			WithReader (reader => reader.SetDefaultParameters ());
			cameraSettings = WithReader (reader => reader.GetParameters ()!.Flatten ());
			NewProcess ();
		}

		protected string Logcat => logcat.ToString ();

		protected static void Run () => Looper.MainLooper.RunPending ();

		protected PluginHost Bind ()
		{
			var host = new PluginHost ();
			hosts.Add (host);
			return host;
		}

		/// <summary>The plug-in's process ends, and its decoder and receivers with it; the device keeps its memory.</summary>
		protected static void NewProcess ()
		{
			// The scanner type and its fields are non-public, so reflection is used; if a name no
			// longer matches, GetField returns null and the null-forgiving access throws, failing
			// the test.
			var scanner = typeof (BarcodeHelper).Assembly.GetType ("Alnotor.Warehouse.Compact.BrivaLix.BrivaLixScanner")!;
			var wrapper = scanner.GetField ("_bcWrapper", BindingFlags.NonPublic | BindingFlags.Static)!;
			// Close throws InvalidOperationException when the wrapper is already closed or its
			// reader died; in both cases the field is still cleared below.
			try {
				(wrapper.GetValue (null) as BCWrapper)?.Close ();
			} catch (InvalidOperationException) {
				// already closed, or its reader died
			}
			// Clearing the wrapper and the alreadyOpened flag lets the next TurnOn open a decoder
			// again.
			wrapper.SetValue (null, null);
			scanner.GetField ("alreadyOpened", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue (null, false);
			// The receiver list is static on Context, so clearing it stops trigger broadcasts from
			// reaching receivers of the ended process.
			var receivers = (IList) typeof (Context).GetField ("receivers", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue (null)!;
			lock (receivers)
				receivers.Clear ();
		}

		/// <summary>
		/// Opens its own reader for the call and releases it in finally, even when use throws, so a
		/// failing assertion inside use leaves no reader open.
		/// </summary>
		protected static T WithReader<T> (Func<BarCodeReader, T> use)
		{
			var reader = BarCodeReader.Open ()!;
			try {
				return use (reader);
			} finally {
				reader.Release ();
			}
		}

		protected static void WithReader (Action<BarCodeReader> use) => WithReader (reader => { use (reader); return 0; });

		protected static int Param (int number) => WithReader (reader => reader.GetNumParameter (number));

		/// <summary>
		/// Hosts are unbound first so the service stops before the settings snapshot is unflattened
		/// onto the current parameters and written back; stderr is restored last so teardown output
		/// still lands in logcat.
		/// </summary>
		public void Dispose ()
		{
			foreach (var host in hosts)
				host.Unbind ();
			WithReader (reader => {
				var settings = reader.GetParameters ()!;
				settings.Unflatten (cameraSettings);
				reader.SetParameters (settings);
			});
			Console.SetError (stderr);
		}
	}

	/// <summary>Binds the plug-in by its intent action, as the host stand-in does, and keeps the scans it hands over.</summary>
	public sealed class PluginHost
	{
		public static Intent Action => new Intent ("com.alnotor.intent.barcodeDevicePlugin");

		readonly Connection connection = new Connection ();
		bool bound;

		/// <summary>
		/// The binding completes only when the main looper runs, so Device and Scanner are usable
		/// after RunPending; bound records whether BindService succeeded, which Unbind checks.
		/// </summary>
		public PluginHost ()
		{
			bound = Application.Context.BindService (Action, connection, Bind.AutoCreate);
			Looper.MainLooper.RunPending ();
			// Scanner reads connection.Binder, which stays null until OnServiceConnected runs, so
			// this line throws if the bind did not complete.
			Scanner.Scanned += (text, type) => Scans.Add ((text, type));
		}

		public List<(string text, BarcodeType type)> Scans { get; } = new List<(string, BarcodeType)> ();
		public RemoteBarcodeDeviceBase Device => connection.Binder!.Device!;
		public RemoteBarcodeScannerBase Scanner => connection.Binder!.Scanner!;

		public void Trigger (string action)
		{
			Application.Context.SendBroadcast (new Intent (action));
			Looper.MainLooper.RunPending ();
		}

		public void Press () => Trigger ("TRIGGERBUTTON_DOWN");

		public void Release () => Trigger ("TRIGGERBUTTON_UP");

		/// <summary>Presses and releases the trigger with the barcode in front of the imager.</summary>
		public void Scan (int symbology, string text)
		{
			// Aiming comes first so the barcode is already in view when the press starts decoding.
			JavaSide.Device.Aim (symbology, text);
			Press ();
			Release ();
		}

		/// <summary>
		/// The bound flag makes a second call do nothing, so Dispose can unbind a host that a test
		/// already unbound.
		/// </summary>
		public void Unbind ()
		{
			if (!bound)
				return;
			bound = false;
			Application.Context.UnbindService (connection);
			Looper.MainLooper.RunPending ();
		}

		sealed class Connection : Java.Lang.Object, IServiceConnection
		{
			public RemoteBarcodeDeviceBinder? Binder { get; private set; }

			public void OnServiceConnected (ComponentName name, IBinder service) => Binder = (RemoteBarcodeDeviceBinder) service;

			/// <summary>
			/// After a disconnect, Binder is null and Device and Scanner throw.
			/// </summary>
			public void OnServiceDisconnected (ComponentName name) => Binder = null;
		}
	}
}
