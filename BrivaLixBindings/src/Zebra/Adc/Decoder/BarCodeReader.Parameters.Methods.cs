/*
 * The reader's camera Parameters, continued: the last properties (supported lists, white balance, zoom) and the
 * key-value and GPS methods.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Adc.Decoder {

	public partial class BarCodeReader : global::Java.Lang.Object {

		/// <summary>
		///   <para>Parameters of a barcode reader object. They are read from and written to the barcode reader.</para>
		/// </summary>
		/// <java-name>
		/// com/zebra/adc/decoder/BarCodeReader$Parameters
		/// </java-name>
		public partial class Parameters : global::Java.Lang.Object {

			/// <summary>
			/// Forwards the reader parameter set's list, white balance, zoom, key-value and GPS
			/// operations between C# and Java through JNI, in both directions. Most members come as
			/// a trio: a managed property or method that converts its arguments to JNI values and
			/// invokes the Java method by a name-plus-descriptor string, a static n_ callback that
			/// Java calls when a managed subclass overrides that member, and a Get...Handler
			/// factory that builds the callback's delegate once and caches it in a cb_ field. The
			/// Register attribute on each managed member ties together the Java method name, its
			/// JNI descriptor and the handler factory's name, so those strings must change
			/// together. Local JNI references made for arguments are released in finally blocks,
			/// and references returned by Java are handed to the conversion helpers with
			/// TransferLocalRef so that they are released after conversion.
			/// </summary>
			[Obsolete]
			static IntPtr n_GetSupportedPreviewFrameRates(IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because native__this belongs to the Java caller; the managed
				// wrapper looked up here must not release that reference.
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the managed property rather than calling Java again, so a C# override is
				// what answers; the list is then turned into a new Java local reference that
				// becomes the return value seen by Java.
				return JavaList<global::Java.Lang.Integer>.ToLocalJniHandle(__this.SupportedPreviewFrameRates);
			}

			/// <summary>
			///   <para>Returns a list of supported preview frame rates.</para>
			/// </summary>
			/// <java-name>
			/// getSupportedPreviewFrameRates
			/// </java-name>
			[Obsolete("deprecated")]
			public virtual unsafe IList<global::Java.Lang.Integer> SupportedPreviewFrameRates
			{
				// The third string must be the exact name of the handler factory; the binding
				// runtime finds the factory by that name, so renaming
				// GetGetSupportedPreviewFrameRatesHandler alone would break the link.
				[Register("getSupportedPreviewFrameRates", "()Ljava/util/List;", "GetGetSupportedPreviewFrameRatesHandler")]
				get {
					// The lookup key is the Java method name, a dot, then its JNI descriptor; the
					// argument pointer is null because the Java method takes no parameters.
					// Virtual invocation means a Java-side override of the method is the one that
					// runs.
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedPreviewFrameRates.()Ljava/util/List;", this, null);
					// TransferLocalRef gives the returned local reference to the list conversion,
					// which then takes over releasing it; this method keeps no handle of its own.
					return JavaList<global::Java.Lang.Integer>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Builds the callback delegate on the first request and returns the cached one
			/// afterwards; holding it in a static field keeps the delegate reachable for as long as
			/// Java may call it.
			/// </summary>
			static Delegate GetGetSupportedPreviewSizesHandler()
			{
				// A plain null check with no lock: two threads asking at once could both build a
				// delegate, and whichever is stored last is the one kept, each wrapping the same
				// n_ method.
				if (cb_getSupportedPreviewSizes == null)
					cb_getSupportedPreviewSizes = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedPreviewSizes));
				return cb_getSupportedPreviewSizes;
			}

			/// <summary>
			/// The Func&lt;IntPtr, IntPtr, IntPtr&gt; built by the handler above (JNI environment,
			/// Java this, returned list handle) has to match this signature exactly.
			/// </summary>
			static IntPtr n_GetSupportedPreviewSizes(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Size element type tells the conversion what each item of the managed list is
				// when the Java list is built.
				return JavaList<BarCodeReader.Size>.ToLocalJniHandle(__this.SupportedPreviewSizes);
			}

			/// <summary>
			///   <para>Gets the supported preview sizes.</para>
			/// </summary>
			/// <java-name>
			/// getSupportedPreviewSizes
			/// </java-name>
			public virtual unsafe IList<BarCodeReader.Size> SupportedPreviewSizes
			{
				[Register("getSupportedPreviewSizes", "()Ljava/util/List;", "GetGetSupportedPreviewSizesHandler")]
				get {
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedPreviewSizes.()Ljava/util/List;", this, null);
					return JavaList<BarCodeReader.Size>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetSupportedSceneModesHandler()
			{
				if (cb_getSupportedSceneModes == null)
					cb_getSupportedSceneModes = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedSceneModes));
				return cb_getSupportedSceneModes;
			}

			static IntPtr n_GetSupportedSceneModes(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string items of the managed list are converted to Java strings in the list
				// handed back to Java.
				return JavaList<string>.ToLocalJniHandle(__this.SupportedSceneModes);
			}

			/// <summary>
			///   <para>Gets the supported scene modes.</para>
			/// </summary>
			/// <java-name>
			/// getSupportedSceneModes
			/// </java-name>
			public virtual unsafe IList<string> SupportedSceneModes
			{
				[Register("getSupportedSceneModes", "()Ljava/util/List;", "GetGetSupportedSceneModesHandler")]
				get {
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedSceneModes.()Ljava/util/List;", this, null);
					// The items read from the Java list come back as C# strings.
					return JavaList<string>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy create-then-cache pattern as the other handler factories; only the wrapped
			/// callback differs.
			/// </summary>
			static Delegate GetGetSupportedWhiteBalanceHandler()
			{
				if (cb_getSupportedWhiteBalance == null)
					cb_getSupportedWhiteBalance = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedWhiteBalance));
				return cb_getSupportedWhiteBalance;
			}

			static IntPtr n_GetSupportedWhiteBalance(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaList<string>.ToLocalJniHandle(__this.SupportedWhiteBalance);
			}

			/// <summary>
			///   <para>Gets the supported white balance.</para>
			/// </summary>
			/// <java-name>
			/// getSupportedWhiteBalance
			/// </java-name>
			public virtual unsafe IList<string> SupportedWhiteBalance
			{
				[Register("getSupportedWhiteBalance", "()Ljava/util/List;", "GetGetSupportedWhiteBalanceHandler")]
				get {
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedWhiteBalance.()Ljava/util/List;", this, null);
					return JavaList<string>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate GetGetVerticalViewAngleHandler()
			{
				if (cb_getVerticalViewAngle == null)
					cb_getVerticalViewAngle = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float>(n_GetVerticalViewAngle));
				return cb_getVerticalViewAngle;
			}

			/// <summary>
			/// A float result is returned to Java by value, so unlike the list callbacks there is
			/// no reference to create.
			/// </summary>
			static float n_GetVerticalViewAngle(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.VerticalViewAngle;
			}

			/// <summary>
			///   <para>Gets the vertical angle of view in degrees.</para>
			/// </summary>
			/// <java-name>
			/// getVerticalViewAngle
			/// </java-name>
			public virtual unsafe float VerticalViewAngle
			{
				[Register("getVerticalViewAngle", "()F", "GetGetVerticalViewAngleHandler")]
				get {
					// InvokeVirtualSingleMethod yields the Java float directly; there is no handle
					// to convert or release.
					return _members.InstanceMethods.InvokeVirtualSingleMethod("getVerticalViewAngle.()F", this, null);
				}
			}

			static Delegate GetGetWhiteBalanceHandler()
			{
				if (cb_getWhiteBalance == null)
					cb_getWhiteBalance = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetWhiteBalance));
				return cb_getWhiteBalance;
			}

			/// <summary>
			/// Java reaches this getter callback through the getWhiteBalance registration on the
			/// property below.
			/// </summary>
			static IntPtr n_GetWhiteBalance(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString makes a Java local reference from the managed result, and that
				// reference is what Java receives as the return value.
				return JNIEnv.NewString(__this.WhiteBalance);
			}

			static Delegate GetSetWhiteBalance_Ljava_lang_String_Handler()
			{
				if (cb_setWhiteBalance_Ljava_lang_String_ == null)
					cb_setWhiteBalance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetWhiteBalance_Ljava_lang_String_));
				return cb_setWhiteBalance_Ljava_lang_String_;
			}

			static void n_SetWhiteBalance_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Only the characters are copied into a C# string; the Java string stays owned by
				// its caller because of DoNotTransfer.
				var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
				__this.WhiteBalance = value;
			}

			/// <summary>
			///   <para>Gets or sets the current white balance setting.</para>
			/// </summary>
			/// <java-name>
			/// getWhiteBalance
			/// </java-name>
			public virtual unsafe string WhiteBalance
			{
				// The getter and setter each carry their own Register, so getWhiteBalance and
				// setWhiteBalance are bound separately, each with its own handler and callback.
				[Register("getWhiteBalance", "()Ljava/lang/String;", "GetGetWhiteBalanceHandler")]
				get {
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getWhiteBalance.()Ljava/lang/String;", this, null);
					// The Java string is copied into a C# string, and TransferLocalRef releases
					// its local reference once copied.
					return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register("setWhiteBalance", "(Ljava/lang/String;)V", "GetSetWhiteBalance_Ljava_lang_String_Handler")]
				set {
					// Created before the try block so that the finally only ever frees a reference
					// that really exists.
					IntPtr native_value = JNIEnv.NewString(value);
					try {
						// One JniArgumentValue slot per Java parameter; stackalloc places it on
						// the stack without a heap allocation, which is why the member is marked
						// unsafe.
						JniArgumentValue* __args = stackalloc JniArgumentValue[1];
						__args[0] = new JniArgumentValue(native_value);
						// Dispatched virtually on the Java side, so a Java subclass override of
						// setWhiteBalance runs here.
						_members.InstanceMethods.InvokeVirtualVoidMethod("setWhiteBalance.(Ljava/lang/String;)V", this, __args);
					} finally {
						// Freed even if the Java call throws; each call creates one local
						// reference, and JNI local reference tables have limited room, so leaving
						// these behind in a long native frame could fill them.
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}

			static Delegate GetGetZoomHandler()
			{
				if (cb_getZoom == null)
					cb_getZoom = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetZoom));
				return cb_getZoom;
			}

			static int n_GetZoom(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Zoom;
			}

			static Delegate GetSetZoom_IHandler()
			{
				if (cb_setZoom_I == null)
					cb_setZoom_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetZoom_I));
				return cb_setZoom_I;
			}

			/// <summary>
			/// Java passes the int by value, so unlike the string setter there is nothing to
			/// convert before assigning the property.
			/// </summary>
			static void n_SetZoom_I(IntPtr jnienv, IntPtr native__this, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Zoom = value;
			}

			/// <summary>
			///   <para>Gets or sets the current zoom value.</para>
			/// </summary>
			/// <java-name>
			/// getZoom
			/// </java-name>
			public virtual unsafe int Zoom
			{
				[Register("getZoom", "()I", "GetGetZoomHandler")]
				get {
					return _members.InstanceMethods.InvokeVirtualInt32Method("getZoom.()I", this, null);
				}
				[Register("setZoom", "(I)V", "GetSetZoom_IHandler")]
				set {
					// Example: Zoom = 3 fills the single slot with 3 and calls setZoom(3); no Java
					// object is created, so no finally block is needed.
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(value);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setZoom.(I)V", this, __args);
				}
			}

			static Delegate GetGetZoomRatiosHandler()
			{
				if (cb_getZoomRatios == null)
					cb_getZoomRatios = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetZoomRatios));
				return cb_getZoomRatios;
			}

			/// <summary>
			/// Called by Java when getZoomRatios runs on an instance whose managed type overrides
			/// ZoomRatios.
			/// </summary>
			static IntPtr n_GetZoomRatios(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Items stay Java Integer objects rather than C# ints because the property's list
				// type holds java.lang.Integer.
				return JavaList<global::Java.Lang.Integer>.ToLocalJniHandle(__this.ZoomRatios);
			}

			/// <summary>
			///   <para>Returns a list of supported zoom ratios.</para>
			/// </summary>
			/// <java-name>
			/// getZoomRatios
			/// </java-name>
			public virtual unsafe IList<global::Java.Lang.Integer> ZoomRatios
			{
				[Register("getZoomRatios", "()Ljava/util/List;", "GetGetZoomRatiosHandler")]
				get {
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getZoomRatios.()Ljava/util/List;", this, null);
					return JavaList<global::Java.Lang.Integer>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The handler and callback are marked Obsolete like Dump itself, so any reference to
			/// them raises the same compiler warning.
			/// </summary>
			[Obsolete]
			static Delegate GetDumpHandler()
			{
				if (cb_dump == null)
					cb_dump = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Dump));
				return cb_dump;
			}

			[Obsolete]
			static void n_Dump(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Dump();
			}

			/// <summary>
			///   <para>DEPRECATED. Prints all the keys and values in this parameter set to the log.</para>
			/// </summary>
			/// <java-name>
			/// dump
			/// </java-name>
			[Obsolete("deprecated")]
			[Register("dump", "()V", "GetDumpHandler")]
			public virtual unsafe void Dump()
			{
				// No arguments and no result; the call has only the Java method's side effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod("dump.()V", this, null);
			}

			static Delegate GetFlattenHandler()
			{
				if (cb_flatten == null)
					cb_flatten = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Flatten));
				return cb_flatten;
			}

			static IntPtr n_Flatten(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Whatever the managed Flatten returns is turned into a Java string local
				// reference for the Java caller.
				return JNIEnv.NewString(__this.Flatten());
			}

			/// <summary>
			///   <para>Returns a string that has all the key-value pairs in this parameter set.</para>
			/// </summary>
			/// <returns>
			///   <para>A String that represents this parameter set.</para>
			/// </returns>
			/// <java-name>
			/// flatten
			/// </java-name>
			[Register("flatten", "()Ljava/lang/String;", "GetFlattenHandler")]
			public virtual unsafe string Flatten()
			{
				// Same read pattern as the string getters: invoke by descriptor, copy the Java
				// string into C#, and let TransferLocalRef drop the local reference.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("flatten.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetGet_Ljava_lang_String_Handler()
			{
				if (cb_get_Ljava_lang_String_ == null)
					cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Get_Ljava_lang_String_));
				return cb_get_Ljava_lang_String_;
			}

			/// <summary>
			/// The Func here takes three handles (environment, this, key) and returns a fourth, the
			/// Java string result.
			/// </summary>
			static IntPtr n_Get_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
				// The lookup goes through managed Get so that a C# override answers, and its
				// result goes back to Java as a new Java string.
				return JNIEnv.NewString(__this.Get(key));
			}

			/// <summary>
			///   <para>Returns the value of a String parameter.</para>
			/// </summary>
			/// <java-name>
			/// get
			/// </java-name>
			[Register("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler")]
			public virtual unsafe string Get(string key)
			{
				// The key's Java string is made before the try, so the finally never frees a
				// reference that was not created.
				IntPtr native_key = JNIEnv.NewString(key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_key);
					// The result is read inside the try, so the key reference is still alive
					// during the Java call and is freed only after the value has been copied out.
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("get.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
					return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef(native_key);
				}
			}

			static Delegate GetGetFocusDistances_arrayFHandler()
			{
				if (cb_getFocusDistances_arrayF == null)
					cb_getFocusDistances_arrayF = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_GetFocusDistances_arrayF));
				return cb_getFocusDistances_arrayF;
			}

			/// <summary>
			/// The Java array is copied into a new managed array so that a managed override has a
			/// C# array to fill.
			/// </summary>
			static void n_GetFocusDistances_arrayF(IntPtr jnienv, IntPtr native__this, IntPtr native_output)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var output = (float[])JNIEnv.GetArray(native_output, JniHandleOwnership.DoNotTransfer, typeof(float));
				// The override writes into the managed copy, not into the Java array itself.
				__this.GetFocusDistances(output);
				// Copies the managed elements back so the Java caller sees what the override
				// wrote; skipped when Java passed null, since then there is no array to fill.
				if (output != null)
					JNIEnv.CopyArray(output, native_output);
			}

			/// <summary>
			///   <para>Gets the distances from the camera to where an object appears to be in focus.</para>
			/// </summary>
			/// <java-name>
			/// getFocusDistances
			/// </java-name>
			[Register("getFocusDistances", "([F)V", "GetGetFocusDistances_arrayFHandler")]
			public virtual unsafe void GetFocusDistances(float[] output)
			{
				// The caller's managed array is copied into a new Java array, and the Java method
				// writes its results into that copy.
				IntPtr native_output = JNIEnv.NewArray(output);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_output);
					_members.InstanceMethods.InvokeVirtualVoidMethod("getFocusDistances.([F)V", this, __args);
				} finally {
					// The copy-back is what makes output an out-parameter: without it the caller's
					// array would keep its old values. Example: new float[3] sends three zeros to
					// Java, and whatever Java stores in those three slots is copied back. It runs
					// even if the Java call throws.
					if (output != null) {
						JNIEnv.CopyArray(native_output, output);
						JNIEnv.DeleteLocalRef(native_output);
					}
				}
			}

			static Delegate GetGetInt_Ljava_lang_String_Handler()
			{
				if (cb_getInt_Ljava_lang_String_ == null)
					cb_getInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int>(n_GetInt_Ljava_lang_String_));
				return cb_getInt_Ljava_lang_String_;
			}

			/// <summary>
			/// The key is copied from its Java string and the lookup goes through managed GetInt,
			/// so a C# override answers; the int goes back to Java by value.
			/// </summary>
			static int n_GetInt_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
				return __this.GetInt(key);
			}

			/// <summary>
			///   <para>Returns the value of an integer parameter.</para>
			/// </summary>
			/// <java-name>
			/// getInt
			/// </java-name>
			[Register("getInt", "(Ljava/lang/String;)I", "GetGetInt_Ljava_lang_String_Handler")]
			public virtual unsafe int GetInt(string key)
			{
				IntPtr native_key = JNIEnv.NewString(key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_key);
					// Returning from inside the try still runs the finally, so the key reference
					// is freed after the int has been read.
					return _members.InstanceMethods.InvokeVirtualInt32Method("getInt.(Ljava/lang/String;)I", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef(native_key);
				}
			}

			static Delegate GetGetPreviewFpsRange_arrayIHandler()
			{
				if (cb_getPreviewFpsRange_arrayI == null)
					cb_getPreviewFpsRange_arrayI = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_GetPreviewFpsRange_arrayI));
				return cb_getPreviewFpsRange_arrayI;
			}

			/// <summary>
			/// Same copy-in and copy-back path as the focus distances callback, with an int array
			/// in place of a float array.
			/// </summary>
			static void n_GetPreviewFpsRange_arrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_range)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var range = (int[])JNIEnv.GetArray(native_range, JniHandleOwnership.DoNotTransfer, typeof(int));
				// The managed override fills the managed copy; the null check below then decides
				// whether there is a Java array to copy it into.
				__this.GetPreviewFpsRange(range);
				if (range != null)
					JNIEnv.CopyArray(range, native_range);
			}

			/// <summary>
			///   <para>Gets the range of preview fps.</para>
			/// </summary>
			/// <java-name>
			/// getPreviewFpsRange
			/// </java-name>
			[Register("getPreviewFpsRange", "([I)V", "GetGetPreviewFpsRange_arrayIHandler")]
			public virtual unsafe void GetPreviewFpsRange(int[] range)
			{
				// Example: passing new int[2] sends two zeros to Java; the two values Java writes
				// are copied back into range by the finally below.
				IntPtr native_range = JNIEnv.NewArray(range);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_range);
					_members.InstanceMethods.InvokeVirtualVoidMethod("getPreviewFpsRange.([I)V", this, __args);
				} finally {
					// Copy-back and release run only for a non-null array, and run even when the
					// Java call throws.
					if (range != null) {
						JNIEnv.CopyArray(native_range, range);
						JNIEnv.DeleteLocalRef(native_range);
					}
				}
			}

			static Delegate GetRemove_Ljava_lang_String_Handler()
			{
				if (cb_remove_Ljava_lang_String_ == null)
					cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Remove_Ljava_lang_String_));
				return cb_remove_Ljava_lang_String_;
			}

			/// <summary>
			/// Removal is forwarded to managed Remove so that an override sees the key as a C#
			/// string.
			/// </summary>
			static void n_Remove_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
				__this.Remove(key);
			}

			/// <summary>
			///   <para>Removes the value of a parameter.</para>
			/// </summary>
			/// <java-name>
			/// remove
			/// </java-name>
			[Register("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler")]
			public virtual unsafe void Remove(string key)
			{
				// The key's Java string lives only for the duration of the call and is freed in
				// the finally.
				IntPtr native_key = JNIEnv.NewString(key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(native_key);
					_members.InstanceMethods.InvokeVirtualVoidMethod("remove.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef(native_key);
				}
			}

			/// <summary>
			/// Factory for the argument-less removeGpsData callback; the Action takes only the
			/// environment and this.
			/// </summary>
			static Delegate GetRemoveGpsDataHandler()
			{
				if (cb_removeGpsData == null)
					cb_removeGpsData = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_RemoveGpsData));
				return cb_removeGpsData;
			}

			static void n_RemoveGpsData(IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RemoveGpsData();
			}

			/// <summary>
			///   <para>Removes GPS data</para>
			/// </summary>
			/// <java-name>
			/// removeGpsData
			/// </java-name>
			[Register("removeGpsData", "()V", "GetRemoveGpsDataHandler")]
			public virtual unsafe void RemoveGpsData()
			{
				// No arguments are passed, so no argument array and no cleanup are needed.
				_members.InstanceMethods.InvokeVirtualVoidMethod("removeGpsData.()V", this, null);
			}

			/// <summary>
			/// The Action's parameters are environment, this, the key handle and the int value,
			/// matching the (String, int) Java overload.
			/// </summary>
			static Delegate GetSet_Ljava_lang_String_IHandler()
			{
				if (cb_set_Ljava_lang_String_I == null)
					cb_set_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_Set_Ljava_lang_String_I));
				return cb_set_Ljava_lang_String_I;
			}

			/// <summary>
			/// C# overload resolution picks Set(string, int) because value is an int, matching the
			/// Java overload this callback serves.
			/// </summary>
			static void n_Set_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
				__this.Set(key, value);
			}

			/// <summary>
			///   <para>Sets an integer parameter.</para>
			/// </summary>
			/// <java-name>
			/// set
			/// </java-name>
			[Register("set", "(Ljava/lang/String;I)V", "GetSet_Ljava_lang_String_IHandler")]
			public virtual unsafe void Set(string key, int value)
			{
				IntPtr native_key = JNIEnv.NewString(key);
				try {
					// Two slots in Java parameter order: slot 0 holds the key's handle, slot 1 the
					// int itself.
					JniArgumentValue* __args = stackalloc JniArgumentValue[2];
					__args[0] = new JniArgumentValue(native_key);
					__args[1] = new JniArgumentValue(value);
					_members.InstanceMethods.InvokeVirtualVoidMethod("set.(Ljava/lang/String;I)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef(native_key);
				}
			}

			static Delegate GetSet_Ljava_lang_String_Ljava_lang_String_Handler()
			{
				if (cb_set_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_set_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_Set_Ljava_lang_String_Ljava_lang_String_));
				return cb_set_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Both Java string arguments are copied into C# strings before calling the managed
			/// overload.
			/// </summary>
			static void n_Set_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
				var value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
				// Both arguments are strings here, so Set(string, string) is chosen, matching the
				// registered (String, String) descriptor.
				__this.Set(key, value);
			}

			/// <summary>
			///   <para>Sets a String parameter.</para>
			/// </summary>
			/// <java-name>
			/// set
			/// </java-name>
			[Register("set", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSet_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe void Set(string key, string value)
			{
				// Both values become Java local references that are freed together in the finally
				// below.
				IntPtr native_key = JNIEnv.NewString(key);
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue[2];
					__args[0] = new JniArgumentValue(native_key);
					__args[1] = new JniArgumentValue(native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod("set.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// Each reference is freed separately so that neither outlives the call.
					JNIEnv.DeleteLocalRef(native_key);
					JNIEnv.DeleteLocalRef(native_value);
				}
			}

			static Delegate GetSetGpsAltitude_DHandler()
			{
				if (cb_setGpsAltitude_D == null)
					cb_setGpsAltitude_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetGpsAltitude_D));
				return cb_setGpsAltitude_D;
			}

			/// <summary>
			/// The double arrives from Java by value and is passed straight to the managed method.
			/// </summary>
			static void n_SetGpsAltitude_D(IntPtr jnienv, IntPtr native__this, double altitude)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetGpsAltitude(altitude);
			}

			/// <java-name>
			/// setGpsAltitude
			/// </java-name>
			[Register("setGpsAltitude", "(D)V", "GetSetGpsAltitude_DHandler")]
			public virtual unsafe void SetGpsAltitude(double altitude)
			{
				// The JniArgumentValue double constructor carries the full 64-bit value to Java,
				// matching the D in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(altitude);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setGpsAltitude.(D)V", this, __args);
			}

			static Delegate GetSetGpsLatitude_DHandler()
			{
				if (cb_setGpsLatitude_D == null)
					cb_setGpsLatitude_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetGpsLatitude_D));
				return cb_setGpsLatitude_D;
			}

			/// <summary>
			/// Same shape as the altitude callback: one double passed straight through.
			/// </summary>
			static void n_SetGpsLatitude_D(IntPtr jnienv, IntPtr native__this, double latitude)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetGpsLatitude(latitude);
			}

			/// <java-name>
			/// setGpsLatitude
			/// </java-name>
			[Register("setGpsLatitude", "(D)V", "GetSetGpsLatitude_DHandler")]
			public virtual unsafe void SetGpsLatitude(double latitude)
			{
				// One slot holding the latitude as a double; nothing to free afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(latitude);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setGpsLatitude.(D)V", this, __args);
			}

			static Delegate GetSetGpsLongitude_DHandler()
			{
				if (cb_setGpsLongitude_D == null)
					cb_setGpsLongitude_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetGpsLongitude_D));
				return cb_setGpsLongitude_D;
			}

			/// <summary>
			/// Same shape as the other GPS callbacks: one double passed straight through.
			/// </summary>
			static void n_SetGpsLongitude_D(IntPtr jnienv, IntPtr native__this, double longitude)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SetGpsLongitude(longitude);
			}

			/// <java-name>
			/// setGpsLongitude
			/// </java-name>
			[Register("setGpsLongitude", "(D)V", "GetSetGpsLongitude_DHandler")]
			public virtual unsafe void SetGpsLongitude(double longitude)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(longitude);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setGpsLongitude.(D)V", this, __args);
			}

			/// <summary>
			/// Factory for the callback that serves the Java setGpsProcessingMethod(String) method.
			/// </summary>
			static Delegate GetSetGpsProcessingMethod_Ljava_lang_String_Handler()
			{
				if (cb_setGpsProcessingMethod_Ljava_lang_String_ == null)
					cb_setGpsProcessingMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetGpsProcessingMethod_Ljava_lang_String_));
				return cb_setGpsProcessingMethod_Ljava_lang_String_;
			}

			static void n_SetGpsProcessingMethod_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_processing_method)
			{
				var __this = global::Java.Lang.Object.GetObject<BarCodeReader.Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string is copied into a C# string so that a managed override of
				// SetGpsProcessingMethod receives a C# string.
				var processingMethod = JNIEnv.GetString(native_processing_method, JniHandleOwnership.DoNotTransfer);
				__this.SetGpsProcessingMethod(processingMethod);
			}
		}
	}
}
