// Stand-in for the host scanner application: binds the barcode device plug-in by its intent action, prints the
// device description, then drives the device and scanner with the commands the README lists, printing each scan
// as "scan: TEXT TYPE". The handheld's own inputs (the barcode in front of the imager, the trigger) are commands too.
using System;
using System.Linq;
using Alnotor.Barcoding;
using Alnotor.Barcoding.Remote;
using Android.App;
using Android.Content;
using Android.OS;
using JavaSide;

var context = Application.Context;
var connection = new PluginConnection ();
context.BindService (new Intent ("com.alnotor.intent.barcodeDevicePlugin"), connection, Bind.AutoCreate);
// Android's Looper has no RunPending: here the queued main-thread messages, such as posted
// broadcasts and service stops, run only when the program calls it, whereas Android's main thread
// runs them on its own.
Looper.MainLooper.RunPending ();
var device = connection.Binder?.Device;
var scanner = connection.Binder?.Scanner;
if (device == null || scanner == null) {
	Console.WriteLine ("The plug-in has no device or scanner yet.");
	return 1;
}
Console.WriteLine ($"model and code: {device.GetModelAndCode ()}");
Console.WriteLine ($"manufacturer: {device.GetManufacturer ()}");
Console.WriteLine ($"device name: {device.GetDeviceName ()}");
Console.WriteLine ($"arrows: {device.HasArrows}, keyboard: {device.HasKeyboard}, numeric keyboard: {device.HasNumericKeyboard}");
Console.WriteLine ($"scanner settings available: {scanner.IsSettingsAvailable}");
Console.WriteLine ("commands: on, off, connect, disconnect, enable TYPE [only], disable TYPE, defaults, aim SYMBOLOGY TEXT, press, release, dispose, quit");
scanner.Scanned += (text, type) => Console.WriteLine ($"scan: {text} {type}");

string? line;
while ((line = Console.ReadLine ()) != null) {
	var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0)
		continue;
	if (words [0] == "quit")
		break;
	try {
		Console.WriteLine (Run (words));
	} catch (Exception e) when (e is ArgumentException or FormatException or IndexOutOfRangeException) {
		Console.WriteLine ($"{line}: {e.Message}");
	}
	Looper.MainLooper.RunPending ();
}
context.UnbindService (connection);
Looper.MainLooper.RunPending ();
Console.WriteLine ("unbound");
return 0;

string Run (string [] words)
{
	switch (words [0]) {
	case "on":
		scanner.TurnOn ();
		return $"turned on: {scanner.IsTurnedOn}";
	case "off":
		scanner.TurnOff ();
		return $"turned on: {scanner.IsTurnedOn}";
	case "connect":
		return $"connected: {scanner.ConnectToDecoder ()}";
	case "disconnect":
		return $"disconnected: {scanner.DisconnectFromDecoder ()}";
	case "enable":
		bool only = words.Length > 2 && words [2] == "only";
		scanner.EnableBarcodeType (Enum.Parse<BarcodeType> (words [1], true), only);
		return $"enabled {words [1]}{(only ? " only" : "")}";
	case "disable":
		scanner.DisableBarcodeType (Enum.Parse<BarcodeType> (words [1], true));
		return $"disabled {words [1]}";
	case "defaults":
		scanner.EnableDefaultBarcodeTypes ();
		return "default types enabled";
	case "aim":
		Device.Aim (int.Parse (words [1]), string.Join (' ', words.Skip (2)));
		return $"aiming at symbology {words [1]}";
	case "press":
		context.SendBroadcast (new Intent ("TRIGGERBUTTON_DOWN"));
		return "trigger pressed";
	case "release":
		context.SendBroadcast (new Intent ("TRIGGERBUTTON_UP"));
		return "trigger released";
	case "dispose":
		scanner.Dispose ();
		return "scanner released";
	default:
		return $"unknown command: {words [0]}";
	}
}

class PluginConnection : Java.Lang.Object, IServiceConnection
{
	public RemoteBarcodeDeviceBinder? Binder { get; private set; }

	public void OnServiceConnected (ComponentName name, IBinder service) => Binder = service as RemoteBarcodeDeviceBinder;

	public void OnServiceDisconnected (ComponentName name) => Binder = null;
}
