using System;

namespace Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    /// Methods and properties of the receiver files interface of a GNSS receiver.
    /// </summary>
    public interface ISsiReceiverFiles : ISsiInterface
    {
        /// <summary>
        /// Imports the file.
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="destFolderPath">The dest folder path.</param>
        void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath);

        /// <summary>
        /// Cancels the import.
        /// </summary>
        void CancelImport();

        /// <summary>
        /// Deletes the file.
        /// </summary>
        /// <param name="receiverFileInfo">The receiver file info.</param>
        void DeleteFile(IReceiverFileInfo receiverFileInfo);

        /// <summary>
        /// Reads the file list.
        /// </summary>
        /// <returns>The read file.</returns>
        ReceiverFileListContainer ReadFileList();

        /// <summary>
        /// Deletes the all files.
        /// </summary>
        void DeleteAllFiles();

        /// <summary>
        /// Cancels the delete all files.
        /// </summary>
        void CancelDeleteAllFiles();

        /// <summary>
        /// Occurs on file import progress.
        /// </summary>
        event EventHandler<FileImportProgressEventArgs> FileImportProgress;

        /// <summary>
        /// Occurs on delete files progress.
        /// </summary>
        event EventHandler<DeleteFilesProgressEventArgs> DeleteFilesProgress;

        /// <summary>
        /// Async version of ImportFile().
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="destFolderPath">The dest folder path.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of ImportFile().
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="destFolderPath">The dest folder path.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndImportFile(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of CancelImport().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelImport(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of CancelImport().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelImport(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndCancelImport(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of DeleteFile().
        /// </summary>
        /// <param name="receiverFileInfo">The receiver file info.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDeleteFile(IReceiverFileInfo receiverFileInfo, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of DeleteFile().
        /// </summary>
        /// <param name="receiverFileInfo">The receiver file info.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDeleteFile(IReceiverFileInfo receiverFileInfo, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndDeleteFile(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of ReadFileList().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginReadFileList(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of ReadFileList().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginReadFileList(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The read file.</returns>
        ReceiverFileListContainer EndReadFileList(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of DeleteAllFiles().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDeleteAllFiles(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of DeleteAllFiles().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDeleteAllFiles(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndDeleteAllFiles(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of CancelDeleteAllFiles().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelDeleteAllFiles(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of CancelDeleteAllFiles().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelDeleteAllFiles(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndCancelDeleteAllFiles(IAsyncResult asyncResult);
    }
}
