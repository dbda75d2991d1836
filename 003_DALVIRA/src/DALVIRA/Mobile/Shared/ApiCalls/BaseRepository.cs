/*
 * Gives repositories a shared IDisposable pattern: Dispose runs its work once, guarded by a flag,
 * and frees only the private handle held here.
 */
using System;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class BaseRepository : IDisposable
    {
        private System.Runtime.InteropServices.SafeHandle _safeHandle =
            new Microsoft.Win32.SafeHandles.SafeFileHandle(IntPtr.Zero, true);

        private bool _disposed;

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// A second call returns at once; subclasses may override this, and the handle is disposed
        /// only when disposing is true.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            if (disposing)
            {
                _safeHandle?.Dispose();
            }

            _disposed = true;
        }
    }
}
