// The binding library's example: opens a reader on the stand-in device and drives each of its bound classes once.
// Usage: dotnet run --project BrivaLixBindings/Example -- SYMBOLOGY TEXT PARAMETER=VALUE CONFIG_KEY
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Ptdriver;
using Com.Alnotor.Touchdroidintegrationlib;
using Com.Zebra.Adc.Decoder;
using JavaSide;

// Parses four command-line arguments, then exercises the bindings section by section and prints
// each result: BCWrapper, BarCodeReader with the shared Callbacks object, camera Parameters,
// imaging calls, and finally PTDriver. The sections share one reader, opened under the callbacks
// heading and released at the end of imaging. Run is called after each group of calls whose
// callbacks the example waits on, so their output lands under the current heading. It returns 2 on
// bad usage and 0 at the end.
if (args.Length != 4 || !args [2].Contains ('=')) {
	Console.Error.WriteLine ("usage: Example SYMBOLOGY TEXT PARAMETER=VALUE CONFIG_KEY   (e.g. 4 4006381333931 588=2 device.model)");
	return 2;
}
// Only the argument count and the presence of '=' are checked, so a non-numeric symbology makes
// int.Parse throw FormatException.
int symbology = int.Parse (args [0]);
string text = args [1];
// For "588=2" this gives parameter 588 and value 2; with "588=2=7" the extra part is ignored, and
// "=2" throws because int.Parse gets an empty string.
var (parameter, value) = (int.Parse (args [2].Split ('=') [0]), int.Parse (args [2].Split ('=') [1]));
var callbacks = new Callbacks ();
// Hands control to Looper.MainLooper.RunPending; the example calls it after each step that should
// produce callbacks.
void Run () => Looper.MainLooper.RunPending ();

Console.WriteLine ("BCWrapper");
// One Callbacks instance is passed for both callback parameters.
var wrapper = new BCWrapper (Application.Context, callbacks, callbacks);
wrapper.Open ();
wrapper.SetParameter (parameter, value);
wrapper.SetParameter (symbology, 1);
// The string parameter sits one number above the numeric one, so with 588 the text is written to
// 589 and read back as GetStringParameter(589) on the next line.
wrapper.SetParameter (parameter + 1, text);
Console.WriteLine ($"  GetNumParameter({parameter}) = {wrapper.GetNumParameter (parameter)}, GetStringParameter({parameter + 1}) = {wrapper.GetStringParameter (parameter + 1)}");
Console.WriteLine ($"  GetNumProperty(horizontal resolution) = {wrapper.GetNumProperty (BarCodeReader.PropertyNum.HorizontalRes)}, GetStringProperty(model) = {wrapper.GetStringProperty (BarCodeReader.PropertyNum.ModelNumber)}");
Console.WriteLine ($"  HasPermissions(CAMERA) = {BCWrapper.HasPermissions (Application.Context, "android.permission.CAMERA")}");
Device.Aim (symbology, text);
wrapper.StartDecoding ();
Run ();
// This second decode is started and stopped before Run drains anything, and the line printed after
// Run says it yields nothing.
wrapper.StartDecoding ();
wrapper.StopDecoding ();
wrapper.DispatchStopDecoding ();
Run ();
Console.WriteLine ("  a decode stopped before it came gives nothing");
wrapper.Close ();

Console.WriteLine ("callbacks in C#: see \"decoded\" above; error and event:");
// The null-forgiving operator only silences the compiler; a null reader would throw at the next
// call.
var reader = BarCodeReader.Open (0, Application.Context)!;
reader.SetDecodeCallback (callbacks);
reader.SetErrorCallback (callbacks);
// The error is raised before Run, so OnError and any events reach Callbacks when Run is called.
Device.RaiseError (BarCodeReader.BcrdrErrorUnknown);
reader.StartHandsFreeDecode (BarCodeReader.ParamVal.Handsfree);
Run ();

Console.WriteLine ("BarCodeReader");
reader.StopDecode ();
reader.EnableAllCodeTypes ();
// With the ?. operator, a null last image prints an empty size instead of throwing.
Console.WriteLine ($"  readers: {BarCodeReader.NumberOfReaders}, decode count: {reader.DecodeCount}, last image: {reader.GetLastDecImage ()?.Length} bytes");
var info = new BarCodeReader.ReaderInfo ();
// GetReaderInfo fills the ReaderInfo object passed in rather than returning a new one.
BarCodeReader.GetReaderInfo (0, info);
Console.WriteLine ($"  reader 0 faces {info.Facing}, orientation {info.Orientation}");
reader.DisableAllCodeTypes ();
reader.StartDecode ();
Run ();
Console.WriteLine ($"  all code types disabled: decode count still {reader.DecodeCount}");

Console.WriteLine ("Parameters");
// Edits to this Parameters object reach the reader only through SetParameters, and the object is
// read again afterwards to show which values the reader kept.
var settings = reader.GetParameters ()!;
settings.SetPreviewSize (320, 240);
settings.Zoom = 1;
settings.Set ("example", text);
reader.SetParameters (settings);
settings = reader.GetParameters ()!;
Console.WriteLine ($"  preview {settings.PreviewSize.Width}x{settings.PreviewSize.Height}, zoom {settings.Zoom} of {settings.MaxZoom}, ratios {string.Join (",", settings.ZoomRatios.Select (r => r.IntValue ()))}, example={settings.Get ("example")}");
Console.WriteLine ($"  supported preview sizes: {string.Join (", ", settings.SupportedPreviewSizes.Select (s => $"{s.Width}x{s.Height}"))}");

Console.WriteLine ("imaging");
// The handler receives ZoomChangeEventArgs, where P0 is the zoom value and P1 the stopped flag, in
// the order onZoomChange supplies them.
reader.ZoomChange += (sender, e) => Console.WriteLine ($"  zoom changed to {e.P0}, stopped: {e.P1}");
reader.StartPreview ();
reader.SetOneShotPreviewCallback (callbacks);
reader.TakePicture (callbacks);
reader.StartVideoCapture (callbacks);
reader.AutoFocus (callbacks);
reader.StartSmoothZoom (settings.MaxZoom);
Run ();
reader.Release ();

Console.WriteLine ("PTDriver");
Console.WriteLine ($"  GetConfig({args [3]}) = {new PTDriver ().GetConfig (args [3])}");
return 0;

/// <summary>
/// Derives from Java.Lang.Object so one instance can be handed to the reader as a Java peer for all
/// six callback interfaces.
/// </summary>
class Callbacks : Java.Lang.Object, BarCodeReader.IDecodeCallback, BarCodeReader.IErrorCallback, BarCodeReader.IPreviewCallback,
	BarCodeReader.IPictureCallback, BarCodeReader.IVideoCallback, BarCodeReader.IAutoFocusCallback
{
	/// <summary>
	/// The text is decoded from the whole data array; length is printed separately and is not used
	/// to trim data.
	/// </summary>
	public void OnDecodeComplete (int symbology, int length, byte [] data, BarCodeReader reader) =>
		Console.WriteLine ($"  decoded symbology {symbology}: {System.Text.Encoding.UTF8.GetString (data)} ({length} bytes)");

	public void OnEvent (int e, int info, byte [] data, BarCodeReader reader) => Console.WriteLine ($"  event {e} ({info})");

	public void OnError (int error, BarCodeReader reader) => Console.WriteLine ($"  error {error}");

	public void OnPreviewFrame (byte [] data, BarCodeReader reader) => Console.WriteLine ($"  preview frame: {data.Length} bytes");

	public void OnPictureTaken (int format, int width, int height, byte [] data, BarCodeReader reader) =>
		Console.WriteLine ($"  picture: format {format}, {width}x{height}, {data.Length} bytes");

	public void OnVideoFrame (int format, int width, int height, byte [] data, BarCodeReader reader) =>
		Console.WriteLine ($"  video frame: format {format}, {width}x{height}, {data.Length} bytes");

	public void OnAutoFocus (bool success, BarCodeReader reader) => Console.WriteLine ($"  auto focus: {success}");
}
