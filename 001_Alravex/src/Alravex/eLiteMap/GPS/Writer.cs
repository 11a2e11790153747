/*
 * Managed wrappers over native GPS readers, writers and items, where every member fetches the
 * bridge from NativeRuntime.GetBridge() and forwards to NativeIO with `this` as the native target.
 * Reading starts at Reader.Open, then NextObject is called repeatedly; routes yield waypoints
 * through NextWayPoint, and tracks yield segments that in turn yield Points. Writing starts from a
 * GPXWriter and is driven entirely by the caller's order of Begin, Write and WriterEndElement
 * calls, which nothing on the managed side checks. Point is a plain managed value with no native
 * handle, sent across as separate latitude, longitude, altitude and time arguments.
 */
using System;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.GPS
{
	/// <summary>
	/// Native writer opened on fileName with the given creator string; every writing method is
	/// inherited from Writer.
	/// </summary>
	public class GPXWriter : Writer
	{
		public GPXWriter(string fileName, string creator) : base(NativeIO.CreateGPXWriter(NativeRuntime.GetBridge(), fileName, creator))
		{
		}
	}

    /// <summary>
    /// Base of the native GPS items; Route, Track and WayPoint carry TypeCodeAttribute codes 50002,
    /// 50001 and 50003, while TrackSegment carries none.
    /// </summary>
    public class Object : RefCountedNativeObject
    {
        internal Object(IntPtr nativePtr) : base(nativePtr)
        {
        }

        /// <summary>
        /// Each read asks the native side again and wraps the result in a new Metadata instance.
        /// </summary>
        public Metadata Metadata => NativeIO.Object_GetMetadata(NativeRuntime.GetBridge(), this).ToCreatedObject((ptr) => new Metadata(ptr));
    }

    public class Metadata : RefCountedNativeObject
    {
        public Metadata() : base(NativeIO.CreateMetadata(NativeRuntime.GetBridge()))
        {
        }

        internal Metadata(IntPtr nativePtr) : base(nativePtr)
        {
        }

        /// <summary>
        /// Getters and setters go straight to the native object with no managed cache, so a read
        /// returns whatever the native side currently holds.
        /// </summary>
        public string Name { get => NativeIO.Metadata_GetName(NativeRuntime.GetBridge(), this); set => NativeIO.Metadata_SetName(NativeRuntime.GetBridge(), this, value); }
        public string Description { get => NativeIO.Metadata_GetDescription(NativeRuntime.GetBridge(), this); set => NativeIO.Metadata_SetDescription(NativeRuntime.GetBridge(), this, value); }
        public DateTime? Date { get => NativeIO.Metadata_GetDate(NativeRuntime.GetBridge(), this); set => NativeIO.Metadata_SetDate(NativeRuntime.GetBridge(), this, value); }
    }

    public class Point
    {
        public double Lat { get; set; }
        public double Lon { get; set; }
        public double Alt { get; set; }
        public DateTime? Time { get; set; }

        /// <summary>
        /// Only slots 0, 1, 4 and 9 are read, and the rest are ignored; a null array gives a null
        /// Point, an array shorter than ten throws IndexOutOfRangeException, and unboxing throws
        /// InvalidCastException unless slots 0, 1 and 4 hold boxed doubles exactly.
        /// </summary>
        internal static Point FromObjectArray(object[] args)
        {
            if (args == null)
                return null;

            var point = new Point();

            point.Lat = (double)args[0];
            point.Lon = (double)args[1];
            point.Alt = (double)args[4];
            // A null in slot 9 leaves Time null.
            point.Time = (DateTime?)args[9];
            return point;
        }
    }

    public class Reader : RefCountedNativeObject
    {
        internal Reader(IntPtr nativePtr) : base(nativePtr)
        {
        }

        /// <summary>
        /// Open is the only public way to get a Reader, since the constructor is internal.
        /// </summary>
        public static Reader Open(string fileName) => NativeIO.OpenGPS(NativeRuntime.GetBridge(), fileName).ToCreatedObject((ptr) => new Reader(ptr));

        /// <summary>
        /// The result is typed as Object, so callers test for Route, Track or WayPoint to reach
        /// their Next methods.
        /// </summary>
        public Object NextObject() => NativeIO.Reader_NextObject(NativeRuntime.GetBridge(), this).ToObject<Object>();

        public Metadata Metadata => NativeIO.Reader_GetMetadata(NativeRuntime.GetBridge(), this).ToCreatedObject((ptr) => new Metadata(ptr));
    }

    [TypeCodeAttribute(50002)]
    public class Route : Object
    {
        internal Route(IntPtr nativePtr) : base(nativePtr)
        {
        }
        public WayPoint NextWayPoint() => NativeIO.Route_NextWayPoint(NativeRuntime.GetBridge(), this).ToCreatedObject((ptr) => new WayPoint(ptr));
    }

    [TypeCodeAttribute(50001)]
    public class Track : Object
    {
        internal Track(IntPtr nativePtr) : base(nativePtr)
        {
        }
        public TrackSegment NextSegment() => NativeIO.Track_NextSegment(NativeRuntime.GetBridge(), this).ToCreatedObject((ptr) => new TrackSegment(ptr));
    }

    public class TrackSegment : Object
    {
        internal TrackSegment(IntPtr nativePtr) : base(nativePtr)
        {
        }

        /// <summary>
        /// Point's setters are plain auto-properties, so editing a returned Point does not reach
        /// the native segment.
        /// </summary>
        public Point NextPoint() => NativeIO.TrackSegment_NextPoint(NativeRuntime.GetBridge(), this).MarshalToPoint();
    }

    [TypeCodeAttribute(50003)]
    public class WayPoint : Object
    {
       
        public WayPoint() : this(NativeIO.CreateWayPoint(NativeRuntime.GetBridge()))
        {
        }

        internal WayPoint(IntPtr nativePtr) : base(nativePtr)
        {
        }

        /// <summary>
        /// A fresh Point is built on every read; changes go back only through SetPoint.
        /// </summary>
        public Point Point => NativeIO.WayPoint_GetPoint(NativeRuntime.GetBridge(), this).MarshalToPoint();

        /// <summary>
        /// A null point throws NullReferenceException when Lat is read, before any native call.
        /// </summary>
        public void SetPoint(Point point) => NativeIO.WayPoint_SetPoint(NativeRuntime.GetBridge(), this,
            point.Lat, point.Lon, point.Alt, point.Time);
    }

    public class Writer : RefCountedNativeObject
    {
        internal Writer(IntPtr nativePtr) : base(nativePtr)
        {
        }

        public void WriteMetadata(Metadata metadata) => NativeIO.Writer_WriteMetadata(NativeRuntime.GetBridge(), this, metadata);
        public void BeginTrack() => NativeIO.Writer_BeginTrack(NativeRuntime.GetBridge(),this);
        public void BeginTrackSegment() => NativeIO.Writer_BeginTrackSegment(NativeRuntime.GetBridge(), this);

        public void WritePoint(Point point)
        {
            NativeIO.Writer_WritePoint(NativeRuntime.GetBridge(), this,
                point.Lat, point.Lon, point.Alt, point.Time);
        }

        public void BeginRoute() => NativeIO.Writer_BeginRoute(NativeRuntime.GetBridge(), this);

        public void WriteWayPoint(WayPoint wp) => NativeIO.Writer_WriteWayPoint(NativeRuntime.GetBridge(), this , wp);
        /// <summary>
        /// The writer keeps no managed record of open elements, so matching this call with
        /// BeginTrack, BeginTrackSegment and BeginRoute is left to the caller.
        /// </summary>
        public void WriterEndElement() => NativeIO.Writer_WriterEndElement(NativeRuntime.GetBridge(), this);
    }
}
