/*
 * Wraps a reference-counted native bitmap: every property and operation forwards to the bridge
 * from NativeRuntime.GetBridge(), passing this object as the handle. Native calls that produce a
 * new bitmap return a handle, which BitmapFactory or HandleExtensions turns back into a managed
 * object; ConvertTo and FromBytes return null for a zero handle. Encoding can write to a
 * NativeStream, any other .NET stream, a file path or a byte array. Bpp, LineSize and Size are
 * computed on the managed side from Width and Format.
 */
using System;
using System.IO;
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;
using System.Linq;

namespace Alravex.eLiteMap.Drawing
{
    [TypeCodeAttribute(4500)]
    public class Bitmap : RefCountedNativeObject
    {
        /// <summary>
        /// Adopts a handle that already exists on the native side instead of creating a new bitmap.
        /// </summary>
        internal Bitmap(IntPtr handle)
            : base(handle) { }
        /// <summary>
        /// Defaults to 32-bit RGBA.
        /// </summary>
        public Bitmap(int width, int height)
            : this(width, height, PixelFormat.Format32bppRgba) { }
        public Bitmap(int width, int height, PixelFormat format)
            : base(NativeRuntime.GetBridge().Bitmap_Bitmap(width, height, (int)format)) { }
        /// <summary>
        /// Builds the native bitmap from a caller-supplied pixel pointer, so width, height and
        /// format must describe that buffer.
        /// </summary>
        public Bitmap(IntPtr bits, int width, int height, PixelFormat format)
            : base(NativeRuntime.GetBridge().Bitmap_Bitmap2(bits, width, height, (int)format)) { }
        /// <summary>
        /// Width, Height, Format and Bits each make a native call on every access, so ToString and
        /// the size helpers below call into native code several times.
        /// </summary>
        public int Width => NativeRuntime.GetBridge().Bitmap_GetWidth(this);
        public int Height => NativeRuntime.GetBridge().Bitmap_GetHeight(this);
        public PixelFormat Format => (PixelFormat)NativeRuntime.GetBridge().Bitmap_GetFormat(this);
        public IntPtr Bits => NativeRuntime.GetBridge().Bitmap_GetBits(this);
        public void FlipY()
        {
            NativeRuntime.GetBridge().Bitmap_FlipY(this);
        }
        public Bitmap ConvertTo(PixelFormat format)
        {
            var handle = NativeRuntime.GetBridge().Bitmap_ConvertTo(this, (int)format);
            // Keeps this bitmap reachable until the native conversion has returned, so it cannot
            // be collected while the call still uses its handle.
            GC.KeepAlive(this);
            return handle == IntPtr.Zero ? null : BitmapFactory.Create(handle);
        }
        public override string ToString() => $"Width({Width}), Height({Height}), Format({Format})";
        /// <summary>
        /// PNG compression levels above 9 are capped at 9, and other formats get the level
        /// unchanged; the other two SaveTo overloads apply the same cap.
        /// </summary>
        public void SaveTo(Stream stream, ImageFormat format, int compressionLevel)
        {
            if (format == ImageFormat.Png)
                compressionLevel = Math.Min(compressionLevel, 9);
            switch (stream) {
                // A NativeStream is passed by its native handle, and GC.KeepAlive stops it from
                // being collected before the native save returns.
                case NativeStream nativeStream:
                    NativeRuntime.GetBridge().Bitmap_SaveFile(this, (int)format, ContentHandleGetter.GetHandle(nativeStream), compressionLevel);
                    GC.KeepAlive(nativeStream);
                    break;
                default:
                    // Any other stream is wrapped by ContentWrapper so the native encoder can
                    // write into it.
                    NativeRuntime.GetBridge().Bitmap_Save(this, (int)format, ContentWrapper.Wrap(stream), compressionLevel);
                    break;
            }
        }

        public void SaveTo(string fileName, ImageFormat format, int compressionLevel)
        {
            if (format == ImageFormat.Png)
                compressionLevel = Math.Min(compressionLevel, 9);
            NativeRuntime.GetBridge().Bitmap_SaveFile2(this, (int)format, fileName, compressionLevel);
        }

        /// <summary>
        /// Returns the encoded image as a byte array instead of writing it to a stream or file.
        /// </summary>
        public byte[] SaveTo(ImageFormat format, int compressionLevel)
        {
            if (format == ImageFormat.Png)
                compressionLevel = Math.Min(compressionLevel, 9);
            return NativeRuntime.GetBridge().Bitmap_SaveBytes(this, (int)format, compressionLevel);
        }

        /// <summary>
        /// Decodes an encoded image and returns null when the native side yields a zero handle.
        /// </summary>
        public static Bitmap FromBytes(byte[] bytes)
        {
            var handle = NativeRuntime.GetBridge().Bitmap_FromBytes(bytes);
            return handle == IntPtr.Zero ? null : BitmapFactory.Create(handle);
        }

        /// <summary>
        /// Cuts the bitmap into tiles on the native side and arranges the returned flat handle list
        /// into an [x, y] grid. A count grows by one when the size leaves a remainder against the
        /// quotient: Width 100 split into 3 gives quoX 33, 100 % 33 = 1, so there are four columns.
        /// The flat list is read with each column holding yCount consecutive entries, at index x *
        /// yCount + y.
        /// </summary>
        public Bitmap[,] Split(int xCount, int yCount)
        {
            var origins = NativeRuntime.GetBridge().Bitmap_SplitXY(this, xCount, yCount);
            var results = origins.Select(x => BitmapFactory.Create(x)).ToArray();
            var quoX = Width / xCount; if (Width % quoX != 0) xCount++;
            var quoY = Height / yCount; if (Height % quoY != 0) yCount++;
            var answer = new Bitmap[xCount, yCount];
            for (int x = 0; x < xCount; x++) {
                for (int y = 0; y < yCount; y++) {
                    answer[x, y] = results[x * yCount + y];
                }
            }
            return answer;
        }

        /// <summary>
        /// Bits per pixel for the listed formats; any other format yields 0, which makes LineSize
        /// and Size 0 as well.
        /// </summary>
        public int Bpp
        {
            get
            {
                switch (Format) {
                    case PixelFormat.Format1bpp: return 1;
                    case PixelFormat.Format4bpp: return 4;
                    case PixelFormat.Format8bpp: return 8;
                    case PixelFormat.Format16bppRgba1555:
                    case PixelFormat.Format16bppRgb555:
                    case PixelFormat.Format16bppRgb565: return 16;
                    case PixelFormat.Format24bppRgb: return 24;
                    case PixelFormat.Format32bppBgra:
                    case PixelFormat.Format32bppRgba: return 32;
                    default: return 0;
                }
            }
        }
        /// <summary>
        /// Row stride in bytes, rounded up to a whole number of 32-bit words: Width 10 at 24 bpp
        /// gives 240 bits, (240 + 31) / 32 = 8 words, which is 32 bytes.
        /// </summary>
        public int LineSize => 4 * ((Width * Bpp + 31) / 32);
        public int Size => Height * LineSize;
        /// <summary>
        /// Returns the scaled and rotated result as a new Bitmap, built from the native handle by
        /// HandleExtensions.ToObject.
        /// </summary>
        public Bitmap Transform(double xScale, double yScale, double angle)
            => HandleExtensions.ToObject<Bitmap>(NativeRuntime.GetBridge().Bitmap_Transform(this, xScale, yScale, angle));
        /// <summary>
        /// The native call receives only the four bounds of extent, so the spatial reference is
        /// copied onto the created geometry afterwards.
        /// </summary>
        public Geometry.Geometry Vectorize(Envelope extent)
            => HandleExtensions.ToCreatedObject<Geometry.Geometry>(
                NativeRuntime.GetBridge().Bitmap_Vectorize(this, extent.XMin, extent.YMin, extent.XMax, extent.YMax),
                handle =>
                {
                    var geometry = GeometryEngine.CreateGeometryFromNativePointer(handle);
                    geometry.SpatialReference = extent.SpatialReference;
                    return geometry;
                });
        public bool PremultipliedAlpha
        {
            get => NativeRuntime.GetBridge().Bitmap_GetPremultipliedAlpha(this);
            set => NativeRuntime.GetBridge().Bitmap_SetPremultipliedAlpha(this, value);
        }
        /// <summary>
        /// Passes backgroundColor as its packed Rgba int, and the resulting handle becomes a new
        /// Bitmap through BitmapFactory.
        /// </summary>
        public Bitmap ToRgb(Color backgroundColor)
        {
            var handle = NativeRuntime.GetBridge().Bitmap_ToRgb(this, backgroundColor.Rgba);
            return HandleExtensions.ToCreatedObject<Bitmap>(handle, x => BitmapFactory.Create(x));
        }
        public void Fill(Color color)
        {
            NativeRuntime.GetBridge().Bitmap_Fill(this, color.Rgba);
        }
        /// <summary>
        /// opacity defaults to 1, and both bitmaps go to the native side together with it in a
        /// single call.
        /// </summary>
        public void Blend(Bitmap surface, float opacity = 1f)
        {
            NativeRuntime.GetBridge().Bitmap_Blend(this, surface, opacity);
        }
        public void CopyTo(Bitmap surface, int x, int y)
        {
            NativeRuntime.GetBridge().Bitmap_CopyTo(this, surface, x, y);
        }
    }
}
