// Stand-in for the device's Java class com.zebra.adc.decoder.BarCodeReader$Parameters: the camera settings as the
// key/value map that flatten() shows, as Android's camera parameters keep them; a setter's value comes back from
// its getter, and the supported lists are the "-values" keys of the device's settings (ptdriver.conf).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Java.Interop;

namespace JavaSide
{
	[JavaClass ("com/zebra/adc/decoder/BarCodeReader$Parameters")]
	sealed class Parameters
	{
		readonly Dictionary<string, string> map = new Dictionary<string, string> ();

		internal Parameters (string flattened)
		{
			unflatten (flattened);
		}

		public string flatten () => string.Join (";", map.Select (entry => entry.Key + "=" + entry.Value));

		public void unflatten (string flattened)
		{
			map.Clear ();
			foreach (var entry in flattened.Split (';', StringSplitOptions.RemoveEmptyEntries)) {
				// An entry without '=' makes Substring throw here, whereas Android's camera
				// parameters skip such an entry.
				int equals = entry.IndexOf ('=');
				map [entry.Substring (0, equals)] = entry.Substring (equals + 1);
			}
		}

		public void dump () => Android.Util.Log.Debug ("BarCodeReader", flatten ());

		public string? get (string key) => map.TryGetValue (key, out var value) ? value : null;

		/// <summary>
		/// A missing or non-numeric value gives -1 here, whereas Android's public getInt throws
		/// NumberFormatException.
		/// </summary>
		public int getInt (string key) => int.TryParse (get (key), out var value) ? value : -1;

		float GetFloat (string key) => float.Parse (Get (key) ?? "0", CultureInfo.InvariantCulture);

		public void set (string key, string value)
		{
			// Android's camera parameters log and drop such a key or value, but this stub throws
			// ArgumentException instead.
			if (key.IndexOfAny (new [] { '=', ';' }) >= 0 || value.IndexOfAny (new [] { '=', ';' }) >= 0)
				throw new ArgumentException ($"Key \"{key}\" or value \"{value}\" contains = or ;");
			map [key] = value;
		}

		public void set (string key, int value) => set (key, value.ToString (CultureInfo.InvariantCulture));

		// The typed members reach get, getInt and set as Java's virtual calls do: through a C# override if there is one.
		string? Get (string key) => (string?) JavaVM.Call (this, "get", "(Ljava/lang/String;)Ljava/lang/String;", key);

		int GetInt (string key) => (int) JavaVM.Call (this, "getInt", "(Ljava/lang/String;)I", key)!;

		void Set (string key, string value) => JavaVM.Call (this, "set", "(Ljava/lang/String;Ljava/lang/String;)V", key, value);

		void Set (string key, int value) => JavaVM.Call (this, "set", "(Ljava/lang/String;I)V", key, value);

		void Set (string key, double value) => Set (key, value.ToString (CultureInfo.InvariantCulture));

		public void remove (string key) => map.Remove (key);

		IEnumerable<string> Values (string key) => (Get (key) ?? "").Split (',', StringSplitOptions.RemoveEmptyEntries);

		IList Strings (string key) => Values (key).ToList<object> ();

		IList Integers (string key) => Values (key).Select (v => (object) int.Parse (v)).ToList ();

		IList Sizes (string key) => Values (key).Select (v => (object) Size.Parse (v)).ToList ();

		// Sizes and formats

		public Size getPreviewSize () => Size.Parse (Get ("preview-size")!);
		public void setPreviewSize (int width, int height) => Set ("preview-size", $"{width}x{height}");
		public IList getSupportedPreviewSizes () => Sizes ("preview-size-values");

		public Size getPictureSize () => Size.Parse (Get ("picture-size")!);
		public void setPictureSize (int width, int height) => Set ("picture-size", $"{width}x{height}");
		public IList getSupportedPictureSizes () => Sizes ("picture-size-values");

		public Size getJpegThumbnailSize () => new Size (null, GetInt ("jpeg-thumbnail-width"), GetInt ("jpeg-thumbnail-height"));
		public void setJpegThumbnailSize (int width, int height)
		{
			set ("jpeg-thumbnail-width", width);
			set ("jpeg-thumbnail-height", height);
		}
		public IList getSupportedJpegThumbnailSizes () => Sizes ("jpeg-thumbnail-size-values");

		public int getPreviewFormat () => GetInt ("preview-format");
		public void setPreviewFormat (int format) => Set ("preview-format", format);
		public IList getSupportedPreviewFormats () => Integers ("preview-format-values");

		public int getPictureFormat () => GetInt ("picture-format");
		public void setPictureFormat (int format) => Set ("picture-format", format);
		public IList getSupportedPictureFormats () => Integers ("picture-format-values");

		public int getPreviewFrameRate () => GetInt ("preview-frame-rate");
		public void setPreviewFrameRate (int fps) => Set ("preview-frame-rate", fps);
		public IList getSupportedPreviewFrameRates () => Integers ("preview-frame-rate-values");

		public void getPreviewFpsRange (int [] range) => Values ("preview-fps-range").Select (int.Parse).ToArray ().CopyTo (range, 0);
		public void setPreviewFpsRange (int min, int max) => Set ("preview-fps-range", $"{min},{max}");
		public IList getSupportedPreviewFpsRange () =>
			(Get ("preview-fps-range-values") ?? "").Split (new [] { "),(", "(", ")" }, StringSplitOptions.RemoveEmptyEntries)
				.Select (range => (object) range.Split (',').Select (int.Parse).ToArray ()).ToList ();

		// JPEG, rotation and GPS

		public int getJpegQuality () => GetInt ("jpeg-quality");
		public void setJpegQuality (int quality) => Set ("jpeg-quality", quality);
		public int getJpegThumbnailQuality () => GetInt ("jpeg-thumbnail-quality");
		public void setJpegThumbnailQuality (int quality) => Set ("jpeg-thumbnail-quality", quality);
		public void setRotation (int rotation) => Set ("rotation", rotation);
		public void setGpsLatitude (double latitude) => Set ("gps-latitude", latitude);
		public void setGpsLongitude (double longitude) => Set ("gps-longitude", longitude);
		public void setGpsAltitude (double altitude) => Set ("gps-altitude", altitude);
		public void setGpsTimestamp (long timestamp) => Set ("gps-timestamp", timestamp.ToString (CultureInfo.InvariantCulture));
		public void setGpsProcessingMethod (string method) => Set ("gps-processing-method", method);
		public void removeGpsData ()
		{
			foreach (var key in map.Keys.Where (k => k.StartsWith ("gps-", StringComparison.Ordinal)).ToList ())
				map.Remove (key);
		}

		// Modes

		public string? getWhiteBalance () => Get ("whitebalance");
		public void setWhiteBalance (string value) => Set ("whitebalance", value);
		public IList getSupportedWhiteBalance () => Strings ("whitebalance-values");

		public string? getColorEffect () => Get ("effect");
		public void setColorEffect (string value) => Set ("effect", value);
		public IList getSupportedColorEffects () => Strings ("effect-values");

		public string? getAntibanding () => Get ("antibanding");
		public void setAntibanding (string value) => Set ("antibanding", value);
		public IList getSupportedAntibanding () => Strings ("antibanding-values");

		public string? getSceneMode () => Get ("scene-mode");
		public void setSceneMode (string value) => Set ("scene-mode", value);
		public IList getSupportedSceneModes () => Strings ("scene-mode-values");

		public string? getFlashMode () => Get ("flash-mode");
		public void setFlashMode (string value) => Set ("flash-mode", value);
		public IList getSupportedFlashModes () => Strings ("flash-mode-values");

		public string? getFocusMode () => Get ("focus-mode");
		public void setFocusMode (string value) => Set ("focus-mode", value);
		public IList getSupportedFocusModes () => Strings ("focus-mode-values");

		// Optics, exposure and zoom

		public float getFocalLength () => GetFloat ("focal-length");
		public float getHorizontalViewAngle () => GetFloat ("horizontal-view-angle");
		public float getVerticalViewAngle () => GetFloat ("vertical-view-angle");
		public void getFocusDistances (float [] output) => Values ("focus-distances").Select (v => float.Parse (v, CultureInfo.InvariantCulture)).ToArray ().CopyTo (output, 0);

		public int getExposureCompensation () => GetInt ("exposure-compensation");
		public void setExposureCompensation (int value) => Set ("exposure-compensation", value);
		public int getMaxExposureCompensation () => GetInt ("max-exposure-compensation");
		public int getMinExposureCompensation () => GetInt ("min-exposure-compensation");
		public float getExposureCompensationStep () => GetFloat ("exposure-compensation-step");

		public int getZoom () => GetInt ("zoom");
		public void setZoom (int value) => Set ("zoom", value);
		public int getMaxZoom () => GetInt ("max-zoom");
		public IList getZoomRatios () => Integers ("zoom-ratios");
		public bool isZoomSupported () => Get ("zoom-supported") == "true";
		public bool isSmoothZoomSupported () => Get ("smooth-zoom-supported") == "true";
	}
}
