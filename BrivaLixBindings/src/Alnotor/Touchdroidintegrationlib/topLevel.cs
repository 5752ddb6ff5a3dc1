/*
 * Binds two Java classes to managed code so an app can run a handheld barcode scanner and read
 * driver settings. Calls run both ways. Each public virtual method of BCWrapper sends its
 * arguments through the shared _members table to the Java method with the matching JNI signature.
 * Each static n_ method is reached through a lazily cached delegate named in a Register attribute,
 * and lets Java call a managed override of that same method. Scan results and errors reach
 * BCWrapper through the decoder's decode and error callback interfaces it implements. Strings and
 * byte arrays are copied across the boundary, and their local JNI references are freed after each
 * call, while PTDriver follows the same pattern for its single lookup method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alnotor.Touchdroidintegrationlib
{
	/// <summary>
	/// Managed peer of the Java scanner wrapper: it both acts on the scanner and, as a decode and
	/// error callback, receives its results. DoNotGenerateAcw keeps the runtime from creating a new
	/// Java class for it, so a Java class with this exact name must exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/alnotor/touchdroidintegrationlib/BCWrapper", DoNotGenerateAcw=true)]
	public class BCWrapper : global::Java.Lang.Object, global::Com.Zebra.Adc.Decoder.BarCodeReader.IDecodeCallback, global::Com.Zebra.Adc.Decoder.BarCodeReader.IErrorCallback
	{

		/// <summary>
		/// Cached marshaling delegate for Close. It stays null until Java first needs to call a
		/// managed override, then is built once and reused; every cb_ field below follows the same
		/// rule.
		/// </summary>
		static Delegate cb_Close;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Close names this method, so the runtime finds it by that name
		/// when binding a managed override; renaming it breaks that lookup.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_Close == null)
				cb_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_Close;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed object already bound to the Java
		/// handle without taking ownership of that reference, then runs its virtual Close so that a
		/// subclass override is used.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close ();
		}
#pragma warning restore 0169

		static Delegate cb_DispatchStopDecoding;
#pragma warning disable 0169
		static Delegate GetDispatchStopDecodingHandler ()
		{
			if (cb_DispatchStopDecoding == null)
				cb_DispatchStopDecoding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DispatchStopDecoding);
			return cb_DispatchStopDecoding;
		}

		static void n_DispatchStopDecoding (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DispatchStopDecoding ();
		}
#pragma warning restore 0169

		static Delegate cb_GetNumParameter_I;
#pragma warning disable 0169
		static Delegate GetGetNumParameter_IHandler ()
		{
			if (cb_GetNumParameter_I == null)
				cb_GetNumParameter_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetNumParameter_I);
			return cb_GetNumParameter_I;
		}

		/// <summary>
		/// Returns the managed override's int straight back to Java; an int needs no conversion
		/// across JNI.
		/// </summary>
		static int n_GetNumParameter_I (IntPtr jnienv, IntPtr native__this, int paramId)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetNumParameter (paramId);
		}
#pragma warning restore 0169

		static Delegate cb_GetNumProperty_I;
#pragma warning disable 0169
		static Delegate GetGetNumProperty_IHandler ()
		{
			if (cb_GetNumProperty_I == null)
				cb_GetNumProperty_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetNumProperty_I);
			return cb_GetNumProperty_I;
		}

		static int n_GetNumProperty_I (IntPtr jnienv, IntPtr native__this, int paramId)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetNumProperty (paramId);
		}
#pragma warning restore 0169

		static Delegate cb_GetStringParameter_I;
#pragma warning disable 0169
		static Delegate GetGetStringParameter_IHandler ()
		{
			if (cb_GetStringParameter_I == null)
				cb_GetStringParameter_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetStringParameter_I);
			return cb_GetStringParameter_I;
		}

		static IntPtr n_GetStringParameter_I (IntPtr jnienv, IntPtr native__this, int paramId)
		{
			// The managed string result is turned into a new Java string, and that reference goes
			// back to the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetStringParameter (paramId));
		}
#pragma warning restore 0169

		static Delegate cb_GetStringProperty_I;
#pragma warning disable 0169
		static Delegate GetGetStringProperty_IHandler ()
		{
			if (cb_GetStringProperty_I == null)
				cb_GetStringProperty_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetStringProperty_I);
			return cb_GetStringProperty_I;
		}

		static IntPtr n_GetStringProperty_I (IntPtr jnienv, IntPtr native__this, int paramId)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetStringProperty (paramId));
		}
#pragma warning restore 0169

		static Delegate cb_Open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_Open == null)
				cb_Open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_Open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Open ();
		}
#pragma warning restore 0169

		static Delegate cb_SetParameter_II;
#pragma warning disable 0169
		static Delegate GetSetParameter_IIHandler ()
		{
			if (cb_SetParameter_II == null)
				cb_SetParameter_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetParameter_II);
			return cb_SetParameter_II;
		}

		static void n_SetParameter_II (IntPtr jnienv, IntPtr native__this, int paramId, int value)
		{
			// Both int arguments pass through unchanged, in the order Java sent them.
			global::Java.Lang.Object.GetObject<global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetParameter (paramId, value);
		}
#pragma warning restore 0169

		static Delegate cb_SetParameter_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetParameter_ILjava_lang_String_Handler ()
		{
			if (cb_SetParameter_ILjava_lang_String_ == null)
				cb_SetParameter_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetParameter_ILjava_lang_String_);
			return cb_SetParameter_ILjava_lang_String_;
		}

		static void n_SetParameter_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int paramId, IntPtr native_value)
		{
			// Resolves the managed peer with the overload that takes no JNI environment pointer;
			// the lookup still does not take ownership of the handle.
			global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper __this = global::Java.Lang.Object.GetObject<Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The Java caller keeps its reference,
			// so nothing is freed here.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetParameter (paramId, value);
		}
#pragma warning restore 0169

		static Delegate cb_StartDecoding;
#pragma warning disable 0169
		static Delegate GetStartDecodingHandler ()
		{
			if (cb_StartDecoding == null)
				cb_StartDecoding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartDecoding);
			return cb_StartDecoding;
		}

		static void n_StartDecoding (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartDecoding ();
		}
#pragma warning restore 0169

		static Delegate cb_StopDecoding;
#pragma warning disable 0169
		static Delegate GetStopDecodingHandler ()
		{
			if (cb_StopDecoding == null)
				cb_StopDecoding = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopDecoding);
			return cb_StopDecoding;
		}

		static void n_StopDecoding (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopDecoding ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for decode-complete calls arriving from Java, built on first use like
		/// the others.
		/// </summary>
		static Delegate cb_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
#pragma warning disable 0169
		static Delegate GetOnDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler ()
		{
			if (cb_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ == null)
				cb_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_OnDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_);
			return cb_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
		}

		static void n_OnDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, int symbology, int length, IntPtr native_data, IntPtr native_reader)
		{
			global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper __this = global::Java.Lang.Object.GetObject<Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array, so the handler works on a copy
			// rather than on Java memory.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Zebra.Adc.Decoder.BarCodeReader reader = global::Java.Lang.Object.GetObject<Com.Zebra.Adc.Decoder.BarCodeReader> (native_reader, JniHandleOwnership.DoNotTransfer);
			// Hands the symbology, the declared length, the copied bytes and the reader peer to
			// the virtual handler.
			__this.OnDecodeComplete (symbology, length, data, reader);
			// Writes any changes the handler made to the managed array back into the Java array so
			// the Java caller sees them; this is skipped when no managed array was obtained.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		static Delegate cb_onError_ILcom_zebra_adc_decoder_BarCodeReader_;
#pragma warning disable 0169
		static Delegate GetOnError_ILcom_zebra_adc_decoder_BarCodeReader_Handler ()
		{
			if (cb_onError_ILcom_zebra_adc_decoder_BarCodeReader_ == null)
				cb_onError_ILcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnError_ILcom_zebra_adc_decoder_BarCodeReader_);
			return cb_onError_ILcom_zebra_adc_decoder_BarCodeReader_;
		}

		static void n_OnError_ILcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, int error, IntPtr native_reader)
		{
			global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper __this = global::Java.Lang.Object.GetObject<Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Adc.Decoder.BarCodeReader reader = global::Java.Lang.Object.GetObject<Com.Zebra.Adc.Decoder.BarCodeReader> (native_reader, JniHandleOwnership.DoNotTransfer);
			// The handler gets only an error code and the reader peer; no arrays are involved, so
			// nothing is copied back.
			__this.OnError (error, reader);
		}
#pragma warning restore 0169

		static Delegate cb_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
#pragma warning disable 0169
		static Delegate GetOnEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler ()
		{
			if (cb_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ == null)
				cb_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_OnEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_);
			return cb_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
		}

		static void n_OnEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, int e, int info, IntPtr native_data, IntPtr native_reader)
		{
			global::Com.Alnotor.Touchdroidintegrationlib.BCWrapper __this = global::Java.Lang.Object.GetObject<Com.Alnotor.Touchdroidintegrationlib.BCWrapper> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Same copy-in, copy-back handling as the decode callback: the event bytes are
			// duplicated into managed memory before the call and written back after it.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Zebra.Adc.Decoder.BarCodeReader reader = global::Java.Lang.Object.GetObject<Com.Zebra.Adc.Decoder.BarCodeReader> (native_reader, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e, info, data, reader);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of the Java class reference held by _members, for code in this assembly that
		/// needs the class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer tells whether
		/// the new peer takes over the given reference.
		/// </summary>
		protected BCWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/constructor[@name='BCWrapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BCWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means this peer is already bound to a Java object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for this managed type. SetHandle then takes over the
				// local reference before FinishCreateInstance completes construction on the Java
				// side, so the handle is tied to the peer before Java code runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/constructor[@name='BCWrapper' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.zebra.adc.decoder.BarCodeReader.DecodeCallback'] and parameter[3][@type='com.zebra.adc.decoder.BarCodeReader.ErrorCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/zebra/adc/decoder/BarCodeReader$DecodeCallback;Lcom/zebra/adc/decoder/BarCodeReader$ErrorCallback;)V", "")]
		public unsafe BCWrapper (global::Android.Content.Context ctxt_, global::Com.Zebra.Adc.Decoder.BarCodeReader.IDecodeCallback onscan, global::Com.Zebra.Adc.Decoder.BarCodeReader.IErrorCallback onerror) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three argument slots on the stack, in the Java constructor's parameter order:
				// context, decode callback, error callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (ctxt_);
				// Callbacks go in as their Java handles, and a null callback becomes a null Java
				// reference. A non-null callback must derive from Java.Lang.Object, or the cast
				// throws InvalidCastException.
				__args [1] = new JniArgumentValue (onscan == null ? IntPtr.Zero : ((global::Java.Lang.Object) onscan).Handle);
				__args [2] = new JniArgumentValue (onerror == null ? IntPtr.Zero : ((global::Java.Lang.Object) onerror).Handle);
				// The signature string must match the Java constructor exactly, or the constructor
				// lookup fails at run time.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/zebra/adc/decoder/BarCodeReader$DecodeCallback;Lcom/zebra/adc/decoder/BarCodeReader$ErrorCallback;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/zebra/adc/decoder/BarCodeReader$DecodeCallback;Lcom/zebra/adc/decoder/BarCodeReader$ErrorCallback;)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Ties every call on this object to the _members table, which looks up and caches Java
		/// method IDs by their name and signature keys.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// declares; the runtime uses them when dispatching calls for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='Close' and count(parameter)=0]"
		[Register ("Close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			try {
				// Each void method below looks up its Java method by a "name.(signature)" key in
				// _members and calls it with no argument list. The key's name and signature must
				// match the Java class exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Close.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='DispatchStopDecoding' and count(parameter)=0]"
		[Register ("DispatchStopDecoding", "()V", "GetDispatchStopDecodingHandler")]
		public virtual unsafe void DispatchStopDecoding ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("DispatchStopDecoding.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='GetNumParameter' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetNumParameter", "(I)I", "GetGetNumParameter_IHandler")]
		public virtual unsafe int GetNumParameter (int paramId)
		{
			try {
				// One stack slot carries paramId, and the Java int result is returned unchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (paramId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("GetNumParameter.(I)I", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='GetNumProperty' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetNumProperty", "(I)I", "GetGetNumProperty_IHandler")]
		public virtual unsafe int GetNumProperty (int paramId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (paramId);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("GetNumProperty.(I)I", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='GetStringParameter' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetStringParameter", "(I)Ljava/lang/String;", "GetGetStringParameter_IHandler")]
		public virtual unsafe string GetStringParameter (int paramId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (paramId);
				// The Java string comes back as a local reference. GetString with TransferLocalRef
				// copies it into a managed string and frees that reference, so the caller owns
				// only the managed string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetStringParameter.(I)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='GetStringProperty' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("GetStringProperty", "(I)Ljava/lang/String;", "GetGetStringProperty_IHandler")]
		public virtual unsafe string GetStringProperty (int paramId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (paramId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetStringProperty.(I)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='Open' and count(parameter)=0]"
		[Register ("Open", "()V", "GetOpenHandler")]
		public virtual unsafe void Open ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Open.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='SetParameter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("SetParameter", "(II)V", "GetSetParameter_IIHandler")]
		public virtual unsafe void SetParameter (int paramId, int value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// paramId and value go in that order, matching the (II)V signature.
				__args [0] = new JniArgumentValue (paramId);
				__args [1] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("SetParameter.(II)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='SetParameter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("SetParameter", "(ILjava/lang/String;)V", "GetSetParameter_ILjava_lang_String_Handler")]
		public virtual unsafe void SetParameter (int paramId, string value)
		{
			// Creates a Java copy of the string before the call. The finally block deletes that
			// local reference even if the Java method throws, so repeated calls don't fill the JNI
			// local reference table.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (paramId);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("SetParameter.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='StartDecoding' and count(parameter)=0]"
		[Register ("StartDecoding", "()V", "GetStartDecodingHandler")]
		public virtual unsafe void StartDecoding ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("StartDecoding.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='StopDecoding' and count(parameter)=0]"
		[Register ("StopDecoding", "()V", "GetStopDecodingHandler")]
		public virtual unsafe void StopDecoding ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("StopDecoding.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='hasPermissions' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String...']]"
		[Register ("hasPermissions", "(Landroid/content/Context;[Ljava/lang/String;)Z", "")]
		public static unsafe bool HasPermissions (global::Android.Content.Context context, params string[] permissions)
		{
			// Copies the permission names into a new Java string array; params lets callers pass
			// the names as separate arguments.
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (native_permissions);
				// A static call with no instance, made through StaticMethods, so it can run before
				// any BCWrapper exists.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasPermissions.(Landroid/content/Context;[Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// The array is copied back and its local reference freed only when a managed array
				// was given; with a null array, no copy-back happens.
				if (permissions != null) {
					JNIEnv.CopyArray (native_permissions, permissions);
					JNIEnv.DeleteLocalRef (native_permissions);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='onDecodeComplete' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.zebra.adc.decoder.BarCodeReader']]"
		[Register ("onDecodeComplete", "(II[BLcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler")]
		public virtual unsafe void OnDecodeComplete (int symbology, int length, byte[] data, global::Com.Zebra.Adc.Decoder.BarCodeReader reader)
		{
			// Copies the managed bytes into a new Java array for the call; afterwards, the finally
			// block copies the Java array's contents back into data and frees the reference. For
			// example, a 12-byte buffer goes out as a 12-element Java array and comes back holding
			// any bytes Java overwrote.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (symbology);
				__args [1] = new JniArgumentValue (length);
				__args [2] = new JniArgumentValue (native_data);
				// reader is passed as its Java object. The length argument is sent as given and is
				// not compared with the size of data.
				__args [3] = new JniArgumentValue (reader);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDecodeComplete.(II[BLcom/zebra/adc/decoder/BarCodeReader;)V", this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.zebra.adc.decoder.BarCodeReader']]"
		[Register ("onError", "(ILcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnError_ILcom_zebra_adc_decoder_BarCodeReader_Handler")]
		public virtual unsafe void OnError (int error, global::Com.Zebra.Adc.Decoder.BarCodeReader reader)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (error);
				__args [1] = new JniArgumentValue (reader);
				// Forwards the error code and reader to Java onError; with no arrays, nothing
				// needs copying or freeing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onError.(ILcom/zebra/adc/decoder/BarCodeReader;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alnotor.touchdroidintegrationlib']/class[@name='BCWrapper']/method[@name='onEvent' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='com.zebra.adc.decoder.BarCodeReader']]"
		[Register ("onEvent", "(II[BLcom/zebra/adc/decoder/BarCodeReader;)V", "GetOnEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler")]
		public virtual unsafe void OnEvent (int e, int info, byte[] data, global::Com.Zebra.Adc.Decoder.BarCodeReader reader)
		{
			// Same array handling as OnDecodeComplete: the event bytes travel as a temporary Java
			// array that is copied back and freed in finally.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (e);
				__args [1] = new JniArgumentValue (info);
				__args [2] = new JniArgumentValue (native_data);
				__args [3] = new JniArgumentValue (reader);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEvent.(II[BLcom/zebra/adc/decoder/BarCodeReader;)V", this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. Every method, the constructors and
		/// class_ref resolve through it, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alnotor/touchdroidintegrationlib/BCWrapper", typeof (BCWrapper));
	}
}

namespace Android.Ptdriver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.ptdriver']/class[@name='PTDriver']"
	[global::Android.Runtime.Register ("android/ptdriver/PTDriver", DoNotGenerateAcw=true)]
	public class PTDriver : global::Java.Lang.Object
	{
		/// <summary>
		/// Managed peer of the Java PTDriver class, which offers a no-argument constructor and the
		/// single string lookup GetConfig; class_ref exposes its Java class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected PTDriver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='android.ptdriver']/class[@name='PTDriver']/constructor[@name='PTDriver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PTDriver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same construction steps as BCWrapper: return if already bound, otherwise create the
			// Java object and take over its local reference.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for GetConfig calls arriving from Java, built once on first use.
		/// </summary>
		static Delegate cb_GetConfig_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetConfig_Ljava_lang_String_Handler ()
		{
			if (cb_GetConfig_Ljava_lang_String_ == null)
				cb_GetConfig_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Ljava_lang_String_);
			return cb_GetConfig_Ljava_lang_String_;
		}

		static IntPtr n_GetConfig_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Ptdriver.PTDriver __this = global::Java.Lang.Object.GetObject<Android.Ptdriver.PTDriver> (native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the Java key into a managed string without freeing the caller's reference;
			// the managed result goes back to Java as a new Java string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetConfig (p0));
		}
#pragma warning restore 0169

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.ptdriver']/class[@name='PTDriver']/method[@name='GetConfig' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetConfig", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetConfig_Ljava_lang_String_Handler")]
		public virtual unsafe string GetConfig (string p0)
		{
			// The key is copied into a Java string, and the value comes back as a managed string
			// with its local reference freed. The key's reference is deleted in finally whether or
			// not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("GetConfig.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds the Java class android/ptdriver/PTDriver to this type; the constructor and
		/// GetConfig lookups all go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("android/ptdriver/PTDriver", typeof (PTDriver));
	}
}
