/*
 * Exposes the decoder camera's Java parameters object to C# as properties, and lets Java calls on
 * that object reach managed overrides. In the managed-to-Java direction, each property accessor
 * calls a Java method through _members, naming it by method name plus JNI descriptor. Ints pass as
 * plain values, strings and Size objects as JNI references, and lists through JavaList wrappers.
 * In the Java-to-managed direction, each Register attribute names a static handler getter. That
 * getter builds a delegate for a static n_ method once, caches it in a cb_ field, and returns it.
 * The n_ method finds the managed Parameters peer for the incoming Java reference and reads or
 * writes the same virtual property, so an override in a managed subclass answers the Java call.
 * Every read makes a fresh JNI call, and the cb_ fields are the only state shared across
 * instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Zebra.Adc.Decoder;
using Java.Lang;

namespace Com.Zebra.Adc.Decoder
{
    public partial class BarCodeReader
    {
        public partial class Parameters
        {
            #region JpegQuality
            /// <summary>
            /// A read-write int that keeps no managed copy. Each get and each set crosses JNI, so a
            /// read always reflects what the Java object holds at that moment.
            /// </summary>
            public virtual unsafe int JpegQuality
            {
                // Binds this getter to Java getJpegQuality with descriptor ()I, meaning no
                // arguments and an int result. The third string names the static method that
                // supplies the callback delegate when Java invokes the method on a managed
                // subclass.
                [Register("getJpegQuality", "()I", "GetGetJpegQualityHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getJpegQuality.()I", this, null);
                }
                // The descriptor (I)V means one int argument and a void result, which matches the
                // single argument slot filled below.
                [Register("setJpegQuality", "(I)V", "GetSetJpegQuality_IHandler")]
                set
                {
                    // stackalloc provides a one-slot argument buffer on the stack, so a set
                    // allocates nothing on the managed heap. The pointer is valid only until the
                    // setter returns, so it is filled just before the call and never stored.
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                    // Wraps the int as a JNI jint. Setting JpegQuality to 85 sends 85 unchanged;
                    // this side does no range check, so handling of out-of-range values is left to
                    // the Java setter.
                    args[0] = new Java.Interop.JniArgumentValue(value);
                    // The setter's key is resolved separately from the getter's, so an error in
                    // one descriptor string breaks only that accessor.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setJpegQuality.(I)V", this, args);
                }
            }
            #endregion

            #region JpegThumbnailQuality
            /// <summary>
            /// This is the connector named in the getter's Register attribute. When the runtime
            /// registers native methods for a Java peer type, it calls this method, and the
            /// returned delegate becomes the native implementation of getJpegThumbnailQuality.
            /// </summary>
            private static Delegate GetGetJpegThumbnailQualityHandler()
            {
                // The delegate is built on the first request and cached in
                // cb_getJpegThumbnailQuality, and every later registration reuses it. The static
                // field also keeps the delegate reachable, so native code never calls into a
                // collected delegate. JNINativeWrapper.CreateDelegate wraps
                // n_GetJpegThumbnailQuality so that a managed exception is reported back to Java
                // instead of crossing the native boundary unhandled.
                if (cb_getJpegThumbnailQuality == null)
                    cb_getJpegThumbnailQuality = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetJpegThumbnailQuality));
                return cb_getJpegThumbnailQuality;
            }

            /// <summary>
            /// Java calls this entry point with its JNIEnv pointer and the object reference. The
            /// Func&lt;IntPtr, IntPtr, int&gt; shape used above must match these parameters and the
            /// int return.
            /// </summary>
            private static int n_GetJpegThumbnailQuality(IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer is used because the incoming reference belongs to the JNI call
                // frame. The lookup returns the managed peer without taking ownership, so the
                // caller's reference is not deleted here.
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Reads through the virtual property, so a managed override of
                // JpegThumbnailQuality answers the Java call. An accessor that is not overridden
                // calls straight back into Java.
                return __this.JpegThumbnailQuality;
            }

            /// <summary>
            /// The setter connector uses the same cache pattern but an Action shape, because the
            /// Java method returns nothing.
            /// </summary>
            private static Delegate GetSetJpegThumbnailQuality_IHandler()
            {
                if (cb_setJpegThumbnailQuality_I == null)
                    cb_setJpegThumbnailQuality_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetJpegThumbnailQuality_I));
                return cb_setJpegThumbnailQuality_I;
            }

            /// <summary>
            /// quality arrives as a plain jint, so it needs no reference conversion before it is
            /// assigned.
            /// </summary>
            private static void n_SetJpegThumbnailQuality_I(IntPtr jnienv, IntPtr native__this, int quality)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Routes the value through the property setter. If the setter is not overridden,
                // it forwards the same number to Java setJpegThumbnailQuality.
                __this.JpegThumbnailQuality = quality;
            }

            /// <summary>
            /// Uses the same pair of JNI calls as JpegQuality, against the thumbnail getter and
            /// setter. The handlers above are what let Java reach a managed override of either
            /// accessor.
            /// </summary>
            public virtual unsafe int JpegThumbnailQuality
            {
                [Register("getJpegThumbnailQuality", "()I", "GetGetJpegThumbnailQualityHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getJpegThumbnailQuality.()I", this, null);
                }
                [Register("setJpegThumbnailQuality", "(I)V", "GetSetJpegThumbnailQuality_IHandler")]
                set
                {
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                    args[0] = new Java.Interop.JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setJpegThumbnailQuality.(I)V", this, args);
                }
            }
            #endregion

            #region JpegThumbnailSize
            /// <summary>
            /// The getter connector for the thumbnail size. Its delegate returns IntPtr because the
            /// Java method returns an object reference, not a primitive.
            /// </summary>
            private static Delegate GetGetJpegThumbnailSizeHandler()
            {
                if (cb_getJpegThumbnailSize == null)
                    cb_getJpegThumbnailSize = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetJpegThumbnailSize));
                return cb_getJpegThumbnailSize;
            }

            /// <summary>
            /// The result is an object, so the managed Size has to be turned back into a JNI handle
            /// that Java can receive.
            /// </summary>
            private static IntPtr n_GetJpegThumbnailSize(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle gives Java a new local reference to the Size's Java peer, and a
                // null Size goes back as a null reference. The cast selects the IJavaObject
                // overload.
                return JNIEnv.ToLocalJniHandle((IJavaObject)__this.JpegThumbnailSize);
            }

            /// <summary>
            /// Read-only: only a getter is registered, so the thumbnail size can be read through
            /// this property but not assigned.
            /// </summary>
            public virtual unsafe Size JpegThumbnailSize
            {
                [Register("getJpegThumbnailSize", "()Lcom/zebra/adc/decoder/BarCodeReader$Size;", "GetGetJpegThumbnailSizeHandler")]
                get
                {
                    // The object call yields a local reference, and its raw Handle is taken here.
                    // Ownership of that local reference passes to the next line.
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getJpegThumbnailSize.()Lcom/zebra/adc/decoder/BarCodeReader$Size;", this, null).Handle;
                    // With TransferLocalRef, the wrapper takes over the local reference and
                    // releases it, so repeated reads do not build up references in the thread's
                    // local reference table. A null Java result comes back as null.
                    return Java.Lang.Object.GetObject<Size>(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion

            #region MaxExposureCompensation
            /// <summary>
            /// The connector for the read-only exposure maximum. It has no setter partner because
            /// no setter is registered for this property.
            /// </summary>
            private static Delegate GetGetMaxExposureCompensationHandler()
            {
                if (cb_getMaxExposureCompensation == null)
                    cb_getMaxExposureCompensation = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetMaxExposureCompensation));
                return cb_getMaxExposureCompensation;
            }

            /// <summary>
            /// Lets a managed override of MaxExposureCompensation supply the value when Java asks
            /// for it.
            /// </summary>
            private static int n_GetMaxExposureCompensation(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.MaxExposureCompensation;
            }

            /// <summary>
            /// A read-only int with no setter registered, so the value can only come from the Java
            /// object or from a managed override.
            /// </summary>
            public virtual unsafe int MaxExposureCompensation
            {
                [Register("getMaxExposureCompensation", "()I", "GetGetMaxExposureCompensationHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getMaxExposureCompensation.()I", this, null);
                }
            }
            #endregion

            #region MaxZoom
            /// <summary>
            /// Same lazy cache pattern as the other getter connectors, keyed on cb_getMaxZoom.
            /// </summary>
            private static Delegate GetGetMaxZoomHandler()
            {
                if (cb_getMaxZoom == null)
                    cb_getMaxZoom = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetMaxZoom));
                return cb_getMaxZoom;
            }

            private static int n_GetMaxZoom(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.MaxZoom;
            }

            /// <summary>
            /// A read-only int fetched with a JNI call on every access. Code that reads it
            /// repeatedly, for example in a loop, can hold it in a local to avoid repeated
            /// crossings.
            /// </summary>
            public virtual unsafe int MaxZoom
            {
                [Register("getMaxZoom", "()I", "GetGetMaxZoomHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getMaxZoom.()I", this, null);
                }
            }
            #endregion

            #region MinExposureCompensation
            /// <summary>
            /// The connector for the lower exposure limit. Its delegate shape, two IntPtr arguments
            /// and an int result, matches n_GetMinExposureCompensation.
            /// </summary>
            private static Delegate GetGetMinExposureCompensationHandler()
            {
                if (cb_getMinExposureCompensation == null)
                    cb_getMinExposureCompensation = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetMinExposureCompensation));
                return cb_getMinExposureCompensation;
            }

            private static int n_GetMinExposureCompensation(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.MinExposureCompensation;
            }

            /// <summary>
            /// The read-only counterpart of MaxExposureCompensation, fetched the same way with
            /// descriptor ()I. Nothing here checks it against the maximum; the value is whatever
            /// Java returns.
            /// </summary>
            public virtual unsafe int MinExposureCompensation
            {
                [Register("getMinExposureCompensation", "()I", "GetGetMinExposureCompensationHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getMinExposureCompensation.()I", this, null);
                }
            }
            #endregion

            #region PictureFormat
            /// <summary>
            /// The getter connector for the picture format. The setter has its own connector and
            /// cached delegate below, so each direction is registered independently.
            /// </summary>
            private static Delegate GetGetPictureFormatHandler()
            {
                if (cb_getPictureFormat == null)
                    cb_getPictureFormat = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPictureFormat));
                return cb_getPictureFormat;
            }

            private static int n_GetPictureFormat(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.PictureFormat;
            }

            private static Delegate GetSetPictureFormat_IHandler()
            {
                if (cb_setPictureFormat_I == null)
                    cb_setPictureFormat_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetPictureFormat_I));
                return cb_setPictureFormat_I;
            }

            /// <summary>
            /// pixel_format is an int code that passes through untranslated in both directions.
            /// </summary>
            private static void n_SetPictureFormat_I(IntPtr jnienv, IntPtr native__this, int pixel_format)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.PictureFormat = pixel_format;
            }

            /// <summary>
            /// An int-valued format with no managed enum mapping. Callers compare it with entries
            /// from SupportedPictureFormats by int value, for example by checking whether an
            /// entry's IntValue() equals PictureFormat.
            /// </summary>
            public virtual unsafe int PictureFormat
            {
                [Register("getPictureFormat", "()I", "GetGetPictureFormatHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getPictureFormat.()I", this, null);
                }
                [Register("setPictureFormat", "(I)V", "GetSetPictureFormat_IHandler")]
                set
                {
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                    args[0] = new Java.Interop.JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPictureFormat.(I)V", this, args);
                }
            }
            #endregion

            #region PictureSize
            /// <summary>
            /// The picture size getter connector. It has no setter counterpart because no setter is
            /// registered for PictureSize.
            /// </summary>
            private static Delegate GetGetPictureSizeHandler()
            {
                if (cb_getPictureSize == null)
                    cb_getPictureSize = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPictureSize));
                return cb_getPictureSize;
            }

            private static IntPtr n_GetPictureSize(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the managed Size, which may come from an override, into a local
                // reference for the Java caller. Null maps to a null reference.
                return JNIEnv.ToLocalJniHandle((IJavaObject)__this.PictureSize);
            }

            /// <summary>
            /// Read-only here, with the same Size conversion and reference handling as
            /// JpegThumbnailSize.
            /// </summary>
            public virtual unsafe Size PictureSize
            {
                [Register("getPictureSize", "()Lcom/zebra/adc/decoder/BarCodeReader$Size;", "GetGetPictureSizeHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getPictureSize.()Lcom/zebra/adc/decoder/BarCodeReader$Size;", this, null).Handle;
                    return Java.Lang.Object.GetObject<Size>(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion

            #region PreviewFormat
            /// <summary>
            /// The preview format getter connector, cached in cb_getPreviewFormat.
            /// </summary>
            private static Delegate GetGetPreviewFormatHandler()
            {
                if (cb_getPreviewFormat == null)
                    cb_getPreviewFormat = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPreviewFormat));
                return cb_getPreviewFormat;
            }

            private static int n_GetPreviewFormat(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.PreviewFormat;
            }

            private static Delegate GetSetPreviewFormat_IHandler()
            {
                if (cb_setPreviewFormat_I == null)
                    cb_setPreviewFormat_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetPreviewFormat_I));
                return cb_setPreviewFormat_I;
            }

            /// <summary>
            /// pixel_format is passed through as a raw int, exactly as for PictureFormat.
            /// </summary>
            private static void n_SetPreviewFormat_I(IntPtr jnienv, IntPtr native__this, int pixel_format)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.PreviewFormat = pixel_format;
            }

            /// <summary>
            /// Another int code with no mapping. The values Java lists as valid come from
            /// SupportedPreviewFormats as Integer objects, so compare with IntValue().
            /// </summary>
            public virtual unsafe int PreviewFormat
            {
                [Register("getPreviewFormat", "()I", "GetGetPreviewFormatHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getPreviewFormat.()I", this, null);
                }
                [Register("setPreviewFormat", "(I)V", "GetSetPreviewFormat_IHandler")]
                set
                {
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                    args[0] = new Java.Interop.JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPreviewFormat.(I)V", this, args);
                }
            }
            #endregion

            #region PreviewFrameRate
            /// <summary>
            /// Marked Obsolete like the property it serves. C# gives no obsolete-usage warning for
            /// references made from inside an obsolete member, so these handlers compile without
            /// warnings.
            /// </summary>
            [System.Obsolete]
            private static Delegate GetGetPreviewFrameRateHandler()
            {
                if (cb_getPreviewFrameRate == null)
                    cb_getPreviewFrameRate = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPreviewFrameRate));
                return cb_getPreviewFrameRate;
            }

            /// <summary>
            /// Reads the obsolete property from within an obsolete member, which is why this method
            /// carries the attribute as well.
            /// </summary>
            [System.Obsolete]
            private static int n_GetPreviewFrameRate(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.PreviewFrameRate;
            }

            [System.Obsolete]
            private static Delegate GetSetPreviewFrameRate_IHandler()
            {
                if (cb_setPreviewFrameRate_I == null)
                    cb_setPreviewFrameRate_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetPreviewFrameRate_I));
                return cb_setPreviewFrameRate_I;
            }

            /// <summary>
            /// fps arrives as a plain int and is assigned unchanged; setting 30 from Java stores 30
            /// through the property.
            /// </summary>
            [System.Obsolete]
            private static void n_SetPreviewFrameRate_I(IntPtr jnienv, IntPtr native__this, int fps)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.PreviewFrameRate = fps;
            }

            /// <summary>
            /// A deprecated frame-rate property whose values pass as plain ints; assigning 15 sends
            /// 15 to setPreviewFrameRate. SupportedPreviewFpsRange exposes a list of ranges
            /// instead.
            /// </summary>
            [System.Obsolete("deprecated")]
            public virtual unsafe int PreviewFrameRate
            {
                [Register("getPreviewFrameRate", "()I", "GetGetPreviewFrameRateHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualInt32Method("getPreviewFrameRate.()I", this, null);
                }
                [Register("setPreviewFrameRate", "(I)V", "GetSetPreviewFrameRate_IHandler")]
                set
                {
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                    args[0] = new Java.Interop.JniArgumentValue(value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPreviewFrameRate.(I)V", this, args);
                }
            }
            #endregion

            #region PreviewSize
            /// <summary>
            /// The preview size getter connector, returning an object reference as IntPtr.
            /// </summary>
            private static Delegate GetGetPreviewSizeHandler()
            {
                if (cb_getPreviewSize == null)
                    cb_getPreviewSize = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPreviewSize));
                return cb_getPreviewSize;
            }

            private static IntPtr n_GetPreviewSize(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Gives Java a local reference to the Size peer; a null managed value returns a
                // null reference.
                return JNIEnv.ToLocalJniHandle((IJavaObject)__this.PreviewSize);
            }

            /// <summary>
            /// Read-only Size; each read wraps the returned local reference with TransferLocalRef,
            /// so no reference is left behind.
            /// </summary>
            public virtual unsafe Size PreviewSize
            {
                [Register("getPreviewSize", "()Lcom/zebra/adc/decoder/BarCodeReader$Size;", "GetGetPreviewSizeHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getPreviewSize.()Lcom/zebra/adc/decoder/BarCodeReader$Size;", this, null).Handle;
                    return Java.Lang.Object.GetObject<Size>(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion

            #region SceneMode
            /// <summary>
            /// The getter connector for the scene mode. Its return is IntPtr because a Java string
            /// is an object reference.
            /// </summary>
            private static Delegate GetGetSceneModeHandler()
            {
                if (cb_getSceneMode == null)
                    cb_getSceneMode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSceneMode));
                return cb_getSceneMode;
            }

            /// <summary>
            /// Java expects a java.lang.String back, so the managed string is copied into a new
            /// Java string.
            /// </summary>
            private static IntPtr n_GetSceneMode(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // NewString creates a local reference that becomes the return value. It is not
                // deleted here because the native caller receives and owns it.
                return JNIEnv.NewString(__this.SceneMode);
            }

            /// <summary>
            /// The setter connector for the string property; the name encodes the descriptor
            /// (Ljava/lang/String;)V.
            /// </summary>
            private static Delegate GetSetSceneMode_Ljava_lang_String_Handler()
            {
                if (cb_setSceneMode_Ljava_lang_String_ == null)
                    cb_setSceneMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSceneMode_Ljava_lang_String_));
                return cb_setSceneMode_Ljava_lang_String_;
            }

            /// <summary>
            /// native_value is a java.lang.String reference owned by the call frame.
            /// </summary>
            private static void n_SetSceneMode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // DoNotTransfer copies the text without deleting the caller's reference. A null
                // Java string yields a null managed string.
                string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
                __this.SceneMode = value;
            }

            /// <summary>
            /// Unlike the int properties, a string must cross JNI as a Java object, so both
            /// directions convert the value and manage the reference lifetimes.
            /// </summary>
            public virtual unsafe string SceneMode
            {
                [Register("getSceneMode", "()Ljava/lang/String;", "GetGetSceneModeHandler")]
                get
                {
                    // Returns a local reference to a Java string, or a null reference when Java
                    // returns null.
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getSceneMode.()Ljava/lang/String;", this, null).Handle;
                    // Copies the characters into a managed string, and TransferLocalRef releases
                    // the local reference afterward.
                    return JNIEnv.GetString(handle, JniHandleOwnership.TransferLocalRef);
                }
                [Register("setSceneMode", "(Ljava/lang/String;)V", "GetSetSceneMode_Ljava_lang_String_Handler")]
                set
                {
                    // Creates a Java string holding value; the setter owns this local reference.
                    IntPtr native_value = JNIEnv.NewString(value);
                    // The try ensures the reference created above is freed even if the Java call
                    // throws.
                    try
                    {
                        Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                        // Passes the string reference itself as the one argument, matching the
                        // descriptor (Ljava/lang/String;)V.
                        args[0] = new Java.Interop.JniArgumentValue(native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod("setSceneMode.(Ljava/lang/String;)V", this, args);
                    }
                    finally
                    {
                        // Deletes the local reference once the call has finished with it, so
                        // repeated sets do not fill the thread's limited local reference table.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }
            #endregion

            #region SupportedPictureSizes
            /// <summary>
            /// The connector for the list of picture sizes, cached in cb_getSupportedPictureSizes.
            /// </summary>
            private static Delegate GetGetSupportedPictureSizesHandler()
            {
                if (cb_getSupportedPictureSizes == null)
                    cb_getSupportedPictureSizes = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedPictureSizes));
                return cb_getSupportedPictureSizes;
            }

            private static IntPtr n_GetSupportedPictureSizes(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the managed IList<Size>, which may come from an override, into a
                // java.util.List reference for the Java caller.
                return JavaList<Size>.ToLocalJniHandle(__this.SupportedPictureSizes);
            }

            /// <summary>
            /// The descriptor ()Ljava/util/List; carries no element type because Java generics are
            /// erased. The Size element type is stated only on this side.
            /// </summary>
            public virtual unsafe IList<Size> SupportedPictureSizes
            {
                [Register("getSupportedPictureSizes", "()Ljava/util/List;", "GetGetSupportedPictureSizesHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedPictureSizes.()Ljava/util/List;", this, null).Handle;
                    // Wraps the returned java.util.List as an IList<Size> and takes over the local
                    // reference. A null list from Java gives null.
                    return JavaList<Size>.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion 

            #region SupportedPreviewFormats
            /// <summary>
            /// The connector for the preview format list, with the same IntPtr-returning delegate
            /// shape as the other list getters.
            /// </summary>
            private static Delegate GetGetSupportedPreviewFormatsHandler()
            {
                if (cb_getSupportedPreviewFormats == null)
                    cb_getSupportedPreviewFormats = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedPreviewFormats));
                return cb_getSupportedPreviewFormats;
            }

            private static IntPtr n_GetSupportedPreviewFormats(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The elements are Java Integer objects, so the JavaList is typed on Integer, not
                // int.
                return JavaList<Integer>.ToLocalJniHandle(__this.SupportedPreviewFormats);
            }

            /// <summary>
            /// The elements are Java Integer objects, not C# ints. Call IntValue() on each before
            /// comparing it with PreviewFormat.
            /// </summary>
            public virtual unsafe IList<Integer> SupportedPreviewFormats
            {
                [Register("getSupportedPreviewFormats", "()Ljava/util/List;", "GetGetSupportedPreviewFormatsHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedPreviewFormats.()Ljava/util/List;", this, null).Handle;
                    return JavaList<Integer>.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion 

            #region SupportedPictureFormats
            /// <summary>
            /// The picture format list connector, kept separate from the preview one because the
            /// two Java methods differ.
            /// </summary>
            private static Delegate GetGetSupportedPictureFormatsHandler()
            {
                if (cb_getSupportedPictureFormats == null)
                    cb_getSupportedPictureFormats = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedPictureFormats));
                return cb_getSupportedPictureFormats;
            }

            private static IntPtr n_GetSupportedPictureFormats(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Same conversion as SupportedPreviewFormats, applied to the picture format list.
                return JavaList<Integer>.ToLocalJniHandle(__this.SupportedPictureFormats);
            }

            /// <summary>
            /// Integer entries whose IntValue() can be compared with PictureFormat; the list itself
            /// is whatever Java reports.
            /// </summary>
            public virtual unsafe IList<Integer> SupportedPictureFormats
            {
                [Register("getSupportedPictureFormats", "()Ljava/util/List;", "GetGetSupportedPictureFormatsHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedPictureFormats.()Ljava/util/List;", this, null).Handle;
                    return JavaList<Integer>.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion 

            #region SupportedFlashModes
            /// <summary>
            /// The flash mode list connector, cached in cb_getSupportedFlashModes.
            /// </summary>
            private static Delegate GetGetSupportedFlashModesHandler()
            {
                if (cb_getSupportedFlashModes == null)
                    cb_getSupportedFlashModes = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedFlashModes));
                return cb_getSupportedFlashModes;
            }

            private static IntPtr n_GetSupportedFlashModes(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // JavaList<string> maps managed strings to java.lang.String elements for the Java
                // caller.
                return JavaList<string>.ToLocalJniHandle(__this.SupportedFlashModes);
            }

            /// <summary>
            /// A list of mode names as strings. Each Java element is read out as a managed string,
            /// and a null list from Java gives null.
            /// </summary>
            public virtual unsafe IList<string> SupportedFlashModes
            {
                [Register("getSupportedFlashModes", "()Ljava/util/List;", "GetGetSupportedFlashModesHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedFlashModes.()Ljava/util/List;", this, null).Handle;
                    return JavaList<string>.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion 

            #region SupportedFocusModes
            /// <summary>
            /// The focus mode list connector; it follows the same lazy cache pattern.
            /// </summary>
            private static Delegate GetGetSupportedFocusModesHandler()
            {
                if (cb_getSupportedFocusModes == null)
                    cb_getSupportedFocusModes = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedFocusModes));
                return cb_getSupportedFocusModes;
            }

            private static IntPtr n_GetSupportedFocusModes(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the managed string list into a java.util.List reference for the Java
                // caller.
                return JavaList<string>.ToLocalJniHandle(__this.SupportedFocusModes);
            }

            /// <summary>
            /// Focus mode names as strings, fetched freshly from Java on each read of the property.
            /// </summary>
            public virtual unsafe IList<string> SupportedFocusModes
            {
                [Register("getSupportedFocusModes", "()Ljava/util/List;", "GetGetSupportedFocusModesHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedFocusModes.()Ljava/util/List;", this, null).Handle;
                    return JavaList<string>.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion 

            #region SupportedColorEffects
            /// <summary>
            /// The connector for the colour effect list.
            /// </summary>
            private static Delegate GetGetSupportedColorEffectsHandler()
            {
                if (cb_getSupportedColorEffects == null)
                    cb_getSupportedColorEffects = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedColorEffects));
                return cb_getSupportedColorEffects;
            }

            private static IntPtr n_GetSupportedColorEffects(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Returns a java.util.List reference built from the managed strings.
                return JavaList<string>.ToLocalJniHandle(__this.SupportedColorEffects);
            }

            /// <summary>
            /// Colour effect names as strings; the reference handling is the same as for
            /// SupportedFlashModes.
            /// </summary>
            public virtual unsafe IList<string> SupportedColorEffects
            {
                [Register("getSupportedColorEffects", "()Ljava/util/List;", "GetGetSupportedColorEffectsHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedColorEffects.()Ljava/util/List;", this, null).Handle;
                    return JavaList<string>.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion 

            #region SupportedAntibanding
            /// <summary>
            /// The connector for the antibanding list, cached in cb_getSupportedAntibanding.
            /// </summary>
            private static Delegate GetGetSupportedAntibandingHandler()
            {
                if (cb_getSupportedAntibanding == null)
                    cb_getSupportedAntibanding = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedAntibanding));
                return cb_getSupportedAntibanding;
            }

            private static IntPtr n_GetSupportedAntibanding(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Hands Java a list reference made from the managed strings.
                return JavaList<string>.ToLocalJniHandle(__this.SupportedAntibanding);
            }

            /// <summary>
            /// Antibanding option names as strings, read through the same java.util.List descriptor
            /// as the other mode lists.
            /// </summary>
            public virtual unsafe IList<string> SupportedAntibanding
            {
                [Register("getSupportedAntibanding", "()Ljava/util/List;", "GetGetSupportedAntibandingHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedAntibanding.()Ljava/util/List;", this, null).Handle;
                    return JavaList<string>.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion 

            #region SupportedJpegThumbnailSizes
            /// <summary>
            /// The connector for the thumbnail size list, whose elements use the Size wrapper.
            /// </summary>
            private static Delegate GetGetSupportedJpegThumbnailSizesHandler()
            {
                if (cb_getSupportedJpegThumbnailSizes == null)
                    cb_getSupportedJpegThumbnailSizes = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedJpegThumbnailSizes));
                return cb_getSupportedJpegThumbnailSizes;
            }

            private static IntPtr n_GetSupportedJpegThumbnailSizes(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the managed IList<Size> into a java.util.List of Size peers for the
                // Java caller.
                return JavaList<Size>.ToLocalJniHandle(__this.SupportedJpegThumbnailSizes);
            }

            /// <summary>
            /// Candidate thumbnail sizes as Size objects; JpegThumbnailSize reports the one
            /// currently set.
            /// </summary>
            public virtual unsafe IList<Size> SupportedJpegThumbnailSizes
            {
                [Register("getSupportedJpegThumbnailSizes", "()Ljava/util/List;", "GetGetSupportedJpegThumbnailSizesHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedJpegThumbnailSizes.()Ljava/util/List;", this, null).Handle;
                    return JavaList<Size>.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion 

            #region SupportedPreviewFpsRange
            /// <summary>
            /// The connector for the frame-rate range list, cached in
            /// cb_getSupportedPreviewFpsRange.
            /// </summary>
            private static Delegate GetGetSupportedPreviewFpsRangeHandler()
            {
                if (cb_getSupportedPreviewFpsRange == null)
                    cb_getSupportedPreviewFpsRange = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedPreviewFpsRange));
                return cb_getSupportedPreviewFpsRange;
            }

            private static IntPtr n_GetSupportedPreviewFpsRange(IntPtr jnienv, IntPtr native__this)
            {
                Parameters __this = Java.Lang.Object.GetObject<Parameters>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Each element is an int array, so the JavaList is typed on int[] and Java
                // receives a list of int arrays.
                return JavaList<int[]>.ToLocalJniHandle(__this.SupportedPreviewFpsRange);
            }

            /// <summary>
            /// Each entry is an int[], because the Java list holds arrays rather than wrapper
            /// objects. The meaning of each array position is defined by the Java object.
            /// </summary>
            public virtual unsafe IList<int[]> SupportedPreviewFpsRange
            {
                [Register("getSupportedPreviewFpsRange", "()Ljava/util/List;", "GetGetSupportedPreviewFpsRangeHandler")]
                get
                {
                    IntPtr handle = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedPreviewFpsRange.()Ljava/util/List;", this, null).Handle;
                    // Wraps the returned list as IList<int[]> and takes over its local reference;
                    // a null result gives null.
                    return JavaList<int[]>.FromJniHandle(handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            #endregion 

            #region SupportedPreviewFrameRates
            /// <summary>
            /// Marked Obsolete for the same warning reason as the PreviewFrameRate handlers,
            /// because it serves the deprecated frame-rate list.
            /// </summary>
            [System.Obsolete]
            private static Delegate GetGetSupportedPreviewFrameRatesHandler()
            {
                // The delegate is built once and kept in cb_getSupportedPreviewFrameRates. Its
                // IntPtr return carries a java.util.List reference back to Java.
                if (cb_getSupportedPreviewFrameRates == null)
                    cb_getSupportedPreviewFrameRates = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSupportedPreviewFrameRates));
                return cb_getSupportedPreviewFrameRates;
            }
            #endregion
        }
    }
}
