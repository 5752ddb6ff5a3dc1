/*
 * Exercises the bound plug-in end to end against the emulated decoder. Each test binds a
 * PluginHost and drives the scanner through its remote calls and trigger broadcasts. Results are
 * checked three ways: the scans the host collected, decoder parameters read back with Param, and
 * lines in the captured logcat or the plug-in's log file. NewProcess keeps decoder parameters and
 * preferences but drops the plug-in's static decoder, so tests can compare the first run with
 * later ones. The last test checks the static symbology mapping helpers without binding.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Alnotor.Barcoding;
using Alnotor.Compact.Common;
using Alnotor.Warehouse.Compact.BrivaLix;
using Android.App;
using Com.Alnotor.Touchdroidintegrationlib;
using JavaSide;
using Xunit;

namespace BrivaLix.Tests
{
	public class PluginTests : DeviceTest
	{
		/// <summary>
		/// Decoder parameter numbers per symbology, as Param reads them and Device.Aim takes them;
		/// POSTNET is aimed as a type that isn't enabled, so a held trigger keeps decoding without
		/// producing a scan.
		/// </summary>
		const int EAN13 = 4, EAN8 = 3, UPC = 14, CODE128 = 8, Code39 = 15, QRCode = 293, DataMatrix = 292, PDF417 = 573, POSTNET = 7;
		/// <summary>
		/// The types expected at 1 after the first run and after EnableDefaultBarcodeTypes; PDF417
		/// and POSTNET are not among them.
		/// </summary>
		static readonly int [] DefaultTypes = { EAN13, EAN8, UPC, CODE128, Code39, QRCode, DataMatrix };

		[Fact]
		public void BindingByTheActionCreatesTheServiceWithItsDeviceAndScanner ()
		{
			var host = Bind ();

			Assert.NotNull (host.Device);
			Assert.NotNull (host.Scanner);
			// This path exists under Root only because TestMachine pointed EXTERNAL_STORAGE at its
			// sdcard folder.
			var log = File.ReadAllText (Path.Combine (TestMachine.Root, "sdcard", "MobileSMARTSv3", "brivalix.log"));
			Assert.Contains ("[ERROR] base.oncreate ok", log);
			Assert.True (BCWrapper.HasPermissions (Common.Context!, "android.permission.WRITE_EXTERNAL_STORAGE", "android.permission.READ_EXTERNAL_STORAGE", "android.permission.CAMERA"));
			Assert.Contains ("D/SMARRTT: on bind ok", Logcat);

			Application.Context.StartService (PluginHost.Action);
			Assert.Contains ("D/SMARRTT: on start", Logcat);
		}

		[Fact]
		public void UnbindingStopsTheServiceWhichReleasesTheScannerOnce ()
		{
			var host = Bind ();
			host.Scanner.TurnOn ();
			// The service is taken before unbinding so OnDestroy can be called a second time
			// afterwards.
			var service = (Service) Common.Context!;

			host.Unbind ();
			Assert.Contains ("D/SMARRTT: unbind", Logcat);
			Assert.Contains ("D/SMARRTT: on destroy", Logcat);
			Assert.Equal (IntPtr.Zero, host.Scanner.Handle);
			Assert.False (host.Scanner.IsTurnedOn);

			service.OnDestroy ();
			Assert.Contains ("D/SMARRTT: on destroy - allready done", Logcat);
		}

		[Fact]
		public void DeviceDescriptionNamesTheST93ByItsSerial ()
		{
			// The serial is cleared in finally because the variable lives on in the process; the
			// expected model code is "ST93-" followed by the serial.
			Environment.SetEnvironmentVariable ("ANDROID_SERIAL", "SN4711");
			try {
				var host = Bind ();

				Assert.Equal ("ST93-SN4711", host.Device.GetModelAndCode ());
				Assert.Equal ("Portable Innovation Technology", host.Device.GetManufacturer ());
				Assert.Equal (Android.OS.Build.Model, host.Device.GetDeviceName ());
				Assert.False (host.Device.HasArrows || host.Device.HasKeyboard || host.Device.HasNumericKeyboard);
				Assert.False (host.Scanner.IsSettingsAvailable);
			} finally {
				Environment.SetEnvironmentVariable ("ANDROID_SERIAL", null);
			}
		}

		[Fact]
		public void StartUpSetsInverseDataMatrixAndEnablesTheDefaultTypesOnTheFirstRunOnly ()
		{
			var first = Bind ();
			Assert.Equal (BarcodeHelper.INVERCE_DATA_MATIX_AUTO, Param (BarcodeHelper.INVERCE_DATA_MATIX_PARAM));
			Assert.All (DefaultTypes, type => Assert.Equal (1, Param (type)));
			first.Unbind ();

			// EAN13 is switched off in the decoder between runs, and the second bind must leave it
			// at 0, so defaults are written only on the first run; QR code stays at 1 from that
			// run.
			NewProcess ();
			WithReader (reader => reader.SetParameter (EAN13, 0));
			var second = Bind ();
			Assert.Equal (0, Param (EAN13));
			Assert.Equal (1, Param (QRCode));

			second.Scanner.TurnOn ();
			// The scan shows the new process registered its trigger receivers again after
			// NewProcess cleared them.
			second.Scan (QRCode, "registered receivers");
			Assert.Equal (("registered receivers", BarcodeType.QRCode), second.Scans.Single ());
		}

		[Fact]
		public void TurnOnAndOffWhileTheTriggerIsIgnoredWhenOff ()
		{
			var host = Bind ();
			Assert.False (host.Scanner.IsTurnedOn);
			host.Scan (EAN13, "4006381333931");
			Assert.Empty (host.Scans);

			host.Scanner.TurnOn ();
			Assert.True (host.Scanner.IsTurnedOn);
			host.Scanner.TurnOff ();
			Assert.False (host.Scanner.IsTurnedOn);
			host.Scan (EAN13, "4006381333931");
			Assert.Empty (host.Scans);

			host.Scanner.TurnOn ();
			host.Scan (EAN13, "4006381333931");
			Assert.Single (host.Scans);
		}

		[Fact]
		public void TurningOffWhileTheTriggerIsHeldStopsDecoding ()
		{
			var host = Bind ();
			host.Scanner.TurnOn ();
			// Turning off while POSTNET holds the decoder busy must end that decode, so a later
			// EAN13 aim produces nothing without a new press.
			Device.Aim (POSTNET, "not enabled");
			host.Press ();
			host.Scanner.TurnOff ();
			host.Release ();

			host.Scanner.TurnOn ();
			Device.Aim (EAN13, "4006381333931");
			Run ();
			Assert.Empty (host.Scans);
		}

		[Fact]
		public void TurnOnOpensTheDecoderOncePerProcess ()
		{
			var host = Bind ();
			// After the server dies and the device restarts, TurnOn in the same process does not
			// reopen the decoder, so the scan is lost; only the next process scans again.
			Device.RaiseError (Com.Zebra.Adc.Decoder.BarCodeReader.BcrdrErrorServerDied);
			Device.Restart ();
			host.Scanner.TurnOn ();
			host.Scan (EAN13, "4006381333931");
			Assert.Empty (host.Scans);

			host.Unbind ();
			NewProcess ();
			var next = Bind ();
			next.Scanner.TurnOn ();
			next.Scan (EAN13, "4006381333931");
			Assert.Single (next.Scans);
		}

		[Fact]
		public void TheTriggerScansTheBarcodeInFrontOfTheImager ()
		{
			var host = Bind ();
			host.Scanner.TurnOn ();

			Device.Aim (EAN13, "4006381333931");
			host.Press ();
			// The scan arrives during Press because the looper pump completes the decode; the beep
			// is matched by its raw resource id in lowercase hex.
			Assert.Equal (("4006381333931", BarcodeType.EAN13), host.Scans.Single ());
			Assert.Contains ("D/MediaPlayerLight: playing raw resource 0x" + Resource.Raw.beep.ToString ("x"), Logcat);
			host.Release ();

			host.Scan (POSTNET, "not enabled");
			Assert.Single (host.Scans);
		}

		[Fact]
		public void ReleasingTheTriggerStopsDecoding ()
		{
			var host = Bind ();
			host.Scanner.TurnOn ();
			Device.Aim (POSTNET, "not enabled");
			host.Press ();
			host.Release ();

			// Once released, an aimed EAN13 is not read; while the trigger is held, a code aimed
			// later still is.
			Device.Aim (EAN13, "4006381333931");
			Run ();
			Assert.Empty (host.Scans);

			Device.Aim (POSTNET, "not enabled");
			host.Press ();
			Device.Aim (QRCode, "aimed while pressed");
			Run ();
			Assert.Equal ("aimed while pressed", host.Scans.Single ().text);
		}

		[Fact]
		public void EnablingOneMoreTypeKeepsTheOthers ()
		{
			var host = Bind ();
			// With false, PDF417 is added and the defaults stay on; enabling a type does not turn
			// the scanner on.
			host.Scanner.EnableBarcodeType (BarcodeType.PDF417, false);

			Assert.Equal (1, Param (PDF417));
			Assert.All (DefaultTypes, type => Assert.Equal (1, Param (type)));
			Assert.False (host.Scanner.IsTurnedOn);
		}

		[Fact]
		public void EnablingOnlyOneTypeDisablesEveryOther ()
		{
			var host = Bind ();
			// With true, QR code becomes the only enabled type, so of the two scans only the QR
			// code arrives.
			host.Scanner.EnableBarcodeType (BarcodeType.QRCode, true);
			host.Scanner.TurnOn ();

			Assert.Equal (1, Param (QRCode));
			Assert.All (DefaultTypes.Where (type => type != QRCode), type => Assert.Equal (0, Param (type)));
			host.Scan (EAN13, "4006381333931");
			host.Scan (QRCode, "only this");
			Assert.Equal (("only this", BarcodeType.QRCode), host.Scans.Single ());
		}

		[Fact]
		public void DisablingAndDefaultTypes ()
		{
			var host = Bind ();
			host.Scanner.TurnOn ();
			host.Scanner.DisableBarcodeType (BarcodeType.EAN13);
			Assert.Equal (0, Param (EAN13));
			host.Scan (EAN13, "4006381333931");
			Assert.Empty (host.Scans);

			// Every type is switched off directly on the reader, so EnableDefaultBarcodeTypes must
			// write all defaults and the inverse DataMatrix setting again.
			WithReader (reader => reader.DisableAllCodeTypes ());
			host.Scanner.EnableDefaultBarcodeTypes ();
			Assert.All (DefaultTypes, type => Assert.Equal (1, Param (type)));
			Assert.Equal (BarcodeHelper.INVERCE_DATA_MATIX_AUTO, Param (BarcodeHelper.INVERCE_DATA_MATIX_PARAM));
			host.Scan (EAN13, "4006381333931");
			Assert.Single (host.Scans);
		}

		[Fact]
		public void EnablingEAN8SetsTheEANSupplementals ()
		{
			var host = Bind ();
			// Supplementals start at 0; enabling UPC leaves them there, and enabling EAN8 turns
			// them on.
			WithReader (reader => reader.SetParameter (BarcodeHelper.EAN_SUPPLIMENTALS_PARAM, 0));
			host.Scanner.EnableBarcodeType (BarcodeType.UPC, false);
			Assert.Equal (0, Param (BarcodeHelper.EAN_SUPPLIMENTALS_PARAM));

			host.Scanner.EnableBarcodeType (BarcodeType.EAN8, false);
			Assert.Equal (BarcodeHelper.EAN_SUPPLIMENTALS_ON, Param (BarcodeHelper.EAN_SUPPLIMENTALS_PARAM));
		}

		[Fact]
		public void ConnectAndDisconnectTheDecoder ()
		{
			var host = Bind ();
			host.Scanner.TurnOn ();
			Assert.True (host.Scanner.DisconnectFromDecoder ());
			host.Scan (EAN13, "4006381333931");
			Assert.Empty (host.Scans);

			Assert.True (host.Scanner.ConnectToDecoder ());
			host.Scan (EAN13, "4006381333931");
			Assert.Single (host.Scans);
		}

		[Fact]
		public void ConnectAndDisconnectAnswerFalseWhenTheDecoderThrows ()
		{
			var host = Bind ();
			host.Scanner.TurnOn ();
			// After the server-died error, both calls answer false instead of throwing; after
			// Restart, connecting succeeds again.
			Device.RaiseError (Com.Zebra.Adc.Decoder.BarCodeReader.BcrdrErrorServerDied);

			Assert.False (host.Scanner.DisconnectFromDecoder ());
			Assert.False (host.Scanner.ConnectToDecoder ());
			Device.Restart ();
			Assert.True (host.Scanner.ConnectToDecoder ());
		}

		[Fact]
		public void DisposeReleasesTheDecoderAndTheTrigger ()
		{
			var host = Bind ();
			host.Scanner.TurnOn ();
			// New output after Dispose starts at this length; no trigger broadcast may show up in
			// it.
			var before = Logcat.Length;

			host.Scanner.Dispose ();
			Assert.False (host.Scanner.IsTurnedOn);
			host.Scan (EAN13, "4006381333931");
			Assert.DoesNotContain ("TRIGGERBUTTON", Logcat.Substring (before));
			Assert.Empty (host.Scans);
		}

		[Fact]
		public void DecoderErrorsAndEventsReachTheScannerLog ()
		{
			var host = Bind ();
			Device.RaiseError (Com.Zebra.Adc.Decoder.BarCodeReader.BcrdrErrorUnknown);
			Device.RaiseEvent (Com.Zebra.Adc.Decoder.BarCodeReader.BcrdrEventScannerReset, 3, Array.Empty<byte> ());
			Run ();

			// The expected lines carry the raised error and event codes, with 3 being the argument
			// passed to RaiseEvent.
			Assert.Contains ("D/SMARRTT: ERROR 1 from barcode", Logcat);
			Assert.Contains ("D/SMARRTT: event 7 3 from barcode", Logcat);
		}

		[Fact]
		public void SymbologyMapping ()
		{
			Assert.Equal (4, BarcodeHelper.CodeToParam (BarcodeType.EAN13));
			Assert.Equal (BarcodeHelper.EAN_BOOKLAND, BarcodeHelper.CodeToParam (BarcodeType.EAN13_SUPPLEMENTALS));
			// An unmapped BarcodeType falls back to 0x60 and an unknown parameter maps to
			// BarcodeType -1; BytesToString must keep non-ASCII UTF-8 text intact.
			Assert.Equal (0x60, BarcodeHelper.CodeToParam ((BarcodeType) 1000));
			Assert.Equal (BarcodeType.QRCode, BarcodeHelper.ParamToCode (293));
			Assert.Equal ((BarcodeType) (-1), BarcodeHelper.ParamToCode (12345));
			Assert.Equal ("Штрихкод 4006381333931", BarcodeHelper.BytesToString (Encoding.UTF8.GetBytes ("Штрихкод 4006381333931")));
		}
	}
}
