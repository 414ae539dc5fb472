/*
 * Lets managed code drive a Java map-renderer object. Each property or method packs its arguments
 * into JNI values, calls the matching Java method through one shared member table, and wraps the
 * Java result as a managed object. Most members are virtual and are paired with a static callback,
 * so a managed subclass can override them and Java calls still reach the override. Each callback
 * finds the managed peer for the Java instance, calls the managed member and returns the result to
 * Java as a new local reference. Three static Java methods have no callback and cannot be
 * overridden. The renderer's features, styles, cached images and visibility state are held by the
 * Java object, and the managed members only read or change them through these calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Maps.Utils.Data {

	/// <summary>
	/// <para>Handles the rendering of features onto a provided map, and highlighting/styling changes to existing features on the map  </para>
	/// </summary>
	/// <java-name>
	/// com/google/maps/android/data/Renderer
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/maps/android/data/Renderer", DoNotGenerateAcw=true)]
	public class Renderer : global::Java.Lang.Object {
		/// <summary>
		/// Shared table for the Java class "com/google/maps/android/data/Renderer" that looks up
		/// and caches its methods. Every call below goes through it, keyed by a
		/// name-plus-JNI-signature string such as "hasFeatures.()Z".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Renderer", typeof (Renderer));
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table. The new modifier
		/// hides the base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the member table, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table, so base-class code resolves methods against
		/// this Java class and not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The same static instance is returned for every Renderer and every subclass.
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance against this class when it chooses between a virtual
		/// and a non-virtual Java call. That choice lets a managed override that calls base reach
		/// the Java implementation instead of looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Same handle as class_ref, so both name one Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. An instance whose runtime type differs from this
		/// type is treated as a managed subclass when calls are dispatched.
		/// </summary>
		protected override global::System.Type ThresholdType {
			// The member table was built with typeof(Renderer), so this is Renderer itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Renderer (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/constructor[@name='Renderer' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.maps.GoogleMap'] and parameter[2][@type='android.content.Context']]"
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;Landroid/content/Context;)V", "")]
		public unsafe Renderer (global::Android.Gms.Maps.GoogleMap map, global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object may already be bound to this peer, for example when Java code built it
			// and the runtime activated the managed side. In that case a second Java instance must
			// not be made.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI signature selects the Java constructor that takes a GoogleMap and a Context
			// and returns void.
			const string __id = "(Lcom/google/android/gms/maps/GoogleMap;Landroid/content/Context;)V";
			try {
				// Two argument slots on the stack, one per Java parameter. They are freed when the
				// method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null map is sent to Java as a null reference. A non-null one is cast to
				// Java.Lang.Object to read its JNI handle.
				__args [0] = new JniArgumentValue (map == null ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
				// The context is handled the same way as the map: null becomes a null reference.
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The runtime type is passed in, so a managed subclass gets an instance of its own
				// Java wrapper class and not of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// This peer takes over the returned local reference, so the method must not delete
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// For a managed subclass the Java constructor body runs here, after the peer is
				// bound, so Java code called from that constructor can already reach this object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps map and context reachable until the JNI calls have returned, so their
				// handles stay valid while Java uses them.
				global::System.GC.KeepAlive (map);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/constructor[@name='Renderer' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.maps.GoogleMap'] and parameter[2][@type='java.util.HashMap&lt;com.google.maps.android.data.Feature, java.lang.Object&gt;']]"
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;Ljava/util/HashMap;)V", "")]
		public unsafe Renderer (global::Android.Gms.Maps.GoogleMap map, global::System.Collections.Generic.IDictionary<global::Android.Gms.Maps.Utils.Data.Feature, global::Java.Lang.Object> features)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructor: the Java instance is not created again if one
			// is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed dictionary into a local JNI reference to a Java map. The reference
			// is created before the try block, so it exists for the whole call and is released in
			// finally.
			var native_features = global::Android.Runtime.JavaDictionary<global::Android.Gms.Maps.Utils.Data.Feature, global::Java.Lang.Object>.ToLocalJniHandle (features);
			try {
				// This signature selects the constructor overload that takes a GoogleMap and a
				// HashMap of features to objects.
				const string __id = "(Lcom/google/android/gms/maps/GoogleMap;Ljava/util/HashMap;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (map == null ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
				// The dictionary is passed as the raw local reference, with no extra cast, because
				// it is already a JNI handle.
				__args [1] = new JniArgumentValue (native_features);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// As in the other constructor, ownership of the new Java instance's reference
				// moves to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleting only drops this method's local handle to the map. Whatever Java kept
				// during construction stays reachable on the Java side.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				global::System.GC.KeepAlive (map);
				// Keeps the managed dictionary alive until its Java counterpart has been used.
				global::System.GC.KeepAlive (features);
			}
		}


		/// <summary>
		/// Cached delegate that lets Java reach a managed override of getAllFeatures. It is built
		/// on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getAllFeatures;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AllFeatures. The runtime calls it when it registers
		/// native methods for a managed subclass, and the subclass may override the getter.
		/// </summary>
		static Delegate GetGetAllFeaturesHandler ()
		{
			// Creation is lazy and takes no lock. Threads that race here each build an equivalent
			// delegate over the same static method, so any one of them works.
			if (cb_getAllFeatures == null)
				cb_getAllFeatures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllFeatures);
			return cb_getAllFeatures;
		}

		/// <summary>
		/// Entry point for Java. It finds the managed peer for the Java "this" without taking over
		/// that reference, reads the managed AllFeatures, and hands the result back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetAllFeatures (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller. Deleting it
			// here would break the Java frame that made the call.
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The dictionary returned by the override is turned into a Java map handle. Java then
			// owns that local reference.
			return global::Android.Runtime.JavaDictionary<global::Android.Gms.Maps.Utils.Data.Feature, global::Java.Lang.Object>.ToLocalJniHandle (__this.AllFeatures);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can read the dictionary that maps each feature to an
		/// object. Every read makes a fresh call into Java.
		/// </summary>
		protected virtual unsafe global::System.Collections.Generic.IDictionary<global::Android.Gms.Maps.Utils.Data.Feature, global::Java.Lang.Object> AllFeatures {
			[Register ("getAllFeatures", "()Ljava/util/HashMap;", "GetGetAllFeaturesHandler")]
			get {
				// Name and signature key used to find the cached Java method ID. A getter
				// returning java.util.HashMap with no parameters.
				const string __id = "getAllFeatures.()Ljava/util/HashMap;";
				try {
					// The getter has no parameters, so a null argument array is passed.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the managed wrapper,
					// which releases it. A null Java map comes back as null.
					return global::Android.Runtime.JavaDictionary<global::Android.Gms.Maps.Utils.Data.Feature, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getContainerList, filled on first use by the handler below.
		/// </summary>
		static Delegate cb_getContainerList;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on ContainerList. It lets a managed override
		/// answer Java's getContainerList calls.
		/// </summary>
		static Delegate GetGetContainerListHandler ()
		{
			// Builds the delegate only once. Later calls return the cached one.
			if (cb_getContainerList == null)
				cb_getContainerList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContainerList);
			return cb_getContainerList;
		}

		/// <summary>
		/// Java-to-managed bridge. It reads the managed ContainerList and converts the list into a
		/// Java list handle for the caller.
		/// </summary>
		static IntPtr n_GetContainerList (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList converts the managed IList to a local JNI reference. A null list is passed
			// back as a null reference.
			return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Utils.Data.Kml.KmlContainer>.ToLocalJniHandle (__this.ContainerList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public list of KML containers. Java returns an ArrayList, and it is exposed here through
		/// the IList interface.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Gms.Maps.Utils.Data.Kml.KmlContainer> ContainerList {
			[Register ("getContainerList", "()Ljava/util/ArrayList;", "GetGetContainerListHandler")]
			get {
				// Key for the no-argument Java getter that returns java.util.ArrayList.
				const string __id = "getContainerList.()Ljava/util/ArrayList;";
				try {
					// With InvokeVirtualObjectMethod the call goes through Java's virtual dispatch
					// unless the instance is a managed subclass calling base.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned reference. Elements are wrapped as
					// KmlContainer peers when they are read.
					return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Utils.Data.Kml.KmlContainer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getDefaultLineStringStyle that must reach a managed
		/// override.
		/// </summary>
		static Delegate cb_getDefaultLineStringStyle;
#pragma warning disable 0169
		/// <summary>
		/// Connector that the runtime looks up by the name in the Register attribute of
		/// DefaultLineStringStyle.
		/// </summary>
		static Delegate GetGetDefaultLineStringStyleHandler ()
		{
			// The delegate is created the first time it is needed, then kept in the static field.
			if (cb_getDefaultLineStringStyle == null)
				cb_getDefaultLineStringStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultLineStringStyle);
			return cb_getDefaultLineStringStyle;
		}

		/// <summary>
		/// Bridge for Java: gets the peer, reads the managed style and returns it.
		/// </summary>
		static IntPtr n_GetDefaultLineStringStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle gives Java a new local reference to the style's Java object.
			// A null style becomes a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DefaultLineStringStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default style used for GeoJSON line strings. Each read asks Java, so the value always
		/// reflects the Java object's current state.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonLineStringStyle DefaultLineStringStyle {
			[Register ("getDefaultLineStringStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;", "GetGetDefaultLineStringStyleHandler")]
			get {
				// Key for the Java getter returning GeoJsonLineStringStyle.
				const string __id = "getDefaultLineStringStyle.()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses an existing managed peer for the Java style when one is
					// registered. Otherwise it makes a new wrapper that owns the returned
					// reference.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonLineStringStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDefaultPointStyle callback.
		/// </summary>
		static Delegate cb_getDefaultPointStyle;
#pragma warning disable 0169
		/// <summary>
		/// Connector that the runtime looks up by name when a subclass overrides DefaultPointStyle.
		/// </summary>
		static Delegate GetGetDefaultPointStyleHandler ()
		{
			// Lazy one-time creation of the delegate, as in the other connectors.
			if (cb_getDefaultPointStyle == null)
				cb_getDefaultPointStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultPointStyle);
			return cb_getDefaultPointStyle;
		}

		/// <summary>
		/// Bridge for Java's getDefaultPointStyle: it reads the managed override's result and
		/// returns it as a local reference.
		/// </summary>
		static IntPtr n_GetDefaultPointStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null point style is returned to Java as a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DefaultPointStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default style for GeoJSON points, read from Java on every access.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPointStyle DefaultPointStyle {
			[Register ("getDefaultPointStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;", "GetGetDefaultPointStyleHandler")]
			get {
				// Key for the Java getter returning GeoJsonPointStyle.
				const string __id = "getDefaultPointStyle.()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned reference is given to the wrapper, and null stays null.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPointStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDefaultPolygonStyle callback.
		/// </summary>
		static Delegate cb_getDefaultPolygonStyle;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of DefaultPolygonStyle.
		/// </summary>
		static Delegate GetGetDefaultPolygonStyleHandler ()
		{
			// The delegate is built once and reused on later registrations.
			if (cb_getDefaultPolygonStyle == null)
				cb_getDefaultPolygonStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultPolygonStyle);
			return cb_getDefaultPolygonStyle;
		}

		/// <summary>
		/// Bridge for Java: finds the managed peer and returns its DefaultPolygonStyle to Java.
		/// </summary>
		static IntPtr n_GetDefaultPolygonStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The style is converted to a new local reference, which the Java caller owns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DefaultPolygonStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default style for GeoJSON polygons, fetched from Java each time it is read.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPolygonStyle DefaultPolygonStyle {
			[Register ("getDefaultPolygonStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;", "GetGetDefaultPolygonStyleHandler")]
			get {
				// Key for the Java getter returning GeoJsonPolygonStyle.
				const string __id = "getDefaultPolygonStyle.()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes the returned local reference, so nothing is deleted here.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.GeoJson.GeoJsonPolygonStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getFeatures callback.
		/// </summary>
		static Delegate cb_getFeatures;
#pragma warning disable 0169
		/// <summary>
		/// Connector used when a subclass overrides Features.
		/// </summary>
		static Delegate GetGetFeaturesHandler ()
		{
			// Created on the first request and then kept.
			if (cb_getFeatures == null)
				cb_getFeatures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFeatures);
			return cb_getFeatures;
		}

		/// <summary>
		/// Bridge for Java: reads the managed Features and returns them as a Java set handle.
		/// </summary>
		static IntPtr n_GetFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet converts the managed collection to a local JNI reference for the Java
			// caller.
			return global::Android.Runtime.JavaSet<global::Android.Gms.Maps.Utils.Data.Feature>.ToLocalJniHandle (__this.Features);
		}
#pragma warning restore 0169

		/// <summary>
		/// Features known to the renderer. Java returns a java.util.Set, which is exposed as an
		/// ICollection.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Android.Gms.Maps.Utils.Data.Feature> Features {
			[Register ("getFeatures", "()Ljava/util/Set;", "GetGetFeaturesHandler")]
			get {
				// Key for the no-argument Java method returning java.util.Set.
				const string __id = "getFeatures.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The set wrapper owns the returned reference, and a null Java set comes back
					// as null.
					return global::Android.Runtime.JavaSet<global::Android.Gms.Maps.Utils.Data.Feature>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getGroundOverlayMap callback.
		/// </summary>
		static Delegate cb_getGroundOverlayMap;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on GroundOverlayMap.
		/// </summary>
		static Delegate GetGetGroundOverlayMapHandler ()
		{
			// Built lazily, once.
			if (cb_getGroundOverlayMap == null)
				cb_getGroundOverlayMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroundOverlayMap);
			return cb_getGroundOverlayMap;
		}

		/// <summary>
		/// Bridge for Java: returns the managed override's dictionary from KmlGroundOverlay to
		/// GroundOverlay as a Java map handle.
		/// </summary>
		static IntPtr n_GetGroundOverlayMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both key and value types are given, so the conversion knows how to marshal each
			// entry.
			return global::Android.Runtime.JavaDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlGroundOverlay, global::Android.Gms.Maps.Model.GroundOverlay>.ToLocalJniHandle (__this.GroundOverlayMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps each KmlGroundOverlay key to a GroundOverlay value. Java returns a HashMap.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlGroundOverlay, global::Android.Gms.Maps.Model.GroundOverlay> GroundOverlayMap {
			[Register ("getGroundOverlayMap", "()Ljava/util/HashMap;", "GetGetGroundOverlayMapHandler")]
			get {
				// Key for the no-argument Java getter returning java.util.HashMap.
				const string __id = "getGroundOverlayMap.()Ljava/util/HashMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The dictionary wrapper takes over the local reference returned by Java.
					return global::Android.Runtime.JavaDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlGroundOverlay, global::Android.Gms.Maps.Model.GroundOverlay>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the hasFeatures callback. Its marshal type ends in Z because the
		/// result is a Java boolean.
		/// </summary>
		static Delegate cb_hasFeatures;
#pragma warning disable 0169
		/// <summary>
		/// Connector the runtime uses when HasFeatures is overridden in managed code.
		/// </summary>
		static Delegate GetHasFeaturesHandler ()
		{
			// The _JniMarshal_PP_Z cast fixes the native shape: environment pointer, this pointer,
			// boolean result.
			if (cb_hasFeatures == null)
				cb_hasFeatures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasFeatures);
			return cb_hasFeatures;
		}

		/// <summary>
		/// Bridge for Java: returns the managed HasFeatures value directly, because a boolean needs
		/// no reference handling.
		/// </summary>
		static bool n_HasFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasFeatures;
		}
#pragma warning restore 0169

		/// <summary>
		/// True or false as reported by Java's hasFeatures. No object wrapping is involved.
		/// </summary>
		public virtual unsafe bool HasFeatures {
			[Register ("hasFeatures", "()Z", "GetHasFeaturesHandler")]
			get {
				// Key for the Java method hasFeatures with a boolean result.
				const string __id = "hasFeatures.()Z";
				try {
					// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool, so there
					// is no handle to release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getImagesCache callback.
		/// </summary>
		static Delegate cb_getImagesCache;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of ImagesCache.
		/// </summary>
		static Delegate GetGetImagesCacheHandler ()
		{
			// Lazy single creation of the delegate.
			if (cb_getImagesCache == null)
				cb_getImagesCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImagesCache);
			return cb_getImagesCache;
		}

		/// <summary>
		/// Bridge for Java: gives Java the managed override's image cache as a local reference.
		/// </summary>
		static IntPtr n_GetImagesCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null cache is sent back as a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ImagesCache);
		}
#pragma warning restore 0169

		/// <summary>
		/// An AndroidX LruCache of images held by the Java renderer. The managed value is a peer
		/// over that Java cache.
		/// </summary>
		public virtual unsafe global::AndroidX.Collection.LruCache ImagesCache {
			[Register ("getImagesCache", "()Landroidx/collection/LruCache;", "GetGetImagesCacheHandler")]
			get {
				// Key for the Java getter whose result type is androidx.collection.LruCache.
				const string __id = "getImagesCache.()Landroidx/collection/LruCache;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The cache wrapper takes over the returned reference.
					return global::Java.Lang.Object.GetObject<global::AndroidX.Collection.LruCache> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isLayerOnMap callback, which returns a boolean.
		/// </summary>
		static Delegate cb_isLayerOnMap;
#pragma warning disable 0169
		/// <summary>
		/// Connector used when IsLayerOnMap is overridden.
		/// </summary>
		static Delegate GetIsLayerOnMapHandler ()
		{
			// Created on first use only.
			if (cb_isLayerOnMap == null)
				cb_isLayerOnMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLayerOnMap);
			return cb_isLayerOnMap;
		}

		/// <summary>
		/// Bridge for Java: passes the managed IsLayerOnMap value straight back.
		/// </summary>
		static bool n_IsLayerOnMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLayerOnMap;
		}
#pragma warning restore 0169

		/// <summary>
		/// Layer visibility flag as Java reports it. SetLayerVisibility is the member that changes
		/// it through Java.
		/// </summary>
		public virtual unsafe bool IsLayerOnMap {
			[Register ("isLayerOnMap", "()Z", "GetIsLayerOnMapHandler")]
			get {
				// Key for the Java method isLayerOnMap with a boolean result.
				const string __id = "isLayerOnMap.()Z";
				try {
					// The boolean comes straight back with no reference to manage.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getMap callback. The setter has its own field below.
		/// </summary>
		static Delegate cb_getMap;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Map getter, named in the getter's Register attribute.
		/// </summary>
		static Delegate GetGetMapHandler ()
		{
			// Built once on demand.
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMap);
			return cb_getMap;
		}

		/// <summary>
		/// Bridge for Java's getMap: reads the managed Map property and returns it as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null map is returned to Java as a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Map);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMap. The getter and setter each need their own callback because
		/// Java sees two separate methods.
		/// </summary>
		static Delegate cb_setMap_Lcom_google_android_gms_maps_GoogleMap_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetMap_Lcom_google_android_gms_maps_GoogleMap_Handler ()
		{
			// The _JniMarshal_PPL_V shape means one object argument and no result.
			if (cb_setMap_Lcom_google_android_gms_maps_GoogleMap_ == null)
				cb_setMap_Lcom_google_android_gms_maps_GoogleMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMap_Lcom_google_android_gms_maps_GoogleMap_);
			return cb_setMap_Lcom_google_android_gms_maps_GoogleMap_;
		}

		/// <summary>
		/// Bridge for Java's setMap: wraps the incoming map and assigns it through the managed
		/// setter, so a subclass override of the setter runs.
		/// </summary>
		static void n_SetMap_Lcom_google_android_gms_maps_GoogleMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_map)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map argument is wrapped without taking over Java's reference, because the JNI
			// caller still owns it.
			global::Android.Gms.Maps.GoogleMap map = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap> (native_map, JniHandleOwnership.DoNotTransfer);
			__this.Map = map;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='getMap' and count(parameter)=0]"
		public unsafe virtual global::Android.Gms.Maps.GoogleMap Map {
			// Getter bound to Java getMap.
			[Register ("getMap", "()Lcom/google/android/gms/maps/GoogleMap;", "GetGetMapHandler")]
			get {
				// Key for the no-argument getter returning GoogleMap.
				const string __id = "getMap.()Lcom/google/android/gms/maps/GoogleMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The map wrapper takes over the returned reference, and a null map stays
					// null.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter bound to Java setMap, with its own connector for managed overrides.
			[Register ("setMap", "(Lcom/google/android/gms/maps/GoogleMap;)V", "GetSetMap_Lcom_google_android_gms_maps_GoogleMap_Handler")]
			set {
				// Key for setMap, which takes a GoogleMap and returns void.
				const string __id = "setMap.(Lcom/google/android/gms/maps/GoogleMap;)V";
				try {
					// One argument slot on the stack for the new map.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null Java reference. Otherwise the map's handle is
					// passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the map reachable until Java has received it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getMarkerIconUrls callback.
		/// </summary>
		static Delegate cb_getMarkerIconUrls;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of MarkerIconUrls.
		/// </summary>
		static Delegate GetGetMarkerIconUrlsHandler ()
		{
			// Lazy one-time creation of the delegate.
			if (cb_getMarkerIconUrls == null)
				cb_getMarkerIconUrls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMarkerIconUrls);
			return cb_getMarkerIconUrls;
		}

		/// <summary>
		/// Bridge for Java: converts the managed string list to a Java list handle.
		/// </summary>
		static IntPtr n_GetMarkerIconUrls (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<string> marshals each element as a Java string.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.MarkerIconUrls);
		}
#pragma warning restore 0169

		/// <summary>
		/// List of marker icon URL strings that Java returns as an ArrayList.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> MarkerIconUrls {
			[Register ("getMarkerIconUrls", "()Ljava/util/ArrayList;", "GetGetMarkerIconUrlsHandler")]
			get {
				// Key for the getter returning java.util.ArrayList.
				const string __id = "getMarkerIconUrls.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The list wrapper takes over the returned reference, and its elements are
					// read back as managed strings.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getStyleMaps callback.
		/// </summary>
		static Delegate cb_getStyleMaps;
#pragma warning disable 0169
		/// <summary>
		/// Connector that lets a managed override answer getStyleMaps.
		/// </summary>
		static Delegate GetGetStyleMapsHandler ()
		{
			// The delegate is made once and kept.
			if (cb_getStyleMaps == null)
				cb_getStyleMaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStyleMaps);
			return cb_getStyleMaps;
		}

		/// <summary>
		/// Bridge for Java: returns the managed string-to-string dictionary as a Java map handle.
		/// </summary>
		static IntPtr n_GetStyleMaps (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both keys and values are marshalled as Java strings.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.StyleMaps);
		}
#pragma warning restore 0169

		/// <summary>
		/// Dictionary from string keys to string values, read from Java on each access.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> StyleMaps {
			[Register ("getStyleMaps", "()Ljava/util/HashMap;", "GetGetStyleMapsHandler")]
			get {
				// Key for the getter returning java.util.HashMap.
				const string __id = "getStyleMaps.()Ljava/util/HashMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Each call wraps whatever map Java returns at that moment.
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getStylesRenderer callback.
		/// </summary>
		static Delegate cb_getStylesRenderer;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of StylesRenderer.
		/// </summary>
		static Delegate GetGetStylesRendererHandler ()
		{
			// Built lazily, once.
			if (cb_getStylesRenderer == null)
				cb_getStylesRenderer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStylesRenderer);
			return cb_getStylesRenderer;
		}

		/// <summary>
		/// Bridge for Java: returns the managed dictionary from style ID string to KmlStyle.
		/// </summary>
		static IntPtr n_GetStylesRenderer (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Values are marshalled as KmlStyle peers, keys as Java strings.
			return global::Android.Runtime.JavaDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle>.ToLocalJniHandle (__this.StylesRenderer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Dictionary from string keys to KmlStyle values. ClearStylesRenderer, PutStyles and
		/// AssignStyleMap are the Java methods called with the same name stem.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle> StylesRenderer {
			[Register ("getStylesRenderer", "()Ljava/util/HashMap;", "GetGetStylesRendererHandler")]
			get {
				// Key for the getter returning java.util.HashMap.
				const string __id = "getStylesRenderer.()Ljava/util/HashMap;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper owns the returned reference.
					return global::Android.Runtime.JavaDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getValues callback.
		/// </summary>
		static Delegate cb_getValues;
#pragma warning disable 0169
		/// <summary>
		/// Connector used when Values is overridden.
		/// </summary>
		static Delegate GetGetValuesHandler ()
		{
			// One-time lazy creation.
			if (cb_getValues == null)
				cb_getValues = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValues);
			return cb_getValues;
		}

		/// <summary>
		/// Bridge for Java: returns the managed collection as a java.util.Collection handle.
		/// </summary>
		static IntPtr n_GetValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection converts the collection for the Java caller, who then owns the local
			// reference.
			return global::Android.Runtime.JavaCollection<global::Java.Lang.Object>.ToLocalJniHandle (__this.Values);
		}
#pragma warning restore 0169

		/// <summary>
		/// Untyped Java objects returned by getValues, each wrapped as Java.Lang.Object. Callers
		/// must check each element's real type themselves.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Object> Values {
			[Register ("getValues", "()Ljava/util/Collection;", "GetGetValuesHandler")]
			get {
				// Key for the getter returning java.util.Collection.
				const string __id = "getValues.()Ljava/util/Collection;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null Java collection comes back as null.
					return global::Android.Runtime.JavaCollection<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the addFeature callback.
		/// </summary>
		static Delegate cb_addFeature_Lcom_google_maps_android_data_Feature_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AddFeature.
		/// </summary>
		static Delegate GetAddFeature_Lcom_google_maps_android_data_Feature_Handler ()
		{
			// The _JniMarshal_PPL_V shape means one object in and no result.
			if (cb_addFeature_Lcom_google_maps_android_data_Feature_ == null)
				cb_addFeature_Lcom_google_maps_android_data_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFeature_Lcom_google_maps_android_data_Feature_);
			return cb_addFeature_Lcom_google_maps_android_data_Feature_;
		}

		/// <summary>
		/// Bridge for Java's addFeature: wraps the feature and calls the managed AddFeature, so an
		/// override sees the call.
		/// </summary>
		static void n_AddFeature_Lcom_google_maps_android_data_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The feature is wrapped without taking over Java's reference.
			global::Android.Gms.Maps.Utils.Data.Feature feature = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Feature> (native_feature, JniHandleOwnership.DoNotTransfer);
			__this.AddFeature (feature);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='addFeature' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Feature']]"
		[Register ("addFeature", "(Lcom/google/maps/android/data/Feature;)V", "GetAddFeature_Lcom_google_maps_android_data_Feature_Handler")]
		public unsafe virtual void AddFeature (global::Android.Gms.Maps.Utils.Data.Feature feature)
		{
			// Key for addFeature, which takes a Feature and returns void.
			const string __id = "addFeature.(Lcom/google/maps/android/data/Feature;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null feature is sent as a null reference. What Java does with it is decided on
				// the Java side.
				__args [0] = new JniArgumentValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// A void call: nothing comes back to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the feature alive until Java has it.
				global::System.GC.KeepAlive (feature);
			}
		}

		/// <summary>
		/// Cached delegate for the addGeoJsonFeatureToMap callback. It takes two object arguments
		/// and returns an object.
		/// </summary>
		static Delegate cb_addGeoJsonFeatureToMap_Lcom_google_maps_android_data_Feature_Lcom_google_maps_android_data_Geometry_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AddGeoJsonFeatureToMap.
		/// </summary>
		static Delegate GetAddGeoJsonFeatureToMap_Lcom_google_maps_android_data_Feature_Lcom_google_maps_android_data_Geometry_Handler ()
		{
			// The delegate is created once over the static bridge below.
			if (cb_addGeoJsonFeatureToMap_Lcom_google_maps_android_data_Feature_Lcom_google_maps_android_data_Geometry_ == null)
				cb_addGeoJsonFeatureToMap_Lcom_google_maps_android_data_Feature_Lcom_google_maps_android_data_Geometry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddGeoJsonFeatureToMap_Lcom_google_maps_android_data_Feature_Lcom_google_maps_android_data_Geometry_);
			return cb_addGeoJsonFeatureToMap_Lcom_google_maps_android_data_Feature_Lcom_google_maps_android_data_Geometry_;
		}

		/// <summary>
		/// Bridge for Java: wraps the feature and geometry, calls the managed method, and returns
		/// its result as a local reference.
		/// </summary>
		static IntPtr n_AddGeoJsonFeatureToMap_Lcom_google_maps_android_data_Feature_Lcom_google_maps_android_data_Geometry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature, IntPtr native_geometry)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Data.Feature feature = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Feature> (native_feature, JniHandleOwnership.DoNotTransfer);
			// The geometry is wrapped as the IGeometry interface, because the Java parameter type
			// is the Geometry interface.
			global::Android.Gms.Maps.Utils.Data.IGeometry geometry = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.IGeometry> (native_geometry, JniHandleOwnership.DoNotTransfer);
			// Whatever object the managed method returns is handed to Java. A null result becomes
			// a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddGeoJsonFeatureToMap (feature, geometry));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='addGeoJsonFeatureToMap' and count(parameter)=2 and parameter[1][@type='com.google.maps.android.data.Feature'] and parameter[2][@type='com.google.maps.android.data.Geometry']]"
		[Register ("addGeoJsonFeatureToMap", "(Lcom/google/maps/android/data/Feature;Lcom/google/maps/android/data/Geometry;)Ljava/lang/Object;", "GetAddGeoJsonFeatureToMap_Lcom_google_maps_android_data_Feature_Lcom_google_maps_android_data_Geometry_Handler")]
		protected unsafe virtual global::Java.Lang.Object AddGeoJsonFeatureToMap (global::Android.Gms.Maps.Utils.Data.Feature feature, global::Android.Gms.Maps.Utils.Data.IGeometry geometry)
		{
			// Key for addGeoJsonFeatureToMap with parameters Feature and Geometry and a
			// java.lang.Object result.
			const string __id = "addGeoJsonFeatureToMap.(Lcom/google/maps/android/data/Feature;Lcom/google/maps/android/data/Geometry;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The feature's handle, or a null reference when feature is null.
				__args [0] = new JniArgumentValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// IGeometry is an interface, so it is cast to Java.Lang.Object to read the handle.
				// Any implementation passed here must derive from Java.Lang.Object or the cast
				// throws.
				__args [1] = new JniArgumentValue (geometry == null ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
				// Java picks what kind of map object to create. The result is typed only as
				// java.lang.Object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a plain Java.Lang.Object. Callers cast it to the
				// concrete map type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive until the call returns.
				global::System.GC.KeepAlive (feature);
				global::System.GC.KeepAlive (geometry);
			}
		}

		/// <summary>
		/// Cached delegate for addKmlPlacemarkToMap. It takes four object arguments and a boolean
		/// and returns an object.
		/// </summary>
		static Delegate cb_addKmlPlacemarkToMap_Lcom_google_maps_android_data_kml_KmlPlacemark_Lcom_google_maps_android_data_Geometry_Lcom_google_maps_android_data_kml_KmlStyle_Lcom_google_maps_android_data_kml_KmlStyle_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AddKmlPlacemarkToMap.
		/// </summary>
		static Delegate GetAddKmlPlacemarkToMap_Lcom_google_maps_android_data_kml_KmlPlacemark_Lcom_google_maps_android_data_Geometry_Lcom_google_maps_android_data_kml_KmlStyle_Lcom_google_maps_android_data_kml_KmlStyle_ZHandler ()
		{
			// The _JniMarshal_PPLLLLZ_L shape matches four objects, one boolean and an object
			// result.
			if (cb_addKmlPlacemarkToMap_Lcom_google_maps_android_data_kml_KmlPlacemark_Lcom_google_maps_android_data_Geometry_Lcom_google_maps_android_data_kml_KmlStyle_Lcom_google_maps_android_data_kml_KmlStyle_Z == null)
				cb_addKmlPlacemarkToMap_Lcom_google_maps_android_data_kml_KmlPlacemark_Lcom_google_maps_android_data_Geometry_Lcom_google_maps_android_data_kml_KmlStyle_Lcom_google_maps_android_data_kml_KmlStyle_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLZ_L) n_AddKmlPlacemarkToMap_Lcom_google_maps_android_data_kml_KmlPlacemark_Lcom_google_maps_android_data_Geometry_Lcom_google_maps_android_data_kml_KmlStyle_Lcom_google_maps_android_data_kml_KmlStyle_Z);
			return cb_addKmlPlacemarkToMap_Lcom_google_maps_android_data_kml_KmlPlacemark_Lcom_google_maps_android_data_Geometry_Lcom_google_maps_android_data_kml_KmlStyle_Lcom_google_maps_android_data_kml_KmlStyle_Z;
		}

		/// <summary>
		/// Bridge for Java: wraps each object argument, passes the boolean as-is, and returns the
		/// managed result.
		/// </summary>
		static IntPtr n_AddKmlPlacemarkToMap_Lcom_google_maps_android_data_kml_KmlPlacemark_Lcom_google_maps_android_data_Geometry_Lcom_google_maps_android_data_kml_KmlStyle_Lcom_google_maps_android_data_kml_KmlStyle_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_placemark, IntPtr native_geometry, IntPtr native_style, IntPtr native_inlineStyle, bool isVisible)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Data.Kml.KmlPlacemark placemark = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Kml.KmlPlacemark> (native_placemark, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Data.IGeometry geometry = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.IGeometry> (native_geometry, JniHandleOwnership.DoNotTransfer);
			// The style and the inline style have the same type and are told apart only by their
			// position.
			global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle style = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle inlineStyle = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle> (native_inlineStyle, JniHandleOwnership.DoNotTransfer);
			// The returned object becomes a new local reference owned by the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddKmlPlacemarkToMap (placemark, geometry, style, inlineStyle, isVisible));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='addKmlPlacemarkToMap' and count(parameter)=5 and parameter[1][@type='com.google.maps.android.data.kml.KmlPlacemark'] and parameter[2][@type='com.google.maps.android.data.Geometry'] and parameter[3][@type='com.google.maps.android.data.kml.KmlStyle'] and parameter[4][@type='com.google.maps.android.data.kml.KmlStyle'] and parameter[5][@type='boolean']]"
		[Register ("addKmlPlacemarkToMap", "(Lcom/google/maps/android/data/kml/KmlPlacemark;Lcom/google/maps/android/data/Geometry;Lcom/google/maps/android/data/kml/KmlStyle;Lcom/google/maps/android/data/kml/KmlStyle;Z)Ljava/lang/Object;", "GetAddKmlPlacemarkToMap_Lcom_google_maps_android_data_kml_KmlPlacemark_Lcom_google_maps_android_data_Geometry_Lcom_google_maps_android_data_kml_KmlStyle_Lcom_google_maps_android_data_kml_KmlStyle_ZHandler")]
		protected unsafe virtual global::Java.Lang.Object AddKmlPlacemarkToMap (global::Android.Gms.Maps.Utils.Data.Kml.KmlPlacemark placemark, global::Android.Gms.Maps.Utils.Data.IGeometry geometry, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle style, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle inlineStyle, bool isVisible)
		{
			// Key whose signature fixes the argument order: placemark, geometry, style, inline
			// style, boolean.
			const string __id = "addKmlPlacemarkToMap.(Lcom/google/maps/android/data/kml/KmlPlacemark;Lcom/google/maps/android/data/Geometry;Lcom/google/maps/android/data/kml/KmlStyle;Lcom/google/maps/android/data/kml/KmlStyle;Z)Ljava/lang/Object;";
			try {
				// Five argument slots, matching the five Java parameters in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The placemark's handle, or a null reference when placemark is null.
				__args [0] = new JniArgumentValue (placemark == null ? IntPtr.Zero : ((global::Java.Lang.Object) placemark).Handle);
				__args [1] = new JniArgumentValue (geometry == null ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
				__args [2] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				// The inline style is sent separately from the style. Each may be null.
				__args [3] = new JniArgumentValue (inlineStyle == null ? IntPtr.Zero : ((global::Java.Lang.Object) inlineStyle).Handle);
				// The boolean is passed by value, so it needs no KeepAlive.
				__args [4] = new JniArgumentValue (isVisible);
				// Java creates the map object and returns it as java.lang.Object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The caller receives a Java.Lang.Object and must cast it to the expected map
				// type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the four object arguments are kept alive. The boolean has no managed object
				// behind it.
				global::System.GC.KeepAlive (placemark);
				global::System.GC.KeepAlive (geometry);
				global::System.GC.KeepAlive (style);
				global::System.GC.KeepAlive (inlineStyle);
			}
		}

		/// <summary>
		/// Cached delegate for the addLineStringToMap callback.
		/// </summary>
		static Delegate cb_addLineStringToMap_Lcom_google_android_gms_maps_model_PolylineOptions_Lcom_google_maps_android_data_LineString_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AddLineStringToMap.
		/// </summary>
		static Delegate GetAddLineStringToMap_Lcom_google_android_gms_maps_model_PolylineOptions_Lcom_google_maps_android_data_LineString_Handler ()
		{
			// Created once on demand.
			if (cb_addLineStringToMap_Lcom_google_android_gms_maps_model_PolylineOptions_Lcom_google_maps_android_data_LineString_ == null)
				cb_addLineStringToMap_Lcom_google_android_gms_maps_model_PolylineOptions_Lcom_google_maps_android_data_LineString_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddLineStringToMap_Lcom_google_android_gms_maps_model_PolylineOptions_Lcom_google_maps_android_data_LineString_);
			return cb_addLineStringToMap_Lcom_google_android_gms_maps_model_PolylineOptions_Lcom_google_maps_android_data_LineString_;
		}

		/// <summary>
		/// Bridge for Java: wraps the options and line string, calls the managed method, and
		/// returns the Polyline.
		/// </summary>
		static IntPtr n_AddLineStringToMap_Lcom_google_android_gms_maps_model_PolylineOptions_Lcom_google_maps_android_data_LineString_ (IntPtr jnienv, IntPtr native__this, IntPtr native_polylineOptions, IntPtr native_lineString)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.PolylineOptions polylineOptions = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions> (native_polylineOptions, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Data.LineString lineString = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.LineString> (native_lineString, JniHandleOwnership.DoNotTransfer);
			// A null Polyline from the override is returned as a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddLineStringToMap (polylineOptions, lineString));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='addLineStringToMap' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.maps.model.PolylineOptions'] and parameter[2][@type='com.google.maps.android.data.LineString']]"
		[Register ("addLineStringToMap", "(Lcom/google/android/gms/maps/model/PolylineOptions;Lcom/google/maps/android/data/LineString;)Lcom/google/android/gms/maps/model/Polyline;", "GetAddLineStringToMap_Lcom_google_android_gms_maps_model_PolylineOptions_Lcom_google_maps_android_data_LineString_Handler")]
		protected unsafe virtual global::Android.Gms.Maps.Model.Polyline AddLineStringToMap (global::Android.Gms.Maps.Model.PolylineOptions polylineOptions, global::Android.Gms.Maps.Utils.Data.LineString lineString)
		{
			// Key for addLineStringToMap, taking PolylineOptions and a LineString and returning a
			// Polyline.
			const string __id = "addLineStringToMap.(Lcom/google/android/gms/maps/model/PolylineOptions;Lcom/google/maps/android/data/LineString;)Lcom/google/android/gms/maps/model/Polyline;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The options object's handle, or null.
				__args [0] = new JniArgumentValue (polylineOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) polylineOptions).Handle);
				// The line string's handle, or null.
				__args [1] = new JniArgumentValue (lineString == null ? IntPtr.Zero : ((global::Java.Lang.Object) lineString).Handle);
				// Java adds the line to the map and returns the Polyline it created.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Polyline wrapper takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Polyline> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both inputs stay reachable for the length of the call.
				global::System.GC.KeepAlive (polylineOptions);
				global::System.GC.KeepAlive (lineString);
			}
		}

		/// <summary>
		/// Cached delegate for the addPointToMap callback.
		/// </summary>
		static Delegate cb_addPointToMap_Lcom_google_android_gms_maps_model_MarkerOptions_Lcom_google_maps_android_data_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AddPointToMap.
		/// </summary>
		static Delegate GetAddPointToMap_Lcom_google_android_gms_maps_model_MarkerOptions_Lcom_google_maps_android_data_Point_Handler ()
		{
			// Built once and reused.
			if (cb_addPointToMap_Lcom_google_android_gms_maps_model_MarkerOptions_Lcom_google_maps_android_data_Point_ == null)
				cb_addPointToMap_Lcom_google_android_gms_maps_model_MarkerOptions_Lcom_google_maps_android_data_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddPointToMap_Lcom_google_android_gms_maps_model_MarkerOptions_Lcom_google_maps_android_data_Point_);
			return cb_addPointToMap_Lcom_google_android_gms_maps_model_MarkerOptions_Lcom_google_maps_android_data_Point_;
		}

		/// <summary>
		/// Bridge for Java: wraps the marker options and point, and returns the managed Marker.
		/// </summary>
		static IntPtr n_AddPointToMap_Lcom_google_android_gms_maps_model_MarkerOptions_Lcom_google_maps_android_data_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerOptions, IntPtr native_point)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.MarkerOptions markerOptions = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (native_markerOptions, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Data.Point point = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Point> (native_point, JniHandleOwnership.DoNotTransfer);
			// The Marker is sent back as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddPointToMap (markerOptions, point));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='addPointToMap' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.maps.model.MarkerOptions'] and parameter[2][@type='com.google.maps.android.data.Point']]"
		[Register ("addPointToMap", "(Lcom/google/android/gms/maps/model/MarkerOptions;Lcom/google/maps/android/data/Point;)Lcom/google/android/gms/maps/model/Marker;", "GetAddPointToMap_Lcom_google_android_gms_maps_model_MarkerOptions_Lcom_google_maps_android_data_Point_Handler")]
		protected unsafe virtual global::Android.Gms.Maps.Model.Marker AddPointToMap (global::Android.Gms.Maps.Model.MarkerOptions markerOptions, global::Android.Gms.Maps.Utils.Data.Point point)
		{
			// Key for addPointToMap, taking MarkerOptions and a Point and returning a Marker.
			const string __id = "addPointToMap.(Lcom/google/android/gms/maps/model/MarkerOptions;Lcom/google/maps/android/data/Point;)Lcom/google/android/gms/maps/model/Marker;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The marker options' handle, or null.
				__args [0] = new JniArgumentValue (markerOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) markerOptions).Handle);
				// Point's handle is read directly, with no cast, since the parameter is declared
				// with that class type.
				__args [1] = new JniArgumentValue (point == null ? IntPtr.Zero : point.Handle);
				// Java places the marker and returns it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Marker wrapper owns the returned reference, and a null result stays null.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The inputs stay alive until Java returns.
				global::System.GC.KeepAlive (markerOptions);
				global::System.GC.KeepAlive (point);
			}
		}

		/// <summary>
		/// Cached delegate for the addPolygonToMap callback.
		/// </summary>
		static Delegate cb_addPolygonToMap_Lcom_google_android_gms_maps_model_PolygonOptions_Lcom_google_maps_android_data_DataPolygon_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AddPolygonToMap.
		/// </summary>
		static Delegate GetAddPolygonToMap_Lcom_google_android_gms_maps_model_PolygonOptions_Lcom_google_maps_android_data_DataPolygon_Handler ()
		{
			// Lazy single creation.
			if (cb_addPolygonToMap_Lcom_google_android_gms_maps_model_PolygonOptions_Lcom_google_maps_android_data_DataPolygon_ == null)
				cb_addPolygonToMap_Lcom_google_android_gms_maps_model_PolygonOptions_Lcom_google_maps_android_data_DataPolygon_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddPolygonToMap_Lcom_google_android_gms_maps_model_PolygonOptions_Lcom_google_maps_android_data_DataPolygon_);
			return cb_addPolygonToMap_Lcom_google_android_gms_maps_model_PolygonOptions_Lcom_google_maps_android_data_DataPolygon_;
		}

		/// <summary>
		/// Bridge for Java: wraps the options and polygon, calls the managed method, and returns
		/// the Polygon.
		/// </summary>
		static IntPtr n_AddPolygonToMap_Lcom_google_android_gms_maps_model_PolygonOptions_Lcom_google_maps_android_data_DataPolygon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_polygonOptions, IntPtr native_polygon)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.PolygonOptions polygonOptions = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions> (native_polygonOptions, JniHandleOwnership.DoNotTransfer);
			// The polygon is wrapped as the IDataPolygon interface, matching the Java DataPolygon
			// parameter type.
			global::Android.Gms.Maps.Utils.Data.IDataPolygon polygon = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.IDataPolygon> (native_polygon, JniHandleOwnership.DoNotTransfer);
			// The resulting Polygon is passed back as a local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AddPolygonToMap (polygonOptions, polygon));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='addPolygonToMap' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.maps.model.PolygonOptions'] and parameter[2][@type='com.google.maps.android.data.DataPolygon']]"
		[Register ("addPolygonToMap", "(Lcom/google/android/gms/maps/model/PolygonOptions;Lcom/google/maps/android/data/DataPolygon;)Lcom/google/android/gms/maps/model/Polygon;", "GetAddPolygonToMap_Lcom_google_android_gms_maps_model_PolygonOptions_Lcom_google_maps_android_data_DataPolygon_Handler")]
		protected unsafe virtual global::Android.Gms.Maps.Model.Polygon AddPolygonToMap (global::Android.Gms.Maps.Model.PolygonOptions polygonOptions, global::Android.Gms.Maps.Utils.Data.IDataPolygon polygon)
		{
			// Key for addPolygonToMap, taking PolygonOptions and a DataPolygon and returning a
			// Polygon.
			const string __id = "addPolygonToMap.(Lcom/google/android/gms/maps/model/PolygonOptions;Lcom/google/maps/android/data/DataPolygon;)Lcom/google/android/gms/maps/model/Polygon;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The polygon options' handle, or null.
				__args [0] = new JniArgumentValue (polygonOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) polygonOptions).Handle);
				// IDataPolygon is an interface, so the value must derive from Java.Lang.Object for
				// this cast to succeed.
				__args [1] = new JniArgumentValue (polygon == null ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
				// Java draws the polygon and returns the map Polygon.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper owns the reference, and null stays null.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments are kept alive for the length of the call.
				global::System.GC.KeepAlive (polygonOptions);
				global::System.GC.KeepAlive (polygon);
			}
		}

		/// <summary>
		/// Cached delegate for the assignStyleMap callback, which takes two maps.
		/// </summary>
		static Delegate cb_assignStyleMap_Ljava_util_HashMap_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AssignStyleMap.
		/// </summary>
		static Delegate GetAssignStyleMap_Ljava_util_HashMap_Ljava_util_HashMap_Handler ()
		{
			// The _JniMarshal_PPLL_V shape means two objects in and no result.
			if (cb_assignStyleMap_Ljava_util_HashMap_Ljava_util_HashMap_ == null)
				cb_assignStyleMap_Ljava_util_HashMap_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AssignStyleMap_Ljava_util_HashMap_Ljava_util_HashMap_);
			return cb_assignStyleMap_Ljava_util_HashMap_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Bridge for Java: wraps both incoming Java maps without taking over their references,
		/// then calls the managed AssignStyleMap.
		/// </summary>
		static void n_AssignStyleMap_Ljava_util_HashMap_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styleMap, IntPtr native_styles)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map from string keys to string values is wrapped for managed use. Java still
			// owns the reference.
			global::System.Collections.Generic.IDictionary<string, string> styleMap = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_styleMap, JniHandleOwnership.DoNotTransfer);
			// The map from string keys to KmlStyle values is wrapped the same way.
			global::System.Collections.Generic.IDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle> styles = global::Android.Runtime.JavaDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle>.FromJniHandle (native_styles, JniHandleOwnership.DoNotTransfer);
			__this.AssignStyleMap (styleMap, styles);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='assignStyleMap' and count(parameter)=2 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, com.google.maps.android.data.kml.KmlStyle&gt;']]"
		[Register ("assignStyleMap", "(Ljava/util/HashMap;Ljava/util/HashMap;)V", "GetAssignStyleMap_Ljava_util_HashMap_Ljava_util_HashMap_Handler")]
		public unsafe virtual void AssignStyleMap (global::System.Collections.Generic.IDictionary<string, string> styleMap, global::System.Collections.Generic.IDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle> styles)
		{
			// Key for assignStyleMap, which takes two HashMaps and returns void.
			const string __id = "assignStyleMap.(Ljava/util/HashMap;Ljava/util/HashMap;)V";
			// The first dictionary is converted to a local Java map reference, which is deleted in
			// finally.
			var native_styleMap = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (styleMap);
			// The second dictionary is converted the same way.
			var native_styles = global::Android.Runtime.JavaDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle>.ToLocalJniHandle (styles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The raw map handles go into the argument slots in the same order as the Java
				// parameters.
				__args [0] = new JniArgumentValue (native_styleMap);
				__args [1] = new JniArgumentValue (native_styles);
				// A void call, so nothing comes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local map references are deleted once Java has returned. This drops only
				// the handles, not the Java maps.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_styleMap);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_styles);
				// The managed dictionaries are kept alive until the conversions are no longer
				// needed.
				global::System.GC.KeepAlive (styleMap);
				global::System.GC.KeepAlive (styles);
			}
		}

		/// <summary>
		/// Cached delegate for the attachGroundOverlay callback.
		/// </summary>
		static Delegate cb_attachGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AttachGroundOverlay.
		/// </summary>
		static Delegate GetAttachGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_Handler ()
		{
			// The _JniMarshal_PPL_L shape means one object in and one object out.
			if (cb_attachGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_ == null)
				cb_attachGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AttachGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_);
			return cb_attachGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_;
		}

		/// <summary>
		/// Bridge for Java: wraps the options and returns the managed override's GroundOverlay.
		/// </summary>
		static IntPtr n_AttachGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groundOverlayOptions)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.GroundOverlayOptions groundOverlayOptions = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.GroundOverlayOptions> (native_groundOverlayOptions, JniHandleOwnership.DoNotTransfer);
			// The GroundOverlay goes back as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AttachGroundOverlay (groundOverlayOptions));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='attachGroundOverlay' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.GroundOverlayOptions']]"
		[Register ("attachGroundOverlay", "(Lcom/google/android/gms/maps/model/GroundOverlayOptions;)Lcom/google/android/gms/maps/model/GroundOverlay;", "GetAttachGroundOverlay_Lcom_google_android_gms_maps_model_GroundOverlayOptions_Handler")]
		public unsafe virtual global::Android.Gms.Maps.Model.GroundOverlay AttachGroundOverlay (global::Android.Gms.Maps.Model.GroundOverlayOptions groundOverlayOptions)
		{
			// Key for attachGroundOverlay, taking GroundOverlayOptions and returning a
			// GroundOverlay.
			const string __id = "attachGroundOverlay.(Lcom/google/android/gms/maps/model/GroundOverlayOptions;)Lcom/google/android/gms/maps/model/GroundOverlay;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The options' handle, or a null reference.
				__args [0] = new JniArgumentValue (groundOverlayOptions == null ? IntPtr.Zero : ((global::Java.Lang.Object) groundOverlayOptions).Handle);
				// Java adds the overlay to the map and returns it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The GroundOverlay wrapper takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.GroundOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the options alive until Java has read them.
				global::System.GC.KeepAlive (groundOverlayOptions);
			}
		}

		/// <summary>
		/// Cached delegate for the clearStylesRenderer callback.
		/// </summary>
		static Delegate cb_clearStylesRenderer;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of ClearStylesRenderer.
		/// </summary>
		static Delegate GetClearStylesRendererHandler ()
		{
			// The _JniMarshal_PP_V shape means no arguments and no result.
			if (cb_clearStylesRenderer == null)
				cb_clearStylesRenderer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearStylesRenderer);
			return cb_clearStylesRenderer;
		}

		/// <summary>
		/// Bridge for Java: calls the managed ClearStylesRenderer, so an override runs.
		/// </summary>
		static void n_ClearStylesRenderer (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearStylesRenderer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='clearStylesRenderer' and count(parameter)=0]"
		[Register ("clearStylesRenderer", "()V", "GetClearStylesRendererHandler")]
		public unsafe virtual void ClearStylesRenderer ()
		{
			// Key for clearStylesRenderer, which takes nothing and returns void.
			const string __id = "clearStylesRenderer.()V";
			try {
				// No arguments, so a null argument array is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getContainerFeature callback.
		/// </summary>
		static Delegate cb_getContainerFeature_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of GetContainerFeature.
		/// </summary>
		static Delegate GetGetContainerFeature_Ljava_lang_Object_Handler ()
		{
			// Created once on first use.
			if (cb_getContainerFeature_Ljava_lang_Object_ == null)
				cb_getContainerFeature_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetContainerFeature_Ljava_lang_Object_);
			return cb_getContainerFeature_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge for Java: wraps the map object, asks the managed method for its Feature, and
		/// returns it.
		/// </summary>
		static IntPtr n_GetContainerFeature_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapObject)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map object is wrapped as a plain Java.Lang.Object, because the Java parameter is
			// java.lang.Object.
			global::Java.Lang.Object mapObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_mapObject, JniHandleOwnership.DoNotTransfer);
			// A null Feature is returned to Java as a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetContainerFeature (mapObject));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='getContainerFeature' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getContainerFeature", "(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;", "GetGetContainerFeature_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Android.Gms.Maps.Utils.Data.Feature GetContainerFeature (global::Java.Lang.Object mapObject)
		{
			// Key for getContainerFeature, taking java.lang.Object and returning Feature.
			const string __id = "getContainerFeature.(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java.Lang.Object exposes Handle directly, so no cast is needed. Null becomes a
				// null reference.
				__args [0] = new JniArgumentValue (mapObject == null ? IntPtr.Zero : mapObject.Handle);
				// Java looks up the feature for this map object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject wraps the Feature. A Java null, which Java may return when nothing
				// matches, becomes null here.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the map object alive during the lookup.
				global::System.GC.KeepAlive (mapObject);
			}
		}

		/// <summary>
		/// Cached delegate for the getFeature callback.
		/// </summary>
		static Delegate cb_getFeature_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of GetFeature.
		/// </summary>
		static Delegate GetGetFeature_Ljava_lang_Object_Handler ()
		{
			// Built lazily, once.
			if (cb_getFeature_Ljava_lang_Object_ == null)
				cb_getFeature_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFeature_Ljava_lang_Object_);
			return cb_getFeature_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge for Java: returns the managed GetFeature result for the wrapped map object.
		/// </summary>
		static IntPtr n_GetFeature_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapObject)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object mapObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_mapObject, JniHandleOwnership.DoNotTransfer);
			// The Feature goes back as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetFeature (mapObject));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='getFeature' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getFeature", "(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;", "GetGetFeature_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Android.Gms.Maps.Utils.Data.Feature GetFeature (global::Java.Lang.Object mapObject)
		{
			// Key for getFeature. It has the same parameter and result types as
			// getContainerFeature but is a different Java method.
			const string __id = "getFeature.(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The map object's handle, or null.
				__args [0] = new JniArgumentValue (mapObject == null ? IntPtr.Zero : mapObject.Handle);
				// Java resolves the feature that belongs to the map object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as Feature, and null stays null.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument is kept alive during the call.
				global::System.GC.KeepAlive (mapObject);
			}
		}

		/// <summary>
		/// Cached delegate for the getPlacemarkStyle callback.
		/// </summary>
		static Delegate cb_getPlacemarkStyle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of GetPlacemarkStyle.
		/// </summary>
		static Delegate GetGetPlacemarkStyle_Ljava_lang_String_Handler ()
		{
			// The delegate is made once and kept.
			if (cb_getPlacemarkStyle_Ljava_lang_String_ == null)
				cb_getPlacemarkStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPlacemarkStyle_Ljava_lang_String_);
			return cb_getPlacemarkStyle_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java: reads the style ID string, calls the managed method, and returns the
		/// KmlStyle.
		/// </summary>
		static IntPtr n_GetPlacemarkStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styleId)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string into a managed string. DoNotTransfer leaves
			// the Java reference with the caller.
			string styleId = global::Android.Runtime.JNIEnv.GetString (native_styleId, JniHandleOwnership.DoNotTransfer);
			// The KmlStyle is returned as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetPlacemarkStyle (styleId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='getPlacemarkStyle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPlacemarkStyle", "(Ljava/lang/String;)Lcom/google/maps/android/data/kml/KmlStyle;", "GetGetPlacemarkStyle_Ljava_lang_String_Handler")]
		protected unsafe virtual global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle GetPlacemarkStyle (string styleId)
		{
			// Key for getPlacemarkStyle, taking a String and returning a KmlStyle.
			const string __id = "getPlacemarkStyle.(Ljava/lang/String;)Lcom/google/maps/android/data/kml/KmlStyle;";
			// Makes a new Java string from styleId as a local reference. This method owns it and
			// deletes it in finally.
			var native_styleId = global::Android.Runtime.JNIEnv.NewString (styleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The string is passed by its raw JNI handle.
				__args [0] = new JniArgumentValue (native_styleId);
				// Java looks up the style for the given ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The KmlStyle wrapper takes over the returned reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The temporary Java string is released once the call is done.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_styleId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='getPlacemarkVisibility' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Feature']]"
		[Register ("getPlacemarkVisibility", "(Lcom/google/maps/android/data/Feature;)Z", "")]
		protected unsafe static bool GetPlacemarkVisibility (global::Android.Gms.Maps.Utils.Data.Feature feature)
		{
			// Key for the static getPlacemarkVisibility. It takes a Feature and returns a boolean,
			// and it has no connector because static Java methods cannot be overridden.
			const string __id = "getPlacemarkVisibility.(Lcom/google/maps/android/data/Feature;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The feature's handle, or a null reference.
				__args [0] = new JniArgumentValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// StaticMethods calls the method on the class itself, with no instance.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the feature alive until the static call returns.
				global::System.GC.KeepAlive (feature);
			}
		}

		/// <summary>
		/// Cached delegate for the putContainerFeature callback.
		/// </summary>
		static Delegate cb_putContainerFeature_Ljava_lang_Object_Lcom_google_maps_android_data_Feature_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of PutContainerFeature.
		/// </summary>
		static Delegate GetPutContainerFeature_Ljava_lang_Object_Lcom_google_maps_android_data_Feature_Handler ()
		{
			// Created once on demand.
			if (cb_putContainerFeature_Ljava_lang_Object_Lcom_google_maps_android_data_Feature_ == null)
				cb_putContainerFeature_Ljava_lang_Object_Lcom_google_maps_android_data_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PutContainerFeature_Ljava_lang_Object_Lcom_google_maps_android_data_Feature_);
			return cb_putContainerFeature_Ljava_lang_Object_Lcom_google_maps_android_data_Feature_;
		}

		/// <summary>
		/// Bridge for Java: wraps the map object and the placemark, then calls the managed
		/// PutContainerFeature.
		/// </summary>
		static void n_PutContainerFeature_Ljava_lang_Object_Lcom_google_maps_android_data_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapObject, IntPtr native_placemark)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object mapObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_mapObject, JniHandleOwnership.DoNotTransfer);
			// The second argument is named placemark but is typed as the general Feature.
			global::Android.Gms.Maps.Utils.Data.Feature placemark = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Feature> (native_placemark, JniHandleOwnership.DoNotTransfer);
			__this.PutContainerFeature (mapObject, placemark);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='putContainerFeature' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.google.maps.android.data.Feature']]"
		[Register ("putContainerFeature", "(Ljava/lang/Object;Lcom/google/maps/android/data/Feature;)V", "GetPutContainerFeature_Ljava_lang_Object_Lcom_google_maps_android_data_Feature_Handler")]
		protected unsafe virtual void PutContainerFeature (global::Java.Lang.Object mapObject, global::Android.Gms.Maps.Utils.Data.Feature placemark)
		{
			// Key for putContainerFeature, taking java.lang.Object and Feature and returning void.
			const string __id = "putContainerFeature.(Ljava/lang/Object;Lcom/google/maps/android/data/Feature;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The map object's handle, or null.
				__args [0] = new JniArgumentValue (mapObject == null ? IntPtr.Zero : mapObject.Handle);
				// The placemark's handle, or null.
				__args [1] = new JniArgumentValue (placemark == null ? IntPtr.Zero : ((global::Java.Lang.Object) placemark).Handle);
				// A void call into Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay alive until Java has them.
				global::System.GC.KeepAlive (mapObject);
				global::System.GC.KeepAlive (placemark);
			}
		}

		/// <summary>
		/// Cached delegate for the putFeatures callback.
		/// </summary>
		static Delegate cb_putFeatures_Lcom_google_maps_android_data_Feature_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of PutFeatures.
		/// </summary>
		static Delegate GetPutFeatures_Lcom_google_maps_android_data_Feature_Ljava_lang_Object_Handler ()
		{
			// Built lazily, once.
			if (cb_putFeatures_Lcom_google_maps_android_data_Feature_Ljava_lang_Object_ == null)
				cb_putFeatures_Lcom_google_maps_android_data_Feature_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PutFeatures_Lcom_google_maps_android_data_Feature_Ljava_lang_Object_);
			return cb_putFeatures_Lcom_google_maps_android_data_Feature_Ljava_lang_Object_;
		}

		/// <summary>
		/// Bridge for Java: wraps the feature and the associated object, then calls the managed
		/// PutFeatures.
		/// </summary>
		static void n_PutFeatures_Lcom_google_maps_android_data_Feature_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature, IntPtr native__object)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Data.Feature feature = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Feature> (native_feature, JniHandleOwnership.DoNotTransfer);
			// The @ prefix lets the C# keyword object be used as a parameter name. It is only the
			// Java value tied to the feature.
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.PutFeatures (feature, @object);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='putFeatures' and count(parameter)=2 and parameter[1][@type='com.google.maps.android.data.Feature'] and parameter[2][@type='java.lang.Object']]"
		[Register ("putFeatures", "(Lcom/google/maps/android/data/Feature;Ljava/lang/Object;)V", "GetPutFeatures_Lcom_google_maps_android_data_Feature_Ljava_lang_Object_Handler")]
		public unsafe virtual void PutFeatures (global::Android.Gms.Maps.Utils.Data.Feature feature, global::Java.Lang.Object @object)
		{
			// Key for putFeatures, taking Feature and java.lang.Object and returning void.
			const string __id = "putFeatures.(Lcom/google/maps/android/data/Feature;Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The feature's handle, or a null reference.
				__args [0] = new JniArgumentValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// The object's handle is read directly from Java.Lang.Object, and null is sent as
				// a null reference.
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : @object.Handle);
				// A void call into Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept alive for the length of the call.
				global::System.GC.KeepAlive (feature);
				global::System.GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// Cached delegate for the putImagesCache callback.
		/// </summary>
		static Delegate cb_putImagesCache_Ljava_lang_String_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of PutImagesCache.
		/// </summary>
		static Delegate GetPutImagesCache_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			// Created once.
			if (cb_putImagesCache_Ljava_lang_String_Landroid_graphics_Bitmap_ == null)
				cb_putImagesCache_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PutImagesCache_Ljava_lang_String_Landroid_graphics_Bitmap_);
			return cb_putImagesCache_Ljava_lang_String_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Bridge for Java: reads the URL string and wraps the bitmap, then calls the managed
		/// PutImagesCache.
		/// </summary>
		static void n_PutImagesCache_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_groundOverlayUrl, IntPtr native_bitmap)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, and the caller keeps its reference.
			string groundOverlayUrl = global::Android.Runtime.JNIEnv.GetString (native_groundOverlayUrl, JniHandleOwnership.DoNotTransfer);
			// The Bitmap is wrapped without taking over the caller's reference.
			global::Android.Graphics.Bitmap bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_bitmap, JniHandleOwnership.DoNotTransfer);
			__this.PutImagesCache (groundOverlayUrl, bitmap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='putImagesCache' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("putImagesCache", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetPutImagesCache_Ljava_lang_String_Landroid_graphics_Bitmap_Handler")]
		public unsafe virtual void PutImagesCache (string groundOverlayUrl, global::Android.Graphics.Bitmap bitmap)
		{
			// Key for putImagesCache, taking a String and a Bitmap and returning void.
			const string __id = "putImagesCache.(Ljava/lang/String;Landroid/graphics/Bitmap;)V";
			// A local Java string is created for the URL and deleted in finally.
			var native_groundOverlayUrl = global::Android.Runtime.JNIEnv.NewString (groundOverlayUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The URL string goes in slot 0 and the bitmap in slot 1, matching the Java
				// parameter order.
				__args [0] = new JniArgumentValue (native_groundOverlayUrl);
				// The bitmap's handle, or a null reference.
				__args [1] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// A void call: Java stores the bitmap under the URL key.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary Java string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groundOverlayUrl);
				// Keeps the bitmap alive until Java has it.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument putStyles overload. The HashMap overload has its own
		/// field because the JNI signatures differ.
		/// </summary>
		static Delegate cb_putStyles;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of the parameterless PutStyles.
		/// </summary>
		static Delegate GetPutStylesHandler ()
		{
			// The _JniMarshal_PP_V shape: no arguments and no result.
			if (cb_putStyles == null)
				cb_putStyles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PutStyles);
			return cb_putStyles;
		}

		/// <summary>
		/// Bridge for Java: calls the managed parameterless PutStyles.
		/// </summary>
		static void n_PutStyles (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PutStyles ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='putStyles' and count(parameter)=0]"
		[Register ("putStyles", "()V", "GetPutStylesHandler")]
		public unsafe virtual void PutStyles ()
		{
			// Key for putStyles with no parameters. The signature "()V" tells it apart from the
			// HashMap overload.
			const string __id = "putStyles.()V";
			try {
				// No arguments, so a null array is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the putStyles overload that takes a map.
		/// </summary>
		static Delegate cb_putStyles_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of PutStyles(IDictionary).
		/// </summary>
		static Delegate GetPutStyles_Ljava_util_HashMap_Handler ()
		{
			// Built once on demand.
			if (cb_putStyles_Ljava_util_HashMap_ == null)
				cb_putStyles_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PutStyles_Ljava_util_HashMap_);
			return cb_putStyles_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Bridge for Java: wraps the incoming map from string keys to KmlStyle values and calls
		/// the managed overload.
		/// </summary>
		static void n_PutStyles_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styles)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The map is wrapped without taking over Java's reference.
			global::System.Collections.Generic.IDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle> styles = global::Android.Runtime.JavaDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle>.FromJniHandle (native_styles, JniHandleOwnership.DoNotTransfer);
			__this.PutStyles (styles);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='putStyles' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, com.google.maps.android.data.kml.KmlStyle&gt;']]"
		[Register ("putStyles", "(Ljava/util/HashMap;)V", "GetPutStyles_Ljava_util_HashMap_Handler")]
		public unsafe virtual void PutStyles (global::System.Collections.Generic.IDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle> styles)
		{
			// Key for putStyles with a HashMap argument and a void result.
			const string __id = "putStyles.(Ljava/util/HashMap;)V";
			// Converts the dictionary to a local Java map reference. It is released in finally.
			var native_styles = global::Android.Runtime.JavaDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle>.ToLocalJniHandle (styles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The raw map handle is the single argument.
				__args [0] = new JniArgumentValue (native_styles);
				// A void call into Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local map handle once Java has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_styles);
				// Keeps the managed dictionary alive until then.
				global::System.GC.KeepAlive (styles);
			}
		}

		/// <summary>
		/// Cached delegate for the removeFeature callback.
		/// </summary>
		static Delegate cb_removeFeature_Lcom_google_maps_android_data_Feature_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of RemoveFeature.
		/// </summary>
		static Delegate GetRemoveFeature_Lcom_google_maps_android_data_Feature_Handler ()
		{
			// Created once.
			if (cb_removeFeature_Lcom_google_maps_android_data_Feature_ == null)
				cb_removeFeature_Lcom_google_maps_android_data_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFeature_Lcom_google_maps_android_data_Feature_);
			return cb_removeFeature_Lcom_google_maps_android_data_Feature_;
		}

		/// <summary>
		/// Bridge for Java: wraps the feature and calls the managed RemoveFeature, so a subclass
		/// override runs.
		/// </summary>
		static void n_RemoveFeature_Lcom_google_maps_android_data_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Data.Feature feature = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Feature> (native_feature, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFeature (feature);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='removeFeature' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Feature']]"
		[Register ("removeFeature", "(Lcom/google/maps/android/data/Feature;)V", "GetRemoveFeature_Lcom_google_maps_android_data_Feature_Handler")]
		protected unsafe virtual void RemoveFeature (global::Android.Gms.Maps.Utils.Data.Feature feature)
		{
			// Key for removeFeature, which takes a Feature and returns void.
			const string __id = "removeFeature.(Lcom/google/maps/android/data/Feature;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The feature's handle, or a null reference.
				__args [0] = new JniArgumentValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// A void call: Java removes the feature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the feature alive for the call.
				global::System.GC.KeepAlive (feature);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='removeFeatures' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;com.google.maps.android.data.Feature, java.lang.Object&gt;']]"
		[Register ("removeFeatures", "(Ljava/util/HashMap;)V", "")]
		protected unsafe static void RemoveFeatures (global::System.Collections.Generic.IDictionary<global::Android.Gms.Maps.Utils.Data.Feature, global::Java.Lang.Object> features)
		{
			// Key for the static removeFeatures. It has no connector, so it cannot be overridden
			// from managed code.
			const string __id = "removeFeatures.(Ljava/util/HashMap;)V";
			// Converts the dictionary to a local Java map reference before the call.
			var native_features = global::Android.Runtime.JavaDictionary<global::Android.Gms.Maps.Utils.Data.Feature, global::Java.Lang.Object>.ToLocalJniHandle (features);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The raw map handle is the only argument.
				__args [0] = new JniArgumentValue (native_features);
				// Called on the class, with no instance.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Releases the local map handle afterwards.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				// Keeps the managed dictionary alive until this point.
				global::System.GC.KeepAlive (features);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='removeFromMap' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("removeFromMap", "(Ljava/lang/Object;)V", "")]
		public unsafe static void RemoveFromMap (global::Java.Lang.Object mapObject)
		{
			// Key for the static removeFromMap. It takes any java.lang.Object, such as a map
			// object returned by the add methods above.
			const string __id = "removeFromMap.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The map object's handle, or a null reference.
				__args [0] = new JniArgumentValue (mapObject == null ? IntPtr.Zero : mapObject.Handle);
				// Called on the class, so no renderer instance is needed.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the argument alive until Java returns.
				global::System.GC.KeepAlive (mapObject);
			}
		}

		/// <summary>
		/// Cached delegate for the setLayerVisibility callback. Z in the name marks the boolean
		/// parameter.
		/// </summary>
		static Delegate cb_setLayerVisibility_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of SetLayerVisibility.
		/// </summary>
		static Delegate GetSetLayerVisibility_ZHandler ()
		{
			// The _JniMarshal_PPZ_V shape: one boolean in and no result.
			if (cb_setLayerVisibility_Z == null)
				cb_setLayerVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLayerVisibility_Z);
			return cb_setLayerVisibility_Z;
		}

		/// <summary>
		/// Bridge for Java: passes the boolean straight to the managed SetLayerVisibility.
		/// </summary>
		static void n_SetLayerVisibility_Z (IntPtr jnienv, IntPtr native__this, bool layerOnMap)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLayerVisibility (layerOnMap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='setLayerVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLayerVisibility", "(Z)V", "GetSetLayerVisibility_ZHandler")]
		protected unsafe virtual void SetLayerVisibility (bool layerOnMap)
		{
			// Key for setLayerVisibility, which takes a boolean and returns void. IsLayerOnMap
			// reads the flag through Java.
			const string __id = "setLayerVisibility.(Z)V";
			try {
				// One argument slot for the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean is passed by value, so no handle or KeepAlive is involved.
				__args [0] = new JniArgumentValue (layerOnMap);
				// A void call into Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the storeData callback, which takes five collection arguments.
		/// </summary>
		static Delegate cb_storeData_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_ArrayList_Ljava_util_HashMap_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of StoreData.
		/// </summary>
		static Delegate GetStoreData_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_ArrayList_Ljava_util_HashMap_Handler ()
		{
			// The _JniMarshal_PPLLLLL_V shape: five objects in and no result.
			if (cb_storeData_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_ArrayList_Ljava_util_HashMap_ == null)
				cb_storeData_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_ArrayList_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_StoreData_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_ArrayList_Ljava_util_HashMap_);
			return cb_storeData_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_ArrayList_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Bridge for Java: wraps all five incoming collections without taking over their
		/// references, then calls the managed StoreData with them in the same order.
		/// </summary>
		static void n_StoreData_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_ArrayList_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styles, IntPtr native_styleMaps, IntPtr native_features, IntPtr native_folders, IntPtr native_groundOverlays)
		{
			global::Android.Gms.Maps.Utils.Data.Renderer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Data.Renderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle> styles = global::Android.Runtime.JavaDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle>.FromJniHandle (native_styles, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> styleMaps = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_styleMaps, JniHandleOwnership.DoNotTransfer);
			// Feature keys here are KmlPlacemark, not the general Feature used by AllFeatures.
			global::System.Collections.Generic.IDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlPlacemark, global::Java.Lang.Object> features = global::Android.Runtime.JavaDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlPlacemark, global::Java.Lang.Object>.FromJniHandle (native_features, JniHandleOwnership.DoNotTransfer);
			// The folders come from a Java ArrayList and are wrapped as IList.
			global::System.Collections.Generic.IList<global::Android.Gms.Maps.Utils.Data.Kml.KmlContainer> folders = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Utils.Data.Kml.KmlContainer>.FromJniHandle (native_folders, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlGroundOverlay, global::Android.Gms.Maps.Model.GroundOverlay> groundOverlays = global::Android.Runtime.JavaDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlGroundOverlay, global::Android.Gms.Maps.Model.GroundOverlay>.FromJniHandle (native_groundOverlays, JniHandleOwnership.DoNotTransfer);
			__this.StoreData (styles, styleMaps, features, folders, groundOverlays);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Renderer']/method[@name='storeData' and count(parameter)=5 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, com.google.maps.android.data.kml.KmlStyle&gt;'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='java.util.HashMap&lt;com.google.maps.android.data.kml.KmlPlacemark, java.lang.Object&gt;'] and parameter[4][@type='java.util.ArrayList&lt;com.google.maps.android.data.kml.KmlContainer&gt;'] and parameter[5][@type='java.util.HashMap&lt;com.google.maps.android.data.kml.KmlGroundOverlay, com.google.android.gms.maps.model.GroundOverlay&gt;']]"
		[Register ("storeData", "(Ljava/util/HashMap;Ljava/util/HashMap;Ljava/util/HashMap;Ljava/util/ArrayList;Ljava/util/HashMap;)V", "GetStoreData_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_HashMap_Ljava_util_ArrayList_Ljava_util_HashMap_Handler")]
		protected unsafe virtual void StoreData (global::System.Collections.Generic.IDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle> styles, global::System.Collections.Generic.IDictionary<string, string> styleMaps, global::System.Collections.Generic.IDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlPlacemark, global::Java.Lang.Object> features, global::System.Collections.Generic.IList<global::Android.Gms.Maps.Utils.Data.Kml.KmlContainer> folders, global::System.Collections.Generic.IDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlGroundOverlay, global::Android.Gms.Maps.Model.GroundOverlay> groundOverlays)
		{
			// Key for storeData. The signature fixes the order: two HashMaps, a third HashMap, an
			// ArrayList, and a last HashMap.
			const string __id = "storeData.(Ljava/util/HashMap;Ljava/util/HashMap;Ljava/util/HashMap;Ljava/util/ArrayList;Ljava/util/HashMap;)V";
			// Each collection is converted to a local Java reference before the call. All of them
			// are released in finally.
			var native_styles = global::Android.Runtime.JavaDictionary<string, global::Android.Gms.Maps.Utils.Data.Kml.KmlStyle>.ToLocalJniHandle (styles);
			var native_styleMaps = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (styleMaps);
			var native_features = global::Android.Runtime.JavaDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlPlacemark, global::Java.Lang.Object>.ToLocalJniHandle (features);
			// The folder list is converted through JavaList, because Java expects an ArrayList
			// here and not a map.
			var native_folders = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Utils.Data.Kml.KmlContainer>.ToLocalJniHandle (folders);
			var native_groundOverlays = global::Android.Runtime.JavaDictionary<global::Android.Gms.Maps.Utils.Data.Kml.KmlGroundOverlay, global::Android.Gms.Maps.Model.GroundOverlay>.ToLocalJniHandle (groundOverlays);
			try {
				// Five argument slots, one per Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Slots are filled in signature order. Swapping two maps of the same Java type
				// would compile and still pass the wrong data.
				__args [0] = new JniArgumentValue (native_styles);
				__args [1] = new JniArgumentValue (native_styleMaps);
				__args [2] = new JniArgumentValue (native_features);
				__args [3] = new JniArgumentValue (native_folders);
				__args [4] = new JniArgumentValue (native_groundOverlays);
				// A void call: Java keeps the five collections.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the five local handles once the call has returned. This drops only the
				// handles, not the Java collections.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_styles);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_styleMaps);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_folders);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groundOverlays);
				// Keeps the managed collections alive until the Java call has finished with their
				// converted forms.
				global::System.GC.KeepAlive (styles);
				global::System.GC.KeepAlive (styleMaps);
				global::System.GC.KeepAlive (features);
				global::System.GC.KeepAlive (folders);
				global::System.GC.KeepAlive (groundOverlays);
			}
		}
	}
}
