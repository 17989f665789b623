/*
 * Presents the instrument's storage as a file system that can report free and total space, list
 * files, download files or thumbnails, and delete the project folder or single panorama and scan
 * files. Each operation checks permission through FileSystemInformation, which queries the
 * instrument again on every read. Each download adds its file info and a cancellation token source
 * to a list, so CancelDownload can cancel it while it runs. The entry is removed when the download
 * ends. Upload and copy end in an UnauthorizedAccessException. Most failures are passed to the
 * sensor's LogAndThrowException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Data;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Files;
using Brimeto.Ssi.Interfaces.Files;

namespace Brimeto.Ssi.Driver.CSharpDrivers.XSeries.Implementation
{
    internal class SsiInstrumentFiles : SsiInstrumentFilesBase
    {
        private readonly XSeriesSensorImpl _sensor;
        /// <summary>
        /// Replaced on every DeleteAllFiles call. CancelDeleteAllFiles cancels the latest one and
        /// does nothing before the first delete.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSourceDelete;

        /// <summary>
        /// In-flight downloads keyed by the caller's IFileInfo instance. CancelDownload matches
        /// entries by reference, so it needs the same object that was passed to DownloadFile.
        /// </summary>
        private readonly List<Tuple<IFileInfo, CancellationTokenSource>>
            _cancellationTokenSourceDownloadList =
                new List<Tuple<IFileInfo, CancellationTokenSource>>();

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="sensor">Instrument object</param>
        public SsiInstrumentFiles(XSeriesSensorImpl sensor)
        {
            _sensor = sensor;
        }

        /// <inheritdoc />
        public override FileSystemInformation FileSystemInformation
        {
            // Makes four instrument queries per read. No storage leaves Permission at its default,
            // storage present gives Read, and present and writable gives Read|Write. For example,
            // present=true and writable=false gives Read only.
            get
            {
                var information = new FileSystemInformation()
                {
                    AvailableFreeSpace = _sensor.Instrument.SdCardFreeSpace(),
                    TotalSize = _sensor.Instrument.TotalSize()
                };

                var storagePresent = _sensor.Instrument.StorageIsPresent();
                var writableFlag = _sensor.Instrument.StorageIsWritable();
                if (storagePresent)
                    information.Permission = FileSystemPermission.Read;
                if (storagePresent & writableFlag)
                    information.Permission = FileSystemPermission.Read | FileSystemPermission.Write;

                return information;
            }
        }

        /// <inheritdoc />
        public override void DownloadFile(IFileInfo srcFileInfo, string destFolderPath)
        {
            if (srcFileInfo == null)
            {
                throw new ArgumentNullException("srcFileInfo");
            }

            // An empty destination folder is rejected along with null.
            if (string.IsNullOrEmpty(destFolderPath))
            {
                throw new ArgumentException("destFolderPath");
            }

            _sensor.CheckConnection();

            if (!FileSystemInformation.Permission.HasFlag(FileSystemPermission.Read))
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), new UnauthorizedAccessException());
            }

            // The tuple is created before the try so the finally can remove it on every path. On
            // the thumbnail path it was never added, and List.Remove then just returns false.
            var cancellationTokenSource = new CancellationTokenSource();
            var tokenSourceTupleItem =
                Tuple.Create(srcFileInfo, cancellationTokenSource);

            try
            {
                //we need to make sure we are downloading a thumbnail and not a new panorama
                if (srcFileInfo.FileName.Contains("jpg"))
                {
                    // Any name containing "jpg" anywhere is handled here. The image ID is looked
                    // up through the sensor, and the thumbnail is written to the destination
                    // folder under the same file name.
                    var dwlScan = _sensor.FindImageInfoFromTask(srcFileInfo.FileName);
                    _sensor.Instrument.DownloadThumbnail(dwlScan.Id,
                        Path.Combine(destFolderPath, srcFileInfo.FileName));
                }
                else
                {
                    // The entry is registered before the download call so that CancelDownload can
                    // find it while the transfer runs.
                    _cancellationTokenSourceDownloadList.Add(tokenSourceTupleItem);
                    // The destination path comes first and the instrument-side source path second.
                    // The progress callback reports progress together with the file info.
                    _sensor.Instrument.DownloadFile(
                        Path.Combine(destFolderPath, srcFileInfo.FileName),
                        Path.Combine(srcFileInfo.FilePath, srcFileInfo.FileName),
                        cancellationTokenSource.Token,
                        progress => { OnFileDownloadProgress(progress, srcFileInfo); });
                }
            }
            catch (Exception e)
            {
                // Any exception, including one from a cancelled token, is handed to the sensor for
                // logging and rethrow.
                _sensor.LogAndThrowException(Logger.GetMethodName(), e);
            }
            finally
            {
                // If CancelDownload has already removed this entry, this removal has no effect.
                _cancellationTokenSourceDownloadList.Remove(tokenSourceTupleItem);
            }
        }

        /// <inheritdoc />
        public override void CancelDownload(IFileInfo srcFileInfo)
        {
            Tuple<IFileInfo, CancellationTokenSource> cancellationTokenSourceToRemove = null;
            foreach (var tokenSourceTupleItem in _cancellationTokenSourceDownloadList)
            {
                // Because == on an interface type compares references, an equal but distinct
                // IFileInfo does not match, and nothing is cancelled.
                if (tokenSourceTupleItem.Item1 == srcFileInfo)
                {
                    cancellationTokenSourceToRemove = tokenSourceTupleItem;
                    break;
                }
            }

            if (cancellationTokenSourceToRemove != null)
            {
                // Passing false runs every registered cancellation callback before any of their
                // exceptions are thrown.
                cancellationTokenSourceToRemove.Item2.Cancel(false);
                _cancellationTokenSourceDownloadList.Remove(cancellationTokenSourceToRemove);
            }
        }

        /// <inheritdoc />
        public override IEnumerable<IFileInfo> ReadFileList()
        {
            _sensor.CheckConnection();
            _sensor.CheckSDCard(true);

            if (!FileSystemInformation.Permission.HasFlag(FileSystemPermission.Read))
            {
                // Unlike the other permission checks, this exception is thrown directly rather
                // than through LogAndThrowException.
                throw new UnauthorizedAccessException();
            }

            try
            {
                return _sensor.ReadFileListInternal();
            }
            catch (Exception e)
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), e,
                    "Failed to read file list.");
            }

            // Reached only if LogAndThrowException returns instead of throwing.
            return null;
        }

        /// <inheritdoc />
        public override void DeleteAllFiles()
        {
            // Deletion requires write permission. Read-only storage fails here.
            if (!FileSystemInformation.Permission.HasFlag(FileSystemPermission.Write))
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), new UnauthorizedAccessException());
            }

            try
            {
                _cancellationTokenSourceDelete = new CancellationTokenSource();
                // Deletes the whole project folder on the instrument, not individual files.
                _sensor.Instrument.DeleteProjectFolder();
            }
            catch (Exception e)
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), e, "Failed to delete files.");
            }
        }

        /// <inheritdoc />
        public override void CancelDeleteAllFiles()
        {
            // The null-conditional makes this a no-op before any delete has started.
            _cancellationTokenSourceDelete?.Cancel(false);
        }

        /// <inheritdoc />
        public override void UploadFile(string srcFile, IFileInfo destFileInfo)
        {
            if (!FileSystemInformation.Permission.HasFlag(FileSystemPermission.Write))
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), new UnauthorizedAccessException());
            }

            // Past the permission check, upload still ends with this exception.
            throw new UnauthorizedAccessException();
        }

        /// <inheritdoc />
        public override void CancelUpload()
        {
            throw new UnauthorizedAccessException();
        }

        /// <inheritdoc />
        public override void CopyFile(IFileInfo srcFileInfo, IFileInfo destFileInfo)
        {
            if (!FileSystemInformation.Permission.HasFlag(FileSystemPermission.Write))
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), new UnauthorizedAccessException());
            }

            throw new UnauthorizedAccessException();
        }

        /// <inheritdoc />
        public override void CancelCopy()
        {
            throw new UnauthorizedAccessException();
        }

        /// <inheritdoc />
        public override void DeleteFile(IFileInfo srcFileInfo)
        {
            if (!FileSystemInformation.Permission.HasFlag(FileSystemPermission.Write))
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), new UnauthorizedAccessException());
            }

            try
            {
                // The ID is looked up before any extension check, so a name that cannot be found
                // fails here for every file type and is reported by the catch below.
                var panoramaId = _sensor.FindScanInfoFromTask(srcFileInfo.FileName).Id;

                if (srcFileInfo.FileName.Contains("jpg"))
                {
                    _sensor.LogAndThrowException(Logger.GetMethodName(),
                        new OperationNotSupportedException(
                            "Deleting preview files is not supported, try to delete the scan file instead."));
                }

                // The extension checks are independent substring tests, so a name containing both
                // "tcf" and "tzf" would delete both the panorama and the scan file for the same
                // ID.
                if (srcFileInfo.FileName.Contains("tcf"))
                {
                    _sensor.Instrument.DeletePanoramaFile(panoramaId);
                }

                if (srcFileInfo.FileName.Contains("tzf"))
                {
                    _sensor.Instrument.DeleteScanFile(panoramaId);
                }
            }
            catch (Exception e)
            {
                _sensor.LogAndThrowException(Logger.GetMethodName(), e, "Failed to delete file.");
            }
        }
    }
}
