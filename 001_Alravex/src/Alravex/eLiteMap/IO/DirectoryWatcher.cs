/*
 * Watches a directory, or a single file, by starting a native watcher and turning its callbacks
 * into the standard FileSystemEventArgs and RenamedEventArgs events. Path, Filter and
 * IncludeSubdirectories are plain fields, read only when EnableRaisingEvents is set to true. That
 * step creates the native watcher and starts it with a weak handle to this object. Native code
 * calls one static function pointer shared by all instances, which resolves the handle back to the
 * instance and raises the matching event. Setting EnableRaisingEvents to false, Dispose or the
 * finalizer stops the watch and frees the handle.
 */
using Alravex.eLiteMap.Engine;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Alravex.eLiteMap.IO
{
    public partial class DirectoryWatcher : IDisposable
    {
        /// <summary>
        /// The first argument is the handle passed to DirectoryWatcher__Start, followed by the
        /// event type code and two native string arguments.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        private delegate void NativeWatcherCallback(IntPtr watcher, int eventType, IntPtr arg1, IntPtr arg2);

        /// <summary>
        /// Event type codes sent by the native watcher; OnNativeCallback ignores any other code.
        /// </summary>
        private const int const_Created = 0;
        private const int const_Deleted = 1;
        private const int const_Changed = 2;
        private const int const_Renamed = 3;

        /// <summary>
        /// Non-null exactly while watching; EnableRaisingEvents reports this, so the field also
        /// marks the started state.
        /// </summary>
        private RefCountedNativeObject _proxy;
        /// <summary>
        /// Value returned by DirectoryWatcher__Start, passed back to DirectoryWatcher__dtor when
        /// watching stops.
        /// </summary>
        private IntPtr _watchHandle;
        /// <summary>
        /// Weak handle to this instance, given to native code as the callback's first argument and
        /// freed when watching stops.
        /// </summary>
        private IntPtr _selfHandle;
        private string _path;
        private string _filter;
        private bool _includeSubdirs;
        private FileSystemEventHandler _handler_Created;
        private FileSystemEventHandler _handler_Changed;
        private FileSystemEventHandler _handler_Deleted;
        private RenamedEventHandler _handler_Renamed;

        public DirectoryWatcher()
        {
        }

        public DirectoryWatcher(string path)
        {
            this.Path = path;
        }

        public DirectoryWatcher(string path, string filter)
        {
            this.Path = path;
            this.Filter = filter;
        }

        public bool EnableRaisingEvents
        {
            get { return _proxy != null; }
            set
            {
                // Turning on when already on, or off when already off, does nothing. Changes to
                // Path, Filter or IncludeSubdirectories made while on take effect only after
                // turning off and on again.
                if (value && _proxy == null)
                {
                    if (string.IsNullOrWhiteSpace(this.Path))
                        throw new InvalidOperationException("Path must be specified");

                    // File.GetAttributes throws if the path does not exist, so a missing path
                    // fails here before any native object is made.
                    var attributes = File.GetAttributes(this.Path);
                    // A directory is watched with the configured filter and subdirectory flag. A
                    // file path is watched as its folder, filtered to its own name and without
                    // subdirectories, so "C:\data\a.txt" watches "C:\data" with filter "a.txt".
                    if (attributes.HasFlag(FileAttributes.Directory))
                        _proxy = HandleExtensions.ToCreatedObject<RefCountedNativeObject>(Module.JNI.DirectoryWatcher__new(this.Path, this.Filter, this.IncludeSubdirectories), p => new RefCountedNativeObject(p));
                    else
                        _proxy = HandleExtensions.ToCreatedObject<RefCountedNativeObject>(Module.JNI.DirectoryWatcher__new(System.IO.Path.GetDirectoryName(this.Path), System.IO.Path.GetFileName(this.Path), false), p => new RefCountedNativeObject(p));

                    // The handle is weak, so the native watcher does not keep this object alive
                    // and the finalizer can still run and stop watching. The callback checks the
                    // resolved instance for null before using it.
                    _selfHandle = NativeHandles.AllocateHandle(this, s_nativeCallback, GCHandleType.Weak);
                    _watchHandle = Module.JNI.DirectoryWatcher__Start(_proxy, _selfHandle);
                }
                else if (!value && _proxy != null)
                {
                    // Stops the native watch first, then releases the native watcher object, and
                    // only then frees the handle that callbacks resolve.
                    Module.JNI.DirectoryWatcher__dtor(_proxy, _watchHandle);
                    _proxy.Dispose();
                    NativeHandles.FreeHandle(_selfHandle);

                    _proxy = null;
                }
            }
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        public string Filter
        {
            get { return _filter; }
            set { _filter = value; }
        }

        public bool IncludeSubdirectories
        {
            get { return _includeSubdirs; }
            set { _includeSubdirs = value; }
        }

        /// <summary>
        /// Runs only when Dispose was not called, since Dispose suppresses finalization.
        /// </summary>
        ~DirectoryWatcher()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Watching stops on both paths, so the native watcher never outlives this object.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            this.EnableRaisingEvents = false;
        }

        public event FileSystemEventHandler Created
        {
            add
            {
                // Lock-free add: combines the new handler onto the current list and stores the
                // result with CompareExchange only if the field still holds the list that was
                // read. If another thread changed the field meanwhile, the loop retries with the
                // newer list, so no concurrent add or remove is lost.
                FileSystemEventHandler localCallback;
                FileSystemEventHandler currentCallback = this._handler_Created;
                do
                {
                    localCallback = currentCallback;
                    currentCallback = Interlocked.CompareExchange(ref this._handler_Created, (FileSystemEventHandler)Delegate.Combine(localCallback, value), localCallback);
                }
                while ((object)currentCallback != localCallback);
            }
            remove
            {
                // Same retry loop using Delegate.Remove; removing a handler that is not in the
                // list leaves the list unchanged.
                FileSystemEventHandler localCallback;
                FileSystemEventHandler currentCallback = this._handler_Created;
                do
                {
                    localCallback = currentCallback;
                    currentCallback = Interlocked.CompareExchange(ref this._handler_Created, (FileSystemEventHandler)Delegate.Remove(localCallback, value), localCallback);
                }
                while ((object)currentCallback != localCallback);
            }
        }

        /// <summary>
        /// Changed, Deleted and Renamed use the same lock-free add and remove as Created, each on
        /// its own field.
        /// </summary>
        public event FileSystemEventHandler Changed
        {
            add
            {
                FileSystemEventHandler localCallback;
                FileSystemEventHandler currentCallback = this._handler_Changed;
                do
                {
                    localCallback = currentCallback;
                    currentCallback = Interlocked.CompareExchange(ref this._handler_Changed, (FileSystemEventHandler)Delegate.Combine(localCallback, value), localCallback);
                }
                while ((object)currentCallback != localCallback);
            }
            remove
            {
                FileSystemEventHandler localCallback;
                FileSystemEventHandler currentCallback = _handler_Changed;
                do
                {
                    localCallback = currentCallback;
                    currentCallback = Interlocked.CompareExchange(ref _handler_Changed, (FileSystemEventHandler)Delegate.Remove(localCallback, value), localCallback);
                }
                while ((object)currentCallback != localCallback);
            }

        }

        public event FileSystemEventHandler Deleted
        {
            add
            {
                FileSystemEventHandler localCallback;
                FileSystemEventHandler currentCallback = _handler_Deleted;
                do
                {
                    localCallback = currentCallback;
                    currentCallback = Interlocked.CompareExchange(ref _handler_Deleted, (FileSystemEventHandler)Delegate.Combine(localCallback, value), localCallback);
                }
                while ((object)currentCallback != localCallback);
            }
            remove
            {
                FileSystemEventHandler localCallback;
                FileSystemEventHandler currentCallback = _handler_Deleted;
                do
                {
                    localCallback = currentCallback;
                    currentCallback = Interlocked.CompareExchange(ref _handler_Deleted, (FileSystemEventHandler)Delegate.Remove(localCallback, value), localCallback);
                }
                while ((object)currentCallback != localCallback);
            }
        }

        public event RenamedEventHandler Renamed
        {
            add
            {
                RenamedEventHandler localCallback;
                RenamedEventHandler currentCallback = _handler_Renamed;
                do
                {
                    localCallback = currentCallback;
                    currentCallback = Interlocked.CompareExchange(ref _handler_Renamed, (RenamedEventHandler)Delegate.Combine(localCallback, value), localCallback);
                }
                while ((object)currentCallback != localCallback);
            }
            remove
            {
                RenamedEventHandler localCallback;
                RenamedEventHandler currentCallback = _handler_Renamed;
                do
                {
                    localCallback = currentCallback;
                    currentCallback = Interlocked.CompareExchange(ref _handler_Renamed, (RenamedEventHandler)Delegate.Remove(localCallback, value), localCallback);
                }
                while ((object)currentCallback != localCallback);
            }
        }

        /// <summary>
        /// Entry point for every native watcher event. Any exception, including one thrown by a
        /// subscriber, is caught and passed to Module.JNI.ReportException, so none escapes into the
        /// native caller.
        /// </summary>
        private static void OnNativeCallback(IntPtr self, int eventType, IntPtr arg1, IntPtr arg2)
        {
            try
            {
                // Because of the null-conditional reads below, an unresolved instance gives a null
                // callback, and nothing is raised.
                var _this = NativeHandles.GetGCHandle<DirectoryWatcher>(self);
                switch (eventType)
                {
                    case const_Created:
                        {
                            // The handler list is copied to a local before the null check, so a
                            // concurrent remove cannot clear it between the check and the call.
                            var callback = _this?._handler_Created;
                            if (callback != null)
                            {
                                // Created and Changed take the full path from arg2. The base is
                                // Path as it is at callback time, not as it was when watching
                                // started.
                                callback(_this, CreateEventArgs(WatcherChangeTypes.Created, _this.Path, JString.Get(arg2)));
                            }
                        }
                        break;
                    case const_Changed:
                        {
                            var callback = _this?._handler_Changed;
                            if (callback != null)
                            {
                                callback(_this, CreateEventArgs(WatcherChangeTypes.Changed, _this.Path, JString.Get(arg2)));
                            }
                        }
                        break;
                    case const_Deleted:
                        {
                            var callback = _this?._handler_Deleted;
                            if (callback != null)
                            {
                                // Deleted takes the full path from arg1 instead.
                                callback(_this, CreateEventArgs(WatcherChangeTypes.Deleted, _this.Path, JString.Get(arg1)));
                            }
                        }
                        break;
                    case const_Renamed:
                        {
                            var callback = _this?._handler_Renamed;
                            if (callback != null)
                            {
                                // Renamed reads the old full path from arg1 and the new one from
                                // arg2.
                                callback(_this, CreateEventArgs(_this.Path, JString.Get(arg1), JString.Get(arg2)));
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Module.JNI.ReportException(ex);
            }
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters")]
        private static FileSystemEventArgs CreateEventArgs(WatcherChangeTypes changeTypes, string basePath, string fullPath)
        {
            // Strips the base path and its separator; for base "C:\data" and "C:\data\a\b.txt" the
            // name is "a\b.txt". A path not under basePath fails here or gives a wrong name.
            // A watched single file reports its own path, so its folder is the base.
            if (fullPath.Length <= basePath.Length + 1)
                basePath = System.IO.Path.GetDirectoryName(basePath);
            // For a watched single file, base "C:\data\a.txt" and full path "C:\data\a.txt" have
            // lengths 13 and 13. Since 13 is no more than 14, the base becomes "C:\data" and the
            // name is "a.txt".
            string name = fullPath.Substring(basePath.Length + 1);
            return new FileSystemEventArgs(changeTypes, basePath, name);
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters")]
        private static RenamedEventArgs CreateEventArgs(string basePath, string oldFullPath, string fullPath)
        {
            // A watched single file is renamed from or to its own path, so its folder is the base.
            if (oldFullPath.Length <= basePath.Length + 1 || fullPath.Length <= basePath.Length + 1)
                basePath = System.IO.Path.GetDirectoryName(basePath);
            // Both names are cut with the same base. When only one side is the watched file, both
            // are therefore measured from its folder: with base "C:\data\a.txt", old path
            // "C:\data\b.txt" and new path "C:\data\a.txt", the base becomes "C:\data", the old
            // name is "b.txt" and the name is "a.txt".
            string oldName = oldFullPath.Substring(basePath.Length + 1);
            string name = fullPath.Substring(basePath.Length + 1);
            return new RenamedEventArgs(WatcherChangeTypes.Renamed, basePath, name, oldName);
        }

        /// <summary>
        /// Built once for the type and shared by all instances, which native code tells apart by
        /// the handle in the callback's first argument.
        /// </summary>
        private static IntPtr s_nativeCallback = NativeHandles.CreateFunctionPointer(new NativeWatcherCallback(OnNativeCallback)).Build();
    }
}
