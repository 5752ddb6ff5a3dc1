/*
 * Describes the host device to the barcode framework: a model string built from a fixed prefix and
 * the Android build serial, a fixed manufacturer name, and the base device name. It reports no
 * arrow keys, no full keyboard and no numeric keyboard.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Support.V7.Preferences;
using Alnotor.Barcoding;
using Alnotor.Barcoding.Remote;
using Alnotor.Compact.Common;
using Alnotor.Warehouse.Compact.BrivaLix;
using Console = System.Console;

namespace Alnotor.Warehouse.Compact.BrivaLix
{
    class BrivaLixMobileComputer : RemoteBarcodeDeviceBase
    {
        private Context context;

        public BrivaLixMobileComputer(BrivaLixService brivaLixService) 
 
        {
            context = brivaLixService;
        }

        public override string GetModelAndCode()
        {
            // The serial is appended as is, so the result is "ST93-" followed by whatever serial
            // the platform reports.
            return "ST93-" + Android.OS.Build.Serial;
        }

        public override string GetDeviceName()
        {
            return base.GetDeviceName();
        }

        public override string GetManufacturer()
        {
            return "Portable Innovation Technology";
        }

        public override bool HasArrows
        {
            get
            {
                return false;
            }
        }
        public override bool HasKeyboard
        {
            get
            {
                return false;
            }
        }

        public override bool HasNumericKeyboard
        {
            get
            {
                return false;
            }
        }
    }
}
