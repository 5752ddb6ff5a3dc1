// Stand-in for the host application's plug-in SDK (Alnotor, Alnotor.Compact.Common, Alnotor.Compact.API23Plus.Utils):
// the log file, localisation, the shared context, the scan sound, and the service and message helpers.
using System;
using System.IO;
using Android.App;
using Android.Content;

namespace Alnotor
{
	/// <summary>Writes "time [TYPE] message" lines to the file given to Initialize.</summary>
	public static class Log
	{
		public enum LogType
		{
			DEBUG,
			INFO,
			WARNING,
			ERROR,
		}

		static readonly object gate = new object ();
		static string? path;
		static string levels = "All";
		static bool echo;

		public static bool IsInitialized => path != null;

		/// <summary>Starts the log at fileName, emptied first when rewrite; levels is "All" or the names of the types to keep.</summary>
		public static void Initialize (string fileName, bool rewrite, string logLevels, bool toConsole)
		{
			Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (fileName))!);
			if (rewrite)
				File.WriteAllText (fileName, "");
			levels = logLevels;
			echo = toConsole;
			path = fileName;
		}

		public static void Write (string message) => Write (message, LogType.INFO);

		public static void Write (Exception e) => Write (e, LogType.ERROR);

		public static void Write (Exception e, LogType type) => Write (e.ToString (), type);

		public static void Write (string message, LogType type)
		{
			if (path == null || (levels != "All" && !levels.Contains (type.ToString (), StringComparison.OrdinalIgnoreCase)))
				return;
			var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{type}] {message}";
			lock (gate)
				File.AppendAllText (path, line + System.Environment.NewLine);
			if (echo)
				Console.Error.WriteLine (line);
		}
	}

	/// <summary>Localisation: the texts are the SDK's own language, so a text is its translation.</summary>
	public static class LR
	{
		public static string Get (string text) => text;
	}
}

namespace Alnotor.Compact.Common
{
	public static class Common
	{
		public static Context? Context { get; set; }
	}

	/// <summary>The scan sound. Plays through the device's speaker, which the stand-in has not: it reads the sound and logs it.</summary>
	public static class MediaPlayerLight
	{
		public static void PlayBarcodeSound (Context context, int resourceId)
		{
			using var sound = context.Resources.OpenRawResource (resourceId);
			Android.Util.Log.Debug ("MediaPlayerLight", $"playing raw resource 0x{resourceId:x} ({sound.Length} bytes)");
		}
	}
}

namespace Alnotor.Compact.API23Plus.Utils
{
	/// <summary>Keeps a service in the foreground with a notification; the stand-in has no status bar, so it logs it.</summary>
	public static class ServiceUtils
	{
		public static void StartForeground (Service service, int id, string channelId, string channelName, int iconId, string title, string text) =>
			Android.Util.Log.Debug ("ServiceUtils", $"foreground {id} [{channelId}/{channelName}] {title}: {text}");
	}

	/// <summary>Shows a message to the user; the stand-in has no screen, so it logs it.</summary>
	public static class RequestPermitionActivity
	{
		public static void RunMessage (Context context, string title, string text) =>
			Android.Util.Log.Debug ("RequestPermitionActivity", $"{title}: {text}");
	}
}
