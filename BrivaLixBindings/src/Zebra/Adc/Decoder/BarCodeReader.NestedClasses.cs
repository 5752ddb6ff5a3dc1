/*
 * Connects managed code to the Java scanner class BarCodeReader through JNI. Three invoker classes
 * wrap Java objects that implement the reader's picture, preview and video callback interfaces.
 * Their instance methods carry calls from managed code into Java, and their static n_ methods
 * carry calls from Java into managed implementations, copying byte arrays across in both
 * directions. ParamVal and PropertyNum hold the numeric setting values and property numbers that
 * the Java class defines, while ReaderInfo and Size read and write Java instance fields on every
 * property access. Each class keeps a static JniPeerMembers that ties its managed type to one Java
 * class name, and class handles, fields and constructors are all reached through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Adc.Decoder
{
	/// <summary>
	/// Bar code reader decoder library
	/// </summary>
	public partial class BarCodeReader : global::Java.Lang.Object {

		/// <summary>
		/// Binds this invoker to the Java nested interface PictureCallback. DoNotGenerateAcw=true
		/// means no Java wrapper class is produced for it, because it only wraps Java objects that
		/// already exist and is never created from Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$PictureCallback", DoNotGenerateAcw=true)]
		internal class IPictureCallbackInvoker : global::Java.Lang.Object, global::Com.Zebra.Adc.Decoder.BarCodeReader.IPictureCallback {
			/// <summary>
			/// Resolves the Java interface by this JNI name the first time it is used.
			/// java_class_ref and the peer-type lookups below all go through it, so the name must
			/// match the Java interface exactly or class lookup fails.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/zebra/adc/decoder/BarCodeReader$PictureCallback", typeof (IPictureCallbackInvoker));

			/// <summary>
			/// Returns the managed object already tied to this handle, or wraps the handle in a new
			/// peer. transfer says whether the caller's JNI reference passes to that peer
			/// (TransferLocalRef) or stays with the caller (DoNotTransfer).
			/// </summary>
			public static global::Com.Zebra.Adc.Decoder.BarCodeReader.IPictureCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IPictureCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle to a Java object that does not implement
			/// PictureCallback is rejected with an InvalidCastException naming its actual Java
			/// class, so no peer is built whose method calls would fail later. A valid handle is
			/// returned unchanged for the base constructor to take.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2080:Call to 'System.Type.GetConstructor(BindingFlags, Binder, CallingConventions, Type[], ParameterModifier[])' does not have matching annotations.", Justification="We will preserve default .ctor in Mono.Android.dll")]
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.zebra.adc.decoder.BarCodeReader.PictureCallback"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference taken in the constructor before the base class
			/// releases the object handle. Resetting class_ref to zero makes a second Dispose skip
			/// the delete, so the same global reference is never freed twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, which may be a concrete
			/// implementing class rather than the interface. Method IDs are looked up against it,
			/// so it must stay valid until Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Handle of the PictureCallback interface class itself, used only by Validate for the
			/// instance check. It is static and owned by _members, so Dispose does not free it.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Per-instance class handle that the runtime uses when resolving calls on this peer.
			/// It returns class_ref, so it is IntPtr.Zero after Dispose.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only until the current native
			/// call returns. It is therefore promoted to a global reference for class_ref, and the
			/// local one is deleted at once so it does not keep a slot in the local reference
			/// table.
			/// </summary>
			public IPictureCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Marshaling delegate for onPictureTaken, created on first request and then shared by
			/// all instances.
			/// </summary>
			static Delegate? cb_onPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime requests this handler when it binds the Java method onPictureTaken to
			/// managed code. JNINativeWrapper.CreateDelegate wraps n_OnPictureTaken so that
			/// exceptions thrown by the managed callback are caught at the JNI boundary. Because of
			/// the null check, only the first request builds the delegate.
			/// </summary>
			static Delegate GetOnPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler ()
			{
				if (cb_onPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_ == null)
					cb_onPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>) n_OnPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_);
				return cb_onPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
			}

			/// <summary>
			/// Entry point for Java calling onPictureTaken on a managed implementation. __this is
			/// looked up with DoNotTransfer because the references in this call belong to Java. The
			/// Java byte array is copied into a new managed array, and a null array stays null. The
			/// reader handle is wrapped or matched to its existing peer, and the three ints pass
			/// through unchanged.
			/// </summary>
			static void n_OnPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.IPictureCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IPictureCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				byte[]? p3 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
				global::Com.Zebra.Adc.Decoder.BarCodeReader? p4 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnPictureTaken (p0, p1, p2, p3, p4);
				// Copies the managed array back into the Java array after the callback, so any
				// changes the callback made to the bytes are seen by the Java caller. When the
				// array is null there is nothing to copy.
				if (p3 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p3, native_p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onPictureTaken, looked up on the first call. It is kept per instance
			/// because it is resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_onPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
			/// <summary>
			/// Calls the Java onPictureTaken on the wrapped object. The JNI signature selects three
			/// ints, a byte array and a reader, with a void result. It must match the Java
			/// declaration, or GetMethodID fails.
			/// </summary>
			public unsafe void OnPictureTaken (int p0, int p1, int p2, byte[]? p3, global::Com.Zebra.Adc.Decoder.BarCodeReader? p4)
			{
				if (id_onPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_ == IntPtr.Zero)
					id_onPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNIEnv.GetMethodID (class_ref, "onPictureTaken", "(III[BLcom/zebra/adc/decoder/BarCodeReader;)V");
				// Makes a Java copy of p3 for the call. Changes made on the Java side do not reach
				// p3 until the copy back below.
				IntPtr native_p3 = JNIEnv.NewArray (p3);
				// Arguments go in declared order: p0, p1 and p2, then the array handle, then the
				// reader. stackalloc keeps them on the stack for this call only.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPictureTaken_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_, __args);
				// Copies the Java array back into p3 and then releases its local reference. When
				// p3 is null no array was passed, so both steps are skipped. Example: if the Java
				// side sets byte 0 of a 4-byte array to 0, p3[0] is 0 when this method returns.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
			}

		}

		/// <summary>
		/// Same invoker pattern as IPictureCallbackInvoker, applied to the PreviewCallback
		/// interface, whose method takes only a frame byte array and the reader.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$PreviewCallback", DoNotGenerateAcw=true)]
		internal class IPreviewCallbackInvoker : global::Java.Lang.Object, global::Com.Zebra.Adc.Decoder.BarCodeReader.IPreviewCallback {
			/// <summary>
			/// The class name must match the Java PreviewCallback interface, because Validate and
			/// java_class_ref both depend on it.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/zebra/adc/decoder/BarCodeReader$PreviewCallback", typeof (IPreviewCallbackInvoker));

			/// <summary>
			/// Returns the existing managed peer for the handle or a new wrapper around it.
			/// Ownership of the reference follows transfer.
			/// </summary>
			public static global::Com.Zebra.Adc.Decoder.BarCodeReader.IPreviewCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IPreviewCallback> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose object does not implement PreviewCallback and reports the
			/// actual Java class name in the InvalidCastException. Accepted handles are passed
			/// through unchanged.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2080:Call to 'System.Type.GetConstructor(BindingFlags, Binder, CallingConventions, Type[], ParameterModifier[])' does not have matching annotations.", Justification="We will preserve default .ctor in Mono.Android.dll")]
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.zebra.adc.decoder.BarCodeReader.PreviewCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the per-instance global class reference and sets it to zero, so a repeated
			/// Dispose does not delete it again. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Global reference created in the constructor and owned by this instance. It is valid
			/// from construction until Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Static handle of the interface class, owned by _members and used only for the
			/// instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the instance class reference, not the interface class, so method resolution
			/// sees the concrete Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Validate checks the handle before the base stores it. The class of the wrapped
			/// object is then held as a global reference, because the local one from GetObjectClass
			/// ends with the current native frame.
			/// </summary>
			public IPreviewCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Shared, lazily created delegate over n_OnPreviewFrame.
			/// </summary>
			static Delegate? cb_onPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_;
#pragma warning disable 0169
			/// <summary>
			/// Handed to the runtime when onPreviewFrame is bound. Its Action type lists, in order,
			/// the JNI environment, this, the array handle and the reader handle.
			/// </summary>
			static Delegate GetOnPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_Handler ()
			{
				if (cb_onPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_ == null)
					cb_onPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_);
				return cb_onPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_;
			}

			/// <summary>
			/// Java-to-managed path for onPreviewFrame. The frame bytes are copied into a managed
			/// array and the managed OnPreviewFrame runs. The bytes are then copied back into the
			/// Java array, unless the array was null.
			/// </summary>
			static void n_OnPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.IPreviewCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IPreviewCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
				global::Com.Zebra.Adc.Decoder.BarCodeReader? p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnPreviewFrame (p0, p1);
				if (p0 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onPreviewFrame. IntPtr.Zero means it has not been looked up yet on
			/// this instance.
			/// </summary>
			IntPtr id_onPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_;
			/// <summary>
			/// Managed-to-Java path. It resolves onPreviewFrame once, using a signature that takes
			/// a byte array and a reader and returns nothing. It passes a Java copy of p0 and the
			/// reader, then copies any Java-side changes back into p0 and frees that copy.
			/// </summary>
			public unsafe void OnPreviewFrame (byte[]? p0, global::Com.Zebra.Adc.Decoder.BarCodeReader? p1)
			{
				if (id_onPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_ == IntPtr.Zero)
					id_onPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNIEnv.GetMethodID (class_ref, "onPreviewFrame", "([BLcom/zebra/adc/decoder/BarCodeReader;)V");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPreviewFrame_arrayBLcom_zebra_adc_decoder_BarCodeReader_, __args);
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		/// <summary>
		/// Holds the decoder setting values as sbyte constants that mirror the Java constants named
		/// in each Register attribute, so reading them never crosses JNI. The same number is reused
		/// across different settings, as the remarks on ImgEnhanceOff show for 0, so a value means
		/// something only together with the setting it belongs to.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$ParamVal", DoNotGenerateAcw=true)]
		public class ParamVal : global::Java.Lang.Object {
			/// <summary>
			/// Aimer off.
			/// </summary>
			[global::Android.Runtime.Register ("AIM_OFF")]
			public const sbyte AimOff = (sbyte) 0;

			/// <summary>
			/// Aimer on during decode attempts.
			/// </summary>
			[global::Android.Runtime.Register ("AIM_ON")]
			public const sbyte AimOn = (sbyte) 1;

			/// <summary>
			/// Aimer remains ON.
			/// </summary>
			[global::Android.Runtime.Register ("AIM_ON_ALWAYS")]
			public const sbyte AimOnAlways = (sbyte) 2;

			/// <summary>
			/// Aimer comes on automatically when object is in field of view.
			/// </summary>
			[global::Android.Runtime.Register ("AUTO_AIM")]
			public const sbyte AutoAim = (sbyte) 9;

			/// <summary>
			/// Hands free when trigger is not pressed but preview is on. Frame data has to be read using preview callback (setOnPreviewCallback)
			/// </summary>
			[global::Android.Runtime.Register ("HANDSFREE")]
			public const sbyte Handsfree = (sbyte) 7;

			/// <summary>
			/// 1 bits per pixel (black and white) :  <b> only applies to TIFF format </b> 
			/// </summary>
			[global::Android.Runtime.Register ("IMG_BPP_1")]
			public const sbyte ImgBpp1 = (sbyte) 0;

			/// <summary>
			/// 4 bits per pixel (16 level of gray) :  <b> only applies to TIFF format </b> 
			/// </summary>
			[global::Android.Runtime.Register ("IMG_BPP_4")]
			public const sbyte ImgBpp4 = (sbyte) 1;

			/// <summary>
			/// 8 bits per pixel (256 level of gray) :  <b> only applies to TIFF format </b> 
			/// </summary>
			[global::Android.Runtime.Register ("IMG_BPP_8")]
			public const sbyte ImgBpp8 = (sbyte) 2;

			/// <summary>
			/// Use image enhancement values specified by IMG_ENHANCE_CUSTOM_LEVEL, 
			/// which can be set by setParameter.
			/// </summary>
			[global::Android.Runtime.Register ("IMG_ENHANCE_CUSTOM")]
			public const sbyte ImgEnhanceCustom = (sbyte) 4;

			/// <summary>
			/// High enhancement - slower processing.
			/// </summary>
			[global::Android.Runtime.Register ("IMG_ENHANCE_HIGH")]
			public const sbyte ImgEnhanceHigh = (sbyte) 3;

			/// <summary>
			/// Low image enhancement - faster processing.
			/// </summary>
			[global::Android.Runtime.Register ("IMG_ENHANCE_LOW")]
			public const sbyte ImgEnhanceLow = (sbyte) 1;

			/// <summary>
			/// Medium performance and speed.
			/// </summary>
			[global::Android.Runtime.Register ("IMG_ENHANCE_MED")]
			public const sbyte ImgEnhanceMed = (sbyte) 2;

			/// <summary>
			/// No image enhancement.
			/// </summary>
			/// <remarks>
			///   <para>This constant has the same value as <c>BarCodeReader.ParamVal.RegularOnly</c> and <c>BarCodeReader.ParamVal.Level</c> and <c>BarCodeReader.ParamVal.AimOff</c> and <c>BarCodeReader.ParamVal.ImgBpp1</c> and <c>BarCodeReader.ParamVal.ImgSubsampleFactor1</c> and <c>BarCodeReader.ParamVal.IsbtConcatNone</c> and <c>BarCodeReader.ParamVal.MirrorNever</c> and <c>BarCodeReader.ParamVal.PdfSecurityStrict</c> and <c>BarCodeReader.ParamVal.PicklistNever</c> and <c>BarCodeReader.ParamVal.SuppNone</c> and <c>BarCodeReader.ParamVal.UpcNever</c></para>
			/// </remarks>
			[global::Android.Runtime.Register ("IMG_ENHANCE_OFF")]
			public const sbyte ImgEnhanceOff = (sbyte) 0;

			/// <summary>
			/// BMP uncompressed raster image.
			/// </summary>
			[global::Android.Runtime.Register ("IMG_FORMAT_BMP")]
			public const sbyte ImgFormatBmp = (sbyte) 3;

			/// <summary>
			/// JPEG compressed image. 
			/// </summary>
			[global::Android.Runtime.Register ("IMG_FORMAT_JPEG")]
			public const sbyte ImgFormatJpeg = (sbyte) 1;

			/// <summary>
			/// TIFF uncompressed raster image. 
			/// </summary>
			[global::Android.Runtime.Register ("IMG_FORMAT_TIFF")]
			public const sbyte ImgFormatTiff = (sbyte) 4;

			/// <summary>
			/// Image full resolution (640x480)
			/// </summary>
			[global::Android.Runtime.Register ("IMG_SUBSAMPLE_FACTOR_1")]
			public const sbyte ImgSubsampleFactor1 = (sbyte) 0;

			/// <summary>
			/// Stored values run one below the factor in the name, starting from
			/// ImgSubsampleFactor1 = 0, so factor 2 is stored as 1.
			/// </summary>
			[global::Android.Runtime.Register ("IMG_SUBSAMPLE_FACTOR_2")]
			public const sbyte ImgSubsampleFactor2 = (sbyte) 1;

			[global::Android.Runtime.Register ("IMG_SUBSAMPLE_FACTOR_3")]
			public const sbyte ImgSubsampleFactor3 = (sbyte) 2;

			/// <summary>
			/// The highest subsample factor defined here, stored as 3.
			/// </summary>
			[global::Android.Runtime.Register ("IMG_SUBSAMPLE_FACTOR_4")]
			public const sbyte ImgSubsampleFactor4 = (sbyte) 3;

			/// <summary>
			/// Value 2, alongside InverseOnly (1) and RegularOnly (0) in the inverse-symbol group.
			/// </summary>
			[global::Android.Runtime.Register ("INVERSE_AUTOD")]
			public const sbyte InverseAutod = (sbyte) 2;

			/// <summary>
			/// Decode only inverse symbols.
			/// </summary>
			[global::Android.Runtime.Register ("INVERSE_ONLY")]
			public const sbyte InverseOnly = (sbyte) 1;

			/// <summary>
			/// Value 2 completes the ISBT concatenation group with IsbtConcatNone (0) and
			/// IsbtConcatOnly (1).
			/// </summary>
			[global::Android.Runtime.Register ("ISBT_CONCAT_AUTOD")]
			public const sbyte IsbtConcatAutod = (sbyte) 2;

			/// <summary>
			/// Don’t Concatenate ISBT codes
			/// </summary>
			[global::Android.Runtime.Register ("ISBT_CONCAT_NONE")]
			public const sbyte IsbtConcatNone = (sbyte) 0;

			/// <summary>
			/// Only concatenate ISBT codes
			/// </summary>
			[global::Android.Runtime.Register ("ISBT_CONCAT_ONLY")]
			public const sbyte IsbtConcatOnly = (sbyte) 1;

			/// <summary>
			/// Aiming dot is activated only when trigger on S2 is pressed. 
			/// </summary>
			[global::Android.Runtime.Register ("LEVEL")]
			public const sbyte Level = (sbyte) 0;

			/// <summary>
			/// Aiming symbol always left-right flipped, decode always attempts on <b/>
			/// normal symbol first. Not active during preview mode (Called before startPreview) 
			/// </summary>
			[global::Android.Runtime.Register ("MIRROR_ALWAYS")]
			public const sbyte MirrorAlways = (sbyte) 1;

			/// <summary>
			/// Aiming symbol is automatically left-right flipped when read from inverse mirror. 
			/// Manages aiming and decoding for both cases.  Not active during preview mode (Called before startPreview) 
			/// </summary>
			[global::Android.Runtime.Register ("MIRROR_AUTO")]
			public const sbyte MirrorAuto = (sbyte) 2;

			/// <summary>
			/// Aiming symbol fixed to normal direction, only decodes symbols read from normal position
			/// Not active during preview mode (Called before startPreview) 
			/// </summary>
			[global::Android.Runtime.Register ("MIRROR_NEVER")]
			public const sbyte MirrorNever = (sbyte) 0;

			/// <summary>
			/// Decodes PDF barcodes which do not have a proper terminator(Encode All Characters Option)
			/// </summary>
			[global::Android.Runtime.Register ("PDF_CWLEN_ZERO_OK")]
			public const sbyte PdfCwlenZeroOk = (sbyte) 1;

			/// <summary>
			/// PDF Only decodes if a proper terminator is found.	
			/// </summary>
			[global::Android.Runtime.Register ("PDF_SECURITY_STRICT")]
			public const sbyte PdfSecurityStrict = (sbyte) 0;

			/// <summary>
			/// Always use picklist mode (ignore motion sensors). 
			/// </summary>
			[global::Android.Runtime.Register ("PICKLIST_ALWAYS")]
			public const sbyte PicklistAlways = (sbyte) 1;

			/// <summary>
			/// Never use picklist mode (ignore motion sensors). 
			/// </summary>
			[global::Android.Runtime.Register ("PICKLIST_NEVER")]
			public const sbyte PicklistNever = (sbyte) 0;

			/// <summary>
			/// Use picklist mode when the decoder is out of the scanstand.
			/// </summary>
			[global::Android.Runtime.Register ("PICKLIST_OUT_OF_SCANSTAND")]
			public const sbyte PicklistOutOfScanstand = (sbyte) 1;

			/// <summary>
			/// Value 0. The remarks on ImgEnhanceOff list it among the constants that share this
			/// value.
			/// </summary>
			[global::Android.Runtime.Register ("REGULAR_ONLY")]
			public const sbyte RegularOnly = (sbyte) 0;

			/// <summary>
			/// 378 or 379 supplemental must be present. 
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_378_379")]
			public const sbyte Supp378379 = (sbyte) 4;

			/// <summary>
			/// 414 or 419 or 434 or 439 supplemental must be present.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_414_419_434_439")]
			public const sbyte Supp414419434439 = (sbyte) 6;

			/// <summary>
			/// 491 supplemental must be present.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_491")]
			public const sbyte Supp491 = (sbyte) 8;

			/// <summary>
			/// 977 supplemental must be present. 
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_977")]
			public const sbyte Supp977 = (sbyte) 7;

			/// <summary>
			/// 978 or 979 supplemental must be present.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_978_979")]
			public const sbyte Supp978979 = (sbyte) 5;

			/// <summary>
			/// Decode symbol with or without supplemental characters.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_AUTOD")]
			public const sbyte SuppAutod = (sbyte) 2;

			/// <summary>
			/// Do not decode UPC/EAN symbols with supplementals.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_NONE")]
			public const sbyte SuppNone = (sbyte) 0;

			/// <summary>
			/// Decode UPC/EAN symbols with supplementals only.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_ONLY")]
			public const sbyte SuppOnly = (sbyte) 1;

			/// <summary>
			/// 1 digit supplemental must be present.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_PROG_1")]
			public const sbyte SuppProg1 = (sbyte) 9;

			/// <summary>
			/// Value 10, between SuppProg1 (9) and SuppSmartPlus1 (11) in the supplemental
			/// sequence.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_PROG_1_AND_2")]
			public const sbyte SuppProg1And2 = (sbyte) 10;

			/// <summary>
			/// 378 or 379 or 978 or 979 supplemental must be present.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_SMART")]
			public const sbyte SuppSmart = (sbyte) 3;

			/// <summary>
			/// 1 digit and 491 supplemental must be present.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_SMART_PLUS_1")]
			public const sbyte SuppSmartPlus1 = (sbyte) 11;

			/// <summary>
			/// Value 12, the highest of the supplemental constants here.
			/// </summary>
			[global::Android.Runtime.Register ("SUPP_SMART_PLUS_1_2")]
			public const sbyte SuppSmartPlus12 = (sbyte) 12;

			/// <summary>
			/// Decode UPC-A symbols.
			/// </summary>
			[global::Android.Runtime.Register ("UPC_ALWAYS")]
			public const sbyte UpcAlways = (sbyte) 1;

			/// <summary>
			/// Decode UPC-A symbols and autodiscriminate between UPC-A and UPC-E.
			/// </summary>
			[global::Android.Runtime.Register ("UPC_AUTOD")]
			public const sbyte UpcAutod = (sbyte) 2;

			/// <summary>
			/// Do not decode UPC-A symbols.
			/// </summary>
			[global::Android.Runtime.Register ("UPC_NEVER")]
			public const sbyte UpcNever = (sbyte) 0;

			/// <summary>
			/// XAPeerMembers binds ParamVal to its Java nested class. It supplies the class handle
			/// and the constructor calls below.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/adc/decoder/BarCodeReader$ParamVal", typeof (ParamVal));

			/// <summary>
			/// Static handle of the Java ParamVal class. It is owned by _members and is never freed
			/// here.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// A nested class with no interface wrapping, so the threshold is the static class
			/// handle rather than a per-instance reference.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java ParamVal. transfer decides whether this
			/// peer takes ownership of javaReference.
			/// </summary>
			protected ParamVal (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a new Java ParamVal. The base is called with IntPtr.Zero, but if a handle
			/// was already assigned before this constructor ran, it returns and no second Java
			/// object is made. Otherwise, StartCreateInstance allocates an object of the Java class
			/// matching GetType(). SetHandle then takes over its local reference, and
			/// FinishCreateInstance runs the Java no-argument constructor on it.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:Target 'System.Type.GetConstructor(BindingFlags, Binder, CallingConventions, Type[], ParameterModifier[])' can not be statically determined and the native type's default constructor is not preserved.", Justification="We detect the missing type very far from here.")]
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public ParamVal () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}

		/// <summary>
		/// Property numbers as plain int constants mirrored from Java, so reading them needs no JNI
		/// call. Each doc comment gives what its number selects.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$PropertyNum", DoNotGenerateAcw=true)]
		public class PropertyNum : global::Java.Lang.Object {
			/// <summary>
			/// Reads the Bluetooth loader firmware version.
			/// </summary>
			[global::Android.Runtime.Register ("BTLD_FW_VER")]
			public const int BtldFwVer = 11;

			/// <summary>
			/// Indicates the Decoder Library version number.
			/// </summary>
			[global::Android.Runtime.Register ("ENGINE_VER")]
			public const int EngineVer = 7;

			/// <summary>
			/// Indicates the horizontal resolution of the imager in pixels (640).
			/// </summary>
			[global::Android.Runtime.Register ("HORIZONTAL_RES")]
			public const int HorizontalRes = 4;

			/// <summary>
			/// Indicates the image kit library version number.
			/// </summary>
			[global::Android.Runtime.Register ("IMGKIT_VER")]
			public const int ImgkitVer = 6;

			/// <summary>
			/// Indicates the maximum size in bytes of the frame buffer supported by the library.
			/// </summary>
			[global::Android.Runtime.Register ("MAX_FRAME_BUFFER_SIZE")]
			public const int MaxFrameBufferSize = 3;

			/// <summary>
			/// Contains the device model string.
			/// </summary>
			[global::Android.Runtime.Register ("MODEL_NUMBER")]
			public const int ModelNumber = 1;

			/// <summary>
			/// Indicates the SDL library version number.
			/// </summary>
			[global::Android.Runtime.Register ("SDL_VER")]
			public const int SdlVer = 99;

			/// <summary>
			/// Contains the serial number of the imager.
			/// </summary>
			[global::Android.Runtime.Register ("SERIAL_NUM")]
			public const int SerialNum = 2;

			/// <summary>
			/// Indicates the vertical resolution of the imager in pixels (480).
			/// </summary>
			[global::Android.Runtime.Register ("VERTICAL_RES")]
			public const int VerticalRes = 5;

			/// <summary>
			/// Binds PropertyNum to its Java nested class for class lookup and construction.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/adc/decoder/BarCodeReader$PropertyNum", typeof (PropertyNum));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Static class handle used as the threshold, as in ParamVal.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java PropertyNum handle. Ownership follows transfer.
			/// </summary>
			protected PropertyNum (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Builds a new Java PropertyNum through its no-argument constructor, unless a handle
			/// was already assigned, in which case it only keeps that handle.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:Target 'System.Type.GetConstructor(BindingFlags, Binder, CallingConventions, Type[], ParameterModifier[])' can not be statically determined and the native type's default constructor is not preserved.", Justification="We detect the missing type very far from here.")]
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public PropertyNum () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}

		/// <summary>
		/// Wraps a Java object that has facing and orientation fields. The properties read and
		/// write those fields directly, so no value is ever cached on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$ReaderInfo", DoNotGenerateAcw=true)]
		public class ReaderInfo : global::Java.Lang.Object {

			[global::Android.Runtime.Register ("facing")]
			public int Facing {
				get {
					return _members.InstanceFields.GetInt32Value ("facing.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("facing.I", this, value);
				}
			}

			/// <summary>
			/// Reads and writes the Java int field orientation in the same way, with no range check
			/// on the managed side.
			/// </summary>
			[global::Android.Runtime.Register ("orientation")]
			public int Orientation {
				get {
					return _members.InstanceFields.GetInt32Value ("orientation.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("orientation.I", this, value);
				}
			}

			/// <summary>
			/// Back facing (imager is on back side of unit).
			/// </summary>
			[global::Android.Runtime.Register ("BCRDR_FACING_BACK")]
			public const int BcrdrFacingBack = 0;

			/// <summary>
			/// Front facing (imager is on front side of unit).
			/// </summary>
			[global::Android.Runtime.Register ("BCRDR_FACING_FRONT")]
			public const int BcrdrFacingFront = 1;

			/// <summary>
			/// Binds ReaderInfo to its Java class. The field accessors above resolve their fields
			/// through this object.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/adc/decoder/BarCodeReader$ReaderInfo", typeof (ReaderInfo));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Wraps an existing Java ReaderInfo. The field properties then act on that same Java
			/// object.
			/// </summary>
			protected ReaderInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates a Java ReaderInfo with its no-argument constructor, unless a handle already
			/// exists. Its fields hold whatever values the Java constructor gives them.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:Target 'System.Type.GetConstructor(BindingFlags, Binder, CallingConventions, Type[], ParameterModifier[])' can not be statically determined and the native type's default constructor is not preserved.", Justification="We detect the missing type very far from here.")]
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public ReaderInfo () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}

		/// <summary>
		/// Java width and height pair. Both properties go straight to the Java int fields on every
		/// access.
		/// </summary>
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$Size", DoNotGenerateAcw=true)]
		public class Size : global::Java.Lang.Object {

			/// <summary>
			/// Reads or writes the Java int field height through JNI, using the field key
			/// "height.I".
			/// </summary>
			[global::Android.Runtime.Register ("height")]
			public int Height {
				get {
					return _members.InstanceFields.GetInt32Value ("height.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("height.I", this, value);
				}
			}

			/// <summary>
			/// Reads or writes the Java int field width, using the same JNI path as Height.
			/// </summary>
			[global::Android.Runtime.Register ("width")]
			public int Width {
				get {
					return _members.InstanceFields.GetInt32Value ("width.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("width.I", this, value);
				}
			}

			/// <summary>
			/// Binds Size to its Java nested class. Field access and construction go through it.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/adc/decoder/BarCodeReader$Size", typeof (Size));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Wraps an existing Java Size, such as one returned from the reader. Width and Height
			/// then read that object's fields.
			/// </summary>
			protected Size (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The JNI signature takes a BarCodeReader as its first argument, which __self
			/// supplies; a null __self is sent as IntPtr.Zero, a null Java reference. Example: new
			/// Size(reader, 640, 480) passes the reader handle, then 640, then 480, and
			/// FinishCreateInstance runs the Java constructor with those values.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:Target 'System.Type.GetConstructor(BindingFlags, Binder, CallingConventions, Type[], ParameterModifier[])' can not be statically determined and the native type's default constructor is not preserved.", Justification="We detect the missing type very far from here.")]
			[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/zebra/adc/decoder/BarCodeReader;II)V", "")]
			public unsafe Size (global::Com.Zebra.Adc.Decoder.BarCodeReader? __self, int w, int h) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Builds the signature from the JNI name of the type that declares GetType(). For
				// Size itself this gives the same signature as the Register attribute. It is
				// computed before the handle check, so it is built even when that check returns
				// early.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";II)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (w);
					__args [2] = new JniArgumentValue (h);
					var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			}

		}

		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$VideoCallback", DoNotGenerateAcw=true)]
		internal partial class IVideoCallbackInvoker : global::Java.Lang.Object, global::Com.Zebra.Adc.Decoder.BarCodeReader.IVideoCallback {
			/// <summary>
			/// Returns the existing managed peer for a Java VideoCallback handle, or a new wrapper
			/// around it, with ownership following transfer.
			/// </summary>
			public static global::Com.Zebra.Adc.Decoder.BarCodeReader.IVideoCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IVideoCallback> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the actual Java class, when the handle's object
			/// does not implement VideoCallback. Otherwise it returns the handle for the base
			/// constructor.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2080:Call to 'System.Type.GetConstructor(BindingFlags, Binder, CallingConventions, Type[], ParameterModifier[])' does not have matching annotations.", Justification="We will preserve default .ctor in Mono.Android.dll")]
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.zebra.adc.decoder.BarCodeReader.VideoCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and clears it before base disposal, so disposing
			/// twice frees nothing a second time.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is owned by this instance
			/// from construction until Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Handle of the VideoCallback interface class, used only by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Per-instance threshold class. It becomes IntPtr.Zero once Dispose has run.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// After Validate, the object's class is fetched as a local reference, kept as a global
			/// one in class_ref, and the local reference is released straight away.
			/// </summary>
			public IVideoCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for onVideoFrame, created once and then shared by all instances.
			/// </summary>
			static Delegate? cb_onVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the wrapped n_OnVideoFrame to the runtime when onVideoFrame is bound.
			/// Exceptions from the managed callback are handled at the JNI boundary.
			/// </summary>
			static Delegate GetOnVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_Handler ()
			{
				if (cb_onVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_ == null)
					cb_onVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, IntPtr>) n_OnVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_);
				return cb_onVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
			}

			/// <summary>
			/// Java-to-managed path for onVideoFrame, with the same argument shape as
			/// onPictureTaken: three ints, a byte array and the reader. The frame bytes are copied
			/// into a managed array, passed to the managed OnVideoFrame, and copied back to the
			/// Java array unless it was null.
			/// </summary>
			static void n_OnVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.IVideoCallback __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.IVideoCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				byte[]? p3 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
				global::Com.Zebra.Adc.Decoder.BarCodeReader? p4 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnVideoFrame (p0, p1, p2, p3, p4);
				if (p3 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p3, native_p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// Holds the JNI method ID for onVideoFrame. IntPtr.Zero means it has not been looked
			/// up yet, as with the other invokers' ID fields.
			/// </summary>
			IntPtr id_onVideoFrame_IIIarrayBLcom_zebra_adc_decoder_BarCodeReader_;
		}

	}
}
