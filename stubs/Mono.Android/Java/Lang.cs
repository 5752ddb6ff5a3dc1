// Stand-in for Java.Lang and Java.IO of the Xamarin runtime (Mono.Android). A class that derives from
// Java.Lang.Object without being a bound type is its own Java object, as its callable wrapper would be on Android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object ()
		{
			handle = JavaVM.NewRef (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var target = JavaVM.Deref (value)!;
			handle = JavaVM.NewRef (target);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.DeleteRef (value);
			JavaVM.SetPeer (target, this);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) JavaVM.GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) JavaVM.GetObject (handle, transfer, typeof (T));

		/// <summary>Disposes the peer and lets go of its Java object; disposing it again does nothing.</summary>
		public void Dispose ()
		{
			if (handle == IntPtr.Zero)
				return;
			Dispose (true);
			JavaVM.RemovePeer (JavaVM.Deref (handle)!, this);
			JavaVM.DeleteRef (handle);
			handle = IntPtr.Zero;
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public int IntValue () => (int) JavaVM.Deref (Handle)!;
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File (string path)
		{
			AbsolutePath = System.IO.Path.GetFullPath (path);
		}

		public string AbsolutePath { get; }
	}
}
