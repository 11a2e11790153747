/*
 * Base for native objects that can be written to and read from a .NET Stream. Save, Load,
 * Serialize and Deserialize each choose between two paths: a NativeStream already wraps a native
 * stream, so its handle is passed directly, while any other Stream is adapted through
 * ContentWrapper.Wrap. ToByteArray, FromByteArray and Clone build on these with a MemoryStream.
 * Clone relies on Serialize and Load reading each other's output.
 */
using Alravex.eLiteMap.Engine;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Alravex.eLiteMap.IO
{
    public abstract class StreamSerialize : RefCountedNativeObject
    {
        protected internal StreamSerialize(IntPtr handle)
                : base(handle)
        {
        }

        /// <summary>
        /// Describe native functions using the thiscall convention that take the object pointer and
        /// a stream pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        internal delegate void ThisCallActionOne(IntPtr self, IntPtr stream);

        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        internal delegate void ThisCallActionTwo(IntPtr self, IntPtr stream);

        public void Save(Stream stream)
        {
            NativeStream nativeStream = stream as NativeStream;
            if (nativeStream != null)
            {
                Implementation.StreamSerializeImp.NativeMethods.Save(NativeRuntime.Current, this, ContentHandleGetter.GetHandle(nativeStream));
                // Keeps nativeStream reachable until the native call has returned, so it cannot be
                // finalized and its handle released while native code is still reading or writing
                // it.
                GC.KeepAlive(nativeStream);
            }
            else
            {
                // A plain managed stream has no native handle, so ContentWrapper.Wrap adapts it
                // before the call.
                Implementation.StreamSerializeImp.NativeMethods.Save(NativeRuntime.Current, this, ContentWrapper.Wrap(stream));
            }
        }

        public void Load(Stream stream)
        {
            NativeStream nativeStream = stream as NativeStream;
            if (nativeStream != null)
            {
                Implementation.StreamSerializeImp.NativeMethods.Load(NativeRuntime.Current, this, ContentHandleGetter.GetHandle(nativeStream));
                GC.KeepAlive(nativeStream);
            }
            else
            {
                Implementation.StreamSerializeImp.NativeMethods.Load(NativeRuntime.Current, this, ContentWrapper.Wrap(stream));
            }
        }

        public void Serialize(Stream stream)
        {
            NativeStream nativeStream = stream as NativeStream;
            if (nativeStream != null)
            {
                Implementation.StreamSerializeImp.NativeMethods.Serialize(NativeRuntime.Current, this, ContentHandleGetter.GetHandle(nativeStream));
                GC.KeepAlive(nativeStream);
            }
            else
            {
                Implementation.StreamSerializeImp.NativeMethods.Serialize(NativeRuntime.Current, this, ContentWrapper.Wrap(stream));
            }
        }

        public static StreamSerialize Deserialize(Stream stream)
        {
            NativeStream nativeStream = stream as NativeStream;
            if (nativeStream != null)
            {
                try
                {
                    // The call sits inside try so that GC.KeepAlive in finally still runs after
                    // the native call even though the result is returned from within the try.
                    return HandleExtensions.ToObject<StreamSerialize>(Implementation.StreamSerializeImp.NativeMethods.Deserialize(NativeRuntime.Current, ContentHandleGetter.GetHandle(nativeStream)));
                }
                finally
                {
                    GC.KeepAlive(nativeStream);
                }
            }
            return HandleExtensions.ToObject<StreamSerialize>(Implementation.StreamSerializeImp.NativeMethods.Deserialize(NativeRuntime.Current, ContentWrapper.Wrap(stream)));
        }

        /// <summary>
        /// Serializes into a new MemoryStream; ToArray copies every written byte regardless of the
        /// stream position, so no rewind is needed here.
        /// </summary>
        public byte[] ToByteArray()
        {
            MemoryStream memoryStream = new MemoryStream();
            try
            {
                Serialize(memoryStream);
                return memoryStream.ToArray();
            }
            finally
            {
                if (memoryStream != null)
                {
                    ((IDisposable)memoryStream).Dispose();
                }
            }
        }

        public static StreamSerialize FromByteArray(byte[] bytes)
        {
            // Checks a short header before touching native code: the array must be at least as
            // long as EmbeddedArrayLoader entry 9, its first byte must be zero and its second must
            // equal entry 44. Anything else throws InvalidDataException.
            if (bytes.Length >= EmbeddedArrayLoader.GetInt32(9) && bytes[0] == 0 && bytes[1] == EmbeddedArrayLoader.GetInt32(44))
            {
                MemoryStream memoryStream = new MemoryStream(bytes);
                StreamSerialize result;
                try
                {
                    // Returns whatever concrete StreamSerialize type HandleExtensions.ToObject
                    // produces for the deserialized handle; callers cast it to the type they
                    // expect.
                    result = Deserialize(memoryStream);
                }
                finally
                {
                    if (memoryStream != null)
                    {
                        ((IDisposable)memoryStream).Dispose();
                    }
                }
                return result;
            }
            throw new System.IO.InvalidDataException();
        }

        /// <summary>
        /// Copies the object by writing it with Serialize into memory and reading it back into a
        /// new instance with Load, so the copy shares no native object with the original.
        /// </summary>
        public StreamSerialize Clone()
        {
            StreamSerialize result;
            MemoryStream memoryStream = new MemoryStream();
            try
            {
                Serialize(memoryStream);
                // Serialize leaves the position at the end; without rewinding, Load would start at
                // the end of the data.
                memoryStream.Seek(0, SeekOrigin.Begin);
                // Builds the new instance from the runtime type, which needs a public
                // parameterless constructor, as each format class shown has; that constructor
                // creates a fresh native object whose state Load then replaces.
                StreamSerialize streamSerialize = (StreamSerialize)Activator.CreateInstance(GetType());
                streamSerialize.Load(memoryStream);
                result = streamSerialize;
            }
            finally
            {
                if (memoryStream != null)
                {
                    ((IDisposable)memoryStream).Dispose();
                }
            }

            return result;
        }
    }
}
