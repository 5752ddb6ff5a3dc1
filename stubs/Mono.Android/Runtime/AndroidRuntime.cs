// Stand-in for Android.Runtime (part of the Xamarin runtime, Mono.Android): the registration attribute, JNIEnv,
// JValue, JavaList, EventHelper and JNINativeWrapper, working on the handle table of JavaVM.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] JniArgumentValue value;

		public JValue (bool value) { this.value = new JniArgumentValue (value); }
		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
		public JValue (IJavaObject? value) { this.value = new JniArgumentValue (value?.Handle ?? IntPtr.Zero); }
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string? text) => JavaVM.NewRef (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string?) JavaVM.Deref (value);
			Release (value, transfer);
			return text;
		}

		public static IntPtr NewArray<T> (T[]? array) => JavaVM.NewRef (array?.Clone ());

		public static Array? GetArray (IntPtr arrayPtr, JniHandleOwnership transfer, Type element_type)
		{
			var array = (Array?) JavaVM.Deref (arrayPtr);
			Release (arrayPtr, transfer);
			return (Array?) array?.Clone ();
		}

		public static void CopyArray<T> (IntPtr src, T[] dest) => ((T[]) JavaVM.Deref (src)!).CopyTo (dest, 0);

		public static void CopyArray<T> (T[] src, IntPtr dest) => src.CopyTo ((T[]) JavaVM.Deref (dest)!, 0);

		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject);

		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.DeleteRef (jobject);

		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.NewRef (JavaVM.Deref (jobject));

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Deref (value.Handle));

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.NewRef (JavaVM.ClassNamed (JavaVM.ClassNameOf (JavaVM.Deref (jobject)!)));

		/// <summary>
		/// A zero handle gives false here, though JNI's IsInstanceOf counts a null object as an
		/// instance of any class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) =>
			obj != IntPtr.Zero && JavaVM.IsInstanceOf (JavaVM.Deref (obj)!, ((JavaClass) JavaVM.Deref (clazz)!).Name);

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.ClassNameOf (JavaVM.Deref (jobject)!).Replace ('/', '.');

		public static string GetJniName (Type type) =>
			type.GetCustomAttributes (typeof (RegisterAttribute), false).Cast<RegisterAttribute> ().Single ().Name;

		/// <summary>
		/// The class handle is ignored and the method is never looked up here, unlike JNI, which
		/// throws NoSuchMethodError for a missing method.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.NewRef (new JavaMethodId (name, signature));

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var method = (JavaMethodId) JavaVM.Deref (jmethod)!;
			var args = JavaVM.ReadArguments ((JniArgumentValue*) parms, method.Signature);
			JavaVM.Call (JavaVM.Deref (jobject)!, method.Name, method.Signature, args);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature) => JavaVM.NewRef (new JavaCallableWrapper (jniClassName));

		/// <summary>
		/// This body is empty, so the object from StartCreateInstance gets no Java constructor
		/// call, which Xamarin's FinishCreateInstance makes.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string signature)
		{
		}

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.DeleteRef (handle);
		}
	}

	/// <summary>A C# copy of a java.util.List, with its elements as their C# peers.</summary>
	public class JavaList<T> : List<T>
	{
		JavaList (IEnumerable<T> items) : base (items)
		{
		}

		/// <summary>
		/// Changes to the returned list stay in C#, unlike Xamarin's JavaList&lt;T&gt;, which wraps
		/// the Java list and writes through to it.
		/// </summary>
		public static JavaList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (IList?) JavaVM.Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.DeleteRef (handle);
			return list == null ? null : new JavaList<T> (list.Cast<object?> ().Select (item => (T) JavaVM.ToManaged (item, typeof (T))!));
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items) =>
			items == null ? IntPtr.Zero : JavaVM.NewRef (items.Select (item => JavaVM.ToJava (item)).ToList ());
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The delegate is returned as is. Xamarin wraps it so that an exception it throws is
		/// passed on to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
