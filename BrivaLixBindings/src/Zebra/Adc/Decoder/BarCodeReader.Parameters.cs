/*
 * Wraps a Java parameters object of the barcode reader so .NET code can read and change its
 * settings as properties. Each accessor looks up a Java method by a name-plus-signature id through
 * _members and invokes it virtually on the wrapped object. String values are converted in both
 * directions, and any temporary references are freed. Java calls into managed subclasses take the
 * reverse path: the runtime asks a Get...Handler method for a delegate, cached in a static cb_
 * field shared by all instances, whose n_ target finds the managed peer and calls the same virtual
 * property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Adc.Decoder {
	public partial class BarCodeReader {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']"
		[global::Android.Runtime.Register ("com/zebra/adc/decoder/BarCodeReader$Parameters", DoNotGenerateAcw=true)]
		public partial class Parameters : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='ANTIBANDING_50HZ']"
			[Register ("ANTIBANDING_50HZ")]
			public const string Antibanding50hz = (string)"50hz";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='ANTIBANDING_60HZ']"
			[Register ("ANTIBANDING_60HZ")]
			public const string Antibanding60hz = (string)"60hz";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='ANTIBANDING_AUTO']"
			[Register ("ANTIBANDING_AUTO")]
			public const string AntibandingAuto = (string)"auto";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='ANTIBANDING_OFF']"
			[Register ("ANTIBANDING_OFF")]
			public const string AntibandingOff = (string)"off";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='EFFECT_AQUA']"
			[Register ("EFFECT_AQUA")]
			public const string EffectAqua = (string)"aqua";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='EFFECT_BLACKBOARD']"
			[Register ("EFFECT_BLACKBOARD")]
			public const string EffectBlackboard = (string)"blackboard";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='EFFECT_MONO']"
			[Register ("EFFECT_MONO")]
			public const string EffectMono = (string)"mono";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='EFFECT_NEGATIVE']"
			[Register ("EFFECT_NEGATIVE")]
			public const string EffectNegative = (string)"negative";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='EFFECT_NONE']"
			[Register ("EFFECT_NONE")]
			public const string EffectNone = (string)"none";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='EFFECT_POSTERIZE']"
			[Register ("EFFECT_POSTERIZE")]
			public const string EffectPosterize = (string)"posterize";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='EFFECT_SEPIA']"
			[Register ("EFFECT_SEPIA")]
			public const string EffectSepia = (string)"sepia";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='EFFECT_SOLARIZE']"
			[Register ("EFFECT_SOLARIZE")]
			public const string EffectSolarize = (string)"solarize";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='EFFECT_WHITEBOARD']"
			[Register ("EFFECT_WHITEBOARD")]
			public const string EffectWhiteboard = (string)"whiteboard";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FLASH_MODE_AUTO']"
			[Register ("FLASH_MODE_AUTO")]
			public const string FlashModeAuto = (string)"auto";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FLASH_MODE_OFF']"
			[Register ("FLASH_MODE_OFF")]
			public const string FlashModeOff = (string)"off";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FLASH_MODE_ON']"
			[Register ("FLASH_MODE_ON")]
			public const string FlashModeOn = (string)"on";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FLASH_MODE_RED_EYE']"
			[Register ("FLASH_MODE_RED_EYE")]
			public const string FlashModeRedEye = (string)"red-eye";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FLASH_MODE_TORCH']"
			[Register ("FLASH_MODE_TORCH")]
			public const string FlashModeTorch = (string)"torch";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FOCUS_DISTANCE_FAR_INDEX']"
			[Register ("FOCUS_DISTANCE_FAR_INDEX")]
			public const int FocusDistanceFarIndex = (int)2;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FOCUS_DISTANCE_NEAR_INDEX']"
			[Register ("FOCUS_DISTANCE_NEAR_INDEX")]
			public const int FocusDistanceNearIndex = (int)0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FOCUS_DISTANCE_OPTIMAL_INDEX']"
			[Register ("FOCUS_DISTANCE_OPTIMAL_INDEX")]
			public const int FocusDistanceOptimalIndex = (int)1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FOCUS_MODE_AUTO']"
			[Register ("FOCUS_MODE_AUTO")]
			public const string FocusModeAuto = (string)"auto";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FOCUS_MODE_CONTINUOUS_VIDEO']"
			[Register ("FOCUS_MODE_CONTINUOUS_VIDEO")]
			public const string FocusModeContinuousVideo = (string)"continuous-video";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FOCUS_MODE_EDOF']"
			[Register ("FOCUS_MODE_EDOF")]
			public const string FocusModeEdof = (string)"edof";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FOCUS_MODE_FIXED']"
			[Register ("FOCUS_MODE_FIXED")]
			public const string FocusModeFixed = (string)"fixed";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FOCUS_MODE_INFINITY']"
			[Register ("FOCUS_MODE_INFINITY")]
			public const string FocusModeInfinity = (string)"infinity";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='FOCUS_MODE_MACRO']"
			[Register ("FOCUS_MODE_MACRO")]
			public const string FocusModeMacro = (string)"macro";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='PREVIEW_FPS_MAX_INDEX']"
			[Register ("PREVIEW_FPS_MAX_INDEX")]
			public const int PreviewFpsMaxIndex = (int)1;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='PREVIEW_FPS_MIN_INDEX']"
			[Register ("PREVIEW_FPS_MIN_INDEX")]
			public const int PreviewFpsMinIndex = (int)0;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_ACTION']"
			[Register ("SCENE_MODE_ACTION")]
			public const string SceneModeAction = (string)"action";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_AUTO']"
			[Register ("SCENE_MODE_AUTO")]
			public const string SceneModeAuto = (string)"auto";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_BARCODE']"
			[Register ("SCENE_MODE_BARCODE")]
			public const string SceneModeBarcode = (string)"barcode";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_BEACH']"
			[Register ("SCENE_MODE_BEACH")]
			public const string SceneModeBeach = (string)"beach";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_CANDLELIGHT']"
			[Register ("SCENE_MODE_CANDLELIGHT")]
			public const string SceneModeCandlelight = (string)"candlelight";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_FIREWORKS']"
			[Register ("SCENE_MODE_FIREWORKS")]
			public const string SceneModeFireworks = (string)"fireworks";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_LANDSCAPE']"
			[Register ("SCENE_MODE_LANDSCAPE")]
			public const string SceneModeLandscape = (string)"landscape";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_NIGHT']"
			[Register ("SCENE_MODE_NIGHT")]
			public const string SceneModeNight = (string)"night";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_NIGHT_PORTRAIT']"
			[Register ("SCENE_MODE_NIGHT_PORTRAIT")]
			public const string SceneModeNightPortrait = (string)"night-portrait";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_PARTY']"
			[Register ("SCENE_MODE_PARTY")]
			public const string SceneModeParty = (string)"party";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_PORTRAIT']"
			[Register ("SCENE_MODE_PORTRAIT")]
			public const string SceneModePortrait = (string)"portrait";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_SNOW']"
			[Register ("SCENE_MODE_SNOW")]
			public const string SceneModeSnow = (string)"snow";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_SPORTS']"
			[Register ("SCENE_MODE_SPORTS")]
			public const string SceneModeSports = (string)"sports";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_STEADYPHOTO']"
			[Register ("SCENE_MODE_STEADYPHOTO")]
			public const string SceneModeSteadyphoto = (string)"steadyphoto";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_SUNSET']"
			[Register ("SCENE_MODE_SUNSET")]
			public const string SceneModeSunset = (string)"sunset";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='SCENE_MODE_THEATRE']"
			[Register ("SCENE_MODE_THEATRE")]
			public const string SceneModeTheatre = (string)"theatre";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='WHITE_BALANCE_AUTO']"
			[Register ("WHITE_BALANCE_AUTO")]
			public const string WhiteBalanceAuto = (string)"auto";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='WHITE_BALANCE_CLOUDY_DAYLIGHT']"
			[Register ("WHITE_BALANCE_CLOUDY_DAYLIGHT")]
			public const string WhiteBalanceCloudyDaylight = (string)"cloudy-daylight";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='WHITE_BALANCE_DAYLIGHT']"
			[Register ("WHITE_BALANCE_DAYLIGHT")]
			public const string WhiteBalanceDaylight = (string)"daylight";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='WHITE_BALANCE_FLUORESCENT']"
			[Register ("WHITE_BALANCE_FLUORESCENT")]
			public const string WhiteBalanceFluorescent = (string)"fluorescent";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='WHITE_BALANCE_INCANDESCENT']"
			[Register ("WHITE_BALANCE_INCANDESCENT")]
			public const string WhiteBalanceIncandescent = (string)"incandescent";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='WHITE_BALANCE_SHADE']"
			[Register ("WHITE_BALANCE_SHADE")]
			public const string WhiteBalanceShade = (string)"shade";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='WHITE_BALANCE_TWILIGHT']"
			[Register ("WHITE_BALANCE_TWILIGHT")]
			public const string WhiteBalanceTwilight = (string)"twilight";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/field[@name='WHITE_BALANCE_WARM_FLUORESCENT']"
			[Register ("WHITE_BALANCE_WARM_FLUORESCENT")]
			public const string WhiteBalanceWarmFluorescent = (string)"warm-fluorescent";

			/// <summary>
			/// Static slots for bridge delegates, one per Java method; the suffix records the JNI
			/// parameter types (_I int, _II two ints, _D double, _J long, _Ljava_lang_String_ a
			/// String, _arrayF and _arrayI float and int arrays). A handler method fills its slot
			/// on the first request and returns the stored delegate on every later one.
			/// </summary>
			static Delegate cb_getJpegThumbnailQuality;
			static Delegate cb_setJpegThumbnailQuality_I;
			static Delegate cb_getJpegThumbnailSize;
			static Delegate cb_getMaxExposureCompensation;
			static Delegate cb_getMaxZoom;
			static Delegate cb_getMinExposureCompensation;
			static Delegate cb_getPictureFormat;
			static Delegate cb_setPictureFormat_I;
			static Delegate cb_getPictureSize;
			static Delegate cb_getPreviewFormat;
			static Delegate cb_setPreviewFormat_I;
			static Delegate cb_getPreviewFrameRate;
			static Delegate cb_setPreviewFrameRate_I;
			static Delegate cb_getPreviewSize;
			static Delegate cb_getSceneMode;
			static Delegate cb_setSceneMode_Ljava_lang_String_;
			static Delegate cb_getSupportedAntibanding;
			static Delegate cb_getSupportedColorEffects;
			static Delegate cb_getSupportedFlashModes;
			static Delegate cb_getSupportedFocusModes;
			static Delegate cb_getSupportedJpegThumbnailSizes;
			static Delegate cb_getSupportedPictureFormats;
			static Delegate cb_getSupportedPictureSizes;
			static Delegate cb_getSupportedPreviewFormats;
			static Delegate cb_getSupportedPreviewFpsRange;
			static Delegate cb_getSupportedPreviewFrameRates;
			static Delegate cb_getSupportedPreviewSizes;
			static Delegate cb_getSupportedSceneModes;
			static Delegate cb_getSupportedWhiteBalance;
			static Delegate cb_getVerticalViewAngle;
			static Delegate cb_getWhiteBalance;
			static Delegate cb_setWhiteBalance_Ljava_lang_String_;
			static Delegate cb_getZoom;
			static Delegate cb_setZoom_I;
			static Delegate cb_getZoomRatios;
			static Delegate cb_dump;
			static Delegate cb_flatten;
			static Delegate cb_get_Ljava_lang_String_;
			static Delegate cb_getFocusDistances_arrayF;
			static Delegate cb_getInt_Ljava_lang_String_;
			static Delegate cb_getPreviewFpsRange_arrayI;
			static Delegate cb_remove_Ljava_lang_String_;
			static Delegate cb_removeGpsData;
			/// <summary>
			/// The two set overloads differ only by suffix: _Ljava_lang_String_I takes a String and
			/// an int, and _Ljava_lang_String_Ljava_lang_String_ takes two Strings. The JNI-style
			/// suffix keeps Java overloads with the same name in separate fields.
			/// </summary>
			static Delegate cb_set_Ljava_lang_String_I;
			static Delegate cb_set_Ljava_lang_String_Ljava_lang_String_;
			static Delegate cb_setGpsAltitude_D;
			static Delegate cb_setGpsLatitude_D;
			static Delegate cb_setGpsLongitude_D;
			static Delegate cb_setGpsProcessingMethod_Ljava_lang_String_;
			static Delegate cb_setGpsTimestamp_J;
			static Delegate cb_setJpegThumbnailSize_II;
			static Delegate cb_setPictureSize_II;
			static Delegate cb_setPreviewFpsRange_II;
			static Delegate cb_setPreviewSize_II;
			static Delegate cb_setRotation_I;
			static Delegate cb_unflatten_Ljava_lang_String_;

			/// <summary>
			/// Raw JNI handle of the Java class, read from the peer type that _members resolved. It
			/// is the same handle ThresholdClass returns, so code in the assembly can use the class
			/// without a second lookup.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object this class's member table, so the method ids used by
			/// the accessors below resolve against the registered Java class rather than a base
			/// class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this tells the interop runtime which Java class and
			/// managed type this wrapper binds. The runtime uses that pair when choosing how to
			/// dispatch calls for instances whose runtime type is a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object. With TransferLocalRef the wrapper takes over the
			/// local reference and the caller must not delete it; with DoNotTransfer the caller
			/// keeps it and the wrapper makes its own. The runtime calls this when a Java object of
			/// this class first reaches managed code.
			/// </summary>
			protected Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached bridge delegate for Java calls to getAntibanding; null until
			/// GetGetAntibandingHandler first runs.
			/// </summary>
			static Delegate cb_getAntibanding;
#pragma warning disable 0169
			/// <summary>
			/// Named by the third argument of the Register attribute on the Antibanding getter, so
			/// the runtime can find it by name when registering native methods for a managed
			/// subclass that overrides the property.
			/// </summary>
			static Delegate GetGetAntibandingHandler ()
			{
				// CreateDelegate wraps n_GetAntibanding so a managed exception thrown inside it is
				// handled at the JNI boundary instead of unwinding through Java frames. The Func
				// shape (env, this, returned handle) matches the signature ()Ljava/lang/String;.
				if (cb_getAntibanding == null)
					cb_getAntibanding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAntibanding);
				return cb_getAntibanding;
			}

			/// <summary>
			/// Entry point from Java: jnienv is the calling thread's JNI environment and
			/// native__this is the Java object the call was made on.
			/// </summary>
			static IntPtr n_GetAntibanding (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because native__this belongs to the JNI call frame.
				// GetObject finds or creates the managed peer without taking over that reference.
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string becomes a new Java string reference that Java receives as the
				// return value, so it is not deleted here.
				return JNIEnv.NewString (__this.Antibanding);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for Java calls to setAntibanding(String); the suffix marks its single
			/// String parameter.
			/// </summary>
			static Delegate cb_setAntibanding_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAntibanding_Ljava_lang_String_Handler ()
			{
				if (cb_setAntibanding_Ljava_lang_String_ == null)
					cb_setAntibanding_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAntibanding_Ljava_lang_String_);
				return cb_setAntibanding_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for setAntibanding. native_antibanding is a borrowed reference,
			/// so GetString copies its characters without deleting it.
			/// </summary>
			static void n_SetAntibanding_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_antibanding)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string value = JNIEnv.GetString (native_antibanding, JniHandleOwnership.DoNotTransfer);
				// Assigning through the virtual property lets an override in a managed subclass
				// see the value Java passed in.
				__this.Antibanding = value;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='getAntibanding' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setAntibanding' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			public virtual unsafe string Antibanding {
				// Binds this getter to the Java method getAntibanding with JNI signature
				// ()Ljava/lang/String;, and names the handler method the runtime uses for
				// overrides.
				[Register ("getAntibanding", "()Ljava/lang/String;", "GetGetAntibandingHandler")]
				get {
					// Lookup key in the form name.signature that _members turns into a Java method
					// id. It must match the Java declaration exactly, or the lookup finds no such
					// method.
					const string __id = "getAntibanding.()Ljava/lang/String;";
					
					// null is passed because there are no arguments. Because the invocation is
					// virtual, a Java subclass's override runs if the wrapped object is one.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString delete the returned local reference after
					// copying the text, so repeated reads do not pile up local references on the
					// calling thread.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// (Ljava/lang/String;)V reads as one String argument and a void result.
				[Register ("setAntibanding", "(Ljava/lang/String;)V", "GetSetAntibanding_Ljava_lang_String_Handler")]
				set {
					const string __id = "setAntibanding.(Ljava/lang/String;)V";
					// Creates a Java string from value as a local reference; nothing else owns it,
					// so it has to be freed in this block.
					IntPtr native_antibanding = JNIEnv.NewString (value);
					// The try/finally frees that reference even when the Java method throws and
					// the exception surfaces in managed code.
					try {
						// A single argument slot on the stack, which is why the property is
						// unsafe. The slot holds the string handle, not a copy of the text.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_antibanding);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_antibanding);
					}
				}
			}

			/// <summary>
			/// Same bridge pattern as Antibanding, applied to getColorEffect. The Effect* constants
			/// are plain strings that can be passed to its setter.
			/// </summary>
			static Delegate cb_getColorEffect;
#pragma warning disable 0169
			static Delegate GetGetColorEffectHandler ()
			{
				if (cb_getColorEffect == null)
					cb_getColorEffect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColorEffect);
				return cb_getColorEffect;
			}

			/// <summary>
			/// Reads the property through the managed peer, so a subclass override decides what
			/// Java receives.
			/// </summary>
			static IntPtr n_GetColorEffect (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ColorEffect);
			}
#pragma warning restore 0169

			static Delegate cb_setColorEffect_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetColorEffect_Ljava_lang_String_Handler ()
			{
				if (cb_setColorEffect_Ljava_lang_String_ == null)
					cb_setColorEffect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColorEffect_Ljava_lang_String_);
				return cb_setColorEffect_Ljava_lang_String_;
			}

			/// <summary>
			/// The Java parameter is named native_value here rather than after the property; the
			/// conversion and ownership rules are the same as in
			/// n_SetAntibanding_Ljava_lang_String_.
			/// </summary>
			static void n_SetColorEffect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				__this.ColorEffect = value;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='getColorEffect' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setColorEffect' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			public virtual unsafe string ColorEffect {
				[Register ("getColorEffect", "()Ljava/lang/String;", "GetGetColorEffectHandler")]
				get {
					const string __id = "getColorEffect.()Ljava/lang/String;";
					
					// Returns a JniObjectReference wrapping a local reference; its Handle is what
					// GetString consumes on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setColorEffect", "(Ljava/lang/String;)V", "GetSetColorEffect_Ljava_lang_String_Handler")]
				set {
					const string __id = "setColorEffect.(Ljava/lang/String;)V";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						// Keeping NewString and DeleteLocalRef in one try/finally means each
						// created reference is deleted exactly once, whether the call succeeds or
						// throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Integer property: its handlers and accessors pass the int straight through JNI, with
			/// no reference to create or free.
			/// </summary>
			static Delegate cb_getExposureCompensation;
#pragma warning disable 0169
			static Delegate GetGetExposureCompensationHandler ()
			{
				if (cb_getExposureCompensation == null)
					cb_getExposureCompensation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExposureCompensation);
				return cb_getExposureCompensation;
			}

			static int n_GetExposureCompensation (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ExposureCompensation;
			}
#pragma warning restore 0169

			static Delegate cb_setExposureCompensation_I;
#pragma warning disable 0169
			static Delegate GetSetExposureCompensation_IHandler ()
			{
				if (cb_setExposureCompensation_I == null)
					cb_setExposureCompensation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExposureCompensation_I);
				return cb_setExposureCompensation_I;
			}

			/// <summary>
			/// value arrives as a plain jint, so no conversion or cleanup is needed before it
			/// reaches the setter.
			/// </summary>
			static void n_SetExposureCompensation_I (IntPtr jnienv, IntPtr native__this, int value)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.ExposureCompensation = value;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='getExposureCompensation' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setExposureCompensation' and count(parameter)=1 and parameter[1][@type='int']]"
			public virtual unsafe int ExposureCompensation {
				// ()I: no parameters, int result.
				[Register ("getExposureCompensation", "()I", "GetGetExposureCompensationHandler")]
				get {
					const string __id = "getExposureCompensation.()I";
					
					// InvokeVirtualInt32Method returns the jint directly, so unlike the string
					// getters there is no handle to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
				// (I)V: one int parameter, void result.
				[Register ("setExposureCompensation", "(I)V", "GetSetExposureCompensation_IHandler")]
				set {
					const string __id = "setExposureCompensation.(I)V";
					
					// Example: setting ExposureCompensation to -2 stores -2 in the single argument
					// slot and calls setExposureCompensation(-2) on the Java object. No
					// try/finally is needed because nothing is allocated.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// Read-only float property; there is only a getter handler, matching the single Java
			/// method.
			/// </summary>
			static Delegate cb_getExposureCompensationStep;
#pragma warning disable 0169
			static Delegate GetGetExposureCompensationStepHandler ()
			{
				if (cb_getExposureCompensationStep == null)
					cb_getExposureCompensationStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetExposureCompensationStep);
				return cb_getExposureCompensationStep;
			}

			/// <summary>
			/// Returns the float from the managed peer; Java receives it as a jfloat.
			/// </summary>
			static float n_GetExposureCompensationStep (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ExposureCompensationStep;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='getExposureCompensationStep' and count(parameter)=0]"
			public virtual unsafe float ExposureCompensationStep {
				// ()F: no parameters, float result.
				[Register ("getExposureCompensationStep", "()F", "GetGetExposureCompensationStepHandler")]
				get {
					const string __id = "getExposureCompensationStep.()F";
					
					// InvokeVirtualSingleMethod maps the Java float to System.Single.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Flash mode bridge, the same shape as Antibanding: a String getter and setter plus
			/// two cached handler delegates.
			/// </summary>
			static Delegate cb_getFlashMode;
#pragma warning disable 0169
			static Delegate GetGetFlashModeHandler ()
			{
				if (cb_getFlashMode == null)
					cb_getFlashMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlashMode);
				return cb_getFlashMode;
			}

			static IntPtr n_GetFlashMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.FlashMode);
			}
#pragma warning restore 0169

			static Delegate cb_setFlashMode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetFlashMode_Ljava_lang_String_Handler ()
			{
				if (cb_setFlashMode_Ljava_lang_String_ == null)
					cb_setFlashMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFlashMode_Ljava_lang_String_);
				return cb_setFlashMode_Ljava_lang_String_;
			}

			static void n_SetFlashMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string without deleting it; the JNI frame frees that local
				// reference when the native call returns.
				string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				__this.FlashMode = value;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='getFlashMode' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setFlashMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			public virtual unsafe string FlashMode {
				[Register ("getFlashMode", "()Ljava/lang/String;", "GetGetFlashModeHandler")]
				get {
					const string __id = "getFlashMode.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setFlashMode", "(Ljava/lang/String;)V", "GetSetFlashMode_Ljava_lang_String_Handler")]
				set {
					const string __id = "setFlashMode.(Ljava/lang/String;)V";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Read-only float bridged the same way as ExposureCompensationStep.
			/// </summary>
			static Delegate cb_getFocalLength;
#pragma warning disable 0169
			static Delegate GetGetFocalLengthHandler ()
			{
				if (cb_getFocalLength == null)
					cb_getFocalLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetFocalLength);
				return cb_getFocalLength;
			}

			static float n_GetFocalLength (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.FocalLength;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='getFocalLength' and count(parameter)=0]"
			public virtual unsafe float FocalLength {
				[Register ("getFocalLength", "()F", "GetGetFocalLengthHandler")]
				get {
					const string __id = "getFocalLength.()F";
					
					// Each read makes a fresh JNI call and nothing is cached on the managed side,
					// so a change on the Java object shows up on the next read.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Focus mode bridge, using the same String getter and setter scheme as Antibanding and
			/// FlashMode.
			/// </summary>
			static Delegate cb_getFocusMode;
#pragma warning disable 0169
			static Delegate GetGetFocusModeHandler ()
			{
				if (cb_getFocusMode == null)
					cb_getFocusMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFocusMode);
				return cb_getFocusMode;
			}

			static IntPtr n_GetFocusMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.FocusMode);
			}
#pragma warning restore 0169

			static Delegate cb_setFocusMode_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetFocusMode_Ljava_lang_String_Handler ()
			{
				if (cb_setFocusMode_Ljava_lang_String_ == null)
					cb_setFocusMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFocusMode_Ljava_lang_String_);
				return cb_setFocusMode_Ljava_lang_String_;
			}

			static void n_SetFocusMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
				// A managed override of the FocusMode setter receives the converted string here.
				__this.FocusMode = value;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='getFocusMode' and count(parameter)=0]"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='setFocusMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			public virtual unsafe string FocusMode {
				[Register ("getFocusMode", "()Ljava/lang/String;", "GetGetFocusModeHandler")]
				get {
					const string __id = "getFocusMode.()Ljava/lang/String;";
					
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register ("setFocusMode", "(Ljava/lang/String;)V", "GetSetFocusMode_Ljava_lang_String_Handler")]
				set {
					const string __id = "setFocusMode.(Ljava/lang/String;)V";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Read-only float reached through getHorizontalViewAngle; there is no setter and no
			/// set handler.
			/// </summary>
			static Delegate cb_getHorizontalViewAngle;
#pragma warning disable 0169
			static Delegate GetGetHorizontalViewAngleHandler ()
			{
				if (cb_getHorizontalViewAngle == null)
					cb_getHorizontalViewAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHorizontalViewAngle);
				return cb_getHorizontalViewAngle;
			}

			static float n_GetHorizontalViewAngle (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HorizontalViewAngle;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='getHorizontalViewAngle' and count(parameter)=0]"
			public virtual unsafe float HorizontalViewAngle {
				[Register ("getHorizontalViewAngle", "()F", "GetGetHorizontalViewAngleHandler")]
				get {
					const string __id = "getHorizontalViewAngle.()F";
					
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Boolean query bridged both ways; the JNI boolean (Z) maps to System.Boolean in the
			/// handler's delegate type.
			/// </summary>
			static Delegate cb_isSmoothZoomSupported;
#pragma warning disable 0169
			static Delegate GetIsSmoothZoomSupportedHandler ()
			{
				if (cb_isSmoothZoomSupported == null)
					cb_isSmoothZoomSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSmoothZoomSupported);
				return cb_isSmoothZoomSupported;
			}

			static bool n_IsSmoothZoomSupported (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsSmoothZoomSupported;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='isSmoothZoomSupported' and count(parameter)=0]"
			public virtual unsafe bool IsSmoothZoomSupported {
				// ()Z: no parameters, boolean result.
				[Register ("isSmoothZoomSupported", "()Z", "GetIsSmoothZoomSupportedHandler")]
				get {
					const string __id = "isSmoothZoomSupported.()Z";
					
					// InvokeVirtualBooleanMethod converts the jboolean result to bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Same boolean bridge as IsSmoothZoomSupported, applied to isZoomSupported.
			/// </summary>
			static Delegate cb_isZoomSupported;
#pragma warning disable 0169
			static Delegate GetIsZoomSupportedHandler ()
			{
				if (cb_isZoomSupported == null)
					cb_isZoomSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsZoomSupported);
				return cb_isZoomSupported;
			}

			static bool n_IsZoomSupported (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsZoomSupported;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.adc.decoder']/class[@name='BarCodeReader.Parameters']/method[@name='isZoomSupported' and count(parameter)=0]"
			public virtual unsafe bool IsZoomSupported {
				[Register ("isZoomSupported", "()Z", "GetIsZoomSupportedHandler")]
				get {
					const string __id = "isZoomSupported.()Z";
					
					// Queried from Java on every read, not cached.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Int bridge for Java calls to getJpegQuality on a managed subclass; the handler shape
			/// Func&lt;IntPtr, IntPtr, int&gt; matches ()I.
			/// </summary>
			static Delegate cb_getJpegQuality;
#pragma warning disable 0169
			static Delegate GetGetJpegQualityHandler ()
			{
				if (cb_getJpegQuality == null)
					cb_getJpegQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetJpegQuality);
				return cb_getJpegQuality;
			}

			/// <summary>
			/// Reads JpegQuality from the managed peer found from native__this.
			/// </summary>
			static int n_GetJpegQuality (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.JpegQuality;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the setJpegQuality(int) bridge delegate; _I marks its single int
			/// parameter.
			/// </summary>
			static Delegate cb_setJpegQuality_I;
#pragma warning disable 0169
			static Delegate GetSetJpegQuality_IHandler ()
			{
				if (cb_setJpegQuality_I == null)
					cb_setJpegQuality_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetJpegQuality_I);
				return cb_setJpegQuality_I;
			}

			/// <summary>
			/// The int is named quality here and is passed on unchanged, with no range check in
			/// this method.
			/// </summary>
			static void n_SetJpegQuality_I (IntPtr jnienv, IntPtr native__this, int quality)
			{
				global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Adc.Decoder.BarCodeReader.Parameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.JpegQuality = quality;
			}
#pragma warning restore 0169
		}
	}
}
