/*
 * Exposes the native instrument face control through SsiFaceBase. Every operation first requires
 * the sensor to be connected and throws NotConnectedException otherwise. GetFace and ChangeFace
 * run under one lock, so a read cannot interleave with a face change. ListSupportedInstrumentFaces
 * takes no lock and is an iterator, so its connection check runs only when enumeration starts.
 * Faces are converted through the private two-entry InstrumentFaceMap.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.TotalStation;
using System.Collections.Generic;

namespace AutolockCalibration
{
  internal class FaceAdapter : SsiFaceBase
  {
    private readonly SensorInterfaceProxy sensor;
    private readonly ISsiFaceProxy faceProxy;
    private readonly object syncRoot = new object();

    public FaceAdapter(SensorInterfaceProxy proxySensor, ISsiInterfaceProxy interfaceProxy)
    {
      sensor = proxySensor;
      if (this.sensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      // The face proxy is only requested after the connection check passes.
      this.faceProxy = ISsiFaceProxy.getSsiFace(interfaceProxy);
    }

    public override IEnumerable<InstrumentFace> ListSupportedInstrumentFaces()
    {
      // Because of yield, this check runs on the first MoveNext, not when the method is called.
      if (sensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      InstrumentFaceVector instrumentFaceVector = faceProxy.listSupportedInstrumentFaces();
      // The using disposes the native enumerator even when the caller stops enumerating early.
      using (InstrumentFaceVector.InstrumentFaceVectorEnumerator faceVectorEnumerator = instrumentFaceVector.GetEnumerator())
      {
        while (faceVectorEnumerator.MoveNext())
        {
          InstrumentFaceProxy current = faceVectorEnumerator.Current;
          yield return MappingTable<InstrumentFaceMap, InstrumentFace, InstrumentFaceProxy>.Map.MapValueToKey(current);
        }
      }
    }

    public override InstrumentFace GetFace()
    {
      // Serialises the connection check and the native face call with ChangeFace.
      lock (this.syncRoot)
      {
        if (sensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        InstrumentFaceProxy instrumentFaceProxy = this.faceProxy.getFace();
        return MappingTable<InstrumentFaceMap, InstrumentFace, InstrumentFaceProxy>.Map.MapValueToKey(instrumentFaceProxy);
      }
    }

    public override void ChangeFace()
    {
      lock (this.syncRoot)
      {
        if (sensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        this.faceProxy.changeFace();
      }
    }

    private class InstrumentFaceMap : MappingTable<InstrumentFaceMap, InstrumentFace, InstrumentFaceProxy>
    {
      protected override void Fill()
      {
        // IF_Face1 maps back to InstrumentFace.Face1 in GetFace and in the listing.
        Add(InstrumentFace.Face1, InstrumentFaceProxy.IF_Face1);
        Add(InstrumentFace.Face2, InstrumentFaceProxy.IF_Face2);
      }
    }
  }
}
