/*
 * Holds a named system mutex for the life of the object, which can be used to tell whether another
 * holder of the same name already exists. The constructor asks for initial ownership, and
 * is_mutex_created reports whether this call created the mutex.
 */
using System;
using System.Threading;

namespace BQCommonUtil
{
    public class MutexHandler:IDisposable
    {
        public MutexHandler(string mutex_name)
        {
            this._mutex_name = mutex_name;
            var _req_init_owner = true;
            // Ownership is granted only when the mutex is newly created; when it already exists
            // the flag is false and this thread does not own it.
            this._internal_mutex = new Mutex(_req_init_owner, this._mutex_name, out this._is_mutex_created);
        }
        public bool is_mutex_created
        {
            get
            {
                return this._is_mutex_created;
            }
        }
        private string _mutex_name = string.Empty;
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                // Only the creating, owning thread may release the mutex, so Dispose must run on
                // the thread that built this object. Without a finalizer the mutex is released
                // only through Dispose.
                if (this._is_mutex_created)
                {
                    this._internal_mutex.ReleaseMutex();
                }
                this._internal_mutex.Dispose();
            }

            _disposed = true;
        }

        private bool _disposed;
        private Mutex _internal_mutex = null;
        private Boolean _is_mutex_created = false;
    }
}
