/*
 * Maps the barcode library's BarcodeType values to integer parameter ids of the scanner decoder,
 * and back again. The forward table is fixed when the type loads. The reverse table is built from
 * it on the first ParamToCode call and then reused. The scanner uses CodeToParam when it writes an
 * enable or disable value for a symbology, and ParamToCode to turn the symbology number reported
 * with a decoded barcode back into a BarcodeType.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Alnotor.Barcoding;

namespace Alnotor.Warehouse.Compact.BrivaLix
{
    public class BarcodeHelper
    {
        public const int EAN_CHECKSUM = 0x50;
        /// <summary>
        /// The scanner writes to INVERCE_DATA_MATIX_PARAM in several places, and every one of those
        /// writes uses the AUTO value below.
        /// </summary>
        public const int INVERCE_DATA_MATIX_PARAM = 0x024C;
        public const int INVERCE_DATA_MATIX_ON = 1;
        public const int INVERCE_DATA_MATIX_OFF = 0;
        public const int INVERCE_DATA_MATIX_AUTO = 2;
        public const int EAN_SUPPLIMENTALS_PARAM = 0x10;
        public const int EAN_SUPPLIMENTALS_ON = 2;
        public const int EAN_BOOKLAND = 0x53;

        /// <summary>
        /// Forward table from type to parameter id. Values need not be unique: CODABLOCK and
        /// CODABLOCK_A both map to 338, and EAN13_SUPPLEMENTALS reuses EAN_BOOKLAND.
        /// </summary>
        static Dictionary<global::Alnotor.Barcoding.BarcodeType, int> codesToParameters = new Dictionary<global::Alnotor.Barcoding.BarcodeType, int>()
        {
            {global::Alnotor.Barcoding.BarcodeType.EAN13, 4},
            {global::Alnotor.Barcoding.BarcodeType.EAN8, 3},
            {global::Alnotor.Barcoding.BarcodeType.UPC, 14},
            {global::Alnotor.Barcoding.BarcodeType.CODE128, 8},
            {global::Alnotor.Barcoding.BarcodeType.Code39, 15},
            {global::Alnotor.Barcoding.BarcodeType.DataMatrix, 292},
            {global::Alnotor.Barcoding.BarcodeType.QRCode, 293},
            {global::Alnotor.Barcoding.BarcodeType.PDF417, 573},
            {global::Alnotor.Barcoding.BarcodeType.AZTEC, 227},
            {global::Alnotor.Barcoding.BarcodeType.AUSTRALIAN, 291},
            {global::Alnotor.Barcoding.BarcodeType.AUSTRALIAN_REP, 574},
            {global::Alnotor.Barcoding.BarcodeType.EAN13_SUPPLEMENTALS, BarcodeHelper.EAN_BOOKLAND},
            {global::Alnotor.Barcoding.BarcodeType.POSTNET, 7},
            {global::Alnotor.Barcoding.BarcodeType.ITF, 0},
            {global::Alnotor.Barcoding.BarcodeType.STANDART25, 9},
            {global::Alnotor.Barcoding.BarcodeType.CODE93, 10},
            {global::Alnotor.Barcoding.BarcodeType.MAXICODE, 231},
            {global::Alnotor.Barcoding.BarcodeType.INT25, 344},
            {global::Alnotor.Barcoding.BarcodeType.MSI, 342},
            {global::Alnotor.Barcoding.BarcodeType.S25Matrix, 341},
            {global::Alnotor.Barcoding.BarcodeType.GS1DATABAR_LIMITED, 371},
            {global::Alnotor.Barcoding.BarcodeType.EAN8_SUPPLEMENTALS, 6},
            {global::Alnotor.Barcoding.BarcodeType.EAN13_EAN128EMULATION, 5},
            {global::Alnotor.Barcoding.BarcodeType.CODABLOCK, 338},
            {global::Alnotor.Barcoding.BarcodeType.CODABLOCK_EAN128EMULATION, 340},
            {global::Alnotor.Barcoding.BarcodeType.CODABLOCK_2D, 339},
            {global::Alnotor.Barcoding.BarcodeType.READER_INIT, 84},
            {global::Alnotor.Barcoding.BarcodeType.FIRST_IN_BATCH, 290},
            {global::Alnotor.Barcoding.BarcodeType.HONEYWELL_AZTEC, 618},
            {global::Alnotor.Barcoding.BarcodeType.GRID_MATRIX, 294},
            {global::Alnotor.Barcoding.BarcodeType.TLC39, 11},
            {global::Alnotor.Barcoding.BarcodeType.UCCEAN128, 89},
            {global::Alnotor.Barcoding.BarcodeType.CODE128_CHECKSUM, 90},
            {global::Alnotor.Barcoding.BarcodeType.GSMAXICODE, 326},
            {global::Alnotor.Barcoding.BarcodeType.CODABLOCK_A, 338},
            {global::Alnotor.Barcoding.BarcodeType.ISBT128, 13},
            {global::Alnotor.Barcoding.BarcodeType.HANXIN_CODE, 91},
            {global::Alnotor.Barcoding.BarcodeType.GS1_128, 1},
            {global::Alnotor.Barcoding.BarcodeType.Code32, 12},
        };

        /// <summary>
        /// Reverse of codesToParameters; it stays null until ParamToCode first runs.
        /// </summary>
        static Dictionary<int, global::Alnotor.Barcoding.BarcodeType> paramsToCodes;

        public static string BytesToString(byte[] bytes)
        {
            // Decodes with Encoding.Default, so the text depends on the runtime's default encoding
            // and not on the symbology.
            return Encoding.Default.GetString(bytes);
        }

        /// <summary>
        /// Looks up a type's parameter id. Any type not in the table yields 0x60, so a write for
        /// such a type goes to parameter 0x60.
        /// </summary>
        public static int CodeToParam(global::Alnotor.Barcoding.BarcodeType bcType)
        {
            if (codesToParameters.ContainsKey(bcType))
            {
                return codesToParameters[bcType];
            }

            return 0x60;
        }

        /// <summary>
        /// Builds the reverse table once by inverting codesToParameters. Where several types share
        /// an id, each later one overwrites the earlier, so the id keeps only the type the
        /// enumeration reaches last. An id with no entry returns BarcodeType cast from -1; for
        /// example, ParamToCode(9999) gives (BarcodeType)(-1).
        /// </summary>
        public static global::Alnotor.Barcoding.BarcodeType ParamToCode(int paramId)
        {
            if (paramsToCodes == null)
            {
                paramsToCodes = new Dictionary<int, global::Alnotor.Barcoding.BarcodeType>();

                foreach (KeyValuePair<global::Alnotor.Barcoding.BarcodeType, int> p in codesToParameters)
                {
                    paramsToCodes[p.Value] = p.Key;
                }
            }
            if (paramsToCodes.ContainsKey(paramId))
            {
                return paramsToCodes[paramId];
            }

            return (global::Alnotor.Barcoding.BarcodeType)(-1);
        }

        /// <summary>
        /// Calls action once per type in the table, each time with the same value; the parameter
        /// ids themselves are not passed.
        /// </summary>
        internal static void ForAll(Action<global::Alnotor.Barcoding.BarcodeType, int> action, int value)
        {
            foreach (var type in codesToParameters.Keys)
            {
                action(type, value);
            }

        }
    }
}
