/*
 * Invokers of the reader's decode, error and zoom-change callback interfaces, whose [Register] connectors name
 * them: their static n_ methods carry Java's calls to a managed implementation, and their instance methods carry
 * managed calls to a Java implementation. The zoom-change implementor and its event arguments back the
 * BarCodeReader.ZoomChange event.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Adc.Decoder
{
	public partial class BarCodeReader : global::Java.Lang.Object {

		/// <summary>
		/// Lets managed code call a Java object that implements DecodeCallback; DoNotGenerateAcw
		/// means no Java wrapper class is produced for this type, because the Java interface
		/// already exists.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$DecodeCallback", DoNotGenerateAcw=true)]
		internal class IDecodeCallbackInvoker : global::Java.Lang.Object, global::Com.Zebra.Adc.Decoder.BarCodeReader.IDecodeCallback {
			/// <summary>
			/// Bound to the Java interface name, so java_class_ref and the JniPeerMembers and
			/// ThresholdType overrides all refer to the interface rather than the wrapped object's
			/// concrete class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/zebra/adc/decoder/BarCodeReader$DecodeCallback", typeof (IDecodeCallbackInvoker));

			/// <summary>
			/// Returns the managed peer for the handle, reusing one if it already exists; transfer
			/// says whether the caller's reference is handed over or left alone.
			/// </summary>
			public static global::Com.Zebra.Adc.Decoder.BarCodeReader.IDecodeCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IDecodeCallback> (handle, transfer);
			}

			/// <summary>
			/// Validate is evaluated as the argument to the base constructor, so a handle whose
			/// object does not implement DecodeCallback throws InvalidCastException before any peer
			/// exists, and the message names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.zebra.adc.decoder.BarCodeReader.DecodeCallback"));
				return handle;
			}

			/// <summary>
			/// The global class reference is deleted and zeroed before the base releases the object
			/// handle, so a second Dispose finds IntPtr.Zero and deletes nothing twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class; method IDs are looked up on
			/// it and ThresholdClass returns it.
			/// </summary>
			IntPtr class_ref;
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// GetObjectClass returns a local reference that would not outlive the current JNI
			/// frame, so it is promoted to a global reference and the local one is deleted straight
			/// away.
			/// </summary>
			public IDecodeCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java-to-managed calls of onDecodeComplete, created on the first
			/// request and then reused.
			/// </summary>
			static Delegate? cb_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
#pragma warning disable 0169
			/// <summary>
			/// JNINativeWrapper.CreateDelegate wraps n_OnDecodeComplete in a delegate whose
			/// parameters (env, this, int, int, array, reader) match what Java passes.
			/// </summary>
			static Delegate GetOnDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler ()
			{
				if (cb_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ == null)
					cb_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_OnDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_);
				return cb_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
			}

			/// <summary>
			/// The peer and reader are looked up with DoNotTransfer, so Java keeps its references.
			/// The byte array is turned into a managed copy, and after the call it is copied back
			/// so Java sees any change the handler made to the data. A null Java array reaches the
			/// handler as null despite the null-forgiving operator.
			/// </summary>
			static void n_OnDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.IDecodeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IDecodeCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
				global::Com.Zebra.Adc.Decoder.BarCodeReader? p3 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnDecodeComplete (p0, p1, p2!, p3!);
				if (p2 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker and looked up on first use from class_ref with the JNI
			/// signature: two ints, a byte array and a BarCodeReader, returning void.
			/// </summary>
			IntPtr id_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
			/// <summary>
			/// NewArray copies p2 into a Java array. After the call the Java contents are copied
			/// back into p2 so writes made by the Java side reach the caller, and only for a
			/// non-null p2 are the copy-back and the local-reference delete done.
			/// </summary>
			public unsafe void OnDecodeComplete (int p0, int p1, byte[] p2, global::Com.Zebra.Adc.Decoder.BarCodeReader p3)
			{
				if (id_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ == IntPtr.Zero)
					id_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNIEnv.GetMethodID (class_ref, "onDecodeComplete", "(II[BLcom/zebra/adc/decoder/BarCodeReader;)V");
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				// Four slots, filled in the order the JNI signature lists the parameters;
				// reordering them would pass wrong values.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDecodeComplete_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_, __args);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Cached delegate for Java-to-managed calls of onEvent, a second method of the same
			/// DecodeCallback interface.
			/// </summary>
			static Delegate? cb_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
#pragma warning disable 0169
			static Delegate GetOnEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler ()
			{
				if (cb_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ == null)
					cb_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_OnEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_);
				return cb_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
			}

			/// <summary>
			/// __this resolves as IDecodeCallback because onEvent belongs to that interface. The
			/// array handling matches n_OnDecodeComplete: a managed copy in, then a copy back out.
			/// </summary>
			static void n_OnEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.IDecodeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IDecodeCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				byte[]? p2 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
				global::Com.Zebra.Adc.Decoder.BarCodeReader? p3 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnEvent (p0, p1, p2!, p3!);
				if (p2 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
			}
#pragma warning restore 0169

			IntPtr id_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
			/// <summary>
			/// The call takes the same shape and signature as OnDecodeComplete, with its own cached
			/// method ID.
			/// </summary>
			public unsafe void OnEvent (int p0, int p1, byte[] p2, global::Com.Zebra.Adc.Decoder.BarCodeReader p3)
			{
				if (id_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ == IntPtr.Zero)
					id_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(II[BLcom/zebra/adc/decoder/BarCodeReader;)V");
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEvent_IIarrayBLcom_zebra_adc_decoder_BarCodeReader_, __args);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Invoker for ErrorCallback, built the same way as the decode invoker: validate the
		/// handle, then keep a global class reference and cached method IDs.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$ErrorCallback", DoNotGenerateAcw=true)]
		internal class IErrorCallbackInvoker : global::Java.Lang.Object, global::Com.Zebra.Adc.Decoder.BarCodeReader.IErrorCallback {
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/zebra/adc/decoder/BarCodeReader$ErrorCallback", typeof (IErrorCallbackInvoker));

			public static global::Com.Zebra.Adc.Decoder.BarCodeReader.IErrorCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IErrorCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.zebra.adc.decoder.BarCodeReader.ErrorCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			IntPtr class_ref;
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Same local-to-global promotion of the runtime class as the decode invoker; Dispose
			/// removes it.
			/// </summary>
			public IErrorCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onError_ILcom_zebra_adc_decoder_BarCodeReader_;
#pragma warning disable 0169
			static Delegate GetOnError_ILcom_zebra_adc_decoder_BarCodeReader_Handler ()
			{
				if (cb_onError_ILcom_zebra_adc_decoder_BarCodeReader_ == null)
					cb_onError_ILcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnError_ILcom_zebra_adc_decoder_BarCodeReader_);
				return cb_onError_ILcom_zebra_adc_decoder_BarCodeReader_;
			}

			/// <summary>
			/// An error code and the reader are the only arguments, so no array has to be copied
			/// back.
			/// </summary>
			static void n_OnError_ILcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.IErrorCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IErrorCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.Zebra.Adc.Decoder.BarCodeReader? p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0, p1!);
			}
#pragma warning restore 0169

			IntPtr id_onError_ILcom_zebra_adc_decoder_BarCodeReader_;
			/// <summary>
			/// Two argument slots matching (ILcom/zebra/adc/decoder/BarCodeReader;)V: the int error
			/// code, then the reader.
			/// </summary>
			public unsafe void OnError (int p0, global::Com.Zebra.Adc.Decoder.BarCodeReader p1)
			{
				if (id_onError_ILcom_zebra_adc_decoder_BarCodeReader_ == IntPtr.Zero)
					id_onError_ILcom_zebra_adc_decoder_BarCodeReader_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILcom/zebra/adc/decoder/BarCodeReader;)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_ILcom_zebra_adc_decoder_BarCodeReader_, __args);
			}
		}

		/// <summary>
		/// Invoker for OnZoomChangeListener, so a Java-side listener can be called from managed
		/// code.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$OnZoomChangeListener", DoNotGenerateAcw=true)]
		internal class IOnZoomChangeListenerInvoker : global::Java.Lang.Object, global::Com.Zebra.Adc.Decoder.BarCodeReader.IOnZoomChangeListener {
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/zebra/adc/decoder/BarCodeReader$OnZoomChangeListener", typeof (IOnZoomChangeListenerInvoker));

			public static global::Com.Zebra.Adc.Decoder.BarCodeReader.IOnZoomChangeListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IOnZoomChangeListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.zebra.adc.decoder.BarCodeReader.OnZoomChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			IntPtr class_ref;
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Class reference set up the same way as in the other two invokers.
			/// </summary>
			public IOnZoomChangeListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_;
#pragma warning disable 0169
			static Delegate GetOnZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_Handler ()
			{
				if (cb_onZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_ == null)
					cb_onZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool, IntPtr>) n_OnZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_);
				return cb_onZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_;
			}

			/// <summary>
			/// The delegate type carries p1 as a managed bool, which the JNI boolean is converted
			/// to on the way in.
			/// </summary>
			static void n_OnZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, int p0, bool p1, IntPtr native_p2)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.IOnZoomChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IOnZoomChangeListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.Zebra.Adc.Decoder.BarCodeReader? p2 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnZoomChange (p0, p1, p2!);
			}
#pragma warning restore 0169

			IntPtr id_onZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_;
			/// <summary>
			/// Three slots for the signature (IZL...)V: int, boolean and BarCodeReader, in that
			/// order.
			/// </summary>
			public unsafe void OnZoomChange (int p0, bool p1, global::Com.Zebra.Adc.Decoder.BarCodeReader p2)
			{
				if (id_onZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_ == IntPtr.Zero)
					id_onZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_ = JNIEnv.GetMethodID (class_ref, "onZoomChange", "(IZLcom/zebra/adc/decoder/BarCodeReader;)V");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onZoomChange_IZLcom_zebra_adc_decoder_BarCodeReader_, __args);
			}
		}

		// event args for com.zebra.adc.decoder.BarCodeReader.OnZoomChangeListener.onZoomChange
		public partial class ZoomChangeEventArgs : global::System.EventArgs {
			/// <summary>
			/// Holds the three onZoomChange arguments unchanged and exposes them read-only as P0,
			/// P1 and P2.
			/// </summary>
			public ZoomChangeEventArgs (int p0, bool p1, global::Com.Zebra.Adc.Decoder.BarCodeReader p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}

			bool p1;
			public bool P1 {
				get { return p1; }
			}

			global::Com.Zebra.Adc.Decoder.BarCodeReader p2;
			public global::Com.Zebra.Adc.Decoder.BarCodeReader P2 {
				get { return p2; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/zebra/adc/decoder/BarCodeReader_OnZoomChangeListenerImplementor")]
		internal sealed partial class IOnZoomChangeListenerImplementor : global::Java.Lang.Object, IOnZoomChangeListener {

			/// <summary>
			/// Object passed as the sender to every handler that this implementor invokes.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance creates the Java object of the registered implementor class with
			/// its no-argument constructor. The base takes over that local reference, and
			/// FinishCreateInstance runs the Java constructor once the managed peer is attached, so
			/// Java calls to onZoomChange reach this instance.
			/// </summary>
			public IOnZoomChangeListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/zebra/adc/decoder/BarCodeReader_OnZoomChangeListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Subscribers for the zoom change; OnZoomChange invokes them and __IsEmpty reports
			/// when none are left.
			/// </summary>
			public EventHandler<ZoomChangeEventArgs>? Handler;
#pragma warning restore 0649

			/// <summary>
			/// Handler is copied to a local first, so a subscriber removed between the null check
			/// and the call cannot cause a NullReferenceException.
			/// </summary>
			public void OnZoomChange (int p0, bool p1, global::Com.Zebra.Adc.Decoder.BarCodeReader p2)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new ZoomChangeEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// True once every handler has been removed, which lets the caller tell whether the
			/// implementor still has subscribers.
			/// </summary>
			internal static bool __IsEmpty (IOnZoomChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
