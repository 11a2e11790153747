/*
 * Creates a renderer for a map view lazily, through a factory supplied at construction, and raises
 * RendererInitialized once it exists. Initialize succeeds only while Renderer is null, so a second
 * call throws InvalidOperationException.
 */
namespace Alravex.eLiteMap.Services
{
    using System;
    using System.Collections.Generic;
    using Alravex.eLiteMap.Rendering;
    using Alravex.eLiteMap.UI;

    public class RendererHost<TRenderer> where TRenderer : Renderer
    {
        private readonly Func<MapView, TRenderer> createFunction;
        private TRenderer m_renderer;
        private EventHandler rendererInitializedHandler;
        internal RendererHost(Func<MapView, TRenderer> createFunction)
        {
            if (createFunction == null)
            {
                throw new ArgumentNullException(ResourceTableLoader.GetEntry(27854));
            }
            this.createFunction = createFunction;
        }

        public TRenderer Renderer
        {
            get { return m_renderer; }
            private set { m_renderer = value; }
        }

        public void Initialize(MapView mapView)
        {
            if (Renderer == null)
            {
                Renderer = createFunction(mapView);
                // Raised after the assignment so that handlers can already read Renderer; the
                // null-conditional skips the call when nobody has subscribed.
                rendererInitializedHandler?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                throw new InvalidOperationException(ResourceTableLoader.GetEntry(27859));
            }
        }

        public event EventHandler RendererInitialized
        {
            add
            {
                EventHandler val = rendererInitializedHandler;
                EventHandler val2;
                EventHandler val3;
                // Lock-free subscribe: combine onto the observed delegate and publish only if the
                // field still holds it. If another thread changed the field, CompareExchange
                // returns the newer value and the loop retries.
                do
                {
                    val2 = val;
                    val3 = (EventHandler)Delegate.Combine(val2, value);
                    val = System.Threading.Interlocked.CompareExchange(ref rendererInitializedHandler, val3, val2);
                }
                while (val != val2);
            }
            remove
            {
                EventHandler val = rendererInitializedHandler;
                EventHandler val2;
                EventHandler val3;
                // Same retry loop as add, removing the handler instead of combining it.
                do
                {
                    val2 = val;
                    val3 = (EventHandler)Delegate.Remove(val2, value);
                    val = System.Threading.Interlocked.CompareExchange(ref rendererInitializedHandler, val3, val2);
                }
                while (val != val2);
            }
        }
    }
}
