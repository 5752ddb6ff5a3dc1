// Stand-in for Java.Interop (part of the Xamarin runtime): the peer members through which the bindings reach
// their Java classes, with the JNI argument and reference types they pass.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (IJavaPeerable? value) : this () { l = value?.PeerReference.Handle ?? IntPtr.Zero; }
	}

	/// <summary>
	/// The arguments of a JNI call: the stackalloc'd JniArgumentValue* that the bindings pass, or null for none,
	/// which the bindings also pass from members not marked unsafe.
	/// </summary>
	public sealed unsafe class JniArgumentValues
	{
		JniArgumentValues (JniArgumentValue* values)
		{
			Values = values;
		}

		internal JniArgumentValue* Values { get; }

		public static implicit operator JniArgumentValues (JniArgumentValue* values) => new JniArgumentValues (values);
	}

	public class JniType
	{
		readonly string name;
		IntPtr handle;

		internal JniType (string name)
		{
			this.name = name;
		}

		public JniObjectReference PeerReference {
			get {
				if (handle == IntPtr.Zero)
					handle = JavaVM.NewRef (JavaVM.ClassNamed (name));
				return new JniObjectReference (handle);
			}
		}
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields ();
		}

		internal string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }

		internal static (string name, string signature) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		internal unsafe object? Invoke (IJavaPeerable? self, string encodedMember, JniArgumentValues? parameters)
		{
			var (name, signature) = Split (encodedMember);
			var args = JavaVM.ReadArguments (parameters, signature);
			var target = self == null ? null : JavaVM.Deref (self.PeerReference.Handle);
			return JavaVM.InvokeJava (target, JniPeerTypeName, name, signature, args);
		}

		internal static JniObjectReference Local (object? value) => new JniObjectReference (JavaVM.NewRef (value));
	}

	/// <summary>
	/// Calls from C# run the Java side's implementation: for the bound type itself that is what Java's virtual call
	/// finds, and a C# subclass that reaches here is calling its base.
	/// </summary>
	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>
		/// In this stub declaringType is ignored and the constructor of this peer's own Java class
		/// always runs in full; Java.Interop uses declaringType to choose the Java class whose
		/// constructor it looks up.
		/// </summary>
		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValues? parameters)
		{
			var args = JavaVM.ReadArguments (parameters, constructorSignature);
			return JniPeerMembers.Local (JavaVM.Construct (members.JniPeerTypeName, constructorSignature, args));
		}

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValues? parameters)
		{
		}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => members.Invoke (self, encodedMember, parameters);
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => (int) members.Invoke (self, encodedMember, parameters)!;
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => (bool) members.Invoke (self, encodedMember, parameters)!;
		public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => (float) members.Invoke (self, encodedMember, parameters)!;
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => JniPeerMembers.Local (members.Invoke (self, encodedMember, parameters));
		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => members.Invoke (self, encodedMember, parameters);
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => (int) members.Invoke (self, encodedMember, parameters)!;
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => (bool) members.Invoke (self, encodedMember, parameters)!;
		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValues? parameters) => JniPeerMembers.Local (members.Invoke (self, encodedMember, parameters));
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public void InvokeVoidMethod (string encodedMember, JniArgumentValues? parameters) => members.Invoke (null, encodedMember, parameters);
		public int InvokeInt32Method (string encodedMember, JniArgumentValues? parameters) => (int) members.Invoke (null, encodedMember, parameters)!;
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValues? parameters) => (bool) members.Invoke (null, encodedMember, parameters)!;
		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValues? parameters) => JniPeerMembers.Local (members.Invoke (null, encodedMember, parameters));
	}

	public sealed class JniInstanceFields
	{
		public int GetInt32Value (string encodedMember, IJavaPeerable self)
		{
			var target = JavaVM.Deref (self.PeerReference.Handle)!;
			return (int) JavaVM.JavaField (target, encodedMember).GetValue (target)!;
		}

		public void SetValue (string encodedMember, IJavaPeerable self, int value)
		{
			var target = JavaVM.Deref (self.PeerReference.Handle)!;
			JavaVM.JavaField (target, encodedMember).SetValue (target, value);
		}
	}
}
