/*
 * Describes a dynamic layer of a map service. The id and data source go straight through native
 * calls, while the optional settings live in a native property bag exposed as a dictionary. Each
 * nullable setting follows one pattern: reading returns null when its key is absent, writing a
 * value stores it, and writing null removes the key so the setting is unset again.
 */
#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Services
{
	[TypeCode (40008)]
	public class MapServiceDynamicLayer : RefCountedNativeObject
	{
		/// <summary>
		/// The public constructor obtains a fresh native handle from the bridge and passes it to
		/// the handle constructor.
		/// </summary>
		public MapServiceDynamicLayer () : this (cwt.GetGlobalHandle2(NativeRuntime.GetBridge())) { }

		internal MapServiceDynamicLayer (System.IntPtr handle) : base (handle) { }

		public int Id {
			get { return cwu.GetIntFromObject(NativeRuntime.GetBridge(), this); }
			set { cwv.SetIntOnObject(NativeRuntime.GetBridge(), this, value); }
		}

		public MapServiceDataSource DataSource {
			// The getter maps the native handle back to a managed data source object, and the
			// setter hands the given source to the native layer.
			get { return HandleExtensions.ToObject<MapServiceDataSource>(cww.GetHandleFromObject(NativeRuntime.GetBridge(), this)); }
			set { cwx.SetDynamicLayerDataSource(NativeRuntime.GetBridge(), this, value); }
		}

		public float? Opacity {
			// Reading unboxes the stored value as float, so a value boxed as any other type throws
			// InvalidCastException.
			get { object stored; if (this.Properties.TryGetValue(ResourceTableLoader.GetEntry(27708), out stored)) { float opacity = (float) stored; return opacity; } return null; }
			set { if (value != null) { this.Properties[ResourceTableLoader.GetEntry(27650)] = value.Value; } else { this.Properties.Remove(ResourceTableLoader.GetEntry(27650)); } }
		}

		public bool? ShowLabels {
			get { object stored; if (this.Properties.TryGetValue(ResourceTableLoader.GetEntry(27679), out stored)) { bool showLabels = (bool) stored; return showLabels; } return null; }
			set { if (value != null) { this.Properties[ResourceTableLoader.GetEntry(27757)] = value.Value; } else { this.Properties.Remove(ResourceTableLoader.GetEntry(27757)); } }
		}

		public string DefinitionExpression {
			get { object stored; if (this.Properties.TryGetValue(ResourceTableLoader.GetEntry(27491), out stored)) { string expression = (string) stored; return expression; } return null; }
			// String settings are stored as given, so an empty string is kept as a value, unlike
			// null, which removes the key.
			set { if (value != null) { this.Properties[ResourceTableLoader.GetEntry(27508)] = value; } else { this.Properties.Remove(ResourceTableLoader.GetEntry(27508)); } }
		}

		public string Name {
			get { object stored; if (this.Properties.TryGetValue(ResourceTableLoader.GetEntry(27481), out stored)) { string name = (string) stored; return name; } return null; }
			set { if (value != null) { this.Properties[ResourceTableLoader.GetEntry(27474)] = value; } else { this.Properties.Remove(ResourceTableLoader.GetEntry(27474)); } }
		}

		public double? MinimumScale {
			// Minimum and maximum scale are independent keys, and nothing here checks that one is
			// below the other.
			get { object stored; if (this.Properties.TryGetValue(ResourceTableLoader.GetEntry(27479), out stored)) { double scale = (double) stored; return scale; } return null; }
			set { if (value != null) { this.Properties[ResourceTableLoader.GetEntry(27552)] = value.Value; } else { this.Properties.Remove(ResourceTableLoader.GetEntry(27552)); } }
		}

		public double? MaximumScale {
			get { object stored; if (this.Properties.TryGetValue(ResourceTableLoader.GetEntry(27581), out stored)) { double scale = (double) stored; return scale; } return null; }
			set { if (value != null) { this.Properties[ResourceTableLoader.GetEntry(27525)] = value.Value; } else { this.Properties.Remove(ResourceTableLoader.GetEntry(27525)); } }
		}

		public SymbolAssigner ShapeSymbolAssigner {
			get { object stored; if (this.Properties.TryGetValue(ResourceTableLoader.GetEntry(27640), out stored)) { SymbolAssigner assigner = (SymbolAssigner) stored; return assigner; } return null; }
			set { if (value != null) { this.Properties[ResourceTableLoader.GetEntry(27243)] = value; } else { this.Properties.Remove(ResourceTableLoader.GetEntry(27243)); } }
		}

		/// <summary>
		/// Each access wraps the native property bag handle, creating the wrapper through the
		/// factory when needed. All the optional properties above read and write through it.
		/// </summary>
		internal IDictionary<string, object> Properties { get { return HandleExtensions.ToCreatedObject<NativePropertyBag>(cwz.GetHandleAlt(NativeRuntime.GetBridge(), this), handle => NativePropertyBagFactory.Create(handle)); } }

		private static class AttributeNames
		{
			public const string ShapeSymbolAssigner2 = "ShapeSymbolAssigner";
			public const string Opacity2 = "Opacity";
			public const string ShowLabels2 = "ShowLabels";
			public const string DefinitionExpression2 = "DefinitionExpression";
			public const string MinimumScale2 = "MinimumScale";
			public const string MaximumScale2 = "MaximumScale";
			public const string Name2 = "Name";
		}
	}
}
