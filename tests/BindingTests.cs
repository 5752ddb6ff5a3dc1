using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Ptdriver;
using Android.Runtime;
using Com.Alnotor.Touchdroidintegrationlib;
using Com.Zebra.Adc.Decoder;
using JavaSide;
using Xunit;

namespace BrivaLix.Tests
{
	public class BindingTests : DeviceTest
	{
		/// <summary>
		/// Each code serves both as the symbology given to Device.Aim and as the parameter number
		/// whose value, 1 or 0 through SetParameter, enables or disables that symbology.
		/// </summary>
		const int EAN13 = 4, QRCode = 293;

		[Fact]
		public void EveryWrapperMemberReachesTheDevice ()
		{
			var callbacks = new Callbacks ();
			var wrapper = new BCWrapper (Application.Context, callbacks, callbacks);
			wrapper.Open ();
			wrapper.SetParameter (EAN13, 1);
			wrapper.SetParameter (600, "prefix");
			Assert.Equal (1, wrapper.GetNumParameter (EAN13));
			Assert.Equal ("prefix", wrapper.GetStringParameter (600));
			// 640 here and 480 for VerticalRes later agree with the 640 × 480 decode image and
			// frames that other tests assert.
			Assert.Equal (640, wrapper.GetNumProperty (BarCodeReader.PropertyNum.HorizontalRes));
			Assert.Equal ("IM-2D", wrapper.GetStringProperty (BarCodeReader.PropertyNum.ModelNumber));
			Assert.False (BCWrapper.HasPermissions (Application.Context, "android.permission.CAMERA"));

			Device.Aim (EAN13, "4006381333931");
			wrapper.StartDecoding ();
			Run ();
			Assert.Equal ("4006381333931", callbacks.Decoded.Single ());

			// Stopping before Run leaves nothing in flight, so the single earlier result is still
			// all that Decoded holds.
			wrapper.StartDecoding ();
			wrapper.StopDecoding ();
			Run ();
			Assert.Single (callbacks.Decoded);

			// QR is disabled and decoding stopped while a QR code is aimed; enabling QR and aiming
			// again afterwards must still decode nothing, because no decode was started again.
			wrapper.SetParameter (QRCode, 0);
			Device.Aim (QRCode, "later");
			wrapper.StartDecoding ();
			wrapper.DispatchStopDecoding ();
			Run ();
			wrapper.SetParameter (QRCode, 1);
			Device.Aim (QRCode, "later");
			Run ();
			Assert.Single (callbacks.Decoded);

			// After Close, GetNumParameter throws; after reopening it still answers 1, so the
			// parameter set before Close survives it.
			wrapper.Close ();
			Assert.Throws<InvalidOperationException> (() => wrapper.GetNumParameter (EAN13));
			wrapper.Open ();
			Assert.Equal (1, wrapper.GetNumParameter (EAN13));
			wrapper.Close ();
		}

		[Fact]
		public void JavaReachesAWrapperSubclassOverrideAndCopiesTheCallbacksBytesBack ()
		{
			// Overwrite makes the callback change the first byte after recording it. AfterBase can
			// see that change only if bytes changed inside the Java-side call are copied back into
			// the array that the override passed to its base.
			var callbacks = new Callbacks { Overwrite = true };
			var wrapper = new CountingWrapper (callbacks);
			wrapper.SetParameter (EAN13, 1);
			Device.Aim (EAN13, "4006381333931");
			wrapper.StartDecoding ();
			Run ();

			Assert.Equal ("4006381333931", wrapper.Seen.Single ());
			Assert.Equal ("X006381333931", wrapper.AfterBase.Single ());
			wrapper.Close ();
		}

		[Fact]
		public void JavaCallsAReaderSubclassAndAParametersSubclassOverride ()
		{
			var opened = BarCodeReader.Open ()!;
			// A second C# peer over the handle that Open returned; DoNotTransfer leaves that
			// handle with opened.
			var reader = new SmallPreviewReader (opened.Handle);
			var callbacks = new Callbacks ();
			reader.StartPreview ();
			reader.SetOneShotPreviewCallback (callbacks);
			Run ();
			// A 320 × 240 frame, rather than the device's 640 × 480, shows that the Java side read
			// the preview size through the C# GetParameters override.
			Assert.Equal (320 * 240, callbacks.Frames.Single ());

			var settings = new MarkedParameters (reader.GetParameters ()!.Handle);
			// Reading the "marked" key back through another reader shows that SetParameters stored
			// the string built by the MarkedParameters Flatten override.
			reader.SetParameters (settings);
			Assert.Equal ("yes", WithReader (other => other.GetParameters ()!.Get ("marked")));
			reader.Release ();
		}

		[Fact]
		public void TheReaderDecodesOnlyEnabledSymbologies ()
		{
			// All four Open overloads are used; parameters set on readers [3] below are read back
			// through readers [0] and [1], so the readers share one parameter store.
			var readers = new [] { BarCodeReader.Open ()!, BarCodeReader.Open (Application.Context)!, BarCodeReader.Open (0)!, BarCodeReader.Open (0, Application.Context)! };
			// Reader indices run from 0 to NumberOfReaders - 1, so NumberOfReaders itself is out
			// of range.
			Assert.Throws<ArgumentException> (() => BarCodeReader.Open (BarCodeReader.NumberOfReaders));
			var reader = readers [3];
			var callbacks = new Callbacks ();
			reader.SetDecodeCallback (callbacks);
			reader.SetParameter (EAN13, 1);
			reader.SetParameter (700, "text");
			Assert.Equal (1, readers [0].GetNumParameter (EAN13));
			Assert.Equal ("text", readers [1].GetStrParameter (700));
			Assert.Equal (480, reader.GetNumProperty (BarCodeReader.PropertyNum.VerticalRes));
			Assert.Equal ("IM2D0000001", reader.GetStrProperty (BarCodeReader.PropertyNum.SerialNum));

			// Only EAN-13 is enabled so far, so the aimed QR code yields no callback.
			Device.Aim (QRCode, "not enabled");
			reader.StartDecode ();
			Run ();
			Assert.Empty (callbacks.Decoded);
			reader.StopDecode ();

			// Enabling every type lets the same QR code decode, and the image kept from that
			// decode is one full 640 × 480 frame.
			reader.EnableAllCodeTypes ();
			reader.StartDecode ();
			Run ();
			Assert.Equal ("not enabled", callbacks.Decoded.Single ());
			Assert.Equal (1, reader.DecodeCount);
			Assert.Equal (640 * 480, reader.GetLastDecImage ()!.Length);

			// DisableAllCodeTypes turns EAN-13's parameter to 0, and SetDefaultParameters returns
			// the string parameter to null.
			reader.DisableAllCodeTypes ();
			Assert.Equal (0, reader.GetNumParameter (EAN13));
			reader.SetDefaultParameters ();
			Assert.Null (reader.GetStrParameter (700));
			foreach (var other in readers)
				other.Release ();
			Assert.Throws<InvalidOperationException> (() => reader.StartDecode ());
		}

		[Fact]
		public void HandsFreeDecodeReportsTheModeAndReadsEachBarcodePresented ()
		{
			var reader = BarCodeReader.Open ()!;
			var callbacks = new Callbacks ();
			reader.SetDecodeCallback (callbacks);
			reader.EnableAllCodeTypes ();
			Device.Aim (EAN13, "first");
			// Hands-free mode keeps decoding after the first result, so a second barcode aimed
			// later is read without a new start, and the mode change is reported once through
			// OnEvent.
			reader.StartHandsFreeDecode (BarCodeReader.ParamVal.Handsfree);
			Run ();
			Device.Aim (QRCode, "second");
			Run ();

			Assert.Equal (new [] { "first", "second" }, callbacks.Decoded);
			Assert.Equal ((BarCodeReader.BcrdrEventScanModeChanged, (int) BarCodeReader.ParamVal.Handsfree), callbacks.Events.Single ());
			reader.Release ();
		}

		[Fact]
		public void ReaderInfoLockReconnectAndFirmwareUpdate ()
		{
			var info = new BarCodeReader.ReaderInfo ();
			BarCodeReader.GetReaderInfo (0, info);
			Assert.Equal ((BarCodeReader.ReaderInfo.BcrdrFacingBack, 90), (info.Facing, info.Orientation));

			var firmware = Path.Combine (TestMachine.Root, "firmware.bin");
			// A real one-byte file is written so that, for the first two updates, only the lock
			// state decides the outcome.
			Directory.CreateDirectory (TestMachine.Root);
			File.WriteAllBytes (firmware, new byte [] { 1 });
			WithReader (reader => {
				reader.Reconnect ();
				reader.Lock ();
				// While locked the update fails; unlocked, the same file succeeds; a path to no
				// file fails.
				Assert.Equal (BarCodeReader.BcrError, reader.FWUpdate (firmware, true, false));
				reader.Unlock ();
				Assert.Equal (BarCodeReader.BcrSuccess, reader.FWUpdate (firmware, true, false));
				Assert.Equal (BarCodeReader.BcrError, reader.FWUpdate (firmware + ".missing", true, false));
			});
		}

		[Fact]
		public void CameraSettingsKeepWhatWasSet ()
		{
			WithReader (reader => {
				var settings = reader.GetParameters ()!;
				settings.SetPreviewSize (320, 240);
				settings.Zoom = 2;
				settings.FlashMode = BarCodeReader.Parameters.FlashModeTorch;
				settings.ExposureCompensation = -1;
				settings.SetPreviewFpsRange (15000, 15000);
				settings.SetGpsLatitude (59.9);
				settings.Set ("custom", 7);
				reader.SetParameters (settings);

				var read = reader.GetParameters ()!;
				Assert.Equal ((320, 240), (read.PreviewSize.Width, read.PreviewSize.Height));
				Assert.Equal (2, read.Zoom);
				Assert.Equal ("torch", read.FlashMode);
				Assert.Equal (-1, read.ExposureCompensation);
				Assert.Equal (7, read.GetInt ("custom"));
				// The GPS latitude is kept in its string form under the gps-latitude key.
				Assert.Equal ("59.9", read.Get ("gps-latitude"));
				var range = new int [2];
				read.GetPreviewFpsRange (range);
				Assert.Equal (new [] { 15000, 15000 }, range);
				var distances = new float [3];
				read.GetFocusDistances (distances);
				Assert.Equal (new [] { 0.1f, 0.2f, 0.5f }, distances);

				read.RemoveGpsData ();
				read.Remove ("custom");
				Assert.Null (read.Get ("gps-latitude"));
				Assert.Equal (-1, read.GetInt ("custom"));
				var copy = reader.GetParameters ()!;
				// Unflattening Flatten's output into another Parameters object reproduces the same
				// flattened string.
				copy.Unflatten (read.Flatten ());
				Assert.Equal (read.Flatten (), copy.Flatten ());
				// A key containing ';' is rejected; ';' separates the entries of the flattened
				// string, as the MarkedParameters suffix shows.
				Assert.Throws<ArgumentException> (() => copy.Set ("bad;key", "v"));
			});
		}

		[Fact]
		public void SupportedListsAnswerTheDevicesCapabilities ()
		{
			var settings = WithReader (reader => reader.GetParameters ()!);

			Assert.Equal (new [] { (640, 480), (320, 240) }, settings.SupportedPreviewSizes.Select (s => (s.Width, s.Height)));
			// ZoomRatios holds one entry per zoom step, and MaxZoom 2 is the index of the last of
			// the three.
			Assert.Equal (new [] { 100, 150, 200 }, settings.ZoomRatios.Select (r => r.IntValue ()));
			Assert.Equal (new [] { new [] { 15000, 30000 }, new [] { 30000, 30000 } }, settings.SupportedPreviewFpsRange);
			Assert.Contains (BarCodeReader.Parameters.SceneModeBarcode, settings.SupportedSceneModes);
			Assert.True (settings.IsZoomSupported && settings.IsSmoothZoomSupported);
			Assert.Equal (2, settings.MaxZoom);
			Assert.Equal (4.5f, settings.FocalLength);
		}

		[Fact]
		public void ImagingCallbacksGetFramesOfThePreviewSize ()
		{
			var reader = BarCodeReader.Open ()!;
			var callbacks = new Callbacks ();
			var zooms = new List<(int, bool)> ();
			reader.ZoomChange += (sender, e) => zooms.Add ((e.P0, e.P1));
			reader.StartPreview ();
			reader.SetOneShotPreviewCallback (callbacks);
			reader.TakePicture (callbacks);
			reader.StartVideoCapture (callbacks);
			reader.StartViewFinder (callbacks);
			reader.AutoFocus (callbacks);
			reader.StartSmoothZoom (2);
			Run ();

			// One full 640 × 480 frame each from the one-shot preview, picture, video and
			// viewfinder callbacks; OnVideoFrame would record -1 if width × height disagreed with
			// the data length.
			Assert.Equal (new [] { 640 * 480, 640 * 480, 640 * 480, 640 * 480 }, callbacks.Frames);
			Assert.Equal (new [] { true }, callbacks.Focus);
			// Smooth zoom to 2 passes through 1 with stopped false, then reports 2 with stopped
			// true.
			Assert.Equal (new [] { (1, false), (2, true) }, zooms);

			reader.SetPreviewCallbackWithBuffer (callbacks);
			// With a callback buffer, the frame handed back is that 100-byte buffer rather than a
			// full frame.
			reader.AddCallbackBuffer (new byte [100]);
			Run ();
			Assert.Equal (100, callbacks.Frames.Last ());
			reader.StopPreview ();
			Assert.False (reader.PreviewEnabled ());
			reader.Release ();
		}

		[Fact]
		public void AZoomListenerHearsTheZoomAndCancelledFocusIsSilent ()
		{
			var reader = BarCodeReader.Open ()!;
			var callbacks = new Callbacks ();
			reader.SetZoomChangeListener (callbacks);
			reader.AutoFocus (callbacks);
			// Cancelling before Run means the pending focus result is never reported.
			reader.CancelAutoFocus ();
			reader.StartSmoothZoom (1);
			Run ();

			Assert.Equal (new [] { (1, true) }, callbacks.Zooms);
			Assert.Empty (callbacks.Focus);
			// 3 lies past MaxZoom 2, so the zoom is rejected.
			Assert.Throws<ArgumentException> (() => reader.StartSmoothZoom (3));
			reader.Release ();
		}

		[Fact]
		public void DriverConfigurationAnswersTheDevicesValue ()
		{
			var driver = new PTDriver ();

			Assert.Equal ("ST93", driver.GetConfig ("device.model"));
			Assert.Null (driver.GetConfig ("no.such.key"));
		}

		/// <summary>
		/// One object serves as every reader callback; as a Java.Lang.Object it has a Java peer,
		/// which the Java side calls back through.
		/// </summary>
		sealed class Callbacks : Java.Lang.Object, BarCodeReader.IDecodeCallback, BarCodeReader.IErrorCallback, BarCodeReader.IPreviewCallback,
			BarCodeReader.IPictureCallback, BarCodeReader.IVideoCallback, BarCodeReader.IAutoFocusCallback, BarCodeReader.IOnZoomChangeListener
		{
			public bool Overwrite { get; set; }
			public List<string> Decoded { get; } = new List<string> ();
			public List<(int, int)> Events { get; } = new List<(int, int)> ();
			public List<int> Frames { get; } = new List<int> ();
			public List<bool> Focus { get; } = new List<bool> ();
			public List<(int, bool)> Zooms { get; } = new List<(int, bool)> ();

			public void OnDecodeComplete (int symbology, int length, byte [] data, BarCodeReader reader)
			{
				Decoded.Add (Encoding.UTF8.GetString (data, 0, length));
				// The byte is changed after the text is recorded, so Decoded keeps the original
				// while the caller's array sees the change.
				if (Overwrite)
					data [0] = (byte) 'X';
			}

			public void OnEvent (int e, int info, byte [] data, BarCodeReader reader) => Events.Add ((e, info));
			public void OnError (int error, BarCodeReader reader) => Events.Add ((error, 0));
			public void OnPreviewFrame (byte [] data, BarCodeReader reader) => Frames.Add (data.Length);
			public void OnPictureTaken (int format, int width, int height, byte [] data, BarCodeReader reader) => Frames.Add (data.Length);
			public void OnVideoFrame (int format, int width, int height, byte [] data, BarCodeReader reader) => Frames.Add (width * height == data.Length ? data.Length : -1);
			public void OnAutoFocus (bool success, BarCodeReader reader) => Focus.Add (success);
			public void OnZoomChange (int zoom, bool stopped, BarCodeReader reader) => Zooms.Add ((zoom, stopped));
		}

		/// <summary>
		/// Overrides the bound OnDecodeComplete so that the test can compare the bytes before and
		/// after the call reaches the base implementation.
		/// </summary>
		sealed class CountingWrapper : BCWrapper
		{
			public CountingWrapper (Callbacks callbacks) : base (Application.Context, callbacks, callbacks)
			{
			}

			public List<string> Seen { get; } = new List<string> ();
			public List<string> AfterBase { get; } = new List<string> ();

			public override void OnDecodeComplete (int symbology, int length, byte [] data, BarCodeReader reader)
			{
				Seen.Add (Encoding.UTF8.GetString (data));
				base.OnDecodeComplete (symbology, length, data, reader);
				AfterBase.Add (Encoding.UTF8.GetString (data));
			}
		}

		sealed class SmallPreviewReader : BarCodeReader
		{
			public SmallPreviewReader (IntPtr handle) : base (handle, JniHandleOwnership.DoNotTransfer)
			{
			}

			public override Parameters? GetParameters ()
			{
				var settings = base.GetParameters ()!;
				settings.SetPreviewSize (320, 240);
				return settings;
			}
		}

		sealed class MarkedParameters : BarCodeReader.Parameters
		{
			public MarkedParameters (IntPtr handle) : base (handle, JniHandleOwnership.DoNotTransfer)
			{
			}

			/// <summary>
			/// Adds a marked=yes entry to the flattened form that SetParameters hands to the
			/// device.
			/// </summary>
			public override string Flatten () => base.Flatten () + ";marked=yes";
		}
	}
}
