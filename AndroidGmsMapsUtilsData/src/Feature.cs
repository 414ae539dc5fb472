/*
 * Binding types for the map data that Renderer draws: a feature with a geometry, an id and
 * properties, and the geometries it may have. Like Renderer, each one is a managed peer of a Java
 * object: its constructor packs the arguments and has Java build the object through the class's
 * member table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Data {

	/// <summary>A geometry that a feature may have (com/google/maps/android/data/Geometry).</summary>
	[Register ("com/google/maps/android/data/Geometry", "", "")]
	public interface IGeometry : IJavaObject {
	}

	/// <summary>A geometry drawn as a polygon (com/google/maps/android/data/DataPolygon).</summary>
	[Register ("com/google/maps/android/data/DataPolygon", "", "")]
	public interface IDataPolygon : IGeometry {
	}

	/// <summary>
	/// Managed peer of the Java Feature class. DoNotGenerateAcw means no Java wrapper is generated
	/// for this type, because the Java class already exists.
	/// </summary>
	[Register ("com/google/maps/android/data/Feature", DoNotGenerateAcw=true)]
	public class Feature : global::Java.Lang.Object {
		/// <summary>
		/// One JNI member table per class, shared by all instances and found by the Java class
		/// name. Every constructor call below looks up its Java method here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Feature", typeof (Feature));

		/// <summary>
		/// The base Java.Lang.Object uses this table for its JNI calls. KmlPlacemark overrides it
		/// again, so its calls resolve against its own Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed back from Java. The
		/// transfer value says whether this peer takes over the reference.
		/// </summary>
		protected Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Ljava/util/HashMap;)V", "")]
		public unsafe Feature (global::Android.Gms.Maps.Utils.Data.IGeometry featureGeometry, string id, global::System.Collections.Generic.IDictionary<string, string> properties)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI signature that selects the Java constructor. It must match the Register
			// attribute above.
			const string __id = "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Ljava/util/HashMap;)V";
			// The id and the properties become local Java references for the call, released in finally.
			var native_id = JNIEnv.NewString (id);
			// The properties are copied into a Java map held as a local reference.
			var native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null geometry becomes a null Java reference. Any other geometry must be a
				// Java.Lang.Object peer, or the cast throws.
				__args [0] = new JniArgumentValue (featureGeometry == null ? IntPtr.Zero : ((global::Java.Lang.Object) featureGeometry).Handle);
				__args [1] = new JniArgumentValue (native_id);
				__args [2] = new JniArgumentValue (native_properties);
				// The runtime type is passed so that a managed subclass gets its own Java class
				// constructed rather than plain Feature.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the returned local reference to the peer, so it is not
				// deleted in finally. The handle is set before FinishCreateInstance so the peer is
				// attached before construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleting the temporary local references only drops this call's handles to the
				// string and the map.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_properties);
				// KeepAlive keeps the managed geometry and properties reachable until the JNI call
				// has returned, so the handles read from them stay valid during it.
				global::System.GC.KeepAlive (featureGeometry);
				global::System.GC.KeepAlive (properties);
			}
		}
	}

	/// <summary>
	/// Managed peer of the Java Point geometry, built the same way as Feature.
	/// </summary>
	[Register ("com/google/maps/android/data/Point", DoNotGenerateAcw=true)]
	public class Point : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Data.IGeometry {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Point", typeof (Point));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/google/android/gms/maps/model/LatLng;)V", "")]
		public unsafe Point (global::Android.Gms.Maps.Model.LatLng coordinates)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in Feature, a handle that is already attached stops a second Java object from
			// being created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/android/gms/maps/model/LatLng;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null LatLng passes a null Java reference.
				__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the LatLng peer reachable until the constructor call has used its handle.
				global::System.GC.KeepAlive (coordinates);
			}
		}
	}

	/// <summary>
	/// Managed peer of the Java LineString geometry.
	/// </summary>
	[Register ("com/google/maps/android/data/LineString", DoNotGenerateAcw=true)]
	public class LineString : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Data.IGeometry {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/LineString", typeof (LineString));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected LineString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Java constructor takes an ArrayList, so any IList is accepted and copied.
		/// </summary>
		[Register (".ctor", "(Ljava/util/ArrayList;)V", "")]
		public unsafe LineString (global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> coordinates)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/util/ArrayList;)V";
			// The points are copied into a Java list for the call.
			var native_coordinates = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (coordinates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The only argument is the copied Java list, not the managed list.
				__args [0] = new JniArgumentValue (native_coordinates);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The temporary Java list is released here, and the managed list is kept alive
				// until the call is done.
				JNIEnv.DeleteLocalRef (native_coordinates);
				global::System.GC.KeepAlive (coordinates);
			}
		}
	}
}
