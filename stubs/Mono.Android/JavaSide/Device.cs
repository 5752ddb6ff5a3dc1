// Stand-in for the handheld itself: its configuration file (ptdriver.conf beside the program), the imager's
// memory of parameters (kept for the device's lifetime, across open, close and programs) and camera settings, its open
// readers, and the inputs that a person gives it: the barcode held in front of the imager, and the decoder's
// events and errors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.OS;
using Java.Interop;

namespace JavaSide
{
	public static class Device
	{
		const string ErrorSignature = "(ILcom/zebra/adc/decoder/BarCodeReader;)V";

		static readonly Dictionary<string, string> config = File.ReadLines (Path.Combine (AppContext.BaseDirectory, "ptdriver.conf"))
			.Where (line => line.Contains ('=') && !line.StartsWith ('#'))
			.ToDictionary (line => line.Substring (0, line.IndexOf ('=')), line => line.Substring (line.IndexOf ('=') + 1));

		internal static readonly Dictionary<int, int> NumParameters = new Dictionary<int, int> ();
		internal static readonly Dictionary<int, string> StrParameters = new Dictionary<int, string> ();
		static readonly string memory = Path.Combine (Android.OS.Environment.Folder ("ANDROID_DATA", "data"), "misc", "imager", "parameters");
		internal static readonly List<BarCodeReader> OpenReaders = new List<BarCodeReader> ();
		internal static string CameraSettings = Config ("imager.camera")!;
		internal static bool ServiceDown;

		/// <summary>The barcode in front of the imager: its symbology (numbered as its enabling parameter) and its bytes.</summary>
		internal static (int symbology, byte[] data)? Barcode { get; private set; }

		static Device ()
		{
			if (!File.Exists (memory))
				return;
			foreach (var line in File.ReadLines (memory)) {
				var (key, value) = (line.Substring (0, line.IndexOf ('=')), line.Substring (line.IndexOf ('=') + 1));
				if (key.StartsWith ("num.", StringComparison.Ordinal))
					NumParameters [int.Parse (key.Substring (4))] = int.Parse (value);
				else
					StrParameters [int.Parse (key.Substring (4))] = value;
			}
		}

		/// <summary>Keeps the imager's parameters in its memory (a file under app data), which outlives the program.</summary>
		internal static void SaveParameters ()
		{
			Directory.CreateDirectory (Path.GetDirectoryName (memory)!);
			File.WriteAllLines (memory, NumParameters.Select (p => $"num.{p.Key}={p.Value}").Concat (StrParameters.Select (p => $"str.{p.Key}={p.Value}")));
		}

		internal static string? Config (string key) => config.TryGetValue (key, out var value) ? value : null;

		internal static IEnumerable<int> Symbologies => Config ("imager.symbologies")!.Split (',').Select (int.Parse);

		/// <summary>Holds a barcode in front of the imager; a reader that is decoding reads it.</summary>
		public static void Aim (int symbology, string text)
		{
			Barcode = (symbology, Encoding.UTF8.GetBytes (text));
			foreach (var reader in OpenReaders.ToList ())
				reader.TryDecode ();
		}

		/// <summary>The decoder reports an event to each open reader's decode callback.</summary>
		public static void RaiseEvent (int e, int info, byte[] data)
		{
			foreach (var reader in OpenReaders.ToList ())
				reader.NotifyEvent (e, info, data.Clone ());
		}

		/// <summary>
		/// The decoder reports an error to each open reader's error callback. BCRDR_ERROR_SERVER_DIED (100) leaves those
		/// readers dead and no reader can be opened until Restart.
		/// </summary>
		public static void RaiseError (int error)
		{
			foreach (var reader in OpenReaders.ToList ()) {
				var callback = reader.ErrorCallback;
				if (callback != null)
					Looper.MainLooper.Post (() => JavaVM.Call (callback, "onError", ErrorSignature, error, reader));
				if (error == BarCodeReader.BCRDR_ERROR_SERVER_DIED)
					reader.Die ();
			}
			ServiceDown |= error == BarCodeReader.BCRDR_ERROR_SERVER_DIED;
		}

		/// <summary>The barcode reader service is back after it died.</summary>
		public static void Restart () => ServiceDown = false;
	}

	[JavaClass ("android/ptdriver/PTDriver")]
	sealed class PTDriver
	{
		public string? GetConfig (string key) => Device.Config (key);
	}
}
