// Stand-in for the host application's plug-in SDK (Alnotor.Barcoding): the barcode types, and the base classes of a
// barcode device plug-in's service, device description and scanner, as the host binds and drives them.
using System;
using System.Threading;
using Alnotor.Compact.Common;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Alnotor.Barcoding
{
	public enum BarcodeType
	{
		EAN13,
		EAN8,
		UPC,
		CODE128,
		Code39,
		DataMatrix,
		QRCode,
		PDF417,
		AZTEC,
		AUSTRALIAN,
		AUSTRALIAN_REP,
		EAN13_SUPPLEMENTALS,
		POSTNET,
		ITF,
		STANDART25,
		CODE93,
		MAXICODE,
		INT25,
		MSI,
		S25Matrix,
		GS1DATABAR_LIMITED,
		EAN8_SUPPLEMENTALS,
		EAN13_EAN128EMULATION,
		CODABLOCK,
		CODABLOCK_EAN128EMULATION,
		CODABLOCK_2D,
		READER_INIT,
		FIRST_IN_BATCH,
		HONEYWELL_AZTEC,
		GRID_MATRIX,
		TLC39,
		UCCEAN128,
		CODE128_CHECKSUM,
		GSMAXICODE,
		CODABLOCK_A,
		ISBT128,
		HANXIN_CODE,
		GS1_128,
		Code32,
	}
}

namespace Alnotor.Barcoding.Remote
{
	/// <summary>What the plug-in's binder hands the host: the device description and the scanner.</summary>
	public class RemoteBarcodeDeviceBinder : Binder
	{
		public RemoteBarcodeDeviceBinder (RemoteBarcodeDeviceBase? device, RemoteBarcodeScannerBase? scanner)
		{
			Device = device;
			Scanner = scanner;
		}

		public RemoteBarcodeDeviceBase? Device { get; }
		public RemoteBarcodeScannerBase? Scanner { get; }
	}

	public abstract class RemoteBarcodeDeviceBase
	{
		public virtual string GetModelAndCode () => Build.Model;
		public virtual string GetDeviceName () => Build.Model;
		public virtual string GetManufacturer () => Build.Manufacturer;
		public virtual bool HasArrows => true;
		public virtual bool HasKeyboard => true;
		public virtual bool HasNumericKeyboard => true;
	}

	public abstract class RemoteBarcodeScannerBase : Java.Lang.Object
	{
		protected Context context;

		protected RemoteBarcodeScannerBase (Context context)
		{
			this.context = context;
		}

		/// <summary>Each scan, as the bound host receives it: the text and its type.</summary>
		public event Action<string, BarcodeType>? Scanned;

		public virtual void Initialize ()
		{
		}

		public abstract bool IsSettingsAvailable { get; }
		public abstract bool IsTurnedOn { get; }
		public abstract void TurnOn ();
		public abstract void TurnOff ();
		public abstract void EnableDefaultBarcodeTypes ();
		public abstract void EnableBarcodeType (BarcodeType type, bool enableOnlyThis);
		public abstract void DisableBarcodeType (BarcodeType type);
		public abstract bool ConnectToDecoder ();
		public abstract bool DisconnectFromDecoder ();

		protected void OnScan (string data, BarcodeType type) => Scanned?.Invoke (data, type);
	}

	public abstract class RemoteBarcodeDeviceService : Service
	{
		/// <summary>Set when the plug-in's hardware waits for permissions the user has yet to grant.</summary>
		public static bool willWait;

		/// <summary>When set before OnCreate, the service initialises the hardware itself.</summary>
		protected bool delayedInit;

		ManualResetEvent? permissionsGranted;
		RemoteBarcodeDeviceBase? device;
		RemoteBarcodeScannerBase? scanner;

		protected abstract RemoteBarcodeDeviceBase CreateRemoteBarcodeDevice ();
		protected abstract RemoteBarcodeScannerBase CreateRemoteBarcodeScanner ();

		/// <summary>Sets the event once every permission is granted; until then the hardware waits (willWait).</summary>
		protected void RequestPermissions (ManualResetEvent granted, string[] permissions)
		{
			permissionsGranted = granted;
			var missing = Array.FindAll (permissions, p => CheckSelfPermission (p) != Permission.Granted);
			willWait = missing.Length > 0;
			if (willWait)
				Android.Util.Log.Debug ("RemoteBarcodeDevice", "waiting for permissions: " + string.Join (", ", missing));
			else
				granted.Set ();
		}

		public override void OnCreate ()
		{
			base.OnCreate ();
			if (willWait && permissionsGranted != null) {
				var granted = permissionsGranted;
				ThreadPool.RegisterWaitForSingleObject (granted, (_, _) => InitHardware (), null, Timeout.Infinite, true);
			} else if (!delayedInit) {
				InitHardware ();
			}
		}

		protected void InitHardware ()
		{
			device = CreateRemoteBarcodeDevice ();
			scanner = CreateRemoteBarcodeScanner ();
			scanner?.Initialize ();
		}

		public override IBinder OnBind (Intent intent) => new RemoteBarcodeDeviceBinder (device, scanner);

		public override void OnDestroy ()
		{
			scanner?.Dispose ();
			scanner = null;
			device = null;
			base.OnDestroy ();
		}
	}
}
