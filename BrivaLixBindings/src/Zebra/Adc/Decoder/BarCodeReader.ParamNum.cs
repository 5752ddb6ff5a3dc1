/*
 * The decoder's parameter numbers, BarCodeReader.ParamNum; before it, the end of the camera Parameters: their peer
 * members, Unflatten and the size, range, rotation and GPS setters.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Adc.Decoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']"
	public partial class BarCodeReader : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']"
		public partial class Parameters : global::Java.Lang.Object {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/adc/decoder/BarCodeReader$Parameters", typeof (Parameters));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setGpsProcessingMethod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGpsProcessingMethod", "(Ljava/lang/String;)V", "GetSetGpsProcessingMethod_Ljava_lang_String_Handler")]
			public virtual unsafe void SetGpsProcessingMethod (string processing_method)
			{
				IntPtr native_processing_method = JNIEnv.NewString (processing_method);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_processing_method);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setGpsProcessingMethod.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_processing_method);
				}
			}

#pragma warning disable 0169
			static Delegate GetSetGpsTimestamp_JHandler ()
			{
				if (cb_setGpsTimestamp_J == null)
					cb_setGpsTimestamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetGpsTimestamp_J);
				return cb_setGpsTimestamp_J;
			}

			static void n_SetGpsTimestamp_J (IntPtr jnienv, IntPtr native__this, long timestamp)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetGpsTimestamp (timestamp);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetJpegThumbnailSize_IIHandler ()
			{
				if (cb_setJpegThumbnailSize_II == null)
					cb_setJpegThumbnailSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetJpegThumbnailSize_II);
				return cb_setJpegThumbnailSize_II;
			}

			static void n_SetJpegThumbnailSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetJpegThumbnailSize (width, height);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetPictureSize_IIHandler ()
			{
				if (cb_setPictureSize_II == null)
					cb_setPictureSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetPictureSize_II);
				return cb_setPictureSize_II;
			}

			static void n_SetPictureSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetPictureSize (width, height);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetPreviewFpsRange_IIHandler ()
			{
				if (cb_setPreviewFpsRange_II == null)
					cb_setPreviewFpsRange_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetPreviewFpsRange_II);
				return cb_setPreviewFpsRange_II;
			}

			static void n_SetPreviewFpsRange_II (IntPtr jnienv, IntPtr native__this, int min, int max)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetPreviewFpsRange (min, max);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetPreviewSize_IIHandler ()
			{
				if (cb_setPreviewSize_II == null)
					cb_setPreviewSize_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetPreviewSize_II);
				return cb_setPreviewSize_II;
			}

			static void n_SetPreviewSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetPreviewSize (width, height);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetRotation_IHandler ()
			{
				if (cb_setRotation_I == null)
					cb_setRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRotation_I);
				return cb_setRotation_I;
			}

			static void n_SetRotation_I (IntPtr jnienv, IntPtr native__this, int rotation)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetRotation (rotation);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetUnflatten_Ljava_lang_String_Handler ()
			{
				if (cb_unflatten_Ljava_lang_String_ == null)
					cb_unflatten_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unflatten_Ljava_lang_String_);
				return cb_unflatten_Ljava_lang_String_;
			}

			static void n_Unflatten_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_flattened)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string flattened = JNIEnv.GetString (native_flattened, JniHandleOwnership.DoNotTransfer);
				__this.Unflatten (flattened);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='unflatten' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("unflatten", "(Ljava/lang/String;)V", "GetUnflatten_Ljava_lang_String_Handler")]
			public virtual unsafe void Unflatten (string flattened)
			{
				IntPtr native_flattened = JNIEnv.NewString (flattened);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_flattened);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("unflatten.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_flattened);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setRotation' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRotation", "(I)V", "GetSetRotation_IHandler")]
			public virtual unsafe void SetRotation (int rotation)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rotation);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRotation.(I)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setPreviewSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("setPreviewSize", "(II)V", "GetSetPreviewSize_IIHandler")]
			public virtual unsafe void SetPreviewSize (int width, int height)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPreviewSize.(II)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setPreviewFpsRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("setPreviewFpsRange", "(II)V", "GetSetPreviewFpsRange_IIHandler")]
			public virtual unsafe void SetPreviewFpsRange (int min, int max)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (min);
				__args [1] = new JniArgumentValue (max);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPreviewFpsRange.(II)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setPictureSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("setPictureSize", "(II)V", "GetSetPictureSize_IIHandler")]
			public virtual unsafe void SetPictureSize (int width, int height)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPictureSize.(II)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setJpegThumbnailSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("setJpegThumbnailSize", "(II)V", "GetSetJpegThumbnailSize_IIHandler")]
			public virtual unsafe void SetJpegThumbnailSize (int width, int height)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setJpegThumbnailSize.(II)V", this, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setGpsTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setGpsTimestamp", "(J)V", "GetSetGpsTimestamp_JHandler")]
			public virtual unsafe void SetGpsTimestamp (long timestamp)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (timestamp);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGpsTimestamp.(J)V", this, __args);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']"
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$ParamNum", DoNotGenerateAcw=true)]
		public class ParamNum : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CODE39']"
			[Register ("CODE39")]
			public const short Code39 = (short) 0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCA']"
			[Register ("UPCA")]
			public const short Upca = (short) 1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCE']"
			[Register ("UPCE")]
			public const short Upce = (short) 2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='EAN13']"
			[Register ("EAN13")]
			public const short Ean13 = (short) 3;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='EAN8']"
			[Register ("EAN8")]
			public const short Ean8 = (short) 4;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='D25']"
			[Register ("D25")]
			public const short D25 = (short) 5;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='I25']"
			[Register ("I25")]
			public const short I25 = (short) 6;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CODABAR']"
			[Register ("CODABAR")]
			public const short Codabar = (short) 7;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CODE128']"
			[Register ("CODE128")]
			public const short Code128 = (short) 8;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CODE93']"
			[Register ("CODE93")]
			public const short Code93 = (short) 9;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CODE11']"
			[Register ("CODE11")]
			public const short Code11 = (short) 10;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MSI']"
			[Register ("MSI")]
			public const short Msi = (short) 11;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCE1']"
			[Register ("UPCE1")]
			public const short Upce1 = (short) 12;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='TRIOPTIC']"
			[Register ("TRIOPTIC")]
			public const short Trioptic = (short) 13;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='EAN128']"
			[Register ("EAN128")]
			public const short Ean128 = (short) 14;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='PDF']"
			[Register ("PDF")]
			public const short Pdf = (short) 15;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='SUPPS']"
			[Register ("SUPPS")]
			public const short Supps = (short) 16;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C39_FULL_ASCII']"
			[Register ("C39_FULL_ASCII")]
			public const short C39FullAscii = (short) 17;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C39_LEN1']"
			[Register ("C39_LEN1")]
			public const short C39Len1 = (short) 18;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C39_LEN2']"
			[Register ("C39_LEN2")]
			public const short C39Len2 = (short) 19;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='D25_LEN1']"
			[Register ("D25_LEN1")]
			public const short D25Len1 = (short) 20;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='D25_LEN2']"
			[Register ("D25_LEN2")]
			public const short D25Len2 = (short) 21;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='I25_LEN1']"
			[Register ("I25_LEN1")]
			public const short I25Len1 = (short) 22;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='I25_LEN2']"
			[Register ("I25_LEN2")]
			public const short I25Len2 = (short) 23;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CBR_LEN1']"
			[Register ("CBR_LEN1")]
			public const short CbrLen1 = (short) 24;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CBR_LEN2']"
			[Register ("CBR_LEN2")]
			public const short CbrLen2 = (short) 25;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C93_LEN1']"
			[Register ("C93_LEN1")]
			public const short C93Len1 = (short) 26;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C93_LEN2']"
			[Register ("C93_LEN2")]
			public const short C93Len2 = (short) 27;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C11_LEN1']"
			[Register ("C11_LEN1")]
			public const short C11Len1 = (short) 28;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C11_LEN2']"
			[Register ("C11_LEN2")]
			public const short C11Len2 = (short) 29;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MSI_LEN1']"
			[Register ("MSI_LEN1")]
			public const short MsiLen1 = (short) 30;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MSI_LEN2']"
			[Register ("MSI_LEN2")]
			public const short MsiLen2 = (short) 31;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCA_PREAM']"
			[Register ("UPCA_PREAM")]
			public const short UpcaPream = (short) 34;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCE_PREAM']"
			[Register ("UPCE_PREAM")]
			public const short UpcePream = (short) 35;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCE1_PREAM']"
			[Register ("UPCE1_PREAM")]
			public const short Upce1Pream = (short) 36;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCE_TO_A']"
			[Register ("UPCE_TO_A")]
			public const short UpceToA = (short) 37;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCE1_TO_A']"
			[Register ("UPCE1_TO_A")]
			public const short Upce1ToA = (short) 38;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='EAN8_TO_13']"
			[Register ("EAN8_TO_13")]
			public const short Ean8To13 = (short) 39;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCA_CHK']"
			[Register ("UPCA_CHK")]
			public const short UpcaChk = (short) 40;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCE_CHK']"
			[Register ("UPCE_CHK")]
			public const short UpceChk = (short) 41;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPCE1_CHK']"
			[Register ("UPCE1_CHK")]
			public const short Upce1Chk = (short) 42;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='XMIT_C39_CHK']"
			[Register ("XMIT_C39_CHK")]
			public const short XmitC39Chk = (short) 43;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='XMIT_I25_CHK']"
			[Register ("XMIT_I25_CHK")]
			public const short XmitI25Chk = (short) 44;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='XMIT_CODE_ID']"
			[Register ("XMIT_CODE_ID")]
			public const short XmitCodeId = (short) 45;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='XMIT_MSI_CHK']"
			[Register ("XMIT_MSI_CHK")]
			public const short XmitMsiChk = (short) 46;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='XMIT_C11_CHK']"
			[Register ("XMIT_C11_CHK")]
			public const short XmitC11Chk = (short) 47;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C39_CHK_EN']"
			[Register ("C39_CHK_EN")]
			public const short C39ChkEn = (short) 48;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='I25_CHK_TYPE']"
			[Register ("I25_CHK_TYPE")]
			public const short I25ChkType = (short) 49;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MSI_CHK_1_2']"
			[Register ("MSI_CHK_1_2")]
			public const short MsiChk12 = (short) 50;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MSI_CHK_SCHEME']"
			[Register ("MSI_CHK_SCHEME")]
			public const short MsiChkScheme = (short) 51;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C11_CHK_TYPE']"
			[Register ("C11_CHK_TYPE")]
			public const short C11ChkType = (short) 52;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CLSI']"
			[Register ("CLSI")]
			public const short Clsi = (short) 54;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='NOTIS']"
			[Register ("NOTIS")]
			public const short Notis = (short) 55;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='SUPP_REDUN']"
			[Register ("SUPP_REDUN")]
			public const short SuppRedun = (short) 80;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPC_SEC_LEV']"
			[Register ("UPC_SEC_LEV")]
			public const short UpcSecLev = (short) 77;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='LIN_SEC_LEV']"
			[Register ("LIN_SEC_LEV")]
			public const short LinSecLev = (short) 78;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='I25_TO_EAN13']"
			[Register ("I25_TO_EAN13")]
			public const short I25ToEan13 = (short) 82;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='BOOKLAND']"
			[Register ("BOOKLAND")]
			public const short Bookland = (short) 83;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='ISBT_128']"
			[Register ("ISBT_128")]
			public const short Isbt128 = (short) 84;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='COUPON']"
			[Register ("COUPON")]
			public const short Coupon = (short) 85;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CODE32']"
			[Register ("CODE32")]
			public const short Code32 = (short) 86;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POST_US1']"
			[Register ("POST_US1")]
			public const short PostUs1 = (short) 89;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POST_US2']"
			[Register ("POST_US2")]
			public const short PostUs2 = (short) 90;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POST_UK']"
			[Register ("POST_UK")]
			public const short PostUk = (short) 91;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='SIGNATURE']"
			[Register ("SIGNATURE")]
			public const short Signature = (short) 93;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='XMIT_NO_READ']"
			[Register ("XMIT_NO_READ")]
			public const short XmitNoRead = (short) 94;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POST_US_PARITY']"
			[Register ("POST_US_PARITY")]
			public const short PostUsParity = (short) 95;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POST_UK_PARITY']"
			[Register ("POST_UK_PARITY")]
			public const short PostUkParity = (short) 96;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POST_US3']"
			[Register ("POST_US3")]
			public const short PostUs3 = (short) 592;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POST_US4']"
			[Register ("POST_US4")]
			public const short PostUs4 = (short) 611;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POSTAL_JAP']"
			[Register ("POSTAL_JAP")]
			public const short PostalJap = (short) 290;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POSTAL_AUS']"
			[Register ("POSTAL_AUS")]
			public const short PostalAus = (short) 291;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POSTAL_DUTCH']"
			[Register ("POSTAL_DUTCH")]
			public const short PostalDutch = (short) 326;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MAXICODE']"
			[Register ("MAXICODE")]
			public const short Maxicode = (short) 294;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='QRCODE']"
			[Register ("QRCODE")]
			public const short Qrcode = (short) 293;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='DATAMATRIX']"
			[Register ("DATAMATRIX")]
			public const short Datamatrix = (short) 292;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='TCIF']"
			[Register ("TCIF")]
			public const short Tcif = (short) 371;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPDF']"
			[Register ("UPDF")]
			public const short Updf = (short) 227;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='AZTEC']"
			[Register ("AZTEC")]
			public const short Aztec = (short) 574;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UQR_EN']"
			[Register ("UQR_EN")]
			public const short UqrEn = (short) 573;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='BOOKLAND_FORMAT']"
			[Register ("BOOKLAND_FORMAT")]
			public const short BooklandFormat = (short) 576;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='ISBT_CONCAT_MODE']"
			[Register ("ISBT_CONCAT_MODE")]
			public const short IsbtConcatMode = (short) 577;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CHECK_ISBT_TABLE']"
			[Register ("CHECK_ISBT_TABLE")]
			public const short CheckIsbtTable = (short) 578;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='SUPP_USER_1']"
			[Register ("SUPP_USER_1")]
			public const short SuppUser1 = (short) 579;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='SUPP_USER_2']"
			[Register ("SUPP_USER_2")]
			public const short SuppUser2 = (short) 580;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='K35']"
			[Register ("K35")]
			public const short K35 = (short) 581;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='ONE_D_INVERSE']"
			[Register ("ONE_D_INVERSE")]
			public const short OneDInverse = (short) 586;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='QR_INVERSE']"
			[Register ("QR_INVERSE")]
			public const short QrInverse = (short) 587;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='DATAMATRIX_INVERSE']"
			[Register ("DATAMATRIX_INVERSE")]
			public const short DatamatrixInverse = (short) 588;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='AZTEC_INVERSE']"
			[Register ("AZTEC_INVERSE")]
			public const short AztecInverse = (short) 589;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='AIMMODEHANDSFREE']"
			[Register ("AIMMODEHANDSFREE")]
			public const short Aimmodehandsfree = (short) 590;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='ISSN_EAN_EN']"
			[Register ("ISSN_EAN_EN")]
			public const short IssnEanEn = (short) 617;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MATRIX_25_EN']"
			[Register ("MATRIX_25_EN")]
			public const short Matrix25En = (short) 618;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MATRIX_25_LEN1']"
			[Register ("MATRIX_25_LEN1")]
			public const short Matrix25Len1 = (short) 619;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MATRIX_25_LEN2']"
			[Register ("MATRIX_25_LEN2")]
			public const short Matrix25Len2 = (short) 620;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MATRIX_25_REDUN']"
			[Register ("MATRIX_25_REDUN")]
			public const short Matrix25Redun = (short) 621;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MATRIX_25_CHK_EN']"
			[Register ("MATRIX_25_CHK_EN")]
			public const short Matrix25ChkEn = (short) 622;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MATRIX_25_XMIT_CHK']"
			[Register ("MATRIX_25_XMIT_CHK")]
			public const short Matrix25XmitChk = (short) 623;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='AIMID_SUPP_FORMAT']"
			[Register ("AIMID_SUPP_FORMAT")]
			public const short AimidSuppFormat = (short) 672;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='RSS_14']"
			[Register ("RSS_14")]
			public const short Rss14 = (short) 338;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='RSS_LIM']"
			[Register ("RSS_LIM")]
			public const short RssLim = (short) 339;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='RSS_EXP']"
			[Register ("RSS_EXP")]
			public const short RssExp = (short) 340;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CCC_ENABLE']"
			[Register ("CCC_ENABLE")]
			public const short CccEnable = (short) 341;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CCAB_ENABLE']"
			[Register ("CCAB_ENABLE")]
			public const short CcabEnable = (short) 342;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='UPC_COMPOSITE']"
			[Register ("UPC_COMPOSITE")]
			public const short UpcComposite = (short) 344;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='DEMOTE_RSS']"
			[Register ("DEMOTE_RSS")]
			public const short DemoteRss = (short) 397;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='PICKLIST_MODE']"
			[Register ("PICKLIST_MODE")]
			public const short PicklistMode = (short) 402;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C32_PREFIX']"
			[Register ("C32_PREFIX")]
			public const short C32Prefix = (short) 231;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='EMUL_UCCEAN128']"
			[Register ("EMUL_UCCEAN128")]
			public const short EmulUccean128 = (short) 427;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='EMUL_EAN128']"
			[Register ("EMUL_EAN128")]
			public const short EmulEan128 = (short) 123;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMAGE_SIG_JPEG_QUALITY']"
			[Register ("IMAGE_SIG_JPEG_QUALITY")]
			public const short ImageSigJpegQuality = (short) 421;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MARGIN_RATIO']"
			[Register ("MARGIN_RATIO")]
			public const short MarginRatio = (short) 381;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_IMAGE_ILLUM']"
			[Register ("IMG_IMAGE_ILLUM")]
			public const short ImgImageIllum = (short) 361;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='SIGCAP_WIDTH']"
			[Register ("SIGCAP_WIDTH")]
			public const short SigcapWidth = (short) 366;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='SIGCAP_HEIGHT']"
			[Register ("SIGCAP_HEIGHT")]
			public const short SigcapHeight = (short) 367;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='VIDEO_SUBSMAPLE']"
			[Register ("VIDEO_SUBSMAPLE")]
			public const short VideoSubsmaple = (short) 761;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='CELL_DISPLAY_MODE']"
			[Register ("CELL_DISPLAY_MODE")]
			public const short CellDisplayMode = (short) 716;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='POST_AUS_FMT']"
			[Register ("POST_AUS_FMT")]
			public const short PostAusFmt = (short) 718;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='DATABAR_LIM_SEC_LEV']"
			[Register ("DATABAR_LIM_SEC_LEV")]
			public const short DatabarLimSecLev = (short) 728;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='COUPON_REPORT']"
			[Register ("COUPON_REPORT")]
			public const short CouponReport = (short) 730;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='SECURITY_LEVEL']"
			[Register ("SECURITY_LEVEL")]
			public const short SecurityLevel = (short) 1121;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='FULL_READ_MODE']"
			[Register ("FULL_READ_MODE")]
			public const short FullReadMode = (short) 901;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MULTI_DECODE']"
			[Register ("MULTI_DECODE")]
			public const short MultiDecode = (short) 900;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_AIM_SNAPSHOT']"
			[Register ("IMG_AIM_SNAPSHOT")]
			public const short ImgAimSnapshot = (short) 300;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_CROP']"
			[Register ("IMG_CROP")]
			public const short ImgCrop = (short) 301;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_SUBSAMPLE']"
			[Register ("IMG_SUBSAMPLE")]
			public const short ImgSubsample = (short) 302;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_BPP']"
			[Register ("IMG_BPP")]
			public const short ImgBpp = (short) 303;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_FILE_FORMAT']"
			[Register ("IMG_FILE_FORMAT")]
			public const short ImgFileFormat = (short) 304;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_JPEG_QUAL']"
			[Register ("IMG_JPEG_QUAL")]
			public const short ImgJpegQual = (short) 305;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_AIM_MODE']"
			[Register ("IMG_AIM_MODE")]
			public const short ImgAimMode = (short) 306;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_CROP_TOP']"
			[Register ("IMG_CROP_TOP")]
			public const short ImgCropTop = (short) 315;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_CROP_LEFT']"
			[Register ("IMG_CROP_LEFT")]
			public const short ImgCropLeft = (short) 316;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_CROP_BOT']"
			[Register ("IMG_CROP_BOT")]
			public const short ImgCropBot = (short) 317;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_CROP_RIGHT']"
			[Register ("IMG_CROP_RIGHT")]
			public const short ImgCropRight = (short) 318;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_SNAPTIMEOUT']"
			[Register ("IMG_SNAPTIMEOUT")]
			public const short ImgSnaptimeout = (short) 323;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_VIDEOVF']"
			[Register ("IMG_VIDEOVF")]
			public const short ImgVideovf = (short) 324;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='MIRROR_IMAGE']"
			[Register ("MIRROR_IMAGE")]
			public const short MirrorImage = (short) 537;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='NUM_BR_TO_READ']"
			[Register ("NUM_BR_TO_READ")]
			public const short NumBrToRead = (short) 902;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='PRIM_TRIG_MODE']"
			[Register ("PRIM_TRIG_MODE")]
			public const short PrimTrigMode = (short) 138;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='LASER_ON_PRIM']"
			[Register ("LASER_ON_PRIM")]
			public const short LaserOnPrim = (short) 136;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='LASER_OFF_PRIM']"
			[Register ("LASER_OFF_PRIM")]
			public const short LaserOffPrim = (short) 137;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='ENABLE_HANXIN']"
			[Register ("ENABLE_HANXIN")]
			public const short EnableHanxin = (short) 1167;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='HANXIN_INVERSE']"
			[Register ("HANXIN_INVERSE")]
			public const short HanxinInverse = (short) 1168;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_ENHANCEMENT']"
			[Register ("IMG_ENHANCEMENT")]
			public const short ImgEnhancement = (short) 564;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_SIG_FMT']"
			[Register ("IMG_SIG_FMT")]
			public const short ImgSigFmt = (short) 313;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_SIG_BPP']"
			[Register ("IMG_SIG_BPP")]
			public const short ImgSigBpp = (short) 314;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_ILLUM']"
			[Register ("IMG_ILLUM")]
			public const short ImgIllum = (short) 298;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='IMG_MOTIONILLUM']"
			[Register ("IMG_MOTIONILLUM")]
			public const short ImgMotionillum = (short) 762;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C128_LEN1']"
			[Register ("C128_LEN1")]
			public const short C128Len1 = (short) 209;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C128_LEN2']"
			[Register ("C128_LEN2")]
			public const short C128Len2 = (short) 210;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='C25']"
			[Register ("C25")]
			public const short C25 = (short) 408;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='ISBT_MAX_TRY']"
			[Register ("ISBT_MAX_TRY")]
			public const short IsbtMaxTry = (short) 223;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/field[@name='RETRIEVE_LAST_DECODE']"
			[Register ("RETRIEVE_LAST_DECODE")]
			public const short RetrieveLastDecode = (short) 905;

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/adc/decoder/BarCodeReader$ParamNum", typeof (ParamNum));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.ParamNum']/constructor[@name='BarCodeReader.ParamNum' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ParamNum () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			protected ParamNum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
