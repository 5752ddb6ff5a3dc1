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
				int equals = entry.IndexOf ('=');
				map [entry.Substring (0, equals)] = entry.Substring (equals + 1);
			}
		}

		public void dump () => Android.Util.Log.Debug ("BarCodeReader", flatten ());

		public string? get (string key) => map.TryGetValue (key, out var value) ? value : null;

		public int getInt (string key) => int.TryParse (get (key), out var value) ? value : -1;

		float GetFloat (string key) => float.Parse (get (key) ?? "0", CultureInfo.InvariantCulture);

		public void set (string key, string value)
		{
			if (key.IndexOfAny (new [] { '=', ';' }) >= 0 || value.IndexOfAny (new [] { '=', ';' }) >= 0)
				throw new ArgumentException ($"Key \"{key}\" or value \"{value}\" contains = or ;");
			map [key] = value;
		}

		public void set (string key, int value) => set (key, value.ToString (CultureInfo.InvariantCulture));

		void Set (string key, double value) => set (key, value.ToString (CultureInfo.InvariantCulture));

		public void remove (string key) => map.Remove (key);

		IEnumerable<string> Values (string key) => (get (key) ?? "").Split (',', StringSplitOptions.RemoveEmptyEntries);

		IList Strings (string key) => Values (key).ToList<object> ();

		IList Integers (string key) => Values (key).Select (v => (object) int.Parse (v)).ToList ();

		IList Sizes (string key) => Values (key).Select (v => (object) Size.Parse (v)).ToList ();

		// Sizes and formats

		public Size getPreviewSize () => Size.Parse (get ("preview-size")!);
		public void setPreviewSize (int width, int height) => set ("preview-size", $"{width}x{height}");
		public IList getSupportedPreviewSizes () => Sizes ("preview-size-values");

		public Size getPictureSize () => Size.Parse (get ("picture-size")!);
		public void setPictureSize (int width, int height) => set ("picture-size", $"{width}x{height}");
		public IList getSupportedPictureSizes () => Sizes ("picture-size-values");

		public Size getJpegThumbnailSize () => new Size (null, getInt ("jpeg-thumbnail-width"), getInt ("jpeg-thumbnail-height"));
		public void setJpegThumbnailSize (int width, int height)
		{
			set ("jpeg-thumbnail-width", width);
			set ("jpeg-thumbnail-height", height);
		}
		public IList getSupportedJpegThumbnailSizes () => Sizes ("jpeg-thumbnail-size-values");

		public int getPreviewFormat () => getInt ("preview-format");
		public void setPreviewFormat (int format) => set ("preview-format", format);
		public IList getSupportedPreviewFormats () => Integers ("preview-format-values");

		public int getPictureFormat () => getInt ("picture-format");
		public void setPictureFormat (int format) => set ("picture-format", format);
		public IList getSupportedPictureFormats () => Integers ("picture-format-values");

		public int getPreviewFrameRate () => getInt ("preview-frame-rate");
		public void setPreviewFrameRate (int fps) => set ("preview-frame-rate", fps);
		public IList getSupportedPreviewFrameRates () => Integers ("preview-frame-rate-values");

		public void getPreviewFpsRange (int [] range) => Values ("preview-fps-range").Select (int.Parse).ToArray ().CopyTo (range, 0);
		public void setPreviewFpsRange (int min, int max) => set ("preview-fps-range", $"{min},{max}");
		public IList getSupportedPreviewFpsRange () =>
			(get ("preview-fps-range-values") ?? "").Split (new [] { "),(", "(", ")" }, StringSplitOptions.RemoveEmptyEntries)
				.Select (range => (object) range.Split (',').Select (int.Parse).ToArray ()).ToList ();

		// JPEG, rotation and GPS

		public int getJpegQuality () => getInt ("jpeg-quality");
		public void setJpegQuality (int quality) => set ("jpeg-quality", quality);
		public int getJpegThumbnailQuality () => getInt ("jpeg-thumbnail-quality");
		public void setJpegThumbnailQuality (int quality) => set ("jpeg-thumbnail-quality", quality);
		public void setRotation (int rotation) => set ("rotation", rotation);
		public void setGpsLatitude (double latitude) => Set ("gps-latitude", latitude);
		public void setGpsLongitude (double longitude) => Set ("gps-longitude", longitude);
		public void setGpsAltitude (double altitude) => Set ("gps-altitude", altitude);
		public void setGpsTimestamp (long timestamp) => set ("gps-timestamp", timestamp.ToString (CultureInfo.InvariantCulture));
		public void setGpsProcessingMethod (string method) => set ("gps-processing-method", method);
		public void removeGpsData ()
		{
			foreach (var key in map.Keys.Where (k => k.StartsWith ("gps-", StringComparison.Ordinal)).ToList ())
				map.Remove (key);
		}

		// Modes

		public string? getWhiteBalance () => get ("whitebalance");
		public void setWhiteBalance (string value) => set ("whitebalance", value);
		public IList getSupportedWhiteBalance () => Strings ("whitebalance-values");

		public string? getColorEffect () => get ("effect");
		public void setColorEffect (string value) => set ("effect", value);
		public IList getSupportedColorEffects () => Strings ("effect-values");

		public string? getAntibanding () => get ("antibanding");
		public void setAntibanding (string value) => set ("antibanding", value);
		public IList getSupportedAntibanding () => Strings ("antibanding-values");

		public string? getSceneMode () => get ("scene-mode");
		public void setSceneMode (string value) => set ("scene-mode", value);
		public IList getSupportedSceneModes () => Strings ("scene-mode-values");

		public string? getFlashMode () => get ("flash-mode");
		public void setFlashMode (string value) => set ("flash-mode", value);
		public IList getSupportedFlashModes () => Strings ("flash-mode-values");

		public string? getFocusMode () => get ("focus-mode");
		public void setFocusMode (string value) => set ("focus-mode", value);
		public IList getSupportedFocusModes () => Strings ("focus-mode-values");

		// Optics, exposure and zoom

		public float getFocalLength () => GetFloat ("focal-length");
		public float getHorizontalViewAngle () => GetFloat ("horizontal-view-angle");
		public float getVerticalViewAngle () => GetFloat ("vertical-view-angle");
		public void getFocusDistances (float [] output) => Values ("focus-distances").Select (v => float.Parse (v, CultureInfo.InvariantCulture)).ToArray ().CopyTo (output, 0);

		public int getExposureCompensation () => getInt ("exposure-compensation");
		public void setExposureCompensation (int value) => set ("exposure-compensation", value);
		public int getMaxExposureCompensation () => getInt ("max-exposure-compensation");
		public int getMinExposureCompensation () => getInt ("min-exposure-compensation");
		public float getExposureCompensationStep () => GetFloat ("exposure-compensation-step");

		public int getZoom () => getInt ("zoom");
		public void setZoom (int value) => set ("zoom", value);
		public int getMaxZoom () => getInt ("max-zoom");
		public IList getZoomRatios () => Integers ("zoom-ratios");
		public bool isZoomSupported () => get ("zoom-supported") == "true";
		public bool isSmoothZoomSupported () => get ("smooth-zoom-supported") == "true";
	}
}
