// Stand-in for the device's Java class com.zebra.adc.decoder.BarCodeReader and its nested classes: a reader of the
// imager in Device. It decodes the barcode in front of the imager only while the parameter numbered like its
// symbology is non-zero, and answers every call that takes a callback on the main thread, after the call returned.
// Calls on objects that may have a C# peer (callbacks, the reader itself, parameters) go through JavaVM.Call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.OS;
using Java.Interop;

namespace JavaSide
{
	[JavaClass ("com/zebra/adc/decoder/BarCodeReader")]
	sealed class BarCodeReader
	{
		internal const int BCR_SUCCESS = 0;
		internal const int BCR_ERROR = -1;
		internal const int BCRDR_EVENT_SCAN_MODE_CHANGED = 5;
		internal const int BCRDR_ERROR_SERVER_DIED = 100;
		const string Self = "Lcom/zebra/adc/decoder/BarCodeReader;";

		object? decodeCallback, previewCallback, zoomListener, autoFocusCallback;
		bool decoding, handsFree, previewing, oneShotPreview, released, dead, locked;
		readonly Queue<byte []> callbackBuffers = new Queue<byte []> ();
		int decodeCount;
		byte []? lastImage;

		BarCodeReader ()
		{
			Device.OpenReaders.Add (this);
		}

		internal object? ErrorCallback { get; private set; }

		internal bool Dead => dead;

		void Check ()
		{
			if (dead)
				throw new InvalidOperationException ("The barcode reader service died");
			if (released)
				throw new InvalidOperationException ("The barcode reader was released");
		}

		/// <summary>Answers on the main thread, unless the reader is gone by then.</summary>
		void Post (Action action) => Looper.MainLooper.Post (() => {
			if (!released && !dead)
				action ();
		});

		internal void Die ()
		{
			dead = true;
			Device.OpenReaders.Remove (this);
		}

		public static int getNumberOfReaders () => int.Parse (Device.Config ("imager.readers")!);

		/// <summary>
		/// Every reader is reported as facing back with the configured orientation, and readerId is
		/// not looked at.
		/// </summary>
		public static void getReaderInfo (int readerId, ReaderInfo info)
		{
			info.facing = ReaderInfo.BCRDR_FACING_BACK;
			info.orientation = int.Parse (Device.Config ("imager.orientation")!);
		}

		public static BarCodeReader open () => open (0, null);

		public static BarCodeReader open (object? context) => open (0, context);

		public static BarCodeReader open (int readerId) => open (readerId, null);

		public static BarCodeReader open (int readerId, object? context)
		{
			if (readerId < 0 || readerId >= getNumberOfReaders ())
				throw new ArgumentException ("No barcode reader " + readerId);
			if (Device.ServiceDown)
				throw new InvalidOperationException ("Fail to connect to the barcode reader service");
			return new BarCodeReader ();
		}

		public void release ()
		{
			if (dead)
				throw new InvalidOperationException ("The barcode reader service died");
			released = true;
			decoding = previewing = false;
			Device.OpenReaders.Remove (this);
		}

		public void reconnect () => Check ();

		public void @lock ()
		{
			Check ();
			locked = true;
		}

		public void unlock ()
		{
			Check ();
			locked = false;
		}

		/// <summary>
		/// No firmware is written: the result only says whether the file exists and the reader is
		/// unlocked, and both flags are ignored.
		/// </summary>
		public int FWUpdate (string? file, bool p1, bool p2)
		{
			Check ();
			return file != null && File.Exists (file) && !locked ? BCR_SUCCESS : BCR_ERROR;
		}

		// Decoder parameters and properties

		public int getNumParameter (int paramNum)
		{
			Check ();
			return Device.NumParameters.TryGetValue (paramNum, out var value) ? value : 0;
		}

		public string? getStrParameter (int paramNum)
		{
			Check ();
			return Device.StrParameters.TryGetValue (paramNum, out var value) ? value : null;
		}

		public int setParameter (int paramNum, int paramVal)
		{
			Check ();
			Device.NumParameters [paramNum] = paramVal;
			Device.SaveParameters ();
			return BCR_SUCCESS;
		}

		public int setParameter (int paramNum, string? paramVal)
		{
			Check ();
			if (paramVal == null)
				return BCR_ERROR;
			Device.StrParameters [paramNum] = paramVal;
			Device.SaveParameters ();
			return BCR_SUCCESS;
		}

		public int getNumProperty (int propNum) => int.TryParse (getStrProperty (propNum), out var value) ? value : BCR_ERROR;

		public string? getStrProperty (int propNum)
		{
			Check ();
			return Device.Config ("imager.property." + propNum);
		}

		public void enableAllCodeTypes () => SetAllCodeTypes (1);

		public void disableAllCodeTypes () => SetAllCodeTypes (0);

		void SetAllCodeTypes (int value)
		{
			Check ();
			foreach (var symbology in Device.Symbologies)
				Device.NumParameters [symbology] = value;
			Device.SaveParameters ();
		}

		public void setDefaultParameters ()
		{
			Check ();
			Device.NumParameters.Clear ();
			Device.StrParameters.Clear ();
			Device.SaveParameters ();
		}

		// Decoding

		public void setDecodeCallback (object? cb)
		{
			Check ();
			decodeCallback = cb;
		}

		public void setErrorCallback (object? cb)
		{
			Check ();
			ErrorCallback = cb;
		}

		public int startDecode ()
		{
			Check ();
			decoding = true;
			handsFree = false;
			TryDecode ();
			return BCR_SUCCESS;
		}

		public int startHandsFreeDecode (int mode)
		{
			Check ();
			decoding = handsFree = true;
			NotifyEvent (BCRDR_EVENT_SCAN_MODE_CHANGED, mode, Array.Empty<byte> ());
			TryDecode ();
			return BCR_SUCCESS;
		}

		public void stopDecode ()
		{
			Check ();
			decoding = false;
		}

		public int getDecodeCount ()
		{
			Check ();
			return decodeCount;
		}

		public byte []? getLastDecImage ()
		{
			Check ();
			return lastImage;
		}

		/// <summary>Reads the barcode in front of the imager if decoding and its symbology is enabled; the result comes after this returns.</summary>
		internal void TryDecode ()
		{
			if (!decoding || Device.Barcode is not (int symbology, byte [] data) || getNumParameter (symbology) == 0)
				return;
			Post (() => {
				if (!decoding)
					return;
				decoding = handsFree;
				decodeCount++;
				lastImage = Frame ();
				if (decodeCallback != null)
					JavaVM.Call (decodeCallback, "onDecodeComplete", "(II[B" + Self + ")V", symbology, data.Length, data.Clone (), this);
			});
		}

		internal void NotifyEvent (int e, int info, object data)
		{
			var callback = decodeCallback;
			if (callback != null)
				Post (() => JavaVM.Call (callback, "onEvent", "(II[B" + Self + ")V", e, info, data, this));
		}

		// Camera settings and imaging

		public Parameters getParameters ()
		{
			Check ();
			return new Parameters (Device.CameraSettings);
		}

		public void setParameters (object @params)
		{
			Check ();
			Device.CameraSettings = (string) JavaVM.Call (@params, "flatten", "()Ljava/lang/String;")!;
		}

		/// <summary>The camera settings as Java code gets them: through a C# override of getParameters if there is one.</summary>
		object CurrentParameters () => JavaVM.Call (this, "getParameters", "()Lcom/zebra/adc/decoder/BarCodeReader$Parameters;")!;

		static T Read<T> (object parameters, string getter, string type) => (T) JavaVM.Call (parameters, getter, "()" + type)!;

		static Size PreviewSize (object parameters) => Read<Size> (parameters, "getPreviewSize", "Lcom/zebra/adc/decoder/BarCodeReader$Size;");

		/// <summary>An image of the preview size: a grey ramp from left to right.</summary>
		byte [] Frame ()
		{
			var size = PreviewSize (CurrentParameters ());
			var frame = new byte [size.width * size.height];
			for (int i = 0; i < frame.Length; i++)
				frame [i] = (byte) (i % size.width * 256 / size.width);
			return frame;
		}

		/// <summary>
		/// The orientation, the preview surface and the autofocus delays are ignored. These calls
		/// only check that the reader is usable.
		/// </summary>
		public void setDisplayOrientation (int degrees) => Check ();

		public void setPreviewDisplay (object? holder) => Check ();

		public void startPreview ()
		{
			Check ();
			previewing = true;
			DeliverPreview ();
		}

		public void stopPreview ()
		{
			Check ();
			previewing = false;
		}

		public bool previewEnabled ()
		{
			Check ();
			return previewing;
		}

		public void setOneShotPreviewCallback (object? cb) => SetPreviewCallback (cb, true);

		public void setPreviewCallbackWithBuffer (object? cb) => SetPreviewCallback (cb, false);

		void SetPreviewCallback (object? cb, bool oneShot)
		{
			Check ();
			previewCallback = cb;
			oneShotPreview = oneShot;
			DeliverPreview ();
		}

		public void addCallbackBuffer (byte [] buffer)
		{
			Check ();
			callbackBuffers.Enqueue (buffer);
			DeliverPreview ();
		}

		/// <summary>Sends the next preview frame: a one-shot callback gets a new array once, a buffered one fills the next buffer given.</summary>
		void DeliverPreview () => Post (() => {
			var callback = previewCallback;
			if (!previewing || callback == null || (!oneShotPreview && callbackBuffers.Count == 0))
				return;
			var frame = Frame ();
			if (oneShotPreview) {
				previewCallback = null;
			} else {
				var buffer = callbackBuffers.Dequeue ();
				Array.Copy (frame, buffer, Math.Min (frame.Length, buffer.Length));
				frame = buffer;
			}
			JavaVM.Call (callback, "onPreviewFrame", "([B" + Self + ")V", frame, this);
		});

		public void takePicture (object? cb) => SendImage (cb, "onPictureTaken", "getPictureFormat");

		public void startVideoCapture (object? cb) => SendImage (cb, "onVideoFrame", "getPreviewFormat");

		public void startViewFinder (object? cb) => SendImage (cb, "onVideoFrame", "getPreviewFormat");

		void SendImage (object? callback, string method, string formatGetter)
		{
			Check ();
			if (callback != null)
				Post (() => {
					var parameters = CurrentParameters ();
					var size = PreviewSize (parameters);
					JavaVM.Call (callback, method, "(III[B" + Self + ")V", Read<int> (parameters, formatGetter, "I"), size.width, size.height, Frame (), this);
				});
		}

		public void setAutoFocusDelay (int min, int max) => Check ();

		/// <summary>
		/// Focus is never moved, and the callback always hears success on a later turn of the main
		/// thread.
		/// </summary>
		public void autoFocus (object? cb)
		{
			Check ();
			autoFocusCallback = cb;
			Post (() => {
				var callback = autoFocusCallback;
				autoFocusCallback = null;
				if (callback != null)
					JavaVM.Call (callback, "onAutoFocus", "(Z" + Self + ")V", true, this);
			});
		}

		public void cancelAutoFocus ()
		{
			Check ();
			autoFocusCallback = null;
		}

		public void setZoomChangeListener (object? listener)
		{
			Check ();
			zoomListener = listener;
		}

		/// <summary>Zooms to the value; the listener hears each step and that the zoom stopped.</summary>
		public void startSmoothZoom (int value)
		{
			Check ();
			var parameters = CurrentParameters ();
			if (value < 0 || value > Read<int> (parameters, "getMaxZoom", "I"))
				throw new ArgumentException ("Invalid zoom value " + value);
			Post (() => {
				int zoom = Read<int> (parameters, "getZoom", "I");
				do {
					zoom += Math.Sign (value - zoom);
					JavaVM.Call (parameters, "setZoom", "(I)V", zoom);
					setParameters (parameters);
					if (zoomListener != null)
						JavaVM.Call (zoomListener, "onZoomChange", "(IZ" + Self + ")V", zoom, zoom == value, this);
				} while (zoom != value);
			});
		}

		/// <summary>
		/// This does nothing beyond the state check. A smooth zoom runs all its steps within one
		/// posted action, so nothing can interrupt it.
		/// </summary>
		public void stopSmoothZoom () => Check ();
	}

	[JavaClass ("com/zebra/adc/decoder/BarCodeReader$Size")]
	sealed class Size
	{
		public int width;
		public int height;

		public Size (object? outer, int w, int h)
		{
			width = w;
			height = h;
		}

		internal static Size Parse (string text)
		{
			var wh = text.Split ('x');
			return new Size (null, int.Parse (wh [0]), int.Parse (wh [1]));
		}
	}

	[JavaClass ("com/zebra/adc/decoder/BarCodeReader$ReaderInfo")]
	sealed class ReaderInfo
	{
		internal const int BCRDR_FACING_BACK = 0;
		public int facing;
		public int orientation;
	}

	[JavaClass ("com/zebra/adc/decoder/BarCodeReader$ParamNum")]
	sealed class ParamNum
	{
	}

	[JavaClass ("com/zebra/adc/decoder/BarCodeReader$ParamVal")]
	sealed class ParamVal
	{
	}

	[JavaClass ("com/zebra/adc/decoder/BarCodeReader$PropertyNum")]
	sealed class PropertyNum
	{
	}
}
