/*
 * Copies a proxy's file creation time, name and size into a ReceiverFileInfo, once at construction
 * and again on each UpdateFromProxy call.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using System;

namespace AntennaBridge;

internal class ReceiverFileInfoAdapter : ReceiverFileInfo, IProxyObjectHolder<ReceiverFileInfoProxy>
{
	public ReceiverFileInfoProxy ProxyObject { get; private set; }

	public ReceiverFileInfoAdapter(ReceiverFileInfoProxy proxyObject)
		: base()
	{
		ProxyObject = proxyObject;
		UpdateFromProxy();
	}

	public void UpdateFromProxy()
	{
		DateTime epoch = new DateTime(1970, 1, 1);
		// The proxy value counts seconds from the Unix epoch, so a value of 90 gives that day's
		// midnight plus 1 minute 30 seconds.
		base.Created = epoch.AddSeconds(ProxyObject.getCreated());
		base.FileName = ProxyObject.getFileName();
		base.Size = ProxyObject.getSize();
	}
}
