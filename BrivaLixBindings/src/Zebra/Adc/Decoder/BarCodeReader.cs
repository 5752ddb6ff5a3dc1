/*
 * Wraps a Java barcode reader class so that managed code can drive it through JNI. Each method
 * packs its arguments into a stack-allocated JniArgumentValue array and turns strings and arrays
 * into JNI local references. It then calls the Java method through the shared _members table,
 * keyed by a "name.signature" string, and converts the returned handle back into a managed object,
 * string or byte array. The static Open overloads produce an instance, and the instance calls then
 * configure decoding, preview, zoom and callbacks. GetParameters and SetParameters also have
 * connector handlers, so Java can reach managed overrides of them. The ZoomChange event hides a
 * listener object that is held only through a weak reference.
 */
using System;
using System.Runtime;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Adc.Decoder {
	[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader", DoNotGenerateAcw=true)]
	public partial class BarCodeReader : global::Java.Lang.Object {
		/// <summary>
		/// Register ties each constant to the Java static field of the same name, so every value
		/// here must stay equal to the Java value.
		/// </summary>
		[global::Android.Runtime.Register ("BCR_SUCCESS")]
		public const int BcrSuccess = 0;

		[global::Android.Runtime.Register ("BCR_ERROR")]
		public const int BcrError = -1;

		[global::Android.Runtime.Register ("BCRDR_EVENT_SCAN_MODE_CHANGED")]
		public const int BcrdrEventScanModeChanged = 5;

		[global::Android.Runtime.Register ("BCRDR_EVENT_MOTION_DETECTED")]
		public const int BcrdrEventMotionDetected = 6;

		[global::Android.Runtime.Register ("BCRDR_EVENT_SCANNER_RESET")]
		public const int BcrdrEventScannerReset = 7;

		[global::Android.Runtime.Register ("BCRDR_ERROR_UNKNOWN")]
		public const int BcrdrErrorUnknown = 1;

		[global::Android.Runtime.Register ("BCRDR_ERROR_SERVER_DIED")]
		public const int BcrdrErrorServerDied = 100;

		[global::Android.Runtime.Register ("DECODE_STATUS_TIMEOUT")]
		public const int DecodeStatusTimeout = 0;

		[global::Android.Runtime.Register ("DECODE_STATUS_CANCELED")]
		public const int DecodeStatusCanceled = -1;

		[global::Android.Runtime.Register ("DECODE_STATUS_ERROR")]
		public const int DecodeStatusError = -2;

		[global::Android.Runtime.Register ("DECODE_STATUS_MULTI_DEC_COUNT")]
		public const int DecodeStatusMultiDecCount = -3;

		/// <summary>
		/// This is the single member table for the class: the instance and static invokers look up
		/// Java methods by the "name.signature" strings used below and cache the IDs they resolve,
		/// so a wrong string fails only when that method is first called.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/adc/decoder/BarCodeReader", typeof (BarCodeReader));

		/// <summary>
		/// Returns the raw JNI class handle that _members resolved for the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares ThresholdClass and ThresholdType with the runtime type of an
		/// instance to tell whether it is a plain wrapper or a managed subclass that may override
		/// virtual members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// the handle, which is how the GetObject calls in Open build instances.
		/// </summary>
		protected BarCodeReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int DecodeCount {
			[Register ("getDecodeCount", "()I", "GetGetDecodeCountHandler")]
			get {
				// A nonvirtual call runs the Java class's own getDecodeCount, even if a subclass
				// overrides it.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDecodeCount.()I", this, null);
			}
		}

		public static int NumberOfReaders {
			[Register ("getNumberOfReaders", "()I", "GetGetNumberOfReadersHandler")]
			get {
				// A static call with no instance, so it can run before any reader has been opened.
				return _members.StaticMethods.InvokeInt32Method ("getNumberOfReaders.()I", null);
			}
		}

		[Register ("FWUpdate", "(Ljava/lang/String;ZZ)I", "")]
		public unsafe int FWUpdate (string? p0, bool p1, bool p2)
		{
			// NewString creates a Java local reference, and the finally block deletes it even if
			// the call throws; a null p0 becomes IntPtr.Zero and reaches Java as null.
			IntPtr native_p0 = JNIEnv.NewString ((string)p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The three arguments must stay in the order of the signature (String, boolean,
				// boolean), because the JNI call reads them by position.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("FWUpdate.(Ljava/lang/String;ZZ)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("addCallbackBuffer", "([B)V", "")]
		public unsafe void AddCallbackBuffer (byte []? p0)
		{
			// NewArray copies p0 into a new Java byte array, so Java works on a copy and never on
			// the managed array itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addCallbackBuffer.([B)V", this, __args);
			} finally {
				// After the call, whatever Java wrote into its array during the call is copied
				// back into p0, and then the local reference is freed; writes Java makes to that
				// array after this method returns never reach p0, and a null p0 skips both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		[Register ("autoFocus", "(Lcom/zebra/adc/decoder/BarCodeReader$AutoFocusCallback;)V", "")]
		public unsafe void AutoFocus (BarCodeReader.IAutoFocusCallback? cb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null callback is sent as Java null; a non-null callback is cast to
			// Java.Lang.Object, so an implementation that does not derive from it throws
			// InvalidCastException here.
			__args [0] = new JniArgumentValue (((object)cb) is null ? IntPtr.Zero : ((global::Java.Lang.Object)cb).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("autoFocus.(Lcom/zebra/adc/decoder/BarCodeReader$AutoFocusCallback;)V", this, __args);
		}

		[Register ("cancelAutoFocus", "()V", "")]
		public void CancelAutoFocus ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("cancelAutoFocus.()V", this, null);
		}

		[Register ("disableAllCodeTypes", "()V", "")]
		public void DisableAllCodeTypes ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("disableAllCodeTypes.()V", this, null);
		}

		[Register ("enableAllCodeTypes", "()V", "")]
		public void EnableAllCodeTypes ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("enableAllCodeTypes.()V", this, null);
		}

		[Register ("getLastDecImage", "()[B", "")]
		public byte[]? GetLastDecImage ()
		{
			// TransferLocalRef lets GetArray copy the Java byte array into a new managed byte[]
			// and then release the local reference; the result is a snapshot, so later changes on
			// the Java side do not show up in it.
			return (byte[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLastDecImage.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[Register ("getNumParameter", "(I)I", "")]
		public unsafe int GetNumParameter (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Passes the parameter number through unchanged and returns Java's int result; this
			// method does not check the number or the result.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getNumParameter.(I)I", this, __args);
		}

		[Register ("getNumProperty", "(I)I", "")]
		public unsafe int GetNumProperty (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getNumProperty.(I)I", this, __args);
		}

		/// <summary>
		/// Caches the connector delegate so that it is created at most once, on first use.
		/// </summary>
		static Delegate? cb_getParameters;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetParameters names this method, so the runtime can route Java
		/// calls of getParameters on a managed subclass to n_GetParameters.
		/// </summary>
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters == null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameters);
			return cb_getParameters;
		}

		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking ownership of native__this (Java still owns
			// it), calls the possibly overridden GetParameters, and returns a new local handle
			// that Java takes over.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<BarCodeReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetParameters ());
		}
#pragma warning restore 0169

		[Register ("getParameters", "()Lcom/zebra/adc/decoder/BarCodeReader$Parameters;", "GetGetParametersHandler")]
		public virtual unsafe global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters? GetParameters ()
		{
			// A virtual call, unlike most methods here, so Java dispatches to a subclass override,
			// including a managed one wired through GetGetParametersHandler.
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getParameters.()Lcom/zebra/adc/decoder/BarCodeReader$Parameters;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getReaderInfo", "(ILcom/zebra/adc/decoder/BarCodeReader$ReaderInfo;)V", "")]
		public static unsafe void GetReaderInfo (int p0, BarCodeReader.ReaderInfo? p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// Passes the handle of p1 itself, not a copy, so anything Java changes on that object
			// can be seen through the same p1 wrapper afterwards.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
			_members.StaticMethods.InvokeVoidMethod ("getReaderInfo.(ILcom/zebra/adc/decoder/BarCodeReader$ReaderInfo;)V", __args);
		}

		[Register ("getStrParameter", "(I)Ljava/lang/String;", "")]
		public unsafe string? GetStrParameter (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// GetString copies the Java string into a managed string and releases the local
			// reference; a null Java result gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStrParameter.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getStrProperty", "(I)Ljava/lang/String;", "")]
		public unsafe string? GetStrProperty (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStrProperty.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Lock and Unlock only forward to Java; this class keeps no managed lock state of its own.
		/// </summary>
		[Register ("lock", "()V", "")]
		public void Lock ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("lock.()V", this, null);
		}

		/// <summary>
		/// Each Open overload maps to a different Java overload, chosen only by the signature
		/// string; TransferLocalRef hands the returned reference to the new wrapper, and a null
		/// Java result gives null.
		/// </summary>
		[Register ("open", "()Lcom/zebra/adc/decoder/BarCodeReader;", "")]
		public static global::Com.Zebra.Adc.Decoder.BarCodeReader? Open ()
		{
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (_members.StaticMethods.InvokeObjectMethod ("open.()Lcom/zebra/adc/decoder/BarCodeReader;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("open", "(Landroid/content/Context;)Lcom/zebra/adc/decoder/BarCodeReader;", "")]
		public static unsafe global::Com.Zebra.Adc.Decoder.BarCodeReader? Open (global::Android.Content.Context? context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as Java null instead of throwing.
			__args [0] = new JniArgumentValue (((object)context) == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (_members.StaticMethods.InvokeObjectMethod ("open.(Landroid/content/Context;)Lcom/zebra/adc/decoder/BarCodeReader;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("open", "(I)Lcom/zebra/adc/decoder/BarCodeReader;", "")]
		public static unsafe global::Com.Zebra.Adc.Decoder.BarCodeReader? Open (int readerId)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (readerId);
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (_members.StaticMethods.InvokeObjectMethod ("open.(I)Lcom/zebra/adc/decoder/BarCodeReader;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The readerId and context arguments are packed in the order the signature lists them.
		/// </summary>
		[Register ("open", "(ILandroid/content/Context;)Lcom/zebra/adc/decoder/BarCodeReader;", "")]
		public static unsafe global::Com.Zebra.Adc.Decoder.BarCodeReader? Open (int readerId, global::Android.Content.Context? context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (readerId);
			__args [1] = new JniArgumentValue (((object)context) == null ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (_members.StaticMethods.InvokeObjectMethod ("open.(ILandroid/content/Context;)Lcom/zebra/adc/decoder/BarCodeReader;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("previewEnabled", "()Z", "")]
		public bool PreviewEnabled ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("previewEnabled.()Z", this, null);
		}

		[Register ("reconnect", "()V", "")]
		public void Reconnect ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("reconnect.()V", this, null);
		}

		[Register ("release", "()V", "")]
		public void Release ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("release.()V", this, null);
		}

		/// <summary>
		/// Both ints are passed to Java in the order given; the meaning of p0 and p1 is left
		/// entirely to the Java method.
		/// </summary>
		[Register ("setAutoFocusDelay", "(II)V", "")]
		public unsafe void SetAutoFocusDelay (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAutoFocusDelay.(II)V", this, __args);
		}

		[Register ("setDecodeCallback", "(Lcom/zebra/adc/decoder/BarCodeReader$DecodeCallback;)V", "")]
		public unsafe void SetDecodeCallback (BarCodeReader.IDecodeCallback? cb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The same null-or-handle conversion used for every callback argument in this class.
			__args [0] = new JniArgumentValue (((object)cb) is null ? IntPtr.Zero : ((global::Java.Lang.Object)cb).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDecodeCallback.(Lcom/zebra/adc/decoder/BarCodeReader$DecodeCallback;)V", this, __args);
		}

		[Register ("setDefaultParameters", "()V", "")]
		public void SetDefaultParameters ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDefaultParameters.()V", this, null);
		}

		[Register ("setDisplayOrientation", "(I)V", "")]
		public unsafe void SetDisplayOrientation (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisplayOrientation.(I)V", this, __args);
		}

		[Register ("setErrorCallback", "(Lcom/zebra/adc/decoder/BarCodeReader$ErrorCallback;)V", "")]
		public unsafe void SetErrorCallback (BarCodeReader.IErrorCallback? cb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object)cb) is null ? IntPtr.Zero : ((global::Java.Lang.Object)cb).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setErrorCallback.(Lcom/zebra/adc/decoder/BarCodeReader$ErrorCallback;)V", this, __args);
		}

		[Register ("setOneShotPreviewCallback", "(Lcom/zebra/adc/decoder/BarCodeReader$PreviewCallback;)V", "")]
		public unsafe void SetOneShotPreviewCallback (BarCodeReader.IPreviewCallback? cb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object)cb) is null ? IntPtr.Zero : ((global::Java.Lang.Object)cb).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOneShotPreviewCallback.(Lcom/zebra/adc/decoder/BarCodeReader$PreviewCallback;)V", this, __args);
		}

		/// <summary>
		/// The int and string overloads of SetParameter are told apart only by their JNI
		/// signatures, and both return Java's int result unchanged.
		/// </summary>
		[Register ("setParameter", "(II)I", "")]
		public unsafe int SetParameter (int paramNum, int paramVal)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (paramNum);
			__args [1] = new JniArgumentValue (paramVal);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("setParameter.(II)I", this, __args);
		}

		[Register ("setParameter", "(ILjava/lang/String;)I", "")]
		public unsafe int SetParameter (int paramNum, string? paramVal)
		{
			// The string value becomes a local reference that the finally block frees; a null
			// paramVal is sent as Java null.
			IntPtr native_paramVal = JNIEnv.NewString ((string)paramVal);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (paramNum);
				__args [1] = new JniArgumentValue (native_paramVal);
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("setParameter.(ILjava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paramVal);
			}
		}

		/// <summary>
		/// Caches the connector delegate for setParameters, created lazily in the handler below.
		/// </summary>
		static Delegate? cb_setParameters_Lcom_zebra_adc_decoder_BarCodeReader_Parameters_;
#pragma warning disable 0169
		static Delegate GetSetParameters_Lcom_zebra_adc_decoder_BarCodeReader_Parameters_Handler ()
		{
			if (cb_setParameters_Lcom_zebra_adc_decoder_BarCodeReader_Parameters_ == null)
				cb_setParameters_Lcom_zebra_adc_decoder_BarCodeReader_Parameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParameters_Lcom_zebra_adc_decoder_BarCodeReader_Parameters_);
			return cb_setParameters_Lcom_zebra_adc_decoder_BarCodeReader_Parameters_;
		}

		static void n_SetParameters_Lcom_zebra_adc_decoder_BarCodeReader_Parameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			// Both handles come from Java, which still owns them during the callback, so they are
			// wrapped with DoNotTransfer and the wrappers never free them.
			BarCodeReader __this = global::Java.Lang.Object.GetObject<BarCodeReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters? p0 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (native__params, JniHandleOwnership.DoNotTransfer);
			// Calls the managed SetParameters, so a subclass override runs when Java calls
			// setParameters on this object.
			__this.SetParameters (p0);
		}
#pragma warning restore 0169

		[Register ("setParameters", "(Lcom/zebra/adc/decoder/BarCodeReader$Parameters;)V", "GetSetParameters_Lcom_zebra_adc_decoder_BarCodeReader_Parameters_Handler")]
		public virtual unsafe void SetParameters (global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters? @params)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object)@params) is null ? IntPtr.Zero : ((global::Java.Lang.Object)@params).Handle);
			// Virtual dispatch, which lets Java reach the managed override connected by the
			// handler above.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setParameters.(Lcom/zebra/adc/decoder/BarCodeReader$Parameters;)V", this, __args);
		}

		[Register ("setPreviewCallbackWithBuffer", "(Lcom/zebra/adc/decoder/BarCodeReader$PreviewCallback;)V", "")]
		public unsafe void SetPreviewCallbackWithBuffer (BarCodeReader.IPreviewCallback? cb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object)cb) is null ? IntPtr.Zero : ((global::Java.Lang.Object)cb).Handle);
			// Registers cb only; whether Java reuses buffers queued through AddCallbackBuffer is
			// decided by the Java side.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPreviewCallbackWithBuffer.(Lcom/zebra/adc/decoder/BarCodeReader$PreviewCallback;)V", this, __args);
		}

		[Register ("setPreviewDisplay", "(Landroid/view/SurfaceHolder;)V", "")]
		public unsafe void SetPreviewDisplay (global::Android.Views.ISurfaceHolder? holder)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The holder must be a Java.Lang.Object wrapper, because the cast that gets its handle
			// throws otherwise.
			__args [0] = new JniArgumentValue (((object)holder) is null ? IntPtr.Zero : ((global::Java.Lang.Object)holder).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPreviewDisplay.(Landroid/view/SurfaceHolder;)V", this, __args);
		}

		/// <summary>
		/// A weak reference to the single implementor shared by all ZoomChange handlers; the reader
		/// itself never keeps that implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetZoomChangeListener;

		public event EventHandler<global::Com.Zebra.Adc.Decoder.BarCodeReader.ZoomChangeEventArgs>? ZoomChange {
			add {
				// On the first handler, EventHelper creates an implementor through
				// __CreateIOnZoomChangeListenerImplementor and registers it with
				// SetZoomChangeListener; later handlers are added to the same implementor while it
				// is still alive.
				EventHelper.AddEventHandler<global::Com.Zebra.Adc.Decoder.BarCodeReader.IOnZoomChangeListener, global::Com.Zebra.Adc.Decoder.BarCodeReader.IOnZoomChangeListenerImplementor> (
						ref weak_implementor_SetZoomChangeListener,
						__CreateIOnZoomChangeListenerImplementor,
						SetZoomChangeListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler, and once __IsEmpty reports that none are left, calls
				// SetZoomChangeListener(null) so the Java side drops the listener.
				EventHelper.RemoveEventHandler<global::Com.Zebra.Adc.Decoder.BarCodeReader.IOnZoomChangeListener, global::Com.Zebra.Adc.Decoder.BarCodeReader.IOnZoomChangeListenerImplementor> (
						ref weak_implementor_SetZoomChangeListener,
						global::Com.Zebra.Adc.Decoder.BarCodeReader.IOnZoomChangeListenerImplementor.__IsEmpty,
						v => SetZoomChangeListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Gives the implementor this reader as its sender, so ZoomChange handlers receive the
		/// reader that raised the event.
		/// </summary>
		BarCodeReader.IOnZoomChangeListenerImplementor __CreateIOnZoomChangeListenerImplementor ()
		{
			return new BarCodeReader.IOnZoomChangeListenerImplementor (this);
		}

		[Register ("setZoomChangeListener", "(Lcom/zebra/adc/decoder/BarCodeReader$OnZoomChangeListener;)V", "")]
		public unsafe void SetZoomChangeListener (BarCodeReader.IOnZoomChangeListener? listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object)listener) is null ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
			// ZoomChange calls this same setter, so calling it directly with another listener
			// changes what the event's implementor had installed.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setZoomChangeListener.(Lcom/zebra/adc/decoder/BarCodeReader$OnZoomChangeListener;)V", this, __args);
		}

		[Register ("startDecode", "()I", "")]
		public int StartDecode ()
		{
			// Returns Java's int result unchanged; this wrapper does not interpret it.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("startDecode.()I", this, null);
		}

		[Register ("startHandsFreeDecode", "(I)I", "")]
		public unsafe int StartHandsFreeDecode (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The single int is passed through as given, and the result is returned without any
			// check.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("startHandsFreeDecode.(I)I", this, __args);
		}

		[Register ("startPreview", "()V", "")]
		public void StartPreview ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startPreview.()V", this, null);
		}

		[Register ("startSmoothZoom", "(I)V", "")]
		public unsafe void StartSmoothZoom (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Passes the int to Java unchanged; whether zoom progress is reported depends on a
			// listener set through ZoomChange or SetZoomChangeListener.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startSmoothZoom.(I)V", this, __args);
		}

		[Register ("startVideoCapture", "(Lcom/zebra/adc/decoder/BarCodeReader$VideoCallback;)V", "")]
		public unsafe void StartVideoCapture (BarCodeReader.IVideoCallback? cb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object)cb) is null ? IntPtr.Zero : ((global::Java.Lang.Object)cb).Handle);
			// StartVideoCapture and StartViewFinder take the same callback type but call different
			// Java methods.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startVideoCapture.(Lcom/zebra/adc/decoder/BarCodeReader$VideoCallback;)V", this, __args);
		}

		[Register ("startViewFinder", "(Lcom/zebra/adc/decoder/BarCodeReader$VideoCallback;)V", "")]
		public unsafe void StartViewFinder (BarCodeReader.IVideoCallback? cb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (((object)cb) is null ? IntPtr.Zero : ((global::Java.Lang.Object)cb).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startViewFinder.(Lcom/zebra/adc/decoder/BarCodeReader$VideoCallback;)V", this, __args);
		}

		[Register ("stopDecode", "()V", "")]
		public void StopDecode ()
		{
			// StopDecode, StopPreview and StopSmoothZoom take no arguments and return nothing, so
			// any failure shows up only as a Java exception surfacing here.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopDecode.()V", this, null);
		}

		[Register ("stopPreview", "()V", "")]
		public void StopPreview ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopPreview.()V", this, null);
		}

		[Register ("stopSmoothZoom", "()V", "")]
		public void StopSmoothZoom ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopSmoothZoom.()V", this, null);
		}

		[Register ("takePicture", "(Lcom/zebra/adc/decoder/BarCodeReader$PictureCallback;)V", "")]
		public unsafe void TakePicture (BarCodeReader.IPictureCallback? cb)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null callback is sent as Java null.
			__args [0] = new JniArgumentValue (((object)cb) is null ? IntPtr.Zero : ((global::Java.Lang.Object)cb).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("takePicture.(Lcom/zebra/adc/decoder/BarCodeReader$PictureCallback;)V", this, __args);
		}

		[Register ("unlock", "()V", "")]
		public void Unlock ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("unlock.()V", this, null);
		}

		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$AutoFocusCallback", DoNotGenerateAcw=true)]
		internal partial class IAutoFocusCallbackInvoker : global::Java.Lang.Object, BarCodeReader.IAutoFocusCallback {
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/zebra/adc/decoder/BarCodeReader$AutoFocusCallback", typeof (IAutoFocusCallbackInvoker));

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle),
							"com.zebra.adc.decoder.BarCodeReader.AutoFocusCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAutoFocusCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			static Delegate GetOnAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_Handler ()
			{
				if (cb_onAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_ == null)
					cb_onAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_);
				return cb_onAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_;
			}

			static void n_OnAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				BarCodeReader.IAutoFocusCallback __this = global::Java.Lang.Object.GetObject<BarCodeReader.IAutoFocusCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				BarCodeReader? p1 = global::Java.Lang.Object.GetObject<BarCodeReader> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnAutoFocus (p0, p1!);
			}
#pragma warning restore 0169

			public unsafe void OnAutoFocus (bool p0, BarCodeReader p1)
			{
				if (id_onAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_ == IntPtr.Zero)
					id_onAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_ = JNIEnv.GetMethodID (class_ref, "onAutoFocus", "(ZLcom/zebra/adc/decoder/BarCodeReader;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_, __args);
			}

			/// <summary>
			/// Wraps a Java AutoFocusCallback object that has no managed implementation, so managed
			/// code can hold it through the IAutoFocusCallback interface.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Holds a connector delegate for onAutoFocus, shared by all invoker instances.
			/// </summary>
			static Delegate? cb_onAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_;
			IntPtr id_onAutoFocus_ZLcom_zebra_adc_decoder_BarCodeReader_;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// This invoker returns its own class_ref field as ThresholdClass, not the one held in
			/// _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing managed peer for the handle or makes a new wrapper, owning the
			/// handle or not as transfer says.
			/// </summary>
			public static BarCodeReader.IAutoFocusCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<BarCodeReader.IAutoFocusCallback> (handle, transfer);
			}
		}
	}
}
