// Stand-in for the Java VM behind JNI, which exists on the handheld only: one table of handles for every
// Java object, string and array, the C# peers of Java objects, and the calls that cross both ways.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>Marks a class of the stand-in Java side with its JNI name and the Java interfaces it implements.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name, params string[] interfaces)
		{
			Name = name;
			Interfaces = interfaces;
		}

		public string Name { get; }
		public string[] Interfaces { get; }
	}

	/// <summary>A Java class object, the target of a class reference.</summary>
	sealed record JavaClass (string Name);

	/// <summary>A method ID handed out by GetMethodID.</summary>
	sealed record JavaMethodId (string Name, string Signature);

	/// <summary>The Java object of a callable wrapper created through JNIEnv.StartCreateInstance.</summary>
	sealed record JavaCallableWrapper (string ClassName);

	static class JavaVM
	{
		const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, Java.Lang.Object> peers = new Dictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
		static readonly ConcurrentDictionary<string, JavaClass> classes = new ConcurrentDictionary<string, JavaClass> ();
		static readonly ConcurrentDictionary<string, Type?> boundTypes = new ConcurrentDictionary<string, Type?> ();
		static readonly ConcurrentDictionary<(Type, string), MethodBase> javaMembers = new ConcurrentDictionary<(Type, string), MethodBase> ();
		static readonly ConcurrentDictionary<(Type, string), Delegate?> connectors = new ConcurrentDictionary<(Type, string), Delegate?> ();
		static long lastHandle;

		// Handles

		public static IntPtr NewRef (object? target)
		{
			if (target == null)
				return IntPtr.Zero;
			// Handles come from a counter starting at 1 and stay in the table until DeleteRef,
			// whether used as local or global; in JNI a local reference is freed when the native
			// method returns to Java.
			lock (gate) {
				var handle = new IntPtr (++lastHandle);
				refs [handle] = target;
				return handle;
			}
		}

		public static object? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (handle, out var target))
					return target;
			}
			// A deleted or unknown handle throws here, where JNI leaves the use of such a
			// reference undefined.
			throw new ArgumentException ($"JNI handle 0x{handle:x} is not valid (deleted or never made)");
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		// Peers

		public static void SetPeer (object target, Java.Lang.Object peer)
		{
			if (!ReferenceEquals (target, peer))
				lock (gate)
					peers [target] = peer;
		}

		public static void RemovePeer (object target, Java.Lang.Object peer)
		{
			lock (gate)
				if (peers.TryGetValue (target, out var known) && ReferenceEquals (known, peer))
					peers.Remove (target);
		}

		public static Java.Lang.Object? PeerOf (object target)
		{
			if (target is Java.Lang.Object own)
				return own;
			lock (gate)
				return peers.TryGetValue (target, out var peer) ? peer : null;
		}

		public static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = Deref (handle)!;
			var peer = PeerOf (target);
			if (peer == null) {
				var wrapper = WrapperType (target, type);
				peer = (Java.Lang.Object) Activator.CreateInstance (wrapper, AnyInstance, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null)!;
			}
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef (handle);
			return peer;
		}

		static Type WrapperType (object target, Type type)
		{
			if (type.IsInterface) {
				var invoker = type.GetCustomAttribute<RegisterAttribute> ()?.Connector;
				return (string.IsNullOrEmpty (invoker) ? null : type.Assembly.GetType (invoker.Replace ('/', '+')))
					?? throw new InvalidCastException ($"{type} names no invoker type in its [Register]");
			}
			var bound = BoundType (ClassNameOf (target));
			return bound != null && type.IsAssignableFrom (bound) && !bound.IsAbstract ? bound : type;
		}

		// Classes

		public static bool IsBound (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		public static Type? BoundType (string className)
		{
			if (boundTypes.TryGetValue (className, out var known) && known != null)
				return known;
			var found = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => !a.IsDynamic)
				.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.OfType<Type> ().ToArray (); } })
				.FirstOrDefault (t => t.IsClass && IsBound (t) && t.GetCustomAttribute<RegisterAttribute> (false)!.Name == className
					&& !t.GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name == className));
			return boundTypes [className] = found;
		}

		public static JavaClass ClassNamed (string name) => classes.GetOrAdd (name, n => new JavaClass (n));

		static readonly Dictionary<string, Type> javaSideTypes = typeof (JavaVM).Assembly.GetTypes ()
			.Where (t => t.GetCustomAttribute<JavaClassAttribute> () != null)
			.ToDictionary (t => t.GetCustomAttribute<JavaClassAttribute> ()!.Name);

		public static string ClassNameOf (object target) => target switch {
			string => "java/lang/String",
			int => "java/lang/Integer",
			JavaClass => "java/lang/Class",
			JavaCallableWrapper w => w.ClassName,
			Array => "java/lang/Object[]",
			Java.Lang.Object own => OwnClassName (own.GetType ()),
			_ => target.GetType ().GetCustomAttribute<JavaClassAttribute> ()?.Name ?? "java/lang/Object",
		};

		static string OwnClassName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
					return r.Name;
			return "java/lang/Object";
		}

		public static bool IsInstanceOf (object target, string className)
		{
			if (className == "java/lang/Object" || ClassNameOf (target) == className)
				return true;
			if (target.GetType ().GetCustomAttribute<JavaClassAttribute> () is JavaClassAttribute java)
				return java.Interfaces.Contains (className);
			var peer = PeerOf (target);
			if (peer == null)
				return false;
			var types = peer.GetType ().GetInterfaces ().Concat (Ancestors (peer.GetType ()));
			return types.Any (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name == className);
		}

		static IEnumerable<Type> Ancestors (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
		}

		// Signatures

		public static (List<string> parameters, string result) ParseSignature (string signature)
		{
			var parameters = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				parameters.Add (signature.Substring (start, i - start));
			}
			return (parameters, signature.Substring (i + 1));
		}

		static bool Matches (Type type, string descriptor) => descriptor [0] switch {
			'I' => type == typeof (int),
			'Z' => type == typeof (bool),
			'J' => type == typeof (long),
			'F' => type == typeof (float),
			'D' => type == typeof (double),
			'B' => type == typeof (byte) || type == typeof (sbyte),
			'S' => type == typeof (short),
			'C' => type == typeof (char),
			'[' => type.IsArray && Matches (type.GetElementType ()!, descriptor.Substring (1)),
			_ => descriptor == "Ljava/lang/String;" ? type == typeof (string)
				: descriptor == "Ljava/util/List;" ? type == typeof (IList)
				: !type.IsValueType && type != typeof (string) && !type.IsArray,
		};

		public static unsafe object? ReadArgument (JniArgumentValue* args, int index, string descriptor) => descriptor [0] switch {
			'I' => args [index].i,
			'Z' => args [index].z != 0,
			'J' => args [index].j,
			'F' => args [index].f,
			'D' => args [index].d,
			'B' => args [index].b,
			'S' => args [index].s,
			'C' => args [index].c,
			_ => Deref (args [index].l),
		};

		public static unsafe object? [] ReadArguments (JniArgumentValues? args, string signature)
		{
			var descriptors = ParseSignature (signature).parameters;
			var values = new object? [descriptors.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = ReadArgument (args!.Values, i, descriptors [i]);
			return values;
		}

		// Calls from C# to the Java side

		static MethodBase JavaMember (Type javaType, string name, string signature) =>
			javaMembers.GetOrAdd ((javaType, name + "." + signature), _ => {
				var (parameters, _) = ParseSignature (signature);
				IEnumerable<MethodBase> candidates = name == "<init>"
					? javaType.GetConstructors (AnyInstance)
					: javaType.GetMethods (AnyInstance | AnyStatic).Where (m => m.Name == name);
				return candidates.FirstOrDefault (m => {
					var ps = m.GetParameters ();
					return ps.Length == parameters.Count && ps.Select ((p, i) => Matches (p.ParameterType, parameters [i])).All (ok => ok);
				}) ?? throw new MissingMethodException ($"{javaType.GetCustomAttribute<JavaClassAttribute> ()?.Name}.{name}{signature}");
			});

		static object? Run (Func<object?> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		/// <summary>Runs the Java side's own implementation of a method, a constructor ("&lt;init&gt;") or a static method (target null).</summary>
		public static object? InvokeJava (object? target, string className, string name, string signature, object? [] args)
		{
			var type = target?.GetType () ?? javaSideTypes.GetValueOrDefault (className) ?? throw new TypeLoadException ($"no Java class {className} on this device");
			var member = JavaMember (type, name, signature);
			return Run (() => member is ConstructorInfo ctor ? ctor.Invoke (args) : member.Invoke (target, args));
		}

		public static object? Construct (string className, string signature, object? [] args) =>
			InvokeJava (null, className, "<init>", signature, args);

		public static FieldInfo JavaField (object target, string encodedField) =>
			target.GetType ().GetField (encodedField.Substring (0, encodedField.IndexOf ('.')), AnyInstance)
				?? throw new MissingFieldException (ClassNameOf (target), encodedField);

		// Calls made by Java code: to a C# override or implementation when there is one, else to the Java side

		/// <summary>Calls a method on a Java object the way Java would: a C# peer that implements or overrides it gets the call through its connector.</summary>
		public static object? Call (object target, string name, string signature, params object? [] args)
		{
			var peer = PeerOf (target);
			var connector = peer == null ? null : Connector (peer.GetType (), name, signature);
			if (connector != null)
				return CallConnector (connector, target, signature, args);
			if (target is Java.Lang.Object)
				throw new MissingMethodException ($"{target.GetType ()} has no connector for {name}{signature}");
			return InvokeJava (target, ClassNameOf (target), name, signature, args);
		}

		static Delegate? Connector (Type peerType, string name, string signature) =>
			connectors.GetOrAdd ((peerType, name + signature), _ => {
				foreach (var (registered, register) in RegisteredMethods (peerType)) {
					if (register.Name != name || register.Signature != signature || string.IsNullOrEmpty (register.Connector))
						continue;
					if (IsBound (Implementation (peerType, registered).DeclaringType!))
						return null;
					var parts = register.Connector!.Split (':', 2);
					var handlerType = parts.Length == 2 ? Type.GetType (parts [1].Replace ('/', '+'), true)! : registered.DeclaringType!;
					var handler = handlerType.GetMethod (parts [0], AnyStatic, Type.EmptyTypes)
						?? throw new MissingMethodException (handlerType.FullName, parts [0]);
					return (Delegate) handler.Invoke (null, null)!;
				}
				return null;
			});

		static IEnumerable<(MethodInfo, RegisterAttribute)> RegisteredMethods (Type type)
		{
			var types = Ancestors (type).Concat (type.GetInterfaces ());
			foreach (var t in types)
				foreach (var m in t.GetMethods (AnyInstance | BindingFlags.DeclaredOnly))
					if (m.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
						yield return (m, r);
		}

		static MethodInfo Implementation (Type peerType, MethodInfo registered)
		{
			if (registered.DeclaringType!.IsInterface) {
				var map = peerType.GetInterfaceMap (registered.DeclaringType);
				return map.TargetMethods [Array.IndexOf (map.InterfaceMethods, registered)];
			}
			return peerType.GetMethod (registered.Name, AnyInstance, registered.GetParameters ().Select (p => p.ParameterType).ToArray ()) ?? registered;
		}

		static object? CallConnector (Delegate connector, object target, string signature, object? [] args)
		{
			var (parameters, result) = ParseSignature (signature);
			var locals = new List<IntPtr> ();
			IntPtr Local (object? value)
			{
				var handle = NewRef (value);
				locals.Add (handle);
				return handle;
			}
			var jniArgs = new object? [args.Length + 2];
			jniArgs [0] = new IntPtr (-1); // the JNIEnv* of the calling thread
			jniArgs [1] = Local (target);
			for (int i = 0; i < args.Length; i++)
				jniArgs [i + 2] = parameters [i] [0] is 'L' or '[' ? Local (args [i]) : args [i];
			try {
				var value = Run (() => connector.DynamicInvoke (jniArgs));
				if (result [0] is 'L' or '[') {
					var handle = (IntPtr) value!;
					value = Deref (handle);
					DeleteRef (handle);
				}
				return value;
			} finally {
				foreach (var handle in locals)
					DeleteRef (handle);
			}
		}

		// Values crossing between Java and C# collections

		public static object? ToManaged (object? javaValue, Type type)
		{
			if (javaValue == null || type == typeof (string) || type.IsValueType)
				return javaValue;
			if (javaValue is Array array)
				return array.Clone ();
			return GetObject (NewRef (javaValue), JniHandleOwnership.TransferLocalRef, type);
		}

		public static object? ToJava (object? managed) => managed switch {
			Java.Lang.Object peer => Deref (peer.Handle),
			Array array => array.Clone (),
			_ => managed,
		};
	}
}
