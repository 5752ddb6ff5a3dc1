/*
 * Drives the device's barcode decoder through a shared BCWrapper and turns decoded data into scan
 * events. Initialize registers receivers for the TRIGGERBUTTON_DOWN and TRIGGERBUTTON_UP
 * broadcasts. While the scanner is on, a press starts decoding and a release stops it. A finished
 * decode arrives in OnDecodeComplete, which beeps, stops decoding and passes the text and the
 * mapped BarcodeType to OnScan. Symbology changes go through enableSingleType, which briefly turns
 * the scanner on if needed. The wrapper and the alreadyOpened flag are static and shared by every
 * instance, while _isOn and _decoding belong to each instance.
 */
using System;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Support.V7.Preferences;

using Alnotor.Barcoding;
using Alnotor;
using Alnotor.Barcoding.Remote;
using Alnotor.Compact.Common;
using Alnotor.Warehouse.Compact.BrivaLix;
using Com.Alnotor.Touchdroidintegrationlib;
using Com.Zebra.Adc.Decoder;

namespace Alnotor.Warehouse.Compact.BrivaLix
{
	class BrivaLixScanner : RemoteBarcodeScannerBase, BarCodeReader.IDecodeCallback, BarCodeReader.IErrorCallback
    {
        private KeyBroadcastReceiver keydown;
        private KeyBroadcastReceiver keyup;
        private bool _decoding;
        private DateTime startTime;
        private bool _isOn;
        /// <summary>
        /// ProbablyStopDecoding holds this lock while it checks and clears _decoding. It is needed
        /// because a release, TurnOff and the decode callback can each try to stop the same decode.
        /// </summary>
        object syncRoot = new object();

        /// <summary>
        /// Set to true after Open is called on the shared wrapper. TurnOn opens the wrapper only
        /// while this is false, and DisconnectFromDecoder and Dispose clear it after Close.
        /// </summary>
        static bool alreadyOpened;

        static BCWrapper _bcWrapper;

        public BrivaLixScanner(Context brivaLixService)
            : base(brivaLixService)
        {
        }

        /// <summary>
        /// Any exception ends initialization early. It is logged and not rethrown, so the steps
        /// after the failing one are skipped.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                Log("INIT");
                IntentFilter keydownFilter = new IntentFilter("TRIGGERBUTTON_DOWN");
                IntentFilter keyupFilter = new IntentFilter("TRIGGERBUTTON_UP");

                keydown = new KeyBroadcastReceiver(KeyDown, Log);
                context.RegisterReceiver(keydown,keydownFilter);
                keyup = new KeyBroadcastReceiver(KeyUp, Log);
                context.RegisterReceiver(keyup,keyupFilter);

                // The inverse Data Matrix parameter is logged before and after being set to auto,
                // so the log shows whether the write took effect.
                Log(string.Format("numparam: {0}= {1}", BarcodeHelper.INVERCE_DATA_MATIX_PARAM, BcWrapper.GetNumParameter(BarcodeHelper.INVERCE_DATA_MATIX_PARAM)));
                BcWrapper.SetParameter(BarcodeHelper.INVERCE_DATA_MATIX_PARAM, BarcodeHelper.INVERCE_DATA_MATIX_AUTO);
                Log(string.Format("numparam: {0}= {1}", BarcodeHelper.INVERCE_DATA_MATIX_PARAM, BcWrapper.GetNumParameter(BarcodeHelper.INVERCE_DATA_MATIX_PARAM)));

                ISharedPreferences shp = PreferenceManager.GetDefaultSharedPreferences(context);
                // A missing key reads as the empty string and counts as a first run. The defaults
                // are then enabled once and "false" is stored, so later starts skip this block.
                if (shp.GetString("firstrun", "") != "false")
                {
                    EnableDefaultBarcodeTypes();
                    var editor = shp.Edit();
                    editor.PutString("firstrun", "false");
                    editor.Commit();
                }

                Log("INIT OK");

            }
            catch (Exception e)
            {
                Log(e.Message);
            }
        }

        public override bool IsSettingsAvailable
        {
            get { return false; }
        }

        /// <summary>
        /// Each type is enabled through enableSingleType with value 1. Types that are already
        /// enabled are not turned off here.
        /// </summary>
        public override void EnableDefaultBarcodeTypes()
        {
            enableSingleType(BarcodeType.EAN13, 1);
            enableSingleType(BarcodeType.EAN8, 1);
            enableSingleType(BarcodeType.UPC, 1);
            enableSingleType(BarcodeType.CODE128, 1);
            enableSingleType(BarcodeType.Code39, 1);
            enableSingleType(BarcodeType.QRCode, 1);
            enableSingleType(BarcodeType.DataMatrix, 1);
            BcWrapper.SetParameter(BarcodeHelper.INVERCE_DATA_MATIX_PARAM, BarcodeHelper.INVERCE_DATA_MATIX_AUTO);


        }

        /// <summary>
        /// enableSingleType already re-applies auto inverse Data Matrix, so the write that follows
        /// it repeats that setting.
        /// </summary>
        public override void DisableBarcodeType(BarcodeType type)
        {
            enableSingleType(type, 0);
            BcWrapper.SetParameter(BarcodeHelper.INVERCE_DATA_MATIX_PARAM, BarcodeHelper.INVERCE_DATA_MATIX_AUTO);
    }

        /// <summary>
        /// With enableOnlyThis, every type in the table is first written 0 and then the requested
        /// type is written 1, so it is the only table type left enabled. The elapsed time is logged
        /// under "enabling".
        /// </summary>
        public override void EnableBarcodeType(BarcodeType type, bool enableOnlyThis)
        {
            try
            {
                timestampOn();

                if (enableOnlyThis)
                {
                    disableAll();
                }
                enableSingleType(type, 1);
                timestampOff("enabling");
            }
            catch (Exception e)
            {
                Log(e.Message);
            }
        }

        /// <summary>
        /// The scanner must be on for the write. This method saves _isOn, calls TurnOn, writes val
        /// to the type's parameter id, and in finally calls TurnOff only if the scanner was off
        /// before. Example: with the scanner off, TurnOn sets _isOn to true, the write happens, and
        /// finally calls TurnOff because previous was false; a scanner that was on stays on. Errors
        /// go to Alnotor.Log and are not rethrown.
        /// </summary>
        private void enableSingleType(BarcodeType type, int val)
        {
            var previous = _isOn;
            try
            {
                TurnOn();
                Log(String.Format("enabling  {0} - {1}", type, val));
                Android.Util.Log.Debug("SMARRTT", String.Format("enabling  {0} - {1}", type, val));
                BcWrapper.SetParameter(BarcodeHelper.CodeToParam(type), val);
                BcWrapper.SetParameter(BarcodeHelper.INVERCE_DATA_MATIX_PARAM, BarcodeHelper.INVERCE_DATA_MATIX_AUTO);
                Log(string.Format("numparam: {0}= {1}", BarcodeHelper.INVERCE_DATA_MATIX_PARAM, BcWrapper.GetNumParameter(BarcodeHelper.INVERCE_DATA_MATIX_PARAM)));

                // Enabling EAN8 also switches EAN supplementals on; disabling EAN8 leaves that
                // parameter as it was.
                if (type == BarcodeType.EAN8 && val == 1)
                {
                    Android.Util.Log.Debug("SMARRTT", String.Format("enabling  {0} - {1}", type, val));
                    BcWrapper.SetParameter(BarcodeHelper.EAN_SUPPLIMENTALS_PARAM, BarcodeHelper.EAN_SUPPLIMENTALS_ON);
                }
            }
            catch (Exception e)
            {
                Alnotor.Log.Write(e);
            }
            finally
            {
                if (!previous)
                    TurnOff();
            }
        }

        private void disableAll()
        {
            // Each table entry goes through enableSingleType with 0, so each one is a separate on,
            // write, off cycle when the scanner starts off.
            BarcodeHelper.ForAll(enableSingleType, 0);
        }

        private void Log(string text)
        {
            Android.Util.Log.Debug("SMARTT", text);
        }

        /// <summary>
        /// Presses are ignored while the scanner is off. The timer started here is logged as
        /// decoder time when a decode completes.
        /// </summary>
        void KeyDown()
        {
            try
            {
                if (!_isOn) return;

                timestampOn();

                BcWrapper.StartDecoding();
                _decoding = true;


            }
            catch (Exception e)
            {
                Log(e.Message);
            }
        }

        /// <summary>
        /// Checks the static field instead of the property, so a release never creates the wrapper.
        /// </summary>
        void KeyUp()
        {
            try
            {
                if (!_isOn) return;
                if (_bcWrapper != null)
                {
                    ProbablyStopDecoding();
                }
            }
            catch (Exception e)
            {
                Log(e.Message);
            }
        }

        /// <summary>
        /// Stops only while a decode is in progress. Of KeyUp, TurnOff and OnDecodeComplete, the
        /// first to arrive stops it and the others do nothing.
        /// </summary>
        private void ProbablyStopDecoding()
        {
            try
            {
                lock (syncRoot)
                {
                    if (_decoding)
                    {
                        BcWrapper.StopDecoding();
                        _decoding = false;
                    }
                }
            }
            catch (Exception e)
            {
                Log(e.Message);
            }
        }

        private void timestampOff(string v)
        {
            Android.Util.Log.Debug("SMARRTT", string.Format("{0}{1} ms.", v, (DateTime.Now - startTime).TotalMilliseconds));

        }

        private void timestampOn()
        {
            startTime = DateTime.Now;
        }

        /// <summary>
        /// Acts only when the scanner is off. Open runs only on the first turn-on in the process.
        /// If Open throws, the catch is reached before _isOn is set, so the scanner stays off.
        /// </summary>
        public override void TurnOn()
        {
            try
            {
                if (!_isOn)
                {
                    Android.Util.Log.Debug("SMARRTT", "turn on");
                    timestampOn();

                    if (!alreadyOpened)
                    {
                        BcWrapper.Open();
                        alreadyOpened = true;
                        BcWrapper.SetParameter(BarcodeHelper.INVERCE_DATA_MATIX_PARAM, BarcodeHelper.INVERCE_DATA_MATIX_AUTO);
                        Log(string.Format(" while Turn ON: {0}= {1}", BarcodeHelper.INVERCE_DATA_MATIX_PARAM, BcWrapper.GetNumParameter(BarcodeHelper.INVERCE_DATA_MATIX_PARAM)));
                    }
                    timestampOff("Opened");

                    _isOn = true;
                }
            }
            catch (Exception e)
            {
                Log(e.Message);
            }
        }

        /// <summary>
        /// Clears _isOn before stopping, so trigger events are ignored from this point. The decoder
        /// is left open until DisconnectFromDecoder or Dispose closes it.
        /// </summary>
        public override void TurnOff()
        {
            try
            {
                if (_isOn)
                {
                    timestampOn();
                    _isOn = false;
                    ProbablyStopDecoding();
                    timestampOff("Closed");
                }
            }
            catch (Exception e)
            {
                Log(e.Message);
            }
        }

        /// <summary>
        /// Creates the shared wrapper on first use, with this object as both the decode and the
        /// error callback. If construction throws, the error is logged and null is returned;
        /// callers that then use it fail inside their own try blocks.
        /// </summary>
        BCWrapper BcWrapper
        {
            get
            {
                try
                {
                    if (_bcWrapper == null)
                    {
                        _bcWrapper = new BCWrapper(context, this, this);
                    }

                    return _bcWrapper;
                }
                catch (Exception excpt)
                {
                    Log(excpt.Message);
                    return null;
                }
            }
        }

        public override bool IsTurnedOn
        {
            get { return _isOn; }
        }

        #region Implementation of IDecodeCallback

        /// <summary>
        /// Beeps, logs the time since the trigger press, stops decoding, then restarts the timer to
        /// measure OnScan. An unknown symbology number reaches OnScan as (BarcodeType)(-1).
        /// </summary>
        public void OnDecodeComplete(int symbology, int length, byte[] data, BarCodeReader reader)
        {
            try
            {
                beep();
                timestampOff("decoder");
                ProbablyStopDecoding();

                timestampOn();

                string text = BarcodeHelper.BytesToString(data);
                Android.Util.Log.Debug("SMARRTT", string.Format("read {0} p0:{1} ({2}), p1:{3}({4}) ", text, symbology, BarcodeHelper.ParamToCode(symbology), length, BarcodeHelper.ParamToCode(length)));

                OnScan(text, BarcodeHelper.ParamToCode(symbology));

                timestampOff(" processing");
            }
            catch (Exception e)
            {
                Log(e.Message);
            }
        }

        private void beep()
        {
            MediaPlayerLight.PlayBarcodeSound(context, Resource.Raw.beep);
        }

        public void OnEvent(int e, int info, byte[] data, BarCodeReader reader)
        {
            Android.Util.Log.Debug("SMARRTT", string.Format("event {0} {1} from barcode", e, info));
        }

        #endregion

        #region Implementation of IErrorCallback

        public void OnError(int error, BarCodeReader reader)
        {
            Android.Util.Log.Debug("SMARRTT", string.Format("ERROR {0} from barcode", error));
        }

        #endregion


        /// <summary>
        /// Opens the wrapper without checking alreadyOpened; any exception makes it return false.
        /// </summary>
        public override bool ConnectToDecoder()
        {
            try
            {
                BcWrapper.Open();
                alreadyOpened = true;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Closes the wrapper only if it exists and is open, and keeps the instance. It also
        /// returns true when there was nothing to close.
        /// </summary>
        public override bool DisconnectFromDecoder()
        {
            try
            {
                if (_bcWrapper != null && alreadyOpened)
                {
                    BcWrapper.Close();
                    alreadyOpened = false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Closes and drops the shared wrapper so that the next access creates a new one, then
        /// unregisters both receivers and resets the state flags. An exception at any step is
        /// logged and skips the remaining steps, including base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (_bcWrapper != null && alreadyOpened)
                {
                    BcWrapper.Close();
                    _bcWrapper = null;
                    alreadyOpened = false;
                    _bcWrapper = null;
                }
                context.UnregisterReceiver(keyup);
                context.UnregisterReceiver(keydown);
                keydown = keyup = null;

                _decoding = false;
                _isOn = false;

                base.Dispose(disposing);
            }
            catch (Exception e)
            {
                Log(e.Message);
            }

        }

  

    }
}
