/*
 * KML binding types: a placemark (a feature with a shared style id and an inline style), a style,
 * and the containers and ground overlays that Renderer stores. Containers and ground overlays are
 * only handed back by the renderer, so they have no public constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Data.Kml {

	/// <summary>
	/// Managed peer of KmlPlacemark, which derives from Feature on both the Java and the managed
	/// side.
	/// </summary>
	[Register ("com/google/maps/android/data/kml/KmlPlacemark", DoNotGenerateAcw=true)]
	public class KmlPlacemark : global::Android.Gms.Maps.Utils.Data.Feature {
		/// <summary>
		/// This table shadows Feature's, so placemark calls resolve against the KmlPlacemark Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/kml/KmlPlacemark", typeof (KmlPlacemark));

		/// <summary>
		/// Overriding again means the base peer uses the placemark's table rather than Feature's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Passes the handle straight to Feature's handle constructor, which wraps it and creates
		/// nothing.
		/// </summary>
		protected KmlPlacemark (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>A placemark drawn in its inline style when it has one, else in the style that styleId names.</summary>
		[Register (".ctor", "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Lcom/google/maps/android/data/kml/KmlStyle;Ljava/util/HashMap;)V", "")]
		public unsafe KmlPlacemark (global::Android.Gms.Maps.Utils.Data.IGeometry geometry, string styleId, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle inlineStyle, global::System.Collections.Generic.IDictionary<string, string> properties)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Feature created no Java object, and this
			// constructor creates the KmlPlacemark itself unless a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The four arguments follow this signature: geometry, style id, inline style and map.
			const string __id = "(Lcom/google/maps/android/data/Geometry;Ljava/lang/String;Lcom/google/maps/android/data/kml/KmlStyle;Ljava/util/HashMap;)V";
			// The style id goes to Java as a new string held as a local reference.
			var native_styleId = JNIEnv.NewString (styleId);
			// The properties are copied into a Java map for the call.
			var native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null geometry passes a null Java reference.
				__args [0] = new JniArgumentValue (geometry == null ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
				__args [1] = new JniArgumentValue (native_styleId);
				// A null inline style passes a null reference, and the placemark then relies on
				// the style id.
				__args [2] = new JniArgumentValue (inlineStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) inlineStyle).Handle);
				__args [3] = new JniArgumentValue (native_properties);
				// The runtime type is passed so a subclass gets its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Drops the two temporary local references made above.
				JNIEnv.DeleteLocalRef (native_styleId);
				JNIEnv.DeleteLocalRef (native_properties);
				// Keeps the geometry, the inline style and the properties reachable until the JNI
				// call has used their handles.
				global::System.GC.KeepAlive (geometry);
				global::System.GC.KeepAlive (inlineStyle);
				global::System.GC.KeepAlive (properties);
			}
		}
	}

	/// <summary>
	/// Managed peer of the Java KmlStyle, which a placemark names by id or carries inline.
	/// </summary>
	[Register ("com/google/maps/android/data/kml/KmlStyle", DoNotGenerateAcw=true)]
	public class KmlStyle : global::Java.Lang.Object {
		/// <summary>
		/// Its own member table, which the constructor below uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/kml/KmlStyle", typeof (KmlStyle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected KmlStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>A style with an id, an ARGB colour for lines and polygon fills, and an optional marker icon url.</summary>
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe KmlStyle (string styleId, int color, string iconUrl)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means a Java object already exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// The signature takes a string, an int and a string, in that order.
			const string __id = "(Ljava/lang/String;ILjava/lang/String;)V";
			var native_styleId = JNIEnv.NewString (styleId);
			var native_iconUrl = JNIEnv.NewString (iconUrl);
			try {
				// Three arguments: the style id, the colour and the icon url.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_styleId);
				// The colour travels as a plain Java int with no conversion.
				__args [1] = new JniArgumentValue (color);
				__args [2] = new JniArgumentValue (native_iconUrl);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the two temporary strings are released. No KeepAlive is needed because no
				// managed peer's handle is passed.
				JNIEnv.DeleteLocalRef (native_styleId);
				JNIEnv.DeleteLocalRef (native_iconUrl);
			}
		}
	}

	/// <summary>
	/// Only the handle constructor exists, so a container comes only from wrapping a Java object.
	/// </summary>
	[Register ("com/google/maps/android/data/kml/KmlContainer", DoNotGenerateAcw=true)]
	public class KmlContainer : global::Java.Lang.Object {
		protected KmlContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// The same holds for ground overlays: an instance can only wrap an existing Java object.
	/// </summary>
	[Register ("com/google/maps/android/data/kml/KmlGroundOverlay", DoNotGenerateAcw=true)]
	public class KmlGroundOverlay : global::Java.Lang.Object {
		protected KmlGroundOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
