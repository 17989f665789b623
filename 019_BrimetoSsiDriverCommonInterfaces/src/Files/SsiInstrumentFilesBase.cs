namespace Brimeto.Ssi.DriverCommon.Interfaces.Files
{
  using System;
  using System.Collections.Generic;

  using Brimeto.Ssi.Interfaces.Files;

  /// <summary>
  /// Defines a base class to ease the implementation of the related SSI interface.
  /// </summary>
  public abstract class SsiInstrumentFilesBase : Brimeto.Ssi.Interfaces.Files.ISsiInstrumentFiles
  {
    /// <summary>
    /// Provides information of file download progress event subscription mechanism.
    /// </summary>
    private EventHandler<ProgressEventArgs> fileDownloadProgressHandler;

    /// <summary>
    /// Provides information of file upload progress event subscription mechanism.
    /// </summary>
    private EventHandler<ProgressEventArgs> fileUploadProgressHandler;

    /// <summary>
    /// Provides information of file copy progress event subscription mechanism.
    /// </summary>
    private EventHandler<ProgressEventArgs> copyFileProgressHandler;

    /// <summary>
    /// Provides information of file deletion progress event subscription mechanism.
    /// </summary>
    private EventHandler<ProgressEventArgs> deleteFilesProgressHandler;

    #region ISsiInstrumentFiles Members

    /// <summary>
    /// Provides information about attached file system.
    /// </summary>
    public abstract FileSystemInformation FileSystemInformation { get; }

    /// <summary>
    /// Downloads a file.
    /// </summary>
    /// <param name="srcFileInfo">Specifies descriptor of a source file on instrument.</param>
    /// <param name="destFolderPath">
    ///   Specifies an absolute path of folder on computer into which a file should be downloaded.
    /// </param>
    public abstract void DownloadFile(IFileInfo srcFileInfo, string destFolderPath);

    /// <summary>
    /// Cancels a file download.
    /// </summary>
    /// <param name="srcFileInfo">Specifies descriptor of a source file on instrument.</param>
    public abstract void CancelDownload(IFileInfo srcFileInfo);

    /// <summary>
    /// Deletes a file from instrument.
    /// </summary>
    /// <param name="receiverFileInfo">Specifies descriptor of a file on instrument to be deleted.</param>
    public abstract void DeleteFile(IFileInfo receiverFileInfo);

    /// <summary>
    /// Reads a list of files stored on instrument.
    /// </summary>
    public abstract IEnumerable<IFileInfo> ReadFileList();

    /// <summary>
    /// Deletes all files stored on instrument.
    /// </summary>
    public abstract void DeleteAllFiles();

    /// <summary>
    /// Cancels deletion of all files on instrument.
    /// </summary>
    public abstract void CancelDeleteAllFiles();

    /// <summary>
    /// Uploads a file.
    /// </summary>
    /// <param name="srcFile">
    ///   Specifies an absolute path of a source file on computer to upload from.
    /// </param>
    /// <param name="destFileInfo">
    ///   Specifies descriptor of a destination file on instrument to upload to.
    /// </param>
    /// <remarks>
    ///   If a file with the specified path on instrument exists it will be overwritten without a warning.
    /// </remarks>
    public abstract void UploadFile(string srcFile, IFileInfo destFileInfo);

    /// <summary>
    /// Cancels a file upload.
    /// </summary>
    public abstract void CancelUpload();

    /// <summary>
    /// Copies a file within the instrument file system.
    /// </summary>
    /// <param name="srcFileInfo">Specifies descriptor of a source file on instrument.</param>
    /// <param name="destFileInfo">Specifies descriptor of a destination file on instrument.</param>
    public abstract void CopyFile(IFileInfo srcFileInfo, IFileInfo destFileInfo);

    /// <summary>
    /// Cancels a file copy.
    /// </summary>
    public abstract void CancelCopy();

    /// <summary>
    /// Occurs during download process to provide current download complete percentage information to subscriber.
    /// </summary>
    public virtual event EventHandler<ProgressEventArgs> FileDownloadProgress
    {
      // Lets this accessor be inlined across NGen image boundaries. Keep it only while the body
      // stays self-contained, because an inlined copy in another image is not refreshed when this
      // assembly is serviced.
      [System.Runtime.TargetedPatchingOptOut(
        "Performance critical to inline across NGen image boundaries")]
      add
      {
        // Reads the current invocation list once; the loop below retries against whatever value
        // another thread has stored in the meantime, so no lock is needed.
        System.EventHandler<ProgressEventArgs> oldValue = this.fileDownloadProgressHandler;
        // Lock-free add: build a new combined delegate and publish it only if the field still
        // holds the list it was built from. Delegates are immutable, so a lost race just rebuilds
        // from the newer list.
        while (true)
        {
          // Combine returns a new delegate and leaves oldValue untouched. A null oldValue yields
          // value alone, and a null value yields oldValue, so subscribing null changes nothing.
          System.EventHandler<ProgressEventArgs> newValue = (System.EventHandler<ProgressEventArgs>)
            System.Delegate.Combine((System.Delegate)oldValue, (System.Delegate)value);
          // Stores newValue only if the field still equals oldValue, and always returns the value
          // the field held before the call, whether or not the swap happened.
          System.EventHandler<ProgressEventArgs> result =
            System.Threading.Interlocked.CompareExchange<System.EventHandler<ProgressEventArgs>>(
            ref this.fileDownloadProgressHandler, newValue, oldValue);
          // Reference comparison on purpose: the swap succeeded only if the returned delegate is
          // the same instance that was read. Delegate equality could match a different but
          // equivalent list and drop a concurrent change.
          if ((object)result == (object)oldValue)
            break;
          // Another thread changed the list between the read and the swap; retry from its value so
          // its subscription is kept rather than overwritten.
          oldValue = result;
        }
      }
      [System.Runtime.TargetedPatchingOptOut(
        "Performance critical to inline across NGen image boundaries")]
      remove
      {
        // Same optimistic read as in add; unsubscribing must also not lose a concurrent add or
        // remove.
        System.EventHandler<ProgressEventArgs> oldValue = this.fileDownloadProgressHandler;
        while (true)
        {
          // Remove takes out the last occurrence of value's invocation list. If value was never
          // subscribed, the result equals oldValue. If the last handler is removed, the result is
          // null, which the raise methods treat as "no subscribers".
          System.EventHandler<ProgressEventArgs> newValue = (System.EventHandler<ProgressEventArgs>)
            System.Delegate.Remove((System.Delegate)oldValue, (System.Delegate)value);
          // Publishes the shortened list only if no other thread replaced the field since it was
          // read.
          System.EventHandler<ProgressEventArgs> result =
            System.Threading.Interlocked.CompareExchange<System.EventHandler<ProgressEventArgs>>(
            ref this.fileDownloadProgressHandler, newValue, oldValue);
          // The swap is taken as successful only on reference identity with the value read, for
          // the same reason as in add.
          if ((object)result == (object)oldValue)
            break;
          // Lost the race; recompute the removal against the list another thread just stored.
          oldValue = result;
        }
      }
    }

    /// <summary>
    /// Occurs during upload process to provide current upload complete percentage information to subscriber.
    /// </summary>
    public virtual event EventHandler<ProgressEventArgs> FileUploadProgress
    {
      // Same inlining hint and constraint as on the download progress accessors.
      [System.Runtime.TargetedPatchingOptOut(
        "Performance critical to inline across NGen image boundaries")]
      add
      {
        // Upload progress subscribers use the same lock-free compare-and-swap scheme as download
        // progress, kept on a separate field so the two events never share an invocation list.
        System.EventHandler<ProgressEventArgs> oldValue = this.fileUploadProgressHandler;
        while (true)
        {
          System.EventHandler<ProgressEventArgs> newValue = (System.EventHandler<ProgressEventArgs>)
            System.Delegate.Combine((System.Delegate)oldValue, (System.Delegate)value);
          System.EventHandler<ProgressEventArgs> result =
            System.Threading.Interlocked.CompareExchange<System.EventHandler<ProgressEventArgs>>(
            ref this.fileUploadProgressHandler, newValue, oldValue);
          // Reference identity marks a successful swap; on a mismatch the loop retries with the
          // newer list.
          if ((object)result == (object)oldValue)
            break;
          oldValue = result;
        }
      }
      [System.Runtime.TargetedPatchingOptOut(
        "Performance critical to inline across NGen image boundaries")]
      remove
      {
        // Unsubscribing from upload progress retries until the shortened list is stored over the
        // exact list it was computed from.
        System.EventHandler<ProgressEventArgs> oldValue = this.fileUploadProgressHandler;
        while (true)
        {
          System.EventHandler<ProgressEventArgs> newValue = (System.EventHandler<ProgressEventArgs>)
            System.Delegate.Remove((System.Delegate)oldValue, (System.Delegate)value);
          System.EventHandler<ProgressEventArgs> result =
            System.Threading.Interlocked.CompareExchange<System.EventHandler<ProgressEventArgs>>(
            ref this.fileUploadProgressHandler, newValue, oldValue);
          if ((object)result == (object)oldValue)
            break;
          oldValue = result;
        }
      }
    }

    /// <summary>
    /// Occurs during copy process to provide current copy complete percentage information to subscriber.
    /// </summary>
    public virtual event EventHandler<ProgressEventArgs> FileCopyProgress
    {
      // Same inlining hint and constraint as on the other progress accessors.
      [System.Runtime.TargetedPatchingOptOut(
        "Performance critical to inline across NGen image boundaries")]
      add
      {
        // Copy progress subscribers live in copyFileProgressHandler. The event is named
        // FileCopyProgress, but the field and the raise method use the CopyFile order, so keep all
        // three in step when renaming.
        System.EventHandler<ProgressEventArgs> oldValue = this.copyFileProgressHandler;
        while (true)
        {
          System.EventHandler<ProgressEventArgs> newValue = (System.EventHandler<ProgressEventArgs>)
            System.Delegate.Combine((System.Delegate)oldValue, (System.Delegate)value);
          System.EventHandler<ProgressEventArgs> result =
            System.Threading.Interlocked.CompareExchange<System.EventHandler<ProgressEventArgs>>(
            ref this.copyFileProgressHandler, newValue, oldValue);
          // Stops only when the field held exactly the list the combination was built from.
          if ((object)result == (object)oldValue)
            break;
          oldValue = result;
        }
      }
      [System.Runtime.TargetedPatchingOptOut(
        "Performance critical to inline across NGen image boundaries")]
      remove
      {
        // Removal for copy progress; a handler that was never added leaves the list unchanged, and
        // the loop still ends on the first swap.
        System.EventHandler<ProgressEventArgs> oldValue = this.copyFileProgressHandler;
        while (true)
        {
          System.EventHandler<ProgressEventArgs> newValue = (System.EventHandler<ProgressEventArgs>)
            System.Delegate.Remove((System.Delegate)oldValue, (System.Delegate)value);
          System.EventHandler<ProgressEventArgs> result =
            System.Threading.Interlocked.CompareExchange<System.EventHandler<ProgressEventArgs>>(
            ref this.copyFileProgressHandler, newValue, oldValue);
          if ((object)result == (object)oldValue)
            break;
          oldValue = result;
        }
      }
    }

    /// <summary>
    /// Occurs during files deletion process to provide current deletion complete percentage information to subscriber.
    /// </summary>
    public virtual event EventHandler<ProgressEventArgs> DeleteFilesProgress
    {
      // Same inlining hint and constraint as on the other progress accessors.
      [System.Runtime.TargetedPatchingOptOut(
        "Performance critical to inline across NGen image boundaries")]
      add
      {
        // Deletion progress is kept in its own field, so subscribing here has no effect on
        // download, upload or copy notifications.
        System.EventHandler<ProgressEventArgs> oldValue = this.deleteFilesProgressHandler;
        while (true)
        {
          System.EventHandler<ProgressEventArgs> newValue = (System.EventHandler<ProgressEventArgs>)
            System.Delegate.Combine((System.Delegate)oldValue, (System.Delegate)value);
          System.EventHandler<ProgressEventArgs> result =
            System.Threading.Interlocked.CompareExchange<System.EventHandler<ProgressEventArgs>>(
            ref this.deleteFilesProgressHandler, newValue, oldValue);
          // A swap that returns a different instance means a concurrent change; retry from that
          // value.
          if ((object)result == (object)oldValue)
            break;
          oldValue = result;
        }
      }
      [System.Runtime.TargetedPatchingOptOut(
        "Performance critical to inline across NGen image boundaries")]
      remove
      {
        // Unsubscribing from deletion progress follows the same retry rule; removing the last
        // handler leaves the field null.
        System.EventHandler<ProgressEventArgs> oldValue = this.deleteFilesProgressHandler;
        while (true)
        {
          System.EventHandler<ProgressEventArgs> newValue = (System.EventHandler<ProgressEventArgs>)
            System.Delegate.Remove((System.Delegate)oldValue, (System.Delegate)value);
          System.EventHandler<ProgressEventArgs> result =
            System.Threading.Interlocked.CompareExchange<System.EventHandler<ProgressEventArgs>>(
            ref this.deleteFilesProgressHandler, newValue, oldValue);
          if ((object)result == (object)oldValue)
            break;
          oldValue = result;
        }
      }
    }

    /// <summary>
    /// Begins an asynchronous operation of downloading a file.
    /// </summary>
    /// <param name="srcFileInfo">Specifies descriptor of a source file on instrument.</param>
    /// <param name="destFolderPath">
    ///   Specifies an absolute path of folder on computer into which a file should be downloaded.
    /// </param>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <param name="state">User defined object passed to the <paramref name="callback"/> method.</param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginDownloadFile(IFileInfo srcFileInfo, string destFolderPath, 
      System.AsyncCallback callback, object state)
    {
      // Passes the synchronous DownloadFile as a delegate. Because it is abstract, the derived
      // driver's implementation is what runs, and a subclass that overrides DownloadFile changes
      // this asynchronous form too.
      return AsyncHelper.BeginMethod<IFileInfo, string>(this.DownloadFile, srcFileInfo, destFolderPath, 
        callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation of downloading a file.
    /// </summary>
    /// <param name="srcFileInfo">Specifies descriptor of a source file on instrument.</param>
    /// <param name="destFolderPath">
    ///   Specifies an absolute path of folder on computer into which a file should be downloaded.
    /// </param>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginDownloadFile(IFileInfo srcFileInfo, string destFolderPath, 
      System.AsyncCallback callback)
    {
      // The overload without state forwards a null state, so the callback sees a null AsyncState;
      // both overloads share the four-argument path, and overriding that one covers both.
      return this.BeginDownloadFile(srcFileInfo, destFolderPath, callback, (object)null);
    }

    /// <summary>
    /// Ends an asynchronous operation of downloading a file.
    /// </summary>
    /// <param name="asyncResult">Reference to an asynchronous operation.</param>
    public virtual void EndDownloadFile(System.IAsyncResult asyncResult)
    {
      // The IAsyncResult passed here should be the one returned by BeginDownloadFile on this
      // instance. Calling End is how the caller waits for the operation to finish and learns its
      // outcome.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation of cancelling a file download.
    /// </summary>
    /// <param name="srcFileInfo">Specifies descriptor of a source file on instrument.</param>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <param name="state">User defined object passed to the <paramref name="callback"/> method.</param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginCancelDownload(IFileInfo srcFileInfo, System.AsyncCallback callback, 
        object state)
    {
      // Cancellation runs through the same asynchronous path as the transfer it stops, so it can
      // be issued without blocking while a download is in progress.
      return AsyncHelper.BeginMethod<IFileInfo>(this.CancelDownload, srcFileInfo, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation of cancelling a file download.
    /// </summary>
    /// <param name="srcFileInfo">Specifies descriptor of a source file on instrument.</param>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginCancelDownload(IFileInfo srcFileInfo, System.AsyncCallback callback)
    {
      // Forwards a null state; overriding the overload with state covers this one as well.
      return this.BeginCancelDownload(srcFileInfo, callback, (object)null);
    }

    /// <summary>
    /// Ends an asynchronous operation of cancelling a file download.
    /// </summary>
    /// <param name="asyncResult">Reference to an asynchronous operation.</param>
    public virtual void EndCancelDownload(System.IAsyncResult asyncResult)
    {
      // Completes the cancellation started by BeginCancelDownload; pass the result that call
      // returned.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation of deleting a file from instrument.
    /// </summary>
    /// <param name="receiverFileInfo">Specifies descriptor of a file on instrument to be deleted.</param>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous 
    ///   operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <param name="state">User defined object passed to the <paramref name="callback"/> method.</param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginDeleteFile(IFileInfo receiverFileInfo, 
        System.AsyncCallback callback, object state)
    {
      // The one-argument DeleteFile is wrapped as is; per-file progress, if any, comes only from
      // the derived class calling OnDeleteFilesProgress.
      return AsyncHelper.BeginMethod<IFileInfo>(this.DeleteFile, receiverFileInfo, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation of deleting a file from instrument.
    /// </summary>
    /// <param name="fileInfo">Specifies descriptor of a file on instrument to be deleted.</param>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous 
    ///   operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginDeleteFile(IFileInfo fileInfo, System.AsyncCallback callback)
    {
      // This overload names its parameter fileInfo rather than receiverFileInfo; callers that use
      // named arguments must match the overload they call.
      return this.BeginDeleteFile(fileInfo, callback, (object)null);
    }

    /// <summary>
    /// Ends an asynchronous operation of deleting a file from instrument.
    /// </summary>
    /// <param name="asyncResult">Reference to an asynchronous operation.</param>
    public virtual void EndDeleteFile(System.IAsyncResult asyncResult)
    {
      // Completes a deletion begun with BeginDeleteFile on this instance.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation of reading a list of files on instrument.
    /// </summary>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <param name="state">User defined object passed to the <paramref name="callback"/> method.</param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginReadFileList(System.AsyncCallback callback, object state)
    {
      // The generic argument is the return type of ReadFileList, so the list it produces is the
      // value EndReadFileList hands back.
      return AsyncHelper.BeginMethod<IEnumerable<IFileInfo>>(this.ReadFileList, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation of reading a list of files on instrument.
    /// </summary>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginReadFileList(System.AsyncCallback callback)
    {
      // Forwards a null state to the overload that does the work.
      return this.BeginReadFileList(callback, (object)null);
    }

    /// <summary>
    /// Ends an asynchronous operation of reading a list of files on instrument.
    /// </summary>
    /// <param name="asyncResult">Reference to an asynchronous operation.</param>
    /// <returns>A list of files stored on instrument.</returns>
    public virtual IEnumerable<IFileInfo> EndReadFileList(System.IAsyncResult asyncResult)
    {
      // Returns the list ReadFileList produced. The type argument must match the one used in
      // BeginReadFileList, IEnumerable of IFileInfo.
      return AsyncHelper.EndMethod<IEnumerable<IFileInfo>>(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation of deleting all files on instrument.
    /// </summary>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <param name="state">User defined object passed to the <paramref name="callback"/> method.</param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginDeleteAllFiles(System.AsyncCallback callback, object state)
    {
      // DeleteAllFiles takes no arguments, so the non-generic helper overload is used.
      return AsyncHelper.BeginMethod(this.DeleteAllFiles, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation of deleting all files on instrument.
    /// </summary>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginDeleteAllFiles(System.AsyncCallback callback)
    {
      // Forwards a null state; the same pattern applies to every two-argument Begin method in this
      // class.
      return this.BeginDeleteAllFiles(callback, (object)null);
    }

    /// <summary>
    /// Ends an asynchronous operation of deleting all files on instrument.
    /// </summary>
    /// <param name="asyncResult">Reference to an asynchronous operation.</param>
    public virtual void EndDeleteAllFiles(System.IAsyncResult asyncResult)
    {
      // Completes a delete-all begun with BeginDeleteAllFiles.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation of cancelling all files deletion.
    /// </summary>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <param name="state">User defined object passed to the <paramref name="callback"/> method.</param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginCancelDeleteAllFiles(System.AsyncCallback callback, object state)
    {
      // Cancel requests are asynchronous as well, so a caller can issue one while a delete-all is
      // still running on another thread.
      return AsyncHelper.BeginMethod(this.CancelDeleteAllFiles, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation of cancelling all files deletion.
    /// </summary>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginCancelDeleteAllFiles(System.AsyncCallback callback)
    {
      return this.BeginCancelDeleteAllFiles(callback, (object)null);
    }

    /// <summary>
    /// Ends an asynchronous operation of cancelling all files deletion.
    /// </summary>
    /// <param name="asyncResult">Reference to an asynchronous operation.</param>
    public virtual void EndCancelDeleteAllFiles(System.IAsyncResult asyncResult)
    {
      // Completes the cancellation begun with BeginCancelDeleteAllFiles.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation of uploading a file.
    /// </summary>
    /// <param name="srcFile">
    ///   Specifies an absolute path of a source file on computer to upload from.
    /// </param>
    /// <param name="destFileInfo">
    ///   Specifies descriptor of a destination file on instrument to upload to.
    /// </param>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <param name="state">User defined object passed to the <paramref name="callback"/> method.</param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginUploadFile(string srcFile, IFileInfo destFileInfo, System.AsyncCallback callback, object state)
    {
      // The argument order is source path, then destination descriptor, matching UploadFile; the
      // type arguments must follow the same order for the call to compile.
      return AsyncHelper.BeginMethod<string, IFileInfo>(this.UploadFile, srcFile, destFileInfo, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation of uploading a file.
    /// </summary>
    /// <param name="srcFile">
    ///   Specifies an absolute path of a source file on computer to upload from.
    /// </param>
    /// <param name="destFileInfo">
    ///   Specifies descriptor of a destination file on instrument to upload to.
    /// </param>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginUploadFile(string srcFile, IFileInfo destFileInfo, System.AsyncCallback callback)
    {
      // Forwards a null state to the full overload.
      return this.BeginUploadFile(srcFile, destFileInfo, callback, (object)null);
    }

    /// <summary>
    /// Ends an asynchronous operation of uploading a file.
    /// </summary>
    /// <param name="asyncResult">Reference to an asynchronous operation.</param>
    public virtual void EndUploadFile(System.IAsyncResult asyncResult)
    {
      // Completes an upload begun with BeginUploadFile.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation of cancelling a file upload.
    /// </summary>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <param name="state">User defined object passed to the <paramref name="callback"/> method.</param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginCancelUpload(System.AsyncCallback callback, object state)
    {
      // CancelUpload takes no file descriptor, unlike CancelDownload, so it cannot name which
      // upload to stop.
      return AsyncHelper.BeginMethod(this.CancelUpload, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation of cancelling a file upload.
    /// </summary>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginCancelUpload(System.AsyncCallback callback)
    {
      return this.BeginCancelUpload(callback, (object)null);
    }

    /// <summary>
    /// Ends an asynchronous operation of cancelling a file upload.
    /// </summary>
    /// <param name="asyncResult">Reference to an asynchronous operation.</param>
    public virtual void EndCancelUpload(System.IAsyncResult asyncResult)
    {
      // Completes the cancellation begun with BeginCancelUpload.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation of copying a file within the instrument file system.
    /// </summary>
    /// <param name="srcFileInfo">Specifies descriptor of a source file on instrument.</param>
    /// <param name="destFileInfo">Specifies descriptor of a destination file on instrument.</param>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <param name="state">User defined object passed to the <paramref name="callback"/> method.</param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginCopyFile(IFileInfo srcFileInfo, IFileInfo destFileInfo, System.AsyncCallback callback, object state)
    {
      // Both arguments are instrument descriptors in source-then-destination order; swapping them
      // still compiles, because the two types are the same.
      return AsyncHelper.BeginMethod<IFileInfo, IFileInfo>(this.CopyFile, srcFileInfo, destFileInfo, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation of copying a file within the instrument file system.
    /// </summary>
    /// <param name="srcFileInfo">Specifies descriptor of a source file on instrument.</param>
    /// <param name="destFileInfo">Specifies descriptor of a destination file on instrument.</param>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginCopyFile(IFileInfo srcFileInfo, IFileInfo destFileInfo, System.AsyncCallback callback)
    {
      return this.BeginCopyFile(srcFileInfo, destFileInfo, callback, (object)null);
    }

    /// <summary>
    /// Ends an asynchronous operation of copying a file within the instrument file system.
    /// </summary>
    /// <param name="asyncResult">Reference to an asynchronous operation.</param>
    public virtual void EndCopyFile(System.IAsyncResult asyncResult)
    {
      // Completes a copy begun with BeginCopyFile.
      AsyncHelper.EndMethod(asyncResult);
    }

    /// <summary>
    /// Begins an asynchronous operation of cancelling a file copy.
    /// </summary>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <param name="state">User defined object passed to the <paramref name="callback"/> method.</param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginCancelCopy(System.AsyncCallback callback, object state)
    {
      // Like CancelUpload, this takes no descriptor and does not say which copy it targets.
      return AsyncHelper.BeginMethod(this.CancelCopy, callback, state);
    }

    /// <summary>
    /// Begins an asynchronous operation of cancelling a file copy.
    /// </summary>
    /// <param name="callback">
    ///   <para>
    ///   Specifies an optional asynchronous callback method to be called when an asynchronous operation completes.
    ///   </para>
    ///   <para>
    ///   The <paramref name="callback"/> method has to accept one parameter of type <see cref="System.IAsyncResult"/>.
    ///   </para>
    /// </param>
    /// <remarks>
    /// A thread of a caller of this method is not blocked if an operation requires significant amount of time.
    /// </remarks>
    public virtual System.IAsyncResult BeginCancelCopy(System.AsyncCallback callback)
    {
      return this.BeginCancelCopy(callback, (object)null);
    }

    /// <summary>
    /// Ends an asynchronous operation of cancelling a file copy.
    /// </summary>
    /// <param name="asyncResult">Reference to an asynchronous operation.</param>
    public virtual void EndCancelCopy(System.IAsyncResult asyncResult)
    {
      // Completes the cancellation begun with BeginCancelCopy.
      AsyncHelper.EndMethod(asyncResult);
    }

    #endregion ISsiInstrumentFiles Members

    #region ISsiInterface Members

    /// <summary>
    /// Gets an interface identificator.
    /// </summary>
    public InterfaceType InterfaceType
    {
      // Fixed for every derived driver; this property is not virtual, so all subclasses report the
      // same interface type.
      get { return InterfaceType.InstrumentFiles; }
    }

    #endregion ISsiInterface Members

    #region Protected Methods

    /// <summary>
    /// Raises an <see cref="FileDownloadProgress"/> event.
    /// </summary>
    /// <param name="progress">Current download complete percentage.</param>
    /// <param name="fileInfo">Specifies descriptor of a file being downloaded.</param>
    protected void OnFileDownloadProgress(int progress, IFileInfo fileInfo)
    {
      // Copies the field into a local before testing it. A concurrent remove can set the field to
      // null after the check, but the local still holds the list that was read, so the call below
      // cannot hit a null reference.
      EventHandler<ProgressEventArgs> handler = this.fileDownloadProgressHandler;
      if (handler != null)
      {
        // Handlers run synchronously on the thread that reports progress, usually the worker
        // started by a Begin method, so a slow or throwing subscriber delays or aborts the
        // transfer that raised it. A handler removed just after the copy above may still get this
        // one call.
        handler(this, new ProgressEventArgs(progress, fileInfo));
      }
    }

    /// <summary>
    /// Raises an <see cref="DeleteFilesProgress"/> event.
    /// </summary>
    /// <param name="progress">Current delete complete percentage.</param>
    /// <param name="fileInfo">Specifies descriptor of a file being deleting.</param>
    protected void OnDeleteFilesProgress(int progress, IFileInfo fileInfo)
    {
      // Same local snapshot as in the download raise method, so an unsubscribe on another thread
      // between the test and the call cannot cause a null reference.
      EventHandler<ProgressEventArgs> handler = this.deleteFilesProgressHandler;
      if (handler != null)
      {
        // Each call builds new event arguments, so a subscriber that keeps one instance does not
        // see it change on later reports.
        handler(this, new ProgressEventArgs(progress, fileInfo));
      }
    }

    /// <summary>
    /// Raises an <see cref="FileUploadProgress"/> event.
    /// </summary>
    /// <param name="progress">Current upload complete percentage.</param>
    /// <param name="fileInfo">Specifies descriptor of a file being uploaded.</param>
    protected void OnFileUploadProgress(int progress, IFileInfo fileInfo)
    {
      // Snapshot of the upload subscribers; only the list read here is invoked, even if the field
      // changes during the call.
      EventHandler<ProgressEventArgs> handler = this.fileUploadProgressHandler;
      if (handler != null)
      {
        handler(this, new ProgressEventArgs(progress, fileInfo));
      }
    }

    /// <summary>
    /// Raises an <see cref="FileCopyProgress"/> event.
    /// </summary>
    /// <param name="progress">Current copy complete percentage.</param>
    /// <param name="fileInfo">Specifies descriptor of a file being copied.</param>
    protected void OnCopyFileProgress(int progress, IFileInfo fileInfo)
    {
      // Reads copyFileProgressHandler, the field behind FileCopyProgress; a handler added at the
      // same moment may miss this report.
      EventHandler<ProgressEventArgs> handler = this.copyFileProgressHandler;
      if (handler != null)
      {
        handler(this, new ProgressEventArgs(progress, fileInfo));
      }
    }

    #endregion Protected Methods
  }
}
