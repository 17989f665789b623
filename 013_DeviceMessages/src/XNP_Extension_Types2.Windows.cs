/*
 * CameraDescriptor is an obsolete device value type with id 6914. It describes a camera by pixel
 * width and height, a digital zoom factor and a CameraId. Warnings 612 and 618, the compiler's
 * warnings for using obsolete items, are turned off for this code and restored at its end.
 * Equality compares all four fields when the other object is exactly a CameraDescriptor.
 * Serialization writes the fields in declaration order.
 */
#pragma warning disable 612, 618
using System;
using System.IO;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
  [Obsolete]
  [Data]
  internal class CameraDescriptor : DeviceValueType
  {
    public const ushort CameraTypeId = 6914;
    private TU16 xPixels;
    private TU16 yPixels;
    private TD32 digitalZoomFactor;
    private CameraId cameraId;

    /// <summary>
    /// Numeric fields start from their parameterless constructors, and the camera starts as
    /// CameraId.IllegalCameraId rather than a specific camera.
    /// </summary>
    public CameraDescriptor()
    {
      this.xPixels = new TU16();
      this.yPixels = new TU16();
      this.digitalZoomFactor = new TD32();
      this.cameraId = CameraId.IllegalCameraId;
    }

    public CameraDescriptor(TU16 xPixels, TU16 yPixels, TD32 digitalZoomFactor, CameraId cameraId)
    {
      this.xPixels = xPixels;
      this.yPixels = yPixels;
      this.digitalZoomFactor = digitalZoomFactor;
      this.cameraId = cameraId;
    }

    public TU16 XPixels
    {
      get
      {
        return this.xPixels;
      }
      set
      {
        this.xPixels = value;
      }
    }

    public TU16 YPixels
    {
      get
      {
        return this.yPixels;
      }
      set
      {
        this.yPixels = value;
      }
    }

    public TD32 DigitalZoomFactor
    {
      get
      {
        return this.digitalZoomFactor;
      }
      set
      {
        this.digitalZoomFactor = value;
      }
    }

    public CameraId CameraId
    {
      get
      {
        return this.cameraId;
      }
      set
      {
        this.cameraId = value;
      }
    }

    public override ushort Type_Id
    {
      get
      {
        return CameraDescriptor.CameraTypeId;
      }
    }

    /// <summary>
    /// The constant hash keeps equal descriptors hashing alike, whatever their field values.
    /// </summary>
    public override int GetHashCode()
    {
      return 0;
    }

    /// <summary>
    /// All four fields must match for a true result. A non-CameraDescriptor runtime type, including
    /// a subclass, is left to the base comparison.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (obj.GetType() != typeof (CameraDescriptor))
        return base.Equals(obj);
      CameraDescriptor cameraDescriptor = (CameraDescriptor) obj;
      if (!this.xPixels.Equals((object) cameraDescriptor.xPixels) || !this.yPixels.Equals((object) cameraDescriptor.yPixels) || (!this.digitalZoomFactor.Equals((object) cameraDescriptor.digitalZoomFactor) || !this.cameraId.Equals((object) cameraDescriptor.cameraId)))
        return false;
      return true;
    }

    /// <summary>
    /// Both null gives true, and a null left with a non-null right gives false. Otherwise the
    /// result comes from a.Equals, which returns false when b is null.
    /// </summary>
    public static bool operator ==(CameraDescriptor a, CameraDescriptor b)
    {
      CameraDescriptor cameraDescriptor = a;
      if ((object) cameraDescriptor == null && (object) b != null)
        return false;
      if ((object) a != null)
        return a.Equals((object) b);
      return true;
    }

    public static bool operator !=(CameraDescriptor a, CameraDescriptor b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Width, height and zoom factor use their own serializers. The camera id then goes through
    /// CalrivoSerializeRoot.WriteEnum. Anything reading this stream must take the four values in
    /// the same order.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        this.xPixels.ToBinaryStream(writer);
        this.yPixels.ToBinaryStream(writer);
        this.digitalZoomFactor.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<CameraId>((object) this.cameraId, writer);
      }
      catch (Exception)
      {
        throw;
      }
    }
  }
}
#pragma warning restore 612, 618
