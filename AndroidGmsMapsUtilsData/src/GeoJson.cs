/*
 * GeoJSON binding types: a polygon geometry and the default styles that Renderer hands out. The
 * styles are only read from the renderer, so they have no public constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Data.GeoJson {

	/// <summary>
	/// Managed peer of the Java GeoJsonPolygon. It implements IDataPolygon, so it can be used
	/// wherever a geometry is expected.
	/// </summary>
	[Register ("com/google/maps/android/data/geojson/GeoJsonPolygon", DoNotGenerateAcw=true)]
	public class GeoJsonPolygon : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Data.IDataPolygon {
		/// <summary>
		/// Its own member table, so the constructor is looked up on the GeoJsonPolygon Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/geojson/GeoJsonPolygon", typeof (GeoJsonPolygon));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a polygon that already exists on the Java side.
		/// </summary>
		protected GeoJsonPolygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>The first ring of points is the outer boundary, any further ones are holes.</summary>
		[Register (".ctor", "(Ljava/util/ArrayList;)V", "")]
		public unsafe GeoJsonPolygon (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>> coordinates)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// A single ArrayList argument whose elements are the rings.
			const string __id = "(Ljava/util/ArrayList;)V";
			// Each ring becomes a Java list inside the outer Java list.
			var native_coordinates = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>>.ToLocalJniHandle (coordinates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_coordinates);
				// As in Feature, the runtime type lets a managed subclass get its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the outer Java list made for the call and keeps the managed rings
				// reachable until the call is done.
				JNIEnv.DeleteLocalRef (native_coordinates);
				global::System.GC.KeepAlive (coordinates);
			}
		}
	}

	/// <summary>
	/// Only the handle constructor exists, so a point style can come only from wrapping a Java
	/// object.
	/// </summary>
	[Register ("com/google/maps/android/data/geojson/GeoJsonPointStyle", DoNotGenerateAcw=true)]
	public class GeoJsonPointStyle : global::Java.Lang.Object {
		protected GeoJsonPointStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The same holds for line styles: a managed instance can only wrap an existing Java object.
	/// </summary>
	[Register ("com/google/maps/android/data/geojson/GeoJsonLineStringStyle", DoNotGenerateAcw=true)]
	public class GeoJsonLineStringStyle : global::Java.Lang.Object {
		protected GeoJsonLineStringStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The same holds for polygon styles, which can only be obtained by wrapping an existing Java
	/// object.
	/// </summary>
	[Register ("com/google/maps/android/data/geojson/GeoJsonPolygonStyle", DoNotGenerateAcw=true)]
	public class GeoJsonPolygonStyle : global::Java.Lang.Object {
		protected GeoJsonPolygonStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
