/*
 * Drives file operations on a device through an IXnpDeviceHandler: listing files and folders,
 * deleting files, and moving file contents in chunks of up to 60000 bytes in either direction.
 * Each operation builds a request, sends it with SendRequest and throws when the returned info is
 * not OK. Progress goes to the log model when one was given, otherwise to the console. Writes
 * advance the offset by the count the device reports, and reads keep going until a response
 * returns fewer than 60000 bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Brimeto.Core.FileTransfer;
using Brimeto.Types;
using Brimeto.Xnp.Common.Models;
using Brimeto.Xnp.Wrapper;

namespace Brimeto.Xnp.Common.HelpClasses
{
    internal class FileTransferDevice
    {
        private readonly ILogModel _logModel;
        private readonly IXnpDeviceHandler _serialDevice;

        public FileTransferDevice(IXnpDeviceHandler device, ILogModel logModel)
        {
            _serialDevice = device;
            _logModel = logModel;
        }

        private void Log(string message)
        {
            if (_logModel != null)
                _logModel.LogString = new LogMessage(message, LogFormat.None);
            else
                Console.WriteLine(message);
        }
        /// <summary>
        /// Appends the device's file names to fileList without clearing it; throws if no handler
        /// was supplied or the request fails.
        /// </summary>
        public void ListFiles(FileArea fileArea, string folder, List<string> fileList)
        {
            if (_serialDevice != null)
            {

                var p = new ListFiles_Request(fileArea, folder);
                IRequestInfo ret = _serialDevice.SendRequest(p,out ListFiles_Response resp);
                if (!ret.IsOk)
                    throw new Exception("ListFiles: FileOpen_Request failed " + ret);

                foreach (TStringA fn in resp.Files)
                    fileList.Add(fn);

            }
            else
            {
                throw new Exception("No valid/registered device handler present for selected device.");
            }
        }

        /// <summary>
        /// Requests folders with an empty folder argument and appends each returned name to
        /// folderList, which is not cleared first.
        /// </summary>
        public void ListFolders(FileArea fileArea, List<string> folderList)
        {
            if (_serialDevice != null)
            {
            
                var p = new ListFolders_Request(fileArea, "");
                IRequestInfo ret = _serialDevice.SendRequest(p,out ListFolders_Response resp);
                if (!ret.IsOk)
                    throw new Exception("ListFolders: FileOpen_Request failed " + ret);

                foreach (TStringA fn in resp.Folders)
                    folderList.Add(fn);
            
            }
            else
            {
                throw new Exception("No valid/registered device handler present for selected device.");
            }
        }


        public void WriteFileToDevice(FileArea fileArea, string fileName, BinaryReader fileReader)
        {
            if (_serialDevice != null)
            {
                uint maxBuffer = 60000;
                TU32 offset = 0;
                long fileSize = fileReader.BaseStream.Length;
                Log("WriteFileToDevice: " + fileName + " size: " + fileSize);
                // One buffer object is reused for the whole transfer; its Data is replaced by each
                // chunk read.
                TBlob b = new TBlob(new byte[maxBuffer]);
                while (fileSize > 0)
                {
                    // Chunks are at most maxBuffer bytes: a 130000-byte file goes out as 60000,
                    // 60000 and 10000 bytes, at offsets 0, 60000 and 120000 when the device
                    // reports full writes.
                    var nBytes = fileSize >= maxBuffer ? maxBuffer : fileSize;
                    b.Data = fileReader.ReadBytes((int)nBytes);
                    var p = new WriteFile_Request((TU32)(int)nBytes, b, fileArea, fileName, offset);

                    IRequestInfo ret = _serialDevice.SendRequest(p, out WriteFile_Response resp);

                    if (!ret.IsOk)
                        throw new Exception("WriteFileToDevice: FileWrite_Request failed " + ret);

                    // The offset moves by the count the device reports, while fileSize below
                    // shrinks by the number of bytes sent.
                    offset = (TU32)((int)offset + (int)resp.Count);
                    Log("WriteFileToDevice: - FileWrite_Response: " + ret + "Nr bytes written: "+resp.Count);

                    // Logged before the decrement, so the figure still includes the current chunk.
                    Log("WriteFileToDevice: bytes left to process: " + fileSize);
                    fileSize -= (uint)nBytes;
                }
                // The reader is disposed here only after a successful transfer; an empty file
                // skips the loop, sends no request and still disposes it.
                fileReader.Dispose();
                Log("WriteFileToDevice: total number of bytes written = " + offset +"\n");
            }
            else
            {
                throw new Exception("No valid/registered device handler present for selected device.");
            }
        }

        public void ReadFileFromDevice(FileArea fileArea, string fileName, BinaryWriter fileWriter)
        {
            TU32 transferSize = (TU32)60000;
            {
                TU32 offset = 0;
                // Each request asks for transferSize bytes at offset, and the loop stops once a
                // response carries fewer than 60000. A 130000-byte file comes back as 60000, 60000
                // and 10000; a file of exactly 120000 bytes needs a third request that returns 0
                // bytes.
                do
                {
                    var p = new ReadFile_Request(transferSize, fileArea, fileName, offset);

                    IRequestInfo ret = _serialDevice.SendRequest(p, out ReadFile_Response resp);
                    if (!ret.IsOk)
                        throw new Exception("ReadFileFromDevice: FileRead_Request failed " + ret);

                    Log("ReadFileFromDevice: - FileRead_Response: " + ret);
                    // The whole returned buffer is written, and the writer is left open for the
                    // caller.
                    fileWriter.Write(resp.Buffer.Data);
                    transferSize = resp.Count;
                    offset = (TU32)((int)offset + (int)transferSize);
                } while (transferSize == (TU32)60000);
                Log("ReadFileFromDevice: total number of bytes read = " + offset +"\n");
            }
        }

        public void DeleteFileFromDevice(FileArea fileArea, string fileName)
        {
            var p = new DeleteFile_Request(fileArea, fileName);
            IRequestInfo ret = _serialDevice.SendRequest(p, out DeleteFile_Response resp);
            if (ret.IsOk)
            {
                Log("DeleteFileFromDevice: - FileRead_Response: " + ret);
            }
            else
            {
                throw new Exception("DeleteFileFromDevice: FileRead_Request failed " + ret);
            }

            Log("DeleteFileFromDevice: Deleted file " + fileArea + "\\" + fileName + "\n");
        }
    }
}
