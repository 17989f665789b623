using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Files
{
    /// <summary>
    /// Methods to list, copy, upload, download and delete the files on an instrument.
    /// </summary>
    public interface ISsiInstrumentFiles : ISsiInterface
    {
        /// <summary>
        /// Gets the file system information.
        /// </summary>
        FileSystemInformation FileSystemInformation { get; }

        /// <summary>
        /// Downloads the file.
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="destFolderPath">The dest folder path.</param>
        void DownloadFile(IFileInfo srcFileInfo, string destFolderPath);

        /// <summary>
        /// Cancels the download.
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        void CancelDownload(IFileInfo srcFileInfo);

        /// <summary>
        /// Deletes the file.
        /// </summary>
        /// <param name="receiverFileInfo">The receiver file info.</param>
        void DeleteFile(IFileInfo receiverFileInfo);

        /// <summary>
        /// Reads the file list.
        /// </summary>
        /// <returns>The result.</returns>
        IEnumerable<IFileInfo> ReadFileList();

        /// <summary>
        /// Deletes the all files.
        /// </summary>
        void DeleteAllFiles();

        /// <summary>
        /// Cancels the delete all files.
        /// </summary>
        void CancelDeleteAllFiles();

        /// <summary>
        /// Uploads the file.
        /// </summary>
        /// <param name="srcFile">The src file.</param>
        /// <param name="destFileInfo">The dest file info.</param>
        void UploadFile(string srcFile, IFileInfo destFileInfo);

        /// <summary>
        /// Cancels the upload.
        /// </summary>
        void CancelUpload();

        /// <summary>
        /// Copies the file.
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="destFileInfo">The dest file info.</param>
        void CopyFile(IFileInfo srcFileInfo, IFileInfo destFileInfo);

        /// <summary>
        /// Cancels the copy.
        /// </summary>
        void CancelCopy();

        /// <summary>
        /// Occurs when the file download progress changes.
        /// </summary>
        event EventHandler<ProgressEventArgs> FileDownloadProgress;

        /// <summary>
        /// Occurs when the file upload progress changes.
        /// </summary>
        event EventHandler<ProgressEventArgs> FileUploadProgress;

        /// <summary>
        /// Occurs when the file copy progress changes.
        /// </summary>
        event EventHandler<ProgressEventArgs> FileCopyProgress;

        /// <summary>
        /// Occurs when the delete files progress changes.
        /// </summary>
        event EventHandler<ProgressEventArgs> DeleteFilesProgress;

        /// <summary>
        /// Asynchronous version: download file.
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="destFolderPath">The dest folder path.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginDownloadFile(IFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: download file.
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="destFolderPath">The dest folder path.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginDownloadFile(IFileInfo srcFileInfo, string destFolderPath, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndDownloadFile(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: cancel download.
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelDownload(IFileInfo srcFileInfo, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: cancel download.
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelDownload(IFileInfo srcFileInfo, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndCancelDownload(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: delete file.
        /// </summary>
        /// <param name="receiverFileInfo">The receiver file info.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginDeleteFile(IFileInfo receiverFileInfo, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: delete file.
        /// </summary>
        /// <param name="fileInfo">The file info.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginDeleteFile(IFileInfo fileInfo, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndDeleteFile(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: read file list.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginReadFileList(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: read file list.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginReadFileList(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>The result.</returns>
        IEnumerable<IFileInfo> EndReadFileList(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: delete all files.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginDeleteAllFiles(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: delete all files.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginDeleteAllFiles(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndDeleteAllFiles(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: cancel delete all files.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelDeleteAllFiles(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: cancel delete all files.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelDeleteAllFiles(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndCancelDeleteAllFiles(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: upload file.
        /// </summary>
        /// <param name="srcFile">The src file.</param>
        /// <param name="destFileInfo">The dest file info.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginUploadFile(string srcFile, IFileInfo destFileInfo, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: upload file.
        /// </summary>
        /// <param name="srcFile">The src file.</param>
        /// <param name="destFileInfo">The dest file info.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginUploadFile(string srcFile, IFileInfo destFileInfo, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndUploadFile(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: cancel upload.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelUpload(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: cancel upload.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelUpload(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndCancelUpload(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: copy file.
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="destFileInfo">The dest file info.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCopyFile(IFileInfo srcFileInfo, IFileInfo destFileInfo, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: copy file.
        /// </summary>
        /// <param name="srcFileInfo">The src file info.</param>
        /// <param name="destFileInfo">The dest file info.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCopyFile(IFileInfo srcFileInfo, IFileInfo destFileInfo, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndCopyFile(IAsyncResult asyncResult);

        /// <summary>
        /// Asynchronous version: cancel copy.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelCopy(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: cancel copy.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelCopy(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndCancelCopy(IAsyncResult asyncResult);
    }
}
