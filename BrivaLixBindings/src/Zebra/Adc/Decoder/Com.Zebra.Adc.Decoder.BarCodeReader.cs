/*
 * Declares the managed forms of the barcode reader's nested Java callback interfaces for
 * autofocus, decode results and events, errors, video frames, zoom changes, pictures and preview
 * frames. Each one is registered with its JNI type name, its method name and signature, and a
 * handler name, so Java calls can reach managed implementations. The video callback also has an
 * invoker class that wraps a Java object implementing that interface and forwards managed
 * OnVideoFrame calls to it through JNI. On each call the invoker resolves the method ID once,
 * copies the frame bytes into a new Java array, makes the call, then copies the array back and
 * releases the array reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Zebra.Adc.Decoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']"
	public partial class BarCodeReader : global::Java.Lang.Object {
		[Register ("com/zebra/adc/decoder/BarCodeReader$AutoFocusCallback", "", "Com.Zebra.Adc.Decoder.BarCodeReader/IAutoFocusCallbackInvoker")]
		public partial interface IAutoFocusCallback : global::Android.Runtime.IJavaObject
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']/interface[@name='BarCodeReader.AutoFocusCallback']/method[@name='onAutoFocus' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.zebra.adc.decoder.BarCodeReader']]"
			[Register ("onAutoFocus", "(ZLcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_Handler:Com.Zebra.Adc.Decoder.BarCodeReader/IAutoFocusCallbackInvoker, BrivaLixBindings")]
			void OnAutoFocus (bool p0, Com.Zebra.Adc.Decoder.BarCodeReader p1);
		}

		[Register ("com/zebra/adc/decoder/BarCodeReader$DecodeCallback", "", "Com.Zebra.Adc.Decoder.BarCodeReader/IDecodeCallbackInvoker")]
		public partial interface IDecodeCallback : global::Android.Runtime.IJavaObject
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']/interface[@name='BarCodeReader.DecodeCallback']/method[@name='onDecodeComplete' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.zebra.adc.decoder.BarCodeReader']]"
			[Register ("onDecodeComplete", "(II[BLcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler:Com.Zebra.Adc.Decoder.BarCodeReader/IDecodeCallbackInvoker, BrivaLixBindings")]
			void OnDecodeComplete (int p0, int p1, byte[] p2, Com.Zebra.Adc.Decoder.BarCodeReader p3);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']/interface[@name='BarCodeReader.DecodeCallback']/method[@name='onEvent' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.zebra.adc.decoder.BarCodeReader']]"
			[Register ("onEvent", "(II[BLcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler:Com.Zebra.Adc.Decoder.BarCodeReader/IDecodeCallbackInvoker, BrivaLixBindings")]
			void OnEvent (int p0, int p1, byte[] p2, Com.Zebra.Adc.Decoder.BarCodeReader p3);
		}

		[Register ("com/zebra/adc/decoder/BarCodeReader$ErrorCallback", "", "Com.Zebra.Adc.Decoder.BarCodeReader/IErrorCallbackInvoker")]
		public partial interface IErrorCallback : global::Android.Runtime.IJavaObject
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']/interface[@name='BarCodeReader.ErrorCallback']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zebra.adc.decoder.BarCodeReader']]"
			[Register ("onError", "(ILcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnError_ILcom_zebra_adc_decoder_BarCodeReader_Handler:Com.Zebra.Adc.Decoder.BarCodeReader/IErrorCallbackInvoker, BrivaLixBindings")]
			void OnError (int p0, Com.Zebra.Adc.Decoder.BarCodeReader p1);
		}

		internal partial class IVideoCallbackInvoker : global::Java.Lang.Object, IVideoCallback {

			/// <summary>
			/// Peer metadata keyed by the Java interface name and this invoker type; being static
			/// readonly, it is built once for the type and shared by every wrapper instance.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/zebra/adc/decoder/BarCodeReader$VideoCallback", typeof (IVideoCallbackInvoker));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']/interface[@name='BarCodeReader.VideoCallback']/method[@name='onVideoFrame' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.zebra.adc.decoder.BarCodeReader']]"
			public unsafe void OnVideoFrame (int p0, int p1, int p2, byte[] p3, global::Com.Zebra.Adc.Decoder.BarCodeReader p4)
			{
				// The method ID is looked up lazily and cached in a field, where IntPtr.Zero means
				// not yet resolved; the signature means three ints, a byte array and a
				// BarCodeReader, returning void, and it must match the Java declaration or the
				// lookup fails.
				if (id_onVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_ == IntPtr.Zero)
					id_onVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNIEnv.GetMethodID (class_ref, "onVideoFrame", "(III[BLcom/zebra/adc/decoder/BarCodeReader;)V");
				// The managed byte array cannot be passed to Java directly, so a Java byte[]
				// holding a copy of p3 is created as a local reference; the copy-back and release
				// below run only when p3 is non-null.
				IntPtr native_p3 = JNIEnv.NewArray (p3);
				// Five JNI argument slots, one per Java parameter, live on the stack only for the
				// duration of this call, which is why the method is unsafe.
				JValue* __args = stackalloc JValue [5];
				// Slot order must follow the signature exactly: the three ints in slots 0 to 2,
				// the array handle in slot 3 and the reader in slot 4; a swapped slot would hand a
				// value to the wrong Java parameter.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The Java array handle goes here, not p3 itself, so the Java side sees the copy
				// made above.
				__args [3] = new JValue (native_p3);
				// The reader is passed as the Java object behind the managed wrapper.
				__args [4] = new JValue (p4);
				// Calls through this wrapper's Java handle using the cached ID, so dispatch
				// reaches whatever Java class implements VideoCallback.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_, __args);
				// Skipped for a null frame, since no Java array was created to copy from or
				// release.
				if (p3 != null) {
					// Writes the Java array's contents back into p3, so any bytes the Java
					// listener changed in the frame are visible to the managed caller; for
					// example, a listener that zeroes the first 4 bytes leaves p3 starting with 4
					// zeros after return.
					JNIEnv.CopyArray (native_p3, p3);
					// Local references stay alive until the current native frame returns, so
					// without this delete, frames forwarded at video rate in one native frame
					// would pile up entries in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}

		}

		[Register ("com/zebra/adc/decoder/BarCodeReader$VideoCallback", "", "Com.Zebra.Adc.Decoder.BarCodeReader/IVideoCallbackInvoker")]
		public partial interface IVideoCallback : global::Android.Runtime.IJavaObject
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']/interface[@name='BarCodeReader.VideoCallback']/method[@name='onVideoFrame' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.zebra.adc.decoder.BarCodeReader']]"
			[Register ("onVideoFrame", "(III[BLcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler:Com.Zebra.Adc.Decoder.BarCodeReader/IVideoCallbackInvoker, BrivaLixBindings")]
			void OnVideoFrame (int p0, int p1, int p2, byte[] p3, Com.Zebra.Adc.Decoder.BarCodeReader p4);
		}

		[Register ("com/zebra/adc/decoder/BarCodeReader$OnZoomChangeListener", "", "Com.Zebra.Adc.Decoder.BarCodeReader/IOnZoomChangeListenerInvoker")]
		public partial interface IOnZoomChangeListener : global::Android.Runtime.IJavaObject
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']/interface[@name='BarCodeReader.OnZoomChangeListener']/method[@name='onZoomChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='com.zebra.adc.decoder.BarCodeReader']]"
			[Register ("onZoomChange", "(IZLcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_Handler:Com.Zebra.Adc.Decoder.BarCodeReader/IOnZoomChangeListenerInvoker, BrivaLixBindings")]
			void OnZoomChange (int p0, bool p1, Com.Zebra.Adc.Decoder.BarCodeReader p2);
		}

		[Register ("com/zebra/adc/decoder/BarCodeReader$PictureCallback", "", "Com.Zebra.Adc.Decoder.BarCodeReader/IPictureCallbackInvoker")]
		public partial interface IPictureCallback : global::Android.Runtime.IJavaObject
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']/interface[@name='BarCodeReader.PictureCallback']/method[@name='onPictureTaken' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='com.zebra.adc.decoder.BarCodeReader']]"
			[Register ("onPictureTaken", "(III[BLcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler:Com.Zebra.Adc.Decoder.BarCodeReader/IPictureCallbackInvoker, BrivaLixBindings")]
			void OnPictureTaken (int p0, int p1, int p2, byte[] p3, Com.Zebra.Adc.Decoder.BarCodeReader p4);
		}

		[Register ("com/zebra/adc/decoder/BarCodeReader$PreviewCallback", "", "Com.Zebra.Adc.Decoder.BarCodeReader/IPreviewCallbackInvoker")]
		public partial interface IPreviewCallback : global::Android.Runtime.IJavaObject
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader']/interface[@name='BarCodeReader.PreviewCallback']/method[@name='onPreviewFrame' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='com.zebra.adc.decoder.BarCodeReader']]"
			[Register ("onPreviewFrame", "([BLcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_Handler:Com.Zebra.Adc.Decoder.BarCodeReader/IPreviewCallbackInvoker, BrivaLixBindings")]
			void OnPreviewFrame (byte[] p0, Com.Zebra.Adc.Decoder.BarCodeReader p1);
		}
	}
}
