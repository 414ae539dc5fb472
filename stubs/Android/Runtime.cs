// Stand-in for the Android/Java runtime surface that the Renderer binding uses (Mono.Android and
// Java.Interop): Java.Lang.Object with handles and peers, Android.Runtime, Java.Interop and the JNI
// calls. There is no Java VM: the "Java" objects are the plain C# objects of the stand-in Java
// classes (MapsUtilsData.cs, GoogleMaps.cs), a handle is a number naming one of them, and a call is
// dispatched by its "name.(signature)" key to the method of the stand-in Java class whose
// parameters give that signature. When the Java side calls one of its own overridable methods on an
// object whose managed peer overrides it (StandInVM.CallVirtual), the call goes through that
// method's registered connector, the binding's n_* callback.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>The stand-in Java VM: its handle table, the Java object → managed peer map, class lookup and dispatch.</summary>
	public static class StandInVM {
		static readonly ConcurrentDictionary<IntPtr, object> handles = new ConcurrentDictionary<IntPtr, object> ();
		static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ConditionalWeakTable<object, Java.Lang.Object> ();
		static readonly ConcurrentDictionary<string, MethodBase> methods = new ConcurrentDictionary<string, MethodBase> ();
		static long last;

		/// <summary>A new reference naming the Java object; IntPtr.Zero for null.</summary>
		public static IntPtr NewRef (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			var handle = new IntPtr (System.Threading.Interlocked.Increment (ref last));
			handles [handle] = javaObject;
			return handle;
		}

		/// <summary>The Java object a reference names; a deleted or unknown reference is an error, as in JNI.</summary>
		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (!handles.TryGetValue (handle, out var javaObject))
				throw new InvalidOperationException ($"JNI reference {handle} is not valid.");
			return javaObject;
		}

		public static void Delete (IntPtr handle) => handles.TryRemove (handle, out _);

		/// <summary>Reads a reference and, unless the caller keeps it, deletes it.</summary>
		internal static object Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var javaObject = Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Delete (handle);
			return javaObject;
		}

		internal static void Bind (object javaObject, Java.Lang.Object peer) => peers.AddOrUpdate (javaObject, peer);

		/// <summary>The managed peer of a Java object: an existing one, else a new wrapper of the binding type registered for its class.</summary>
		internal static object Peer (object javaObject, Type type)
		{
			if (javaObject == null || type.IsInstanceOfType (javaObject))
				return javaObject;
			if (peers.TryGetValue (javaObject, out var peer))
				return peer;
			for (var javaClass = javaObject.GetType (); javaClass != null; javaClass = javaClass.BaseType) {
				var name = JniName (javaClass);
				var binding = bindings.GetOrAdd (name, _ => AppDomain.CurrentDomain.GetAssemblies ().SelectMany (Types)
					.Where (t => !t.IsInterface && t.GetCustomAttribute<RegisterAttribute> (false)?.Name == name).ToArray ())
					.FirstOrDefault (type.IsAssignableFrom);
				if (binding != null)
					return Activator.CreateInstance (binding, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
						new object [] { NewRef (javaObject), JniHandleOwnership.TransferLocalRef }, null);
			}
			if (type.IsAssignableFrom (typeof (Java.Lang.Object)))
				return new Java.Lang.Object (NewRef (javaObject), JniHandleOwnership.TransferLocalRef);
			throw new InvalidCastException ($"No binding of {javaObject.GetType ()} is a {type}.");
		}

		static readonly ConcurrentDictionary<string, Type []> bindings = new ConcurrentDictionary<string, Type []> ();

		static IEnumerable<Type> Types (Assembly assembly)
		{
			try {
				return assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null);
			}
		}

		/// <summary>What the Java side holds for a managed value: a peer's Java object, a new HashMap or ArrayList for a managed collection.</summary>
		internal static object ToJava (object value)
		{
			switch (value) {
			case Java.Lang.Object peer:
				return Deref (peer.Handle);
			case System.Collections.IDictionary map:
				var hashMap = new java.util.HashMap ();
				foreach (System.Collections.DictionaryEntry e in map)
					hashMap [ToJava (e.Key)] = ToJava (e.Value);
				return hashMap;
			case System.Collections.IEnumerable items when !(value is string):
				var list = new java.util.ArrayList ();
				foreach (var item in items)
					list.Add (ToJava (item));
				return list;
			default:
				return value;
			}
		}

		/// <summary>The JNI name of a class: its Register name, else its full name with '/' for '.'.</summary>
		static string JniName (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? type.FullName.Replace ('.', '/');

		static string Descriptor (Type type)
		{
			if (type == typeof (bool)) return "Z";
			if (type == typeof (int)) return "I";
			if (type == typeof (float)) return "F";
			if (type == typeof (string)) return "Ljava/lang/String;";
			if (type == typeof (object)) return "Ljava/lang/Object;";
			return "L" + JniName (type) + ";";
		}

		static string Parameters (MethodBase method) => "(" + string.Concat (method.GetParameters ().Select (p => Descriptor (p.ParameterType))) + ")";

		internal static Type JavaClass (string jniName)
		{
			var name = jniName.Replace ('/', '.');
			return typeof (StandInVM).Assembly.GetType (name) ?? throw new TypeLoadException ($"No Java class {jniName}.");
		}

		/// <summary>The method (or, for ".ctor", constructor) of a Java class that a "name.(signature)" key names.</summary>
		internal static MethodBase Method (Type javaClass, string id)
		{
			return methods.GetOrAdd (javaClass.FullName + "." + id, _ => {
				var open = id.IndexOf ('(');
				var name = open == 0 ? ".ctor" : id.Substring (0, open - 1);
				var parameters = id.Substring (open, id.IndexOf (')') - open + 1);
				var candidates = name == ".ctor" ? (IEnumerable<MethodBase>) javaClass.GetConstructors ()
					: javaClass.GetMethods (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Where (m => m.Name == name);
				return candidates.FirstOrDefault (m => Parameters (m) == parameters)
					?? throw new MissingMethodException ($"{javaClass.FullName} has no method {id}.");
			});
		}

		/// <summary>Runs a Java method or constructor; an exception it throws reaches the caller as it is, as from a JNI call.</summary>
		internal static object Invoke (MethodBase method, object target, object [] args)
			=> method.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);

		internal static unsafe object [] Arguments (MethodBase method, JniArgumentValue* args)
		{
			var parameters = method.GetParameters ();
			var values = new object [parameters.Length];
			for (int i = 0; i < values.Length; i++) {
				var type = parameters [i].ParameterType;
				values [i] = type == typeof (bool) ? args [i].z : type == typeof (int) ? args [i].i : type == typeof (float) ? args [i].f : Deref (args [i].l);
			}
			return values;
		}

		/// <summary>
		/// A Java-side call of the Java object's own overridable method. When its managed peer overrides the
		/// registered managed member, the call goes through the member's connector (the n_* callback) with
		/// references as JNI would pass them; otherwise the Java method runs.
		/// </summary>
		public static object CallVirtual (object self, string name, params object [] args)
		{
			var method = self.GetType ().GetMethods ().Single (m => m.Name == name && m.GetParameters ().Length == args.Length);
			if (peers.TryGetValue (self, out var peer)) {
				var parameters = Parameters (method);
				const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
				for (var type = peer.GetType (); type != null; type = type.BaseType) {
					foreach (var declared in type.GetMethods (all)) {
						var register = declared.GetCustomAttribute<RegisterAttribute> (false);
						if (register == null || register.Name != name || !register.Signature.StartsWith (parameters) || string.IsNullOrEmpty (register.Connector))
							continue;
						var used = peer.GetType ().GetMethod (declared.Name, all & ~BindingFlags.DeclaredOnly, null, declared.GetParameters ().Select (p => p.ParameterType).ToArray (), null);
						if (used.DeclaringType == declared.DeclaringType)
							return Invoke (method, self, args);
						var connector = (Delegate) declared.DeclaringType.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke (null, null);
						var jniArgs = new object [] { IntPtr.Zero, NewRef (self) }.Concat (args.Select (a => a is bool ? a : NewRef (a))).ToArray ();
						var result = connector.DynamicInvoke (jniArgs);
						return result is IntPtr handle ? Deref (handle) : result;
					}
				}
			}
			return Invoke (method, self, args);
		}
	}

	/// <summary>One JNI call argument: an object reference, a boolean, an int or a float.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal float f;

		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (float value) : this () { f = value; }
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public class JniType {
		internal JniType (Type javaClass) { JavaClass = javaClass; PeerReference = new JniObjectReference (StandInVM.NewRef (javaClass)); }
		internal Type JavaClass { get; }
		public JniObjectReference PeerReference { get; }
	}

	/// <summary>The member table of one Java class, as a binding type declares it.</summary>
	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (StandInVM.JavaClass (jniPeerTypeName));
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		internal MethodBase Method (string id) => StandInVM.Method (JniPeerType.JavaClass, id);
	}

	public sealed class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		/// <summary>
		/// Makes the Java instance. For the bound type itself the constructor runs here; for a managed
		/// subclass the object is only allocated, and FinishCreateInstance runs the constructor once the
		/// peer is bound.
		/// </summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* args)
		{
			var constructor = (ConstructorInfo) members.Method (constructorSignature);
			var javaObject = declaringType == members.ManagedPeerType
				? constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, StandInVM.Arguments (constructor, args), null)
				: RuntimeHelpers.GetUninitializedObject (members.JniPeerType.JavaClass);
			return new JniObjectReference (StandInVM.NewRef (javaObject));
		}

		public unsafe void FinishCreateInstance (string constructorSignature, Java.Lang.Object self, JniArgumentValue* args)
		{
			if (self.GetType () == members.ManagedPeerType)
				return;
			var constructor = members.Method (constructorSignature);
			StandInVM.Invoke (constructor, StandInVM.Deref (self.Handle), StandInVM.Arguments (constructor, args));
		}

		unsafe object Invoke (string id, Java.Lang.Object self, JniArgumentValue* args)
		{
			var method = members.Method (id);
			return StandInVM.Invoke (method, StandInVM.Deref (self.Handle), StandInVM.Arguments (method, args));
		}

		public unsafe JniObjectReference InvokeVirtualObjectMethod (string id, Java.Lang.Object self, JniArgumentValue* args)
			=> new JniObjectReference (StandInVM.NewRef (Invoke (id, self, args)));

		public unsafe bool InvokeVirtualBooleanMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => (bool) Invoke (id, self, args);

		public unsafe void InvokeVirtualVoidMethod (string id, Java.Lang.Object self, JniArgumentValue* args) => Invoke (id, self, args);
	}

	public sealed class JniStaticMethods {
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		unsafe object Invoke (string id, JniArgumentValue* args)
		{
			var method = members.Method (id);
			return StandInVM.Invoke (method, null, StandInVM.Arguments (method, args));
		}

		public unsafe bool InvokeBooleanMethod (string id, JniArgumentValue* args) => (bool) Invoke (id, args);

		public unsafe void InvokeVoidMethod (string id, JniArgumentValue* args) => Invoke (id, args);
	}
}

namespace Java.Lang {
	using Java.Interop;

	/// <summary>
	/// A managed peer of a Java object. The stand-in SDK's classes are their own Java objects (the
	/// parameterless constructor); a binding type wraps a Java object named by a handle.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		public Object () { Handle = StandInVM.NewRef (this); }

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => null;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.DoNotTransfer ? StandInVM.NewRef (StandInVM.Deref (value)) : value;
			StandInVM.Bind (StandInVM.Deref (Handle), this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			var peer = (T) StandInVM.Peer (StandInVM.Deref (handle), typeof (T));
			if (transfer != JniHandleOwnership.DoNotTransfer && handle != peer?.Handle)
				StandInVM.Delete (handle);
			return peer;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);
	}
}

namespace Android.Runtime {
	using Java.Interop;

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper {
		/// <summary>Wraps a callback so that a managed exception does not cross into Java; here Java is managed, so the callback is used as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv {
		public static void DeleteLocalRef (IntPtr handle) => StandInVM.Delete (handle);

		public static IntPtr NewString (string text) => StandInVM.NewRef (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => (string) StandInVM.Take (handle, transfer);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => StandInVM.NewRef (StandInVM.ToJava (value));
	}
}
