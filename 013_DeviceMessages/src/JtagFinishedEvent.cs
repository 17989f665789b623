/*
 * Carries one TBool flag for a finished transfer event, is marked obsolete, and uses function id
 * 11 on interface 11 with the name "RunJtagFinished". ToBinaryStream and ParseBinaryStream handle
 * the same single field, so a written event reads back to the same flag.
 */
using System;
using System.IO;

namespace DeviceMessages;

[Obsolete]
[Brimeto.Types.DeviceEvent]
internal class JtagFinishedEvent : Brimeto.Types.Devices.DeviceEventFromServer<JtagFinishedEvent>
{
    private Brimeto.Types.TBool fileTransferSuccessful;

    public const byte JtagFinishedId = 11;

    public JtagFinishedEvent()
    {
		fileTransferSuccessful = new Brimeto.Types.TBool();
	}

    public JtagFinishedEvent(Brimeto.Types.TBool fileTransferSuccessful)
    {
		this.fileTransferSuccessful = fileTransferSuccessful;
	}

    public Brimeto.Types.TBool FileTransferSuccessful
    {
        get
        {
			return fileTransferSuccessful;
		}
        set
        {
			fileTransferSuccessful = value;
		}
    }

    public override byte Func_Id
    {
        get
        {
			return 11;
		}
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
        get
        {
			return false;
		}
    }

    public override string Func_Name
    {
        get
        {
			return "RunJtagFinished";
		}
    }

    public override byte Func_InterfaceId
    {
        get
        {
			return 11;
		}
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
		try
		{
			this.fileTransferSuccessful.ToBinaryStream(writer);
		}
		catch (Exception)
		{
			// The catch rethrows without doing anything else, so exceptions from the flag's own
			// serializer reach the caller as thrown.
			throw;
		}
	}

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
		try
		{
			Brimeto.Types.Globals.UnPack<Brimeto.Types.TBool>(reader, out fileTransferSuccessful);
			base.Parsed = Brimeto.Types.ParsedStatus.Complete;
		}
		catch (Exception)
		{
			// A failed read marks Parsed as Failed before the exception is rethrown.
			base.Parsed = Brimeto.Types.ParsedStatus.Failed;
			throw;
		}
	}
}
