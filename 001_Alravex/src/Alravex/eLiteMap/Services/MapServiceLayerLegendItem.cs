/*
 * Exposes a legend item's label and loads its image asynchronously by binding a native callback to
 * a task completion source.
 */
#pragma warning disable CS1591

using System;
using System.Threading.Tasks;
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Services
{
	[TypeCode (40012)]
	public class MapServiceLayerLegendItem : RefCountedNativeObject
	{
		internal MapServiceLayerLegendItem (System.IntPtr handle) : base (handle) { }

		public string Label { get { return cyf.GetStringFive(NativeRuntime.GetBridge(), this); } }

		Byte[] _imageBytes { get { return cyg.GetByteArray(NativeRuntime.GetBridge(), this); } }

		public Task<Bitmap> LoadImageAsync ()
		{
			var completionSource = new TaskCompletionSource<Bitmap>();
			// The error is checked before cancellation, so a callback carrying both completes the
			// task as faulted. Otherwise the bitmap is mapped from the returned handle.
			cyi.BindRenderCallback(NativeRuntime.GetBridge(), this, new NativeEngineBridge.RenderCallbackState((handle, error, canceled) => { if (error != null) { completionSource.SetException (error); return; } if (canceled) { completionSource.SetCanceled (); return; } completionSource.SetResult (HandleExtensions.ToObject<Bitmap> (handle)); }));
			return completionSource.Task;
		}
	}
}
