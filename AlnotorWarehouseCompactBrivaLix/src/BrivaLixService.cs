/*
 * Hosts the scanner plugin as an exported Android service, reachable through the plugin intent and
 * guarded by a permission. OnCreate sets the shared context, opens a file log if none is open, and
 * requests storage and camera permissions. It then calls the base OnCreate and initializes the
 * hardware unless the base's willWait is set. The base gets the device and the scanner through the
 * two Create methods, which build one instance of each on the first call and return it afterwards.
 * Unbinding stops the service, and OnDestroy runs the base teardown at most once.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Alnotor;
using Alnotor.Barcoding;
using Alnotor.Barcoding.Remote;
using Alnotor.Compact.API23Plus.Utils;
using Alnotor.Warehouse.Compact.BrivaLix;
using Com.Alnotor.Touchdroidintegrationlib;
using Com.Zebra.Adc.Decoder;
using Java.Lang;
using Console = System.Console;
using Debug = System.Diagnostics.Debug;
using Exception = System.Exception;
using String = System.String;
using System.IO;
using Alnotor.Compact.Common;

namespace Alnotor.Warehouse.Compact.BrivaLix
{
    [IntentFilter(new[] { "com.alnotor.intent.barcodeDevicePlugin" })]
    [Service(Exported = true,
        Permission = "com.alnotor.PluginPermission", 
        Name = "alnotor.com.plugin.TouchDroidbarcodescanner")]
    class BrivaLixService : RemoteBarcodeDeviceService
    {
        // Notification id passed to the foreground start.
        private const int FOREGROUD_ID = 83723;
        private bool destroyDone = false;
        private ManualResetEvent PermissionsGranted;
        // Lock for OnDestroy, which checks and sets destroyDone while holding it.
        private object destoySyncObject = new object();

        private BrivaLixMobileComputer mobileComputer;
        private BrivaLixScanner theScanner;

        private static void StartMyOwnForeground(Service service)
        {
            ServiceUtils.StartForeground(service, FOREGROUD_ID, "com.alnotor.android.MobileSMARTS.v3.BrivaLix", 
                "Сервис поддержки сканера", Resource.Drawable.icon, "Mobile SMARTS: Сканер ШК",
                "Активирован");
        }

        public override void OnCreate()
        {
            Common.Context = this;

            if (!Alnotor.Log.IsInitialized)
            {
                // The log goes to brivalix.log in a MobileSMARTSv3 folder on external storage. It
                // is set up only when no log has been initialized yet.
                var logFolder = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "MobileSMARTSv3");
                var path = System.IO.Path.Combine(logFolder, "brivalix.log");

                Log.Initialize(path, false, "All", false);
            }

            Android.Util.Log.Debug("SMARRTT", "onCreate");
            Alnotor.Log.Write("base.oncreate ok", Alnotor.Log.LogType.ERROR);

            try
            {
                // The event starts unsignaled and is handed to RequestPermissions. A failure here
                // is logged and creation continues.
                PermissionsGranted = new ManualResetEvent(false);
                RequestPermissions(PermissionsGranted, new string[]
                {
                    "android.permission.WRITE_EXTERNAL_STORAGE",
                    "android.permission.READ_EXTERNAL_STORAGE",
                    "android.permission.CAMERA"
                });
            }
            catch (Exception e)
            {
                Log.Write(e, Alnotor.Log.LogType.ERROR);
            }


            // delayedInit and willWait belong to the base class. InitHardware runs here only when
            // willWait is false after base.OnCreate.
            delayedInit = true;
            base.OnCreate();

            if (!RemoteBarcodeDeviceService.willWait)
            {
                InitHardware();
            }

            Android.Util.Log.Debug("SMARRTT", "Leaving onCreate");
        }

        // Build.Tags must parse as an integer build number. Example: "300" gives 300 < 314, so a
        // warning showing the number and Build.Display appears. "314" shows nothing, and
        // non-numeric tags throw, which is logged without any message to the user.
        private void CheckDeviceVersion()
        {
            try
            {
                int buildnum = int.Parse(Build.Tags);
                if (buildnum < 314)
                {
                    ShowMessage(Alnotor.LR.Get("Не поддерживается"), string.Format(Alnotor.LR.Get(
                            "Прошивки с номером сборки меньше HHT 0314 не поддерживаются. Текущая версия прошивки '{0}'. Вам следует обновить прошивку, иначе работа со сканером не гарантируется."),
                        String.Format("{0}({1}", buildnum, Build.Display)));

                }
            }
            catch (Exception e)
            {
                Log.Write(e);
            }
        }

        public void ShowMessage(string title, string text)
        {
            RequestPermitionActivity.RunMessage(this, title, text);
        }

        public override IBinder OnBind(Intent intent)
        {
            Android.Util.Log.Debug("SMARRTT", "on bind ok");

            return base.OnBind(intent);
        }

        public override void OnDestroy()
        {
            // destroyDone is set only after base.OnDestroy returns. A second call therefore skips
            // teardown, while a base that throws leaves the flag false.
            lock (destoySyncObject)
            {
                if (destroyDone)
                {
                    Android.Util.Log.Debug("SMARRTT", "on destroy - allready done");
                    return;
                }

                Android.Util.Log.Debug("SMARRTT", "on destroy");
                base.OnDestroy();
                destroyDone = true;
            }
        }

        public override void OnStart(Intent intent, int startId)
        {
            base.OnStart(intent, startId);
            Android.Util.Log.Debug("SMARRTT", "on start");
        }

        public override bool OnUnbind(Intent intent)
        {
            Android.Util.Log.Debug("SMARRTT", "unbind");
            // Each unbind stops the service before the base handles the unbind.
            StopSelf();
            return base.OnUnbind(intent);
        }

        protected override RemoteBarcodeDeviceBase CreateRemoteBarcodeDevice()
        {
            Android.Util.Log.Debug("SMARRTT", "create devcie");
            Alnotor.Log.Write("BRIVALIX service returning device");
            try
            {
                // One device per service: it is created with the service as its context on the
                // first call and returned on later calls. A constructor exception is logged and
                // null is returned.
                if (mobileComputer == null)
                {
                    mobileComputer = new BrivaLixMobileComputer(this);
                }

                return mobileComputer;
            }
            catch (Exception e)
            {
                Alnotor.Log.Write(e);
            }

            return null;
        }

        protected override RemoteBarcodeScannerBase CreateRemoteBarcodeScanner()
        {
            Android.Util.Log.Debug("SMARRTT", "on create scanner");
            Alnotor.Log.Write("BRIVALIX service returning scanner ");
            try
            {
                // Same caching as the device: one scanner per service, and null after a logged
                // failure.
                if (theScanner == null)
                {
                    theScanner = new BrivaLixScanner(this); 
                }

                return theScanner;

            }
            catch (Exception e)
            {
                Alnotor.Log.Write(e);
            }

            Alnotor.Log.Write("BRIVALIX  End Null");
            return null;
        }
    }
}
