using System;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files
{
    /// <summary>
    /// Class that is defining the <see cref="ISsiReceiverFiles"/> interface using asynchronous programming model defined by NET.4.5 
    /// </summary>
    public abstract class SsiReceiverFilesBase : ISsiReceiverFiles
    {
        #region Private Members
        /// <summary>
        /// Backing delegates for the public events; the custom add and remove accessors combine
        /// handlers here so derived classes raise them through the protected On methods.
        /// </summary>
        private EventHandler<FileImportProgressEventArgs> _fileImportProgress;
        private EventHandler<DeleteFilesProgressEventArgs> _deleteFilesProgress;
        #endregion

        #region Synchronous methods
        /// <inheritdoc/>
        public abstract void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath);

        /// <inheritdoc/>
        public abstract void CancelImport();

        /// <inheritdoc/>
        public abstract void DeleteFile(IReceiverFileInfo receiverFileInfo);

        /// <inheritdoc/>
        public abstract ReceiverFileListContainer ReadFileList();

        /// <inheritdoc/>
        public abstract void DeleteAllFiles();

        /// <inheritdoc/>
        public abstract void CancelDeleteAllFiles();
        #endregion

        #region Events
        /// <summary>
        /// Notifies about the import file progress from the receiver.
        /// </summary>
        public virtual event EventHandler<FileImportProgressEventArgs> FileImportProgress
        {
            // Delegate combination builds a new delegate, so a reader holding the old value keeps
            // a consistent invocation list.
            add { _fileImportProgress += value; }
            remove { _fileImportProgress -= value; }
        }

        /// <summary>
        /// Notifies about the delete all files progress from the receiver.
        /// </summary>
        public virtual event EventHandler<DeleteFilesProgressEventArgs> DeleteFilesProgress
        {
            add { _deleteFilesProgress += value; }
            remove { _deleteFilesProgress -= value; }
        }
        #endregion

        #region Asynchronous methods
        /// <inheritdoc/>
        public virtual IAsyncResult BeginImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback, object state)
        {
            // Binding the abstract method to a delegate means the asynchronous call runs the
            // derived class's override.
            Action<IReceiverFileInfo, string> action = ImportFile;

            // Whatever the synchronous ImportFile throws is expected to reach the caller when
            // EndImportFile is called, not here.
            return AsyncHelper.BeginMethod(action, srcFileInfo, destFolderPath, callback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback)
        {
            // A null state is passed, so AsyncState on the returned result is null for this
            // overload.
            return BeginImportFile(srcFileInfo, destFolderPath, callback, null);
        }
        /// <inheritdoc/>
        public virtual void EndImportFile(IAsyncResult asyncResult)
        {
            // Must receive the IAsyncResult returned by BeginImportFile; it waits for completion
            // if needed.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginCancelImport(AsyncCallback callback, object state)
        {
            // Cancellation runs as its own asynchronous call, so it can be issued while an import
            // started through BeginImportFile is still running.
            Action action = CancelImport;

            return AsyncHelper.BeginMethod(action, callback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginCancelImport(AsyncCallback callback)
        {
            return BeginCancelImport(callback, null);
        }
        /// <inheritdoc/>
        public virtual void EndCancelImport(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginDeleteFile(IReceiverFileInfo receiverFileInfo, AsyncCallback callback, object state)
        {
            Action<IReceiverFileInfo> action = DeleteFile;

            return AsyncHelper.BeginMethod(action, receiverFileInfo, callback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginDeleteFile(IReceiverFileInfo receiverFileInfo, AsyncCallback callback)
        {
            return BeginDeleteFile(receiverFileInfo, callback, null);
        }
        /// <inheritdoc/>
        public virtual void EndDeleteFile(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginReadFileList(AsyncCallback callback, object state)
        {
            // Func is used instead of Action because the list must come back through
            // EndReadFileList.
            Func<ReceiverFileListContainer> func = ReadFileList;

            return AsyncHelper.BeginMethod(func, callback, state);
        }
        /// <inheritdoc/>
        public virtual IAsyncResult BeginReadFileList(AsyncCallback callback)
        {
            return BeginReadFileList(callback, null);
        }
        /// <inheritdoc/>
        public virtual ReceiverFileListContainer EndReadFileList(IAsyncResult asyncResult)
        {
            // The generic EndMethod is used so the container produced by ReadFileList is returned
            // to the caller.
            return AsyncHelper.EndMethod<ReceiverFileListContainer>(asyncResult);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginDeleteAllFiles(AsyncCallback callback, object state)
        {
            Action action = DeleteAllFiles;

            return AsyncHelper.BeginMethod(action, callback, state);
        }
        /// <inheritdoc/>
        public virtual IAsyncResult BeginDeleteAllFiles(AsyncCallback callback)
        {
            return BeginDeleteAllFiles(callback, null);
        }
        /// <inheritdoc/>
        public virtual void EndDeleteAllFiles(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginCancelDeleteAllFiles(AsyncCallback callback, object state)
        {
            // Runs alongside a pending BeginDeleteAllFiles; the derived class decides how an
            // ongoing delete is stopped.
            Action action = CancelDeleteAllFiles;

            return AsyncHelper.BeginMethod(action, callback, state);
        }
        /// <inheritdoc/>
        public virtual IAsyncResult BeginCancelDeleteAllFiles(AsyncCallback callback)
        {
            return BeginCancelDeleteAllFiles(callback, null);
        }
        /// <inheritdoc/>
        public virtual void EndCancelDeleteAllFiles(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
        #endregion

        /// <summary>
        /// Returns the SsiInterfaceType of the ISsiReceiverFiles interface.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed for every derived class; callers use it to tell this interface apart from
            // others.
            get { return InterfaceTypeGnss.ReceiverFiles; }
        }

        #region ProtectedMembers
        /// <summary>
        /// Must be called by a derived class to report file import progress to all using components
        /// </summary>
        /// <param name="progress">The progress to report as a value of 0-100. Where 100 equals 100% ready</param>
        protected void OnFileImportProgress(int progress)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a NullReferenceException.
            var eventHandler = _fileImportProgress;
            if (eventHandler != null)
            {
                // Handlers run on the thread that reports progress, which may be a worker thread
                // started by the asynchronous wrappers.
                eventHandler(this, new FileImportProgressEventArgs(progress));
            }
        }

        /// <summary>
        /// Must be called by a derived class to report file delete all files progress to all using components
        /// </summary>
        /// <param name="progress">The progress to report as a value of 0-100. Where 100 equals 100% ready</param>
        protected void OnDeleteFilesProgress(int progress)
        {
            // Same local copy as in OnFileImportProgress, for the same thread reason.
            var eventHandler = _deleteFilesProgress;
            if (eventHandler != null)
            {
                eventHandler(this, new DeleteFilesProgressEventArgs(progress));
            }
        }
        #endregion
    }
}
