/*
 * Declares a COM-visible contract for driving an instrument: load a driver and create a sensor,
 * connect and disconnect, measure angles with or without distance either synchronously or through
 * a Begin/End callback pair, switch the laser, tilt compensation and target type, and read the
 * battery level and the instrument name.
 */
using System;
using System.Runtime.InteropServices;

namespace TelreVia
{
    [ComVisible(true)]
    public interface IBrimetoConnect
    {
        int Test(int param);

        void LoadDriverAndCreateSensor(string driverAssemblyPath);
	
        void Connect();

        void Disconnect();

        bool IsConnected();

        void Measure(out double ha, out double va, out double sd);

        void Measure(out double ha, out double va);

        void SetLaser(bool on);

        void SetTiltCompensation(bool enable);

        void SetTargetType(int type);

        int GetBatteryLevel();

        string GetInstrumentName();

        void BeginMeasure(AsyncCallback endMeasureCallback, bool distance);

        void EndMeasure(IAsyncResult ar, out double ha, out double va, out double sd);

        void CancelMeasure();

        void StartVideo();


    }
}
