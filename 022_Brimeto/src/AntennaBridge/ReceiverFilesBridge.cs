/*
 * Exposes file operations on a connected GNSS receiver through the SsiReceiverFilesBase API by
 * forwarding each call to a receiver-files proxy. The supported operations are import, single
 * delete, listing, delete-all and the two cancels. The constructor obtains that proxy and builds
 * two listener containers whose add and remove actions register listener objects with it. Event
 * subscriptions go through those containers. The nested listeners turn proxy progress callbacks
 * into event args and put them on an invoke queue rather than calling handlers themselves. Import,
 * delete, list and delete-all share one lock and check the connection first. The two cancel
 * methods skip the lock, so a cancel does not wait for a call that holds it.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace AntennaBridge
{
    class ReceiverFilesBridge : SsiReceiverFilesBase
    {

        /// <summary>
        /// Receives import progress callbacks from the proxy; its EventHandler property is only
        /// stored, while the callback itself hands work to whatever queue has been assigned.
        /// </summary>
        private class FileImportProgressListener : IFileImportProgressListenerProxy, IListenerBridge<FileImportProgressEventArgs>
        {

            private IEventInvokeQueue<FileImportProgressEventArgs> eventInvokeQueue;
            private EventHandler<FileImportProgressEventArgs> eventHandler;

            public IEventInvokeQueue<FileImportProgressEventArgs> EventInvokeQueue
            {

                get
                {
                    return eventInvokeQueue;
                }

                set
                {
                    eventInvokeQueue = value;
                }

            }

            public EventHandler<FileImportProgressEventArgs> EventHandler
            {

                get
                {
                    return eventHandler;
                }

                set
                {
                    eventHandler = value;
                }

            }

            public override void onFileImportProgressUpdate(FileImportProgressProxy fileImportProgress)
            {
                // Reading the property into a local once means a concurrent set to null between
                // the check and Enqueue cannot cause a null dereference.
                IEventInvokeQueue<FileImportProgressEventArgs> eventInvokeQueue = this.EventInvokeQueue;

                // Updates that arrive before a queue is assigned are dropped.
                if (eventInvokeQueue == null)
                    return;

                // Only the progress value is copied out of the proxy object into new event args.
                eventInvokeQueue.Enqueue(new FileImportProgressEventArgs(fileImportProgress.getProgress()));
            }

        }

        /// <summary>
        /// Same pattern as the import listener, but for delete progress callbacks.
        /// </summary>
        private class DeleteFilesProgressListener : IDeleteFilesProgressListenerProxy, IListenerBridge<DeleteFilesProgressEventArgs>
        {

            private IEventInvokeQueue<DeleteFilesProgressEventArgs> eventInvokeQueue;
            private EventHandler<DeleteFilesProgressEventArgs> eventHandler;

            public IEventInvokeQueue<DeleteFilesProgressEventArgs> EventInvokeQueue
            {

                get
                {
                    return eventInvokeQueue;
                }

                set
                {
                    eventInvokeQueue = value;
                }

            }

            public EventHandler<DeleteFilesProgressEventArgs> EventHandler
            {

                get
                {
                    return eventHandler;
                }

                set
                {
                    eventHandler = value;
                }

            }

            public override void onDeleteProgressUpdate(DeleteFilesProgressProxy deleteFilesProgress)
            {
                // Same single read of the queue as in the import listener, for the same reason.
                IEventInvokeQueue<DeleteFilesProgressEventArgs> eventInvokeQueue = this.EventInvokeQueue;

                if (eventInvokeQueue == null)
                    return;

                eventInvokeQueue.Enqueue(new DeleteFilesProgressEventArgs(deleteFilesProgress.getProgress()));
            }

        }

        /// <summary>
        /// Its ConnectionState is checked at construction and at the start of every operation.
        /// </summary>
        private readonly ProxyGnssSensor sensor;
        /// <summary>
        /// Guards import, single delete, list and delete-all so that only one of them talks to the
        /// proxy at a time.
        /// </summary>
        private readonly object syncRoot = new object();
        private ISsiReceiverFilesProxy receiverFilesProxy;
        /// <summary>
        /// Each container holds subscribed handlers for one event and uses the add/remove delegates
        /// given in the constructor.
        /// </summary>
        private readonly ListenerBridgeContainer<FileImportProgressEventArgs, FileImportProgressListener> importProgressListeners;
        private readonly ListenerBridgeContainer<DeleteFilesProgressEventArgs, DeleteFilesProgressListener> deleteProgressListeners;

        /// <summary>
        /// Fails with NotConnectedException before the proxy is fetched if the sensor is not
        /// connected, so no containers are built in that case.
        /// </summary>
        public ReceiverFilesBridge(ProxyGnssSensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            ProxyGnssSensor gnssSensor = proxySensor;
            sensor = gnssSensor;

            if (this.sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            receiverFilesProxy = ISsiReceiverFilesProxy.getSsiReceiverFiles(interfaceProxy);

            // The delegates are bound to this specific proxy instance, so listeners are registered
            // with the same proxy that serves the file operations.
            importProgressListeners = new ListenerBridgeContainer<FileImportProgressEventArgs, FileImportProgressListener>(proxySensor, new Action<FileImportProgressListener>(this.receiverFilesProxy.addFileImportProgressListener), new Action<FileImportProgressListener>(this.receiverFilesProxy.removeFileImportProgressListener));

            deleteProgressListeners = new ListenerBridgeContainer<DeleteFilesProgressEventArgs, DeleteFilesProgressListener>(proxySensor, new Action<DeleteFilesProgressListener>(this.receiverFilesProxy.addDeleteFilesProgressListener), new Action<DeleteFilesProgressListener>(this.receiverFilesProxy.removeDeleteFilesProgressListener));

        }

        /// <summary>
        /// Subscribing and unsubscribing only forward the handler to the container; neither takes
        /// syncRoot.
        /// </summary>
        public override event EventHandler<FileImportProgressEventArgs> FileImportProgress
        {

            add
            {
                importProgressListeners.Add(value);
            }

            remove
            {
                importProgressListeners.Remove(value);
            }

        }

        public override event EventHandler<DeleteFilesProgressEventArgs> DeleteFilesProgress
        {

            add
            {
                deleteProgressListeners.Add(value);
            }

            remove
            {
                deleteProgressListeners.Remove(value);
            }

        }

        /// <summary>
        /// The file info must implement IProxyObjectHolder&lt;ReceiverFileInfoProxy&gt;; any other
        /// implementation, or null, makes the as-cast yield null and throws ArgumentException.
        /// </summary>
        public override void ImportFile(IReceiverFileInfo srcFileInfo, string destFolderPath)
        {
            lock (syncRoot)
            {
                if (this.sensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                IProxyObjectHolder<ReceiverFileInfoProxy> objectHolder = srcFileInfo as IProxyObjectHolder<ReceiverFileInfoProxy>;
                if (objectHolder == null)
                    throw new ArgumentException("Unknown IReceiverFileInfo subclass", "srcFileInfo");
                // The wrapped proxy object and the destination path are passed on unchanged.
                receiverFilesProxy.importFile(((IProxyObjectHolder<ReceiverFileInfoProxy>)objectHolder).ProxyObject, destFolderPath);
            }
        }

        /// <summary>
        /// Not locked, so it can run while ImportFile holds syncRoot.
        /// </summary>
        public override void CancelImport()
        {
            if (this.sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            receiverFilesProxy.cancelImport();
        }

        /// <summary>
        /// Same argument rule as ImportFile: only IProxyObjectHolder&lt;ReceiverFileInfoProxy&gt;
        /// implementations are accepted.
        /// </summary>
        public override void DeleteFile(IReceiverFileInfo receiverFileInfo)
        {
            lock (syncRoot)
            {
                if (this.sensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                IProxyObjectHolder<ReceiverFileInfoProxy> objectHolder = receiverFileInfo as IProxyObjectHolder<ReceiverFileInfoProxy>;
                if (objectHolder == null)
                    throw new ArgumentException("Unknown IReceiverFileInfo subclass", "receiverFileInfo");
                receiverFilesProxy.deleteFile(((IProxyObjectHolder<ReceiverFileInfoProxy>)objectHolder).ProxyObject);
            }
        }

        /// <summary>
        /// Wraps each proxy entry in a ReceiverFileInfoAdapter, in enumeration order, and returns
        /// them with the available memory value.
        /// </summary>
        public override ReceiverFileListContainer ReadFileList()
        {
            lock (syncRoot)
            {
                if (this.sensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                ReceiverFileListContainerProxy fileListContainerProxy = receiverFilesProxy.readFileList();
                // The enumerator is disposed in the finally block even if building an adapter
                // throws.
                ReceiverFileInfoVector.ReceiverFileInfoVectorEnumerator enumerator = fileListContainerProxy.getList().GetEnumerator();
                List<IReceiverFileInfo> fileInfos = new List<IReceiverFileInfo>();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ReceiverFileInfoProxy current = enumerator.Current;
                        fileInfos.Add(new ReceiverFileInfoAdapter(current));
                    }
                }
                finally
                {
                    if (enumerator != null)
                        ((IDisposable)enumerator).Dispose();
                }
                // If the proxy value is negative, unchecked conversion wraps instead of throwing;
                // for a long, -1 becomes 18446744073709551615.
                return new ReceiverFileListContainer(fileInfos, unchecked((ulong)fileListContainerProxy.getAvailableMemory()));
            }
        }

        /// <summary>
        /// Holds syncRoot for the whole proxy call, so other locked operations wait until it
        /// returns.
        /// </summary>
        public override void DeleteAllFiles()
        {
            lock (syncRoot)
            {
                if (this.sensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();
                receiverFilesProxy.deleteAllFiles();
            }
        }

        /// <summary>
        /// Not locked, like CancelImport, so it can run while DeleteAllFiles holds syncRoot.
        /// </summary>
        public override void CancelDeleteAllFiles()
        {
            if (this.sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            receiverFilesProxy.cancelDeleteAllFiles();
        }

    }
}
