using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge {

    internal partial class NativeGnss {

    /// <summary>
    /// Every entry binds to a CSharp_ export of Brimeto.Ssi.CSWrapped.GNSS.dll by an explicit
    /// EntryPoint, so the C# name may change but the string must match the export letter for
    /// letter. The library is loaded on first use, so a missing file or export throws only at that
    /// first call. A delete_ entry frees a native object: call it exactly once per owned pointer
    /// and never touch the pointer again.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_AdvancedBaseData")]
    public static extern void CSharp_delete_AdvancedBaseData(HandleRef jarg1);

    /// <summary>
    /// Under default marshalling a string return is read as an ANSI char pointer, copied into a
    /// managed string, and the native buffer is then freed with CoTaskMemFree. The native side must
    /// therefore allocate it that way. jarg1 is the object the method runs on, and HandleRef keeps
    /// its managed wrapper from being collected until the call returns.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AdvancedBaseData_getCode")]
    public static extern string CSharp_AdvancedBaseData_getCode(HandleRef jarg1);

    /// <summary>
    /// The antenna id arrives as a plain int; no mapping is applied here.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AdvancedBaseData_getAntennaId")]
    public static extern int CSharp_AdvancedBaseData_getAntennaId(HandleRef jarg1);

    /// <summary>
    /// Frees a native AntennaHeightConfiguration; only the owner of the pointer may call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_AntennaHeightConfiguration")]
    public static extern void CSharp_delete_AntennaHeightConfiguration(HandleRef jarg1);

    /// <summary>
    /// A new_ entry returns the address of a fresh native object; the caller owns it and must free
    /// it with the matching delete_. The arguments are the height and then the measurement method,
    /// in the same types as the getters below. No CallingConvention is given, so the platform
    /// default applies (stdcall on 32-bit Windows), and the exports must be built with it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_AntennaHeightConfiguration")]
    public static extern IntPtr CSharp_new_AntennaHeightConfiguration(double jarg1, int jarg2);

    /// <summary>
    /// The height arrives as a double in whatever unit the native object stores; no conversion is
    /// made here.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaHeightConfiguration_getAntennaHeight")]
    public static extern double CSharp_AntennaHeightConfiguration_getAntennaHeight(HandleRef jarg1);

    /// <summary>
    /// This changes the native object in place, so every handle to the same object sees the new
    /// height.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaHeightConfiguration_setAntennaHeight")]
    public static extern void CSharp_AntennaHeightConfiguration_setAntennaHeight(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Enum values cross the boundary as their native int value; any mapping to a managed enum has
    /// to be done by the caller.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaHeightConfiguration_getMeasurementMethod")]
    public static extern int CSharp_AntennaHeightConfiguration_getMeasurementMethod(HandleRef jarg1);

    /// <summary>
    /// Any int is accepted here; an out-of-range method value is not rejected on this side.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaHeightConfiguration_setMeasurementMethod")]
    public static extern void CSharp_AntennaHeightConfiguration_setMeasurementMethod(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees the native antenna type vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_AntennaTypeVector")]
    public static extern void CSharp_delete_AntennaTypeVector(HandleRef jarg1);

    /// <summary>
    /// The size is a uint while getitem takes an int index, so loops cast it; a count above
    /// int.MaxValue (2147483647) would not fit.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaTypeVector_size")]
    public static extern uint CSharp_AntennaTypeVector_size(HandleRef jarg1);

    /// <summary>
    /// Each element is the native int value of an antenna type; valid indexes run from 0 to size
    /// minus one.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaTypeVector_getitem")]
    public static extern int CSharp_AntennaTypeVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees one native BluetoothDevice.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_BluetoothDevice")]
    public static extern void CSharp_delete_BluetoothDevice(HandleRef jarg1);

    /// <summary>
    /// Frees the native BluetoothDevice vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_BluetoothDeviceVector")]
    public static extern void CSharp_delete_BluetoothDeviceVector(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing with getitem.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_BluetoothDeviceVector_size")]
    public static extern uint CSharp_BluetoothDeviceVector_size(HandleRef jarg1);

    /// <summary>
    /// An element comes back as a raw address that must be wrapped before its members can be
    /// called.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_BluetoothDeviceVector_getitem")]
    public static extern IntPtr CSharp_BluetoothDeviceVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Creates a native vector owned by the caller, to be freed with delete_BluetoothDeviceVector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_BluetoothDeviceVector")]
    public static extern IntPtr CSharp_new_BluetoothDeviceVector();

    /// <summary>
    /// Frees a native CalibrationAgeInformation.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_CalibrationAgeInformation")]
    public static extern void CSharp_delete_CalibrationAgeInformation(HandleRef jarg1);

    /// <summary>
    /// Takes a long and an int, matching getLastCalibration and getCalibrationAgeLimit. C# long is
    /// 64 bits, so the native parameter must be 64 bits too.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CalibrationAgeInformation__SWIG_0")]
    public static extern IntPtr CSharp_new_CalibrationAgeInformation__SWIG_0(long jarg1, int jarg2);

    /// <summary>
    /// The __SWIG_ suffixes tell apart overloads of one native constructor; this one takes an
    /// existing native object by handle.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CalibrationAgeInformation__SWIG_1")]
    public static extern IntPtr CSharp_new_CalibrationAgeInformation__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// Returns a 64-bit value; truncating it to int would lose the upper bits.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CalibrationAgeInformation_getLastCalibration")]
    public static extern long CSharp_CalibrationAgeInformation_getLastCalibration(HandleRef jarg1);

    /// <summary>
    /// The limit is an int, the same type setCalibrationAgeLimit accepts.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CalibrationAgeInformation_getCalibrationAgeLimit")]
    public static extern int CSharp_CalibrationAgeInformation_getCalibrationAgeLimit(HandleRef jarg1);

    /// <summary>
    /// Frees a native Coordinates.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_Coordinates")]
    public static extern void CSharp_delete_Coordinates(HandleRef jarg1);

    /// <summary>
    /// Creates a native Coordinates from three doubles; the caller owns the result.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_Coordinates__SWIG_0")]
    public static extern IntPtr CSharp_new_Coordinates__SWIG_0(double jarg1, double jarg2, double jarg3);

    /// <summary>
    /// This overload builds a Coordinates from another native object passed by handle.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_Coordinates__SWIG_1")]
    public static extern IntPtr CSharp_new_Coordinates__SWIG_1(HandleRef jarg1);

    /// <summary>
    /// Each component is a separate native call on the same handle.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_Coordinates_getLongitude")]
    public static extern double CSharp_Coordinates_getLongitude(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_Coordinates_getLatitude")]
    public static extern double CSharp_Coordinates_getLatitude(HandleRef jarg1);

    /// <summary>
    /// To get one consistent position, read all three components from the same Coordinates handle.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_Coordinates_getHeight")]
    public static extern double CSharp_Coordinates_getHeight(HandleRef jarg1);

    /// <summary>
    /// Frees the native correction data format vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_CorrectionDataFormatVector")]
    public static extern void CSharp_delete_CorrectionDataFormatVector(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CorrectionDataFormatVector_size")]
    public static extern uint CSharp_CorrectionDataFormatVector_size(HandleRef jarg1);

    /// <summary>
    /// Elements are native int format codes, not managed enum values.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CorrectionDataFormatVector_getitem")]
    public static extern int CSharp_CorrectionDataFormatVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Creates a native format vector owned by the caller.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CorrectionDataFormatVector")]
    public static extern IntPtr CSharp_new_CorrectionDataFormatVector();

    /// <summary>
    /// Frees a native CorrectionDataReceivedUpdate.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_CorrectionDataReceivedUpdate")]
    public static extern void CSharp_delete_CorrectionDataReceivedUpdate(HandleRef jarg1);

    /// <summary>
    /// The byte count is a uint, from 0 to 4294967295.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CorrectionDataReceivedUpdate")]
    public static extern IntPtr CSharp_new_CorrectionDataReceivedUpdate(uint jarg1);

    /// <summary>
    /// A uint; counts above 2147483647 turn negative if cast to int in an unchecked context.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CorrectionDataReceivedUpdate_getReceivedBytes")]
    public static extern uint CSharp_CorrectionDataReceivedUpdate_getReceivedBytes(HandleRef jarg1);

    /// <summary>
    /// Frees the native correction data source type vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_CorrectionDataSourceTypeVector")]
    public static extern void CSharp_delete_CorrectionDataSourceTypeVector(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CorrectionDataSourceTypeVector_size")]
    public static extern uint CSharp_CorrectionDataSourceTypeVector_size(HandleRef jarg1);

    /// <summary>
    /// Elements are native int type codes.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CorrectionDataSourceTypeVector_getitem")]
    public static extern int CSharp_CorrectionDataSourceTypeVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native DatumRtcmGridResiduals.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DatumRtcmGridResiduals")]
    public static extern void CSharp_delete_DatumRtcmGridResiduals(HandleRef jarg1);

    /// <summary>
    /// The message number comes back as an int.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getMessageNumber")]
    public static extern int CSharp_DatumRtcmGridResiduals_getMessageNumber(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getSystemIDNumber")]
    public static extern int CSharp_DatumRtcmGridResiduals_getSystemIDNumber(HandleRef jarg1);

    /// <summary>
    /// The shift indicators are plain ints; their meaning is defined natively.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getHorizontalShiftIndicator")]
    public static extern int CSharp_DatumRtcmGridResiduals_getHorizontalShiftIndicator(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getVerticalShiftIndicator")]
    public static extern int CSharp_DatumRtcmGridResiduals_getVerticalShiftIndicator(HandleRef jarg1);

    /// <summary>
    /// The origins and spacings are doubles taken as the native side stores them.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getGridAreaLatOrigin")]
    public static extern double CSharp_DatumRtcmGridResiduals_getGridAreaLatOrigin(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getGridAreaLongOrigin")]
    public static extern double CSharp_DatumRtcmGridResiduals_getGridAreaLongOrigin(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getGridAreaLatSpacing")]
    public static extern double CSharp_DatumRtcmGridResiduals_getGridAreaLatSpacing(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getGridAreaLongSpacing")]
    public static extern double CSharp_DatumRtcmGridResiduals_getGridAreaLongSpacing(HandleRef jarg1);

    /// <summary>
    /// The mean offsets are returned unconverted.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getMeanLatOffset")]
    public static extern double CSharp_DatumRtcmGridResiduals_getMeanLatOffset(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getMeanLongOffset")]
    public static extern double CSharp_DatumRtcmGridResiduals_getMeanLongOffset(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getMeanAltOffset")]
    public static extern double CSharp_DatumRtcmGridResiduals_getMeanAltOffset(HandleRef jarg1);

    /// <summary>
    /// The offset list comes back as a native object address, not a managed array.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getLatOffsets")]
    public static extern IntPtr CSharp_DatumRtcmGridResiduals_getLatOffsets(HandleRef jarg1);

    /// <summary>
    /// Same as the latitude offsets: a raw address that has to be wrapped before reading.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getLongOffsets")]
    public static extern IntPtr CSharp_DatumRtcmGridResiduals_getLongOffsets(HandleRef jarg1);

    /// <summary>
    /// A raw address for the height offsets, wrapped the same way.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getAltOffsets")]
    public static extern IntPtr CSharp_DatumRtcmGridResiduals_getAltOffsets(HandleRef jarg1);

    /// <summary>
    /// The interpolation methods are native int codes.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getHorizontalInterpolationMethod")]
    public static extern int CSharp_DatumRtcmGridResiduals_getHorizontalInterpolationMethod(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getVerticalInterpolationMethod")]
    public static extern int CSharp_DatumRtcmGridResiduals_getVerticalInterpolationMethod(HandleRef jarg1);

    /// <summary>
    /// The quality indicators are native int codes.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getHorizontalGridQualityIndicator")]
    public static extern int CSharp_DatumRtcmGridResiduals_getHorizontalGridQualityIndicator(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getVerticalGridQualityIndicator")]
    public static extern int CSharp_DatumRtcmGridResiduals_getVerticalGridQualityIndicator(HandleRef jarg1);

    /// <summary>
    /// The date comes back as a whole-day int.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResiduals_getModifiedJulianDate")]
    public static extern int CSharp_DatumRtcmGridResiduals_getModifiedJulianDate(HandleRef jarg1);

    /// <summary>
    /// Frees a native DatumRtcmGridResidualsUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DatumRtcmGridResidualsUpdateProxy")]
    public static extern void CSharp_delete_DatumRtcmGridResidualsUpdateProxy(HandleRef jarg1);

    /// <summary>
    /// The export spells RTCM in capitals while the class name uses Rtcm; export lookup is
    /// case-sensitive, so the string must stay as written.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResidualsUpdateProxy_getDatumRTCMGridResiduals")]
    public static extern IntPtr CSharp_DatumRtcmGridResidualsUpdateProxy_getDatumRTCMGridResiduals(HandleRef jarg1);

    /// <summary>
    /// Frees a native DatumRtcmParameters.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DatumRtcmParameters")]
    public static extern void CSharp_delete_DatumRtcmParameters(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getMessageNumber")]
    public static extern int CSharp_DatumRtcmParameters_getMessageNumber(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getSourceNameCounter")]
    public static extern int CSharp_DatumRtcmParameters_getSourceNameCounter(HandleRef jarg1);

    /// <summary>
    /// The string return is copied and its native buffer freed under default marshalling.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getSourceName")]
    public static extern string CSharp_DatumRtcmParameters_getSourceName(HandleRef jarg1);

    /// <summary>
    /// The key is a string copied the same way as the name.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getSourceKey")]
    public static extern string CSharp_DatumRtcmParameters_getSourceKey(HandleRef jarg1);

    /// <summary>
    /// The target counter is an int, read like the source counter.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getTargetNameCounter")]
    public static extern int CSharp_DatumRtcmParameters_getTargetNameCounter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getTargetName")]
    public static extern string CSharp_DatumRtcmParameters_getTargetName(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getTargetKey")]
    public static extern string CSharp_DatumRtcmParameters_getTargetKey(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getSystemIDNumber")]
    public static extern int CSharp_DatumRtcmParameters_getSystemIDNumber(HandleRef jarg1);

    /// <summary>
    /// Returns an int; its meaning is defined natively.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getInvolvedTransformationMessages")]
    public static extern int CSharp_DatumRtcmParameters_getInvolvedTransformationMessages(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getPlateNumber")]
    public static extern int CSharp_DatumRtcmParameters_getPlateNumber(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getComputationIndicator")]
    public static extern int CSharp_DatumRtcmParameters_getComputationIndicator(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getHeightIndicator")]
    public static extern int CSharp_DatumRtcmParameters_getHeightIndicator(HandleRef jarg1);

    /// <summary>
    /// The valid-area origin and extents are four separate doubles.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getValidAreaLatOrigin")]
    public static extern double CSharp_DatumRtcmParameters_getValidAreaLatOrigin(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getValidAreaLongOrigin")]
    public static extern double CSharp_DatumRtcmParameters_getValidAreaLongOrigin(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getValidAreaLatExtents")]
    public static extern double CSharp_DatumRtcmParameters_getValidAreaLatExtents(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getValidAreaLongExtents")]
    public static extern double CSharp_DatumRtcmParameters_getValidAreaLongExtents(HandleRef jarg1);

    /// <summary>
    /// The translation, rotation and scale terms below are plain doubles with no conversion.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getDX")]
    public static extern double CSharp_DatumRtcmParameters_getDX(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getDY")]
    public static extern double CSharp_DatumRtcmParameters_getDY(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getDZ")]
    public static extern double CSharp_DatumRtcmParameters_getDZ(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getRX")]
    public static extern double CSharp_DatumRtcmParameters_getRX(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getRY")]
    public static extern double CSharp_DatumRtcmParameters_getRY(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getRZ")]
    public static extern double CSharp_DatumRtcmParameters_getRZ(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getSF")]
    public static extern double CSharp_DatumRtcmParameters_getSF(HandleRef jarg1);

    /// <summary>
    /// The three MoloBadekas components are separate double getters.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getMoloBadekasX")]
    public static extern double CSharp_DatumRtcmParameters_getMoloBadekasX(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getMoloBadekasY")]
    public static extern double CSharp_DatumRtcmParameters_getMoloBadekasY(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getMoloBadekasZ")]
    public static extern double CSharp_DatumRtcmParameters_getMoloBadekasZ(HandleRef jarg1);

    /// <summary>
    /// The semi-axes of source and target are four separate doubles.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getSourceSemiMajorAxis")]
    public static extern double CSharp_DatumRtcmParameters_getSourceSemiMajorAxis(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getSourceSemiMinorAxis")]
    public static extern double CSharp_DatumRtcmParameters_getSourceSemiMinorAxis(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getTargetSemiMajorAxis")]
    public static extern double CSharp_DatumRtcmParameters_getTargetSemiMajorAxis(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getTargetSemiMinorAxis")]
    public static extern double CSharp_DatumRtcmParameters_getTargetSemiMinorAxis(HandleRef jarg1);

    /// <summary>
    /// The quality indicators are native int codes.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getHorz7PQualityIndicator")]
    public static extern int CSharp_DatumRtcmParameters_getHorz7PQualityIndicator(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParameters_getVert7PQualityIndicator")]
    public static extern int CSharp_DatumRtcmParameters_getVert7PQualityIndicator(HandleRef jarg1);

    /// <summary>
    /// Frees a native DatumRtcmParametersUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DatumRtcmParametersUpdateProxy")]
    public static extern void CSharp_delete_DatumRtcmParametersUpdateProxy(HandleRef jarg1);

    /// <summary>
    /// Note the capital RTCM in this export name; the string must match it exactly.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParametersUpdateProxy_getDatumRTCMParameters")]
    public static extern IntPtr CSharp_DatumRtcmParametersUpdateProxy_getDatumRTCMParameters(HandleRef jarg1);

    /// <summary>
    /// Frees a native DeleteFilesProgressProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DeleteFilesProgressProxy")]
    public static extern void CSharp_delete_DeleteFilesProgressProxy(HandleRef jarg1);

    /// <summary>
    /// Progress arrives as an int; its scale is set natively.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DeleteFilesProgressProxy_getProgress")]
    public static extern int CSharp_DeleteFilesProgressProxy_getProgress(HandleRef jarg1);

    /// <summary>
    /// Frees a native DialInStatusUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DialInStatusUpdateProxy")]
    public static extern void CSharp_delete_DialInStatusUpdateProxy(HandleRef jarg1);

    /// <summary>
    /// The status is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DialInStatusUpdateProxy_getStatus")]
    public static extern int CSharp_DialInStatusUpdateProxy_getStatus(HandleRef jarg1);

    /// <summary>
    /// Frees the native double vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DoubleVectorGNSS")]
    public static extern void CSharp_delete_DoubleVectorGNSS(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DoubleVectorGNSS_size")]
    public static extern uint CSharp_DoubleVectorGNSS_size(HandleRef jarg1);

    /// <summary>
    /// Returns the double at an index from 0 to size minus one.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DoubleVectorGNSS_getitem")]
    public static extern double CSharp_DoubleVectorGNSS_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native ElectronicBubbleStateUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ElectronicBubbleStateUpdateProxy")]
    public static extern void CSharp_delete_ElectronicBubbleStateUpdateProxy(HandleRef jarg1);

    /// <summary>
    /// The bubble state is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ElectronicBubbleStateUpdateProxy_getElectronicBubbleState")]
    public static extern int CSharp_ElectronicBubbleStateUpdateProxy_getElectronicBubbleState(HandleRef jarg1);

    /// <summary>
    /// Frees a native FileImportProgressProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_FileImportProgressProxy")]
    public static extern void CSharp_delete_FileImportProgressProxy(HandleRef jarg1);

    /// <summary>
    /// Progress arrives as an int.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_FileImportProgressProxy_getProgress")]
    public static extern int CSharp_FileImportProgressProxy_getProgress(HandleRef jarg1);

    /// <summary>
    /// Frees a native GNSSObservationContainer.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_GNSSObservationContainer")]
    public static extern void CSharp_delete_GNSSObservationContainer(HandleRef jarg1);

    /// <summary>
    /// The observations come back as a native address to wrap, not as managed objects.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_GNSSObservationContainer_getObservations")]
    public static extern IntPtr CSharp_GNSSObservationContainer_getObservations(HandleRef jarg1);

    /// <summary>
    /// A SWIGUpcast converts a derived pointer into its base-class pointer. The result can differ
    /// from the input address, so the returned value must be used. It takes a raw IntPtr, so the
    /// caller must keep the owner alive.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaExternalProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IAntennaExternalProxy_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Frees a native IAntennaExternalProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IAntennaExternalProxy")]
    public static extern void CSharp_delete_IAntennaExternalProxy(HandleRef jarg1);

    /// <summary>
    /// Returns a raw address that must be wrapped before use.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaExternalProxy_getAntennaExternal")]
    public static extern IntPtr CSharp_IAntennaExternalProxy_getAntennaExternal(HandleRef jarg1);

    /// <summary>
    /// The id is a plain int; nothing is checked here.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaExternalProxy_setID")]
    public static extern void CSharp_IAntennaExternalProxy_setID(HandleRef jarg1, int jarg2);

    /// <summary>
    /// A string argument is marshalled as an ANSI copy by default: characters outside the code page
    /// are replaced, and null passes a null pointer.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaExternalProxy_setSerialNumber")]
    public static extern void CSharp_IAntennaExternalProxy_setSerialNumber(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaInternalProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IAntennaInternalProxy_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Frees a native IAntennaInternalProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IAntennaInternalProxy")]
    public static extern void CSharp_delete_IAntennaInternalProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaInternalProxy_getAntennaInternal")]
    public static extern IntPtr CSharp_IAntennaInternalProxy_getAntennaInternal(HandleRef jarg1);

    /// <summary>
    /// Frees a native IAntennaProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IAntennaProxy")]
    public static extern void CSharp_delete_IAntennaProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_getID")]
    public static extern int CSharp_IAntennaProxy_getID(HandleRef jarg1);

    /// <summary>
    /// The antenna type is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_getType")]
    public static extern int CSharp_IAntennaProxy_getType(HandleRef jarg1);

    /// <summary>
    /// The configuration comes back as a raw address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_getAntennaHeightConfiguration")]
    public static extern IntPtr CSharp_IAntennaProxy_getAntennaHeightConfiguration(HandleRef jarg1);

    /// <summary>
    /// The configuration handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_setAntennaHeightConfiguration")]
    public static extern void CSharp_IAntennaProxy_setAntennaHeightConfiguration(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The supported methods come back as a native list address, read through a vector wrapper.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_listSupportedMeasurementMethods")]
    public static extern IntPtr CSharp_IAntennaProxy_listSupportedMeasurementMethods(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICoordinateObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICoordinateObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICoordinateObservationProxy")]
    public static extern void CSharp_delete_ICoordinateObservationProxy(HandleRef jarg1);

    /// <summary>
    /// The coordinates come back as a raw address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICoordinateObservationProxy_getCoordinates")]
    public static extern IntPtr CSharp_ICoordinateObservationProxy_getCoordinates(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionAgeObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionAgeObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionAgeObservationProxy")]
    public static extern void CSharp_delete_ICorrectionAgeObservationProxy(HandleRef jarg1);

    /// <summary>
    /// The correction age is a double in the native unit.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionAgeObservationProxy_getAge")]
    public static extern double CSharp_ICorrectionAgeObservationProxy_getAge(HandleRef jarg1);

    /// <summary>
    /// Frees a native ICorrectionDataReceivedListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataReceivedListenerProxy")]
    public static extern void CSharp_delete_ICorrectionDataReceivedListenerProxy(HandleRef jarg1);

    /// <summary>
    /// Calls the native callback implementation directly; the update handle is kept alive for the
    /// call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate")]
    public static extern void CSharp_ICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Creates the native listener object; the caller owns it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ICorrectionDataReceivedListenerProxy")]
    public static extern IntPtr CSharp_new_ICorrectionDataReceivedListenerProxy();

    /// <summary>
    /// Hands native code a managed callback delegate. The delegate must stay referenced from
    /// managed code for as long as native code can call it, or the garbage collector may reclaim
    /// it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataReceivedListenerProxy_director_connect")]
    public static extern void CSharp_ICorrectionDataReceivedListenerProxy_director_connect(HandleRef jarg1, ICorrectionDataReceivedListenerProxy.SwigDelegateICorrectionDataReceivedListenerProxy_0 jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceAdvancedProxy_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Frees a native ICorrectionDataSourceAdvancedProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceAdvancedProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceAdvancedProxy(HandleRef jarg1);

    /// <summary>
    /// The formats come back as a native list address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_listSupportedCorrectionDataFormats")]
    public static extern IntPtr CSharp_ICorrectionDataSourceAdvancedProxy_listSupportedCorrectionDataFormats(HandleRef jarg1);

    /// <summary>
    /// The data format is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_getDataFormat")]
    public static extern int CSharp_ICorrectionDataSourceAdvancedProxy_getDataFormat(HandleRef jarg1);

    /// <summary>
    /// Any int is accepted here; an unsupported format is not rejected on this side.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_setDataFormat")]
    public static extern void CSharp_ICorrectionDataSourceAdvancedProxy_setDataFormat(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceBaseSettingsProxy_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Frees a native ICorrectionDataSourceBaseSettingsProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceBaseSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceBaseSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// The coordinates come back as a raw address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getCoordinates")]
    public static extern IntPtr CSharp_ICorrectionDataSourceBaseSettingsProxy_getCoordinates(HandleRef jarg1);

    /// <summary>
    /// The coordinates handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setCoordinates")]
    public static extern void CSharp_ICorrectionDataSourceBaseSettingsProxy_setCoordinates(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getName")]
    public static extern string CSharp_ICorrectionDataSourceBaseSettingsProxy_getName(HandleRef jarg1);

    /// <summary>
    /// Strings are passed as ANSI copies; null passes a null pointer.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setName")]
    public static extern void CSharp_ICorrectionDataSourceBaseSettingsProxy_setName(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getCode")]
    public static extern string CSharp_ICorrectionDataSourceBaseSettingsProxy_getCode(HandleRef jarg1);

    /// <summary>
    /// Strings are passed as ANSI copies; null passes a null pointer.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setCode")]
    public static extern void CSharp_ICorrectionDataSourceBaseSettingsProxy_setCode(HandleRef jarg1, string jarg2);

    /// <summary>
    /// The station index is a 16-bit short on both sides, ranging from -32768 to 32767.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getStationIndex")]
    public static extern short CSharp_ICorrectionDataSourceBaseSettingsProxy_getStationIndex(HandleRef jarg1);

    /// <summary>
    /// A short; the native parameter must also be 16 bits.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setStationIndex")]
    public static extern void CSharp_ICorrectionDataSourceBaseSettingsProxy_setStationIndex(HandleRef jarg1, short jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothBaseSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceBluetoothBaseSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceBluetoothBaseSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceBluetoothBaseSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceBluetoothRoverSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceBluetoothRoverSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// Takes no argument other than the settings object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_reconnectBluetoothDevice")]
    public static extern void CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_reconnectBluetoothDevice(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBluetoothAddress")]
    public static extern string CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBluetoothAddress(HandleRef jarg1);

    /// <summary>
    /// The Bluetooth address is passed as an ANSI string copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBluetoothAddress")]
    public static extern void CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBluetoothAddress(HandleRef jarg1, string jarg2);

    /// <summary>
    /// A short, read like the base station's own index.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBaseStationIndex")]
    public static extern short CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBaseStationIndex(HandleRef jarg1);

    /// <summary>
    /// A 16-bit value; the native parameter must also be 16 bits.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBaseStationIndex")]
    public static extern void CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBaseStationIndex(HandleRef jarg1, short jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceBluetoothSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceBluetoothSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceBluetoothSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceBrimetoHubSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceBrimetoHubSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// The correction type is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionType")]
    public static extern int CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionType")]
    public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionType(HandleRef jarg1, int jarg2);

    /// <summary>
    /// By default bool is marshalled as a 4-byte Win32 BOOL, so the native export must return a
    /// 32-bit value.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseLocalSettings")]
    public static extern bool CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseLocalSettings(HandleRef jarg1);

    /// <summary>
    /// The bool is passed as a 4-byte BOOL; the native parameter must be 32 bits wide.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseLocalSettings")]
    public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseLocalSettings(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseRTXFallBack")]
    public static extern bool CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseRTXFallBack(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseRTXFallBack")]
    public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseRTXFallBack(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSurveyMonitor")]
    public static extern bool CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSurveyMonitor(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSurveyMonitor")]
    public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSurveyMonitor(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// The format is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionDataFormat")]
    public static extern int CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionDataFormat(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionDataFormat")]
    public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionDataFormat(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalMountPoint")]
    public static extern string CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalMountPoint(HandleRef jarg1);

    /// <summary>
    /// The mount point is passed as an ANSI string copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalMountPoint")]
    public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalMountPoint(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerAddress")]
    public static extern string CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerAddress(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerAddress")]
    public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerAddress(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerPort")]
    public static extern int CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerPort(HandleRef jarg1);

    /// <summary>
    /// The port is a plain int; no range check is made here.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerPort")]
    public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerPort(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalUser")]
    public static extern string CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalUser(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalUser")]
    public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalUser(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalPassword")]
    public static extern string CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalPassword(HandleRef jarg1);

    /// <summary>
    /// The password is passed as an ANSI copy, so characters outside the code page are replaced.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalPassword")]
    public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalPassword(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceDirectIPSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceDirectIPSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceDirectIPSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceDirectIPSettingsProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceDirectIPSettingsProxy_getServerAddress")]
    public static extern string CSharp_ICorrectionDataSourceDirectIPSettingsProxy_getServerAddress(HandleRef jarg1);

    /// <summary>
    /// The address is passed as an ANSI string copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceDirectIPSettingsProxy_setServerAddress")]
    public static extern void CSharp_ICorrectionDataSourceDirectIPSettingsProxy_setServerAddress(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceDirectIPSettingsProxy_getServerPort")]
    public static extern int CSharp_ICorrectionDataSourceDirectIPSettingsProxy_getServerPort(HandleRef jarg1);

    /// <summary>
    /// The port is a plain int; no range check is made here.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceDirectIPSettingsProxy_setServerPort")]
    public static extern void CSharp_ICorrectionDataSourceDirectIPSettingsProxy_setServerPort(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceGSMInternalSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceGSMInternalSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// Each of the three strings is copied, and its native buffer freed, under default marshalling.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_getDialCommand")]
    public static extern string CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_getDialCommand(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_getDialInNumber")]
    public static extern string CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_getDialInNumber(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_getDialInitCommand")]
    public static extern string CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_getDialInitCommand(HandleRef jarg1);

    /// <summary>
    /// The commands are passed as ANSI copies; null passes a null pointer.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDialCommand")]
    public static extern void CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDialCommand(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDialInNumber")]
    public static extern void CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDialInNumber(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDialInitCommand")]
    public static extern void CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDialInitCommand(HandleRef jarg1, string jarg2);

    /// <summary>
    /// The format is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDataFormat")]
    public static extern void CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_setDataFormat(HandleRef jarg1, int jarg2);

    /// <summary>
    /// The listener is registered by handle; removing it must pass the same listener object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_addDialInStatusListener")]
    public static extern void CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_addDialInStatusListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Pass the same listener that was added.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_removeDialInStatusListener")]
    public static extern void CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_removeDialInStatusListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceNTRIPSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceNTRIPSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceNTRIPSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// The caster address is copied, and its native buffer freed, under default marshalling.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getServerAddress")]
    public static extern string CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getServerAddress(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setServerAddress")]
    public static extern void CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setServerAddress(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getServerPort")]
    public static extern int CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getServerPort(HandleRef jarg1);

    /// <summary>
    /// The port is a plain int; no range check is made here.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setServerPort")]
    public static extern void CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setServerPort(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getUser")]
    public static extern string CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getUser(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setUser")]
    public static extern void CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setUser(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getPassword")]
    public static extern string CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getPassword(HandleRef jarg1);

    /// <summary>
    /// The password is passed as an ANSI copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setPassword")]
    public static extern void CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setPassword(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getMountPoint")]
    public static extern string CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getMountPoint(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setMountPoint")]
    public static extern void CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setMountPoint(HandleRef jarg1, string jarg2);

    /// <summary>
    /// The callback is registered by handle; removing it must pass the same callback object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_addMountPointRequestCallback")]
    public static extern void CSharp_ICorrectionDataSourceNTRIPSettingsProxy_addMountPointRequestCallback(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Pass the same callback that was added.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_removeMountPointRequestCallback")]
    public static extern void CSharp_ICorrectionDataSourceNTRIPSettingsProxy_removeMountPointRequestCallback(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_getCoordinates")]
    public static extern IntPtr CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_getCoordinates(HandleRef jarg1);

    /// <summary>
    /// The coordinates handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_setCoordinates")]
    public static extern void CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_setCoordinates(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourcePPPServiceSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourcePPPServiceSettingsProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_getName")]
    public static extern string CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_getName(HandleRef jarg1);

    /// <summary>
    /// The name is passed as an ANSI string copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_setName")]
    public static extern void CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_setName(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Frees a native ICorrectionDataSourceProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceProxy(HandleRef jarg1);

    /// <summary>
    /// Each of these getters returns a raw address that must be wrapped in the settings proxy type
    /// its name gives.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothRoverSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothRoverSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBrimetoHubSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBrimetoHubSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMInternalSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMInternalSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourcePPPServiceSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourcePPPServiceSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaIpSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaIpSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceTCPSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceTCPSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBaseSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBaseSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioRoverSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioRoverSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPWithVRSPositionSettings")]
    public static extern IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPWithVRSPositionSettings(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceRadioRoverSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceRadioRoverSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// A 16-bit short, like the Bluetooth rover's index.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_getBaseStationIndex")]
    public static extern short CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_getBaseStationIndex(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_setBaseStationIndex")]
    public static extern void CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_setBaseStationIndex(HandleRef jarg1, short jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceRTXViaIpSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceRTXViaIpSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// The streams come back as a native list address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_listSupportedRTXDataStreams")]
    public static extern IntPtr CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_listSupportedRTXDataStreams(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_getStream")]
    public static extern int CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_getStream(HandleRef jarg1);

    /// <summary>
    /// Any int is accepted here; the stream code is not checked on this side.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_setStream")]
    public static extern void CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_setStream(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ICorrectionDataSourceTCPSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceTCPSettingsProxy")]
    public static extern void CSharp_delete_ICorrectionDataSourceTCPSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// The listener is registered by handle; removing it must pass the same listener object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_addConnectionStateListener")]
    public static extern void CSharp_ICorrectionDataSourceTCPSettingsProxy_addConnectionStateListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_removeConnectionStateListener")]
    public static extern void CSharp_ICorrectionDataSourceTCPSettingsProxy_removeConnectionStateListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees a native IDeleteFilesProgressListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IDeleteFilesProgressListenerProxy")]
    public static extern void CSharp_delete_IDeleteFilesProgressListenerProxy(HandleRef jarg1);

    /// <summary>
    /// Calls the native callback directly; the update handle is kept alive for the call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDeleteFilesProgressListenerProxy_onDeleteProgressUpdate")]
    public static extern void CSharp_IDeleteFilesProgressListenerProxy_onDeleteProgressUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IDeleteFilesProgressListenerProxy")]
    public static extern IntPtr CSharp_new_IDeleteFilesProgressListenerProxy();

    /// <summary>
    /// The delegate must stay referenced from managed code while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDeleteFilesProgressListenerProxy_director_connect")]
    public static extern void CSharp_IDeleteFilesProgressListenerProxy_director_connect(HandleRef jarg1, IDeleteFilesProgressListenerProxy.SwigDelegateIDeleteFilesProgressListenerProxy_0 jarg2);

    /// <summary>
    /// Frees a native IDialInStatusListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IDialInStatusListenerProxy")]
    public static extern void CSharp_delete_IDialInStatusListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDialInStatusListenerProxy_onDialInStatusChanged")]
    public static extern void CSharp_IDialInStatusListenerProxy_onDialInStatusChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IDialInStatusListenerProxy")]
    public static extern IntPtr CSharp_new_IDialInStatusListenerProxy();

    /// <summary>
    /// The delegate must stay referenced from managed code while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDialInStatusListenerProxy_director_connect")]
    public static extern void CSharp_IDialInStatusListenerProxy_director_connect(HandleRef jarg1, IDialInStatusListenerProxy.SwigDelegateIDialInStatusListenerProxy_0 jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IDilutionOfPrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IDilutionOfPrecisionObservationProxy")]
    public static extern void CSharp_delete_IDilutionOfPrecisionObservationProxy(HandleRef jarg1);

    /// <summary>
    /// Each precision figure is a separate double getter.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_getHDOP")]
    public static extern double CSharp_IDilutionOfPrecisionObservationProxy_getHDOP(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_getVDOP")]
    public static extern double CSharp_IDilutionOfPrecisionObservationProxy_getVDOP(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_getPDOP")]
    public static extern double CSharp_IDilutionOfPrecisionObservationProxy_getPDOP(HandleRef jarg1);

    /// <summary>
    /// Frees a native IElectronicBubbleStateListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IElectronicBubbleStateListenerProxy")]
    public static extern void CSharp_delete_IElectronicBubbleStateListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IElectronicBubbleStateListenerProxy_onElectronicBubbleStateUpdate")]
    public static extern void CSharp_IElectronicBubbleStateListenerProxy_onElectronicBubbleStateUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IElectronicBubbleStateListenerProxy")]
    public static extern IntPtr CSharp_new_IElectronicBubbleStateListenerProxy();

    /// <summary>
    /// The delegate must stay referenced from managed code while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IElectronicBubbleStateListenerProxy_director_connect")]
    public static extern void CSharp_IElectronicBubbleStateListenerProxy_director_connect(HandleRef jarg1, IElectronicBubbleStateListenerProxy.SwigDelegateIElectronicBubbleStateListenerProxy_0 jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IEpochObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IEpochObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IEpochObservationProxy")]
    public static extern void CSharp_delete_IEpochObservationProxy(HandleRef jarg1);

    /// <summary>
    /// The epoch here is an int, while IReferenceSystemObservationProxy_getEpoch returns a double.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IEpochObservationProxy_getEpoch")]
    public static extern int CSharp_IEpochObservationProxy_getEpoch(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IExtendedDilutionOfPrecisionObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IExtendedDilutionOfPrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IExtendedDilutionOfPrecisionObservationProxy_getTDOP")]
    public static extern double CSharp_IExtendedDilutionOfPrecisionObservationProxy_getTDOP(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IExtendedDilutionOfPrecisionObservationProxy_getGDOP")]
    public static extern double CSharp_IExtendedDilutionOfPrecisionObservationProxy_getGDOP(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IFastStaticSurveyLogSessionProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IFastStaticSurveyLogSessionProxy")]
    public static extern void CSharp_delete_IFastStaticSurveyLogSessionProxy(HandleRef jarg1);

    /// <summary>
    /// The second handle is only guaranteed to stay alive for the duration of the call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_startMeasurement")]
    public static extern void CSharp_IFastStaticSurveyLogSessionProxy_startMeasurement(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Takes a second handle, as start does.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_cancelMeasurement")]
    public static extern void CSharp_IFastStaticSurveyLogSessionProxy_cancelMeasurement(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Takes a second handle, as start does.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_storeMeasurement")]
    public static extern void CSharp_IFastStaticSurveyLogSessionProxy_storeMeasurement(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees a native IFileImportProgressListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IFileImportProgressListenerProxy")]
    public static extern void CSharp_delete_IFileImportProgressListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFileImportProgressListenerProxy_onFileImportProgressUpdate")]
    public static extern void CSharp_IFileImportProgressListenerProxy_onFileImportProgressUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IFileImportProgressListenerProxy")]
    public static extern IntPtr CSharp_new_IFileImportProgressListenerProxy();

    /// <summary>
    /// This one uses a named ProgressUpdateDelegate, which must stay referenced while native code
    /// can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFileImportProgressListenerProxy_director_connect")]
    public static extern void CSharp_IFileImportProgressListenerProxy_director_connect(HandleRef jarg1, IFileImportProgressListenerProxy.ProgressUpdateDelegate jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGeoidUndulationObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IGeoidUndulationObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGeoidUndulationObservationProxy")]
    public static extern void CSharp_delete_IGeoidUndulationObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGeoidUndulationObservationProxy_getDeviation")]
    public static extern double CSharp_IGeoidUndulationObservationProxy_getDeviation(HandleRef jarg1);

    /// <summary>
    /// Frees a native IGNSSObservationProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGNSSObservationProxy")]
    public static extern void CSharp_delete_IGNSSObservationProxy(HandleRef jarg1);

    /// <summary>
    /// The observation type is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getObservationType")]
    public static extern int CSharp_IGNSSObservationProxy_getObservationType(HandleRef jarg1);

    /// <summary>
    /// Returns a separate native copy with its own lifetime, which needs its own delete.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_clone")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_clone(HandleRef jarg1);

    /// <summary>
    /// Each of the getters below returns a raw address for one observation kind, to be wrapped in
    /// the proxy type its name gives.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getPrecisionObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getPrecisionObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getReferenceSystemObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getReferenceSystemObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getRMSObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getRMSObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getRTKStatusObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getRTKStatusObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getCoordinateObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getCoordinateObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getCorrectionAgeObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getCorrectionAgeObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getDilutionOfPrecisionObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getDilutionOfPrecisionObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getEpochObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getEpochObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getExtendedDilutionOfPrecisionObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getExtendedDilutionOfPrecisionObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getGPSTimeObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getGPSTimeObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getSatellitesObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getSatellitesObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getSolutionTypeObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getSolutionTypeObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getRTXPositionTypeObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getRTXPositionTypeObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getRTXVelocityObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getRTXVelocityObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getGroundCoordinateObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getGroundCoordinateObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getGroundPrecisionObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getGroundPrecisionObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getIMUAlignmentStatusObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getIMUAlignmentStatusObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getGNSSTiltObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getGNSSTiltObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getTiltPrecisionObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getTiltPrecisionObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getMagneticDisturbanceObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getMagneticDisturbanceObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getVelocityObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getVelocityObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getVCVObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getVCVObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getRatioAtInitializationObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getRatioAtInitializationObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getPositionSigmaObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getPositionSigmaObservation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getGeoidUndulationObservation")]
    public static extern IntPtr CSharp_IGNSSObservationProxy_getGeoidUndulationObservation(HandleRef jarg1);

    /// <summary>
    /// Frees the native observation vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGNSSObservationVector")]
    public static extern void CSharp_delete_IGNSSObservationVector(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationVector_size")]
    public static extern uint CSharp_IGNSSObservationVector_size(HandleRef jarg1);

    /// <summary>
    /// An element comes back as a raw address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationVector_getitem")]
    public static extern IntPtr CSharp_IGNSSObservationVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Creates a native observation vector owned by the caller.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IGNSSObservationVector")]
    public static extern IntPtr CSharp_new_IGNSSObservationVector();

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSTiltObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IGNSSTiltObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGNSSTiltObservationProxy")]
    public static extern void CSharp_delete_IGNSSTiltObservationProxy(HandleRef jarg1);

    /// <summary>
    /// Pitch, roll and yaw are three separate double getters.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSTiltObservationProxy_getPitch")]
    public static extern double CSharp_IGNSSTiltObservationProxy_getPitch(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSTiltObservationProxy_getRoll")]
    public static extern double CSharp_IGNSSTiltObservationProxy_getRoll(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSTiltObservationProxy_getYaw")]
    public static extern double CSharp_IGNSSTiltObservationProxy_getYaw(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGPSTimeObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IGPSTimeObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGPSTimeObservationProxy")]
    public static extern void CSharp_delete_IGPSTimeObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGPSTimeObservationProxy_getGPSTime")]
    public static extern double CSharp_IGPSTimeObservationProxy_getGPSTime(HandleRef jarg1);

    /// <summary>
    /// The offset is an int, while the time itself is a double.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGPSTimeObservationProxy_getGPSUTCOffset")]
    public static extern int CSharp_IGPSTimeObservationProxy_getGPSUTCOffset(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGroundCoordinateObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IGroundCoordinateObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGroundCoordinateObservationProxy")]
    public static extern void CSharp_delete_IGroundCoordinateObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGroundCoordinateObservationProxy_getCoordinates")]
    public static extern IntPtr CSharp_IGroundCoordinateObservationProxy_getCoordinates(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGroundPrecisionObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IGroundPrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGroundPrecisionObservationProxy")]
    public static extern void CSharp_delete_IGroundPrecisionObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGroundPrecisionObservationProxy_getHorizontalPrecision")]
    public static extern double CSharp_IGroundPrecisionObservationProxy_getHorizontalPrecision(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGroundPrecisionObservationProxy_getVerticalPrecision")]
    public static extern double CSharp_IGroundPrecisionObservationProxy_getVerticalPrecision(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IIMUAlignmentStatusObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IIMUAlignmentStatusObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IIMUAlignmentStatusObservationProxy")]
    public static extern void CSharp_delete_IIMUAlignmentStatusObservationProxy(HandleRef jarg1);

    /// <summary>
    /// The alignment status is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IIMUAlignmentStatusObservationProxy_getIMUAlignmentStatus")]
    public static extern int CSharp_IIMUAlignmentStatusObservationProxy_getIMUAlignmentStatus(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IIntegerSensorProperty_SWIGUpcast")]
    public static extern IntPtr CSharp_IIntegerSensorProperty_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IIntegerSensorProperty")]
    public static extern void CSharp_delete_IIntegerSensorProperty(HandleRef jarg1);

    /// <summary>
    /// Frees a native ILinkErrorListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkErrorListenerProxy")]
    public static extern void CSharp_delete_ILinkErrorListenerProxy(HandleRef jarg1);

    /// <summary>
    /// Takes no argument other than the listener itself.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkErrorListenerProxy_onConnectionLost")]
    public static extern void CSharp_ILinkErrorListenerProxy_onConnectionLost(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ILinkErrorListenerProxy")]
    public static extern IntPtr CSharp_new_ILinkErrorListenerProxy();

    /// <summary>
    /// The delegate must stay referenced from managed code while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkErrorListenerProxy_director_connect")]
    public static extern void CSharp_ILinkErrorListenerProxy_director_connect(HandleRef jarg1, ILinkErrorListenerProxy.SwigDelegateILinkErrorListenerProxy_0 jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILinkParameterControllerInternetSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterControllerInternetSettingsProxy")]
    public static extern void CSharp_delete_ILinkParameterControllerInternetSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// The listener is registered by handle; removing it must pass the same listener object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_addLinkErrorListener")]
    public static extern void CSharp_ILinkParameterControllerInternetSettingsProxy_addLinkErrorListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_removeLinkErrorListener")]
    public static extern void CSharp_ILinkParameterControllerInternetSettingsProxy_removeLinkErrorListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// The communicator handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_setCommunicator")]
    public static extern void CSharp_ILinkParameterControllerInternetSettingsProxy_setCommunicator(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Returns a raw address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_getCommunicator")]
    public static extern IntPtr CSharp_ILinkParameterControllerInternetSettingsProxy_getCommunicator(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_reconnectLink")]
    public static extern void CSharp_ILinkParameterControllerInternetSettingsProxy_reconnectLink(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILinkParameterExternalRadioSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterExternalRadioSettingsProxy")]
    public static extern void CSharp_delete_ILinkParameterExternalRadioSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// Port, baud rate, data bits and stop bits are plain ints with no checking on this side.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_getPort")]
    public static extern int CSharp_ILinkParameterExternalRadioSettingsProxy_getPort(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_setPort")]
    public static extern void CSharp_ILinkParameterExternalRadioSettingsProxy_setPort(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_getBaudRate")]
    public static extern int CSharp_ILinkParameterExternalRadioSettingsProxy_getBaudRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_setBaudRate")]
    public static extern void CSharp_ILinkParameterExternalRadioSettingsProxy_setBaudRate(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_getDataBits")]
    public static extern int CSharp_ILinkParameterExternalRadioSettingsProxy_getDataBits(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_setDataBits")]
    public static extern void CSharp_ILinkParameterExternalRadioSettingsProxy_setDataBits(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_getStopBits")]
    public static extern int CSharp_ILinkParameterExternalRadioSettingsProxy_getStopBits(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_setStopBits")]
    public static extern void CSharp_ILinkParameterExternalRadioSettingsProxy_setStopBits(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Parity crosses as an int code; ExternalRadioSetting translates its Parity enum with
    /// ParityMap rather than using the enum value.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_getParity")]
    public static extern int CSharp_ILinkParameterExternalRadioSettingsProxy_getParity(HandleRef jarg1);

    /// <summary>
    /// Any int is accepted here; an unmapped code is not rejected on this side.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_setParity")]
    public static extern void CSharp_ILinkParameterExternalRadioSettingsProxy_setParity(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalBluetoothSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILinkParameterInternalBluetoothSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterInternalBluetoothSettingsProxy")]
    public static extern void CSharp_delete_ILinkParameterInternalBluetoothSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILinkParameterInternalInternetSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterInternalInternetSettingsProxy")]
    public static extern void CSharp_delete_ILinkParameterInternalInternetSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// This export ends in PIN, while the modem one ends in Pin; because lookup is case-sensitive,
    /// neither may be changed.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_getPIN")]
    public static extern string CSharp_ILinkParameterInternalInternetSettingsProxy_getPIN(HandleRef jarg1);

    /// <summary>
    /// The PIN is passed as an ANSI string copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_setPIN")]
    public static extern void CSharp_ILinkParameterInternalInternetSettingsProxy_setPIN(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_getAPN")]
    public static extern string CSharp_ILinkParameterInternalInternetSettingsProxy_getAPN(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_setAPN")]
    public static extern void CSharp_ILinkParameterInternalInternetSettingsProxy_setAPN(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_getUser")]
    public static extern string CSharp_ILinkParameterInternalInternetSettingsProxy_getUser(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_setUser")]
    public static extern void CSharp_ILinkParameterInternalInternetSettingsProxy_setUser(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_getPassword")]
    public static extern string CSharp_ILinkParameterInternalInternetSettingsProxy_getPassword(HandleRef jarg1);

    /// <summary>
    /// The password is passed as an ANSI copy, so characters outside the code page are replaced.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_setPassword")]
    public static extern void CSharp_ILinkParameterInternalInternetSettingsProxy_setPassword(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalModemSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILinkParameterInternalModemSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterInternalModemSettingsProxy")]
    public static extern void CSharp_delete_ILinkParameterInternalModemSettingsProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalModemSettingsProxy_getPin")]
    public static extern string CSharp_ILinkParameterInternalModemSettingsProxy_getPin(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalModemSettingsProxy_setPin")]
    public static extern void CSharp_ILinkParameterInternalModemSettingsProxy_setPin(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalRadioSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILinkParameterInternalRadioSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterInternalRadioSettingsProxy")]
    public static extern void CSharp_delete_ILinkParameterInternalRadioSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// The export says ChannelID, while the managed property is ChannelId; only the EntryPoint
    /// string has to match.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalRadioSettingsProxy_getChannelID")]
    public static extern int CSharp_ILinkParameterInternalRadioSettingsProxy_getChannelID(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalRadioSettingsProxy_setChannelID")]
    public static extern void CSharp_ILinkParameterInternalRadioSettingsProxy_setChannelID(HandleRef jarg1, int jarg2);

    /// <summary>
    /// The channels come back as a native list address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterInternalRadioSettingsProxy_scanForChannels")]
    public static extern IntPtr CSharp_ILinkParameterInternalRadioSettingsProxy_scanForChannels(HandleRef jarg1);

    /// <summary>
    /// Frees a native ILinkParameterProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterProxy")]
    public static extern void CSharp_delete_ILinkParameterProxy(HandleRef jarg1);

    /// <summary>
    /// The link type is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterProxy_getType")]
    public static extern int CSharp_ILinkParameterProxy_getType(HandleRef jarg1);

    /// <summary>
    /// Each getter returns a raw address to wrap in the settings proxy type its name gives.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterInternalInternetSettings")]
    public static extern IntPtr CSharp_ILinkParameterProxy_getLinkParameterInternalInternetSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterInternalRadioSettings")]
    public static extern IntPtr CSharp_ILinkParameterProxy_getLinkParameterInternalRadioSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterInternalBluetoothSettings")]
    public static extern IntPtr CSharp_ILinkParameterProxy_getLinkParameterInternalBluetoothSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterControllerInternetSettings")]
    public static extern IntPtr CSharp_ILinkParameterProxy_getLinkParameterControllerInternetSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterRTXSatelliteSettings")]
    public static extern IntPtr CSharp_ILinkParameterProxy_getLinkParameterRTXSatelliteSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterSatelliteSettings")]
    public static extern IntPtr CSharp_ILinkParameterProxy_getLinkParameterSatelliteSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterInternalModemSettings")]
    public static extern IntPtr CSharp_ILinkParameterProxy_getLinkParameterInternalModemSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterExternalRadioSettings")]
    public static extern IntPtr CSharp_ILinkParameterProxy_getLinkParameterExternalRadioSettings(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterRadioSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILinkParameterRadioSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterRadioSettingsProxy")]
    public static extern void CSharp_delete_ILinkParameterRadioSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterRTXSatelliteSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILinkParameterRTXSatelliteSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterRTXSatelliteSettingsProxy")]
    public static extern void CSharp_delete_ILinkParameterRTXSatelliteSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterSatelliteSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILinkParameterSatelliteSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterSatelliteSettingsProxy")]
    public static extern void CSharp_delete_ILinkParameterSatelliteSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaHeightParameterProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogAntennaHeightParameterProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogAntennaHeightParameterProxy")]
    public static extern void CSharp_delete_ILogAntennaHeightParameterProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaHeightParameterProxy_getHeightConfiguration")]
    public static extern IntPtr CSharp_ILogAntennaHeightParameterProxy_getHeightConfiguration(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaHeightProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogAntennaHeightProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogAntennaHeightProxy")]
    public static extern void CSharp_delete_ILogAntennaHeightProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaHeightProxy_getHeightConfiguration")]
    public static extern IntPtr CSharp_ILogAntennaHeightProxy_getHeightConfiguration(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogAntennaProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogAntennaProxy")]
    public static extern void CSharp_delete_ILogAntennaProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaProxy_getAntenna")]
    public static extern IntPtr CSharp_ILogAntennaProxy_getAntenna(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAvailableMemoryProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogAvailableMemoryProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogAvailableMemoryProxy")]
    public static extern void CSharp_delete_ILogAvailableMemoryProxy(HandleRef jarg1);

    /// <summary>
    /// The byte count is a 64-bit long, so it must not be narrowed to int.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAvailableMemoryProxy_getBytes")]
    public static extern long CSharp_ILogAvailableMemoryProxy_getBytes(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameterProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogDiagnosticParameterProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogDiagnosticParameterProxy")]
    public static extern void CSharp_delete_ILogDiagnosticParameterProxy(HandleRef jarg1);

    /// <summary>
    /// The bools are marshalled as 4-byte Win32 BOOL values.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameterProxy_getCorrections")]
    public static extern bool CSharp_ILogDiagnosticParameterProxy_getCorrections(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameterProxy_setCorrections")]
    public static extern void CSharp_ILogDiagnosticParameterProxy_setCorrections(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameterProxy_getDiagnostics")]
    public static extern bool CSharp_ILogDiagnosticParameterProxy_getDiagnostics(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameterProxy_setDiagnostics")]
    public static extern void CSharp_ILogDiagnosticParameterProxy_setDiagnostics(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameterProxy_getPositionInterval")]
    public static extern double CSharp_ILogDiagnosticParameterProxy_getPositionInterval(HandleRef jarg1);

    /// <summary>
    /// The interval is a double, with no range check on this side.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameterProxy_setPositionInterval")]
    public static extern void CSharp_ILogDiagnosticParameterProxy_setPositionInterval(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDurationParameterProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogDurationParameterProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogDurationParameterProxy")]
    public static extern void CSharp_delete_ILogDurationParameterProxy(HandleRef jarg1);

    /// <summary>
    /// The duration is a uint; values above 2147483647 do not fit an int.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDurationParameterProxy_getDuration")]
    public static extern uint CSharp_ILogDurationParameterProxy_getDuration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDurationParameterProxy_setDuration")]
    public static extern void CSharp_ILogDurationParameterProxy_setDuration(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogElevationMaskProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogElevationMaskProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogElevationMaskProxy")]
    public static extern void CSharp_delete_ILogElevationMaskProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogElevationMaskProxy_getElevationMask")]
    public static extern double CSharp_ILogElevationMaskProxy_getElevationMask(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogFastStaticTimeParameterProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogFastStaticTimeParameterProxy")]
    public static extern void CSharp_delete_ILogFastStaticTimeParameterProxy(HandleRef jarg1);

    /// <summary>
    /// The three Time4SV, Time5SV and Time6SV pairs are all uint on both get and set.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_getTime4SV")]
    public static extern uint CSharp_ILogFastStaticTimeParameterProxy_getTime4SV(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_setTime4SV")]
    public static extern void CSharp_ILogFastStaticTimeParameterProxy_setTime4SV(HandleRef jarg1, uint jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_getTime5SV")]
    public static extern uint CSharp_ILogFastStaticTimeParameterProxy_getTime5SV(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_setTime5SV")]
    public static extern void CSharp_ILogFastStaticTimeParameterProxy_setTime5SV(HandleRef jarg1, uint jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_getTime6SV")]
    public static extern uint CSharp_ILogFastStaticTimeParameterProxy_getTime6SV(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_setTime6SV")]
    public static extern void CSharp_ILogFastStaticTimeParameterProxy_setTime6SV(HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileInfoProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogFileInfoProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogFileInfoProxy")]
    public static extern void CSharp_delete_ILogFileInfoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileInfoProxy_getReceiverFileInfo")]
    public static extern IntPtr CSharp_ILogFileInfoProxy_getReceiverFileInfo(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileParameterProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogFileParameterProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogFileParameterProxy")]
    public static extern void CSharp_delete_ILogFileParameterProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileParameterProxy_getFilePath")]
    public static extern string CSharp_ILogFileParameterProxy_getFilePath(HandleRef jarg1);

    /// <summary>
    /// The path is passed as an ANSI copy, so characters outside the code page are replaced.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileParameterProxy_setFilePath")]
    public static extern void CSharp_ILogFileParameterProxy_setFilePath(HandleRef jarg1, string jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileParameterProxy_getFileName")]
    public static extern string CSharp_ILogFileParameterProxy_getFileName(HandleRef jarg1);

    /// <summary>
    /// The name is passed as an ANSI copy, like the path.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileParameterProxy_setFileName")]
    public static extern void CSharp_ILogFileParameterProxy_setFileName(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Frees a native ILogInfoListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogInfoListenerProxy")]
    public static extern void CSharp_delete_ILogInfoListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoListenerProxy_onLogInfoUpdate")]
    public static extern void CSharp_ILogInfoListenerProxy_onLogInfoUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ILogInfoListenerProxy")]
    public static extern IntPtr CSharp_new_ILogInfoListenerProxy();

    /// <summary>
    /// The LogInfoUpdateCallback must stay referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoListenerProxy_director_connect")]
    public static extern void CSharp_ILogInfoListenerProxy_director_connect(HandleRef jarg1, ILogInfoListenerProxy.LogInfoUpdateCallback jarg2);

    /// <summary>
    /// Frees a native ILogInfoProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogInfoProxy")]
    public static extern void CSharp_delete_ILogInfoProxy(HandleRef jarg1);

    /// <summary>
    /// The info type is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLoggingInfoType")]
    public static extern int CSharp_ILogInfoProxy_getLoggingInfoType(HandleRef jarg1);

    /// <summary>
    /// Returns a separate native copy that needs its own delete.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_clone")]
    public static extern IntPtr CSharp_ILogInfoProxy_clone(HandleRef jarg1);

    /// <summary>
    /// Each getter below returns a raw address to wrap in the proxy type its name gives.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getAvailableMemory")]
    public static extern IntPtr CSharp_ILogInfoProxy_getAvailableMemory(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogFileInfo")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogFileInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogTime")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogTime(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogStartTime")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogStartTime(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogTimeFastStatic")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogTimeFastStatic(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogState")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogTimeToGo")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogTimeToGo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogSessionState")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogSessionState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogSurveyMode")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogSurveyMode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogSurveyMotionState")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogSurveyMotionState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogSurveyType")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogSurveyType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogAntennaHeight")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogAntennaHeight(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogPointName")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogPointName(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogSessionName")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogSessionName(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogAntenna")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogAntenna(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogInterval")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogInterval(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogStaticEpochs")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogStaticEpochs(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogElevationMask")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogElevationMask(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogPostProcessingAssessment")]
    public static extern IntPtr CSharp_ILogInfoProxy_getLogPostProcessingAssessment(HandleRef jarg1);

    /// <summary>
    /// Frees the native log info vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogInfoVector")]
    public static extern void CSharp_delete_ILogInfoVector(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoVector_size")]
    public static extern uint CSharp_ILogInfoVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoVector_getitem")]
    public static extern IntPtr CSharp_ILogInfoVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogIntervalParameterProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogIntervalParameterProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogIntervalParameterProxy")]
    public static extern void CSharp_delete_ILogIntervalParameterProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogIntervalParameterProxy_getInterval")]
    public static extern double CSharp_ILogIntervalParameterProxy_getInterval(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogIntervalParameterProxy_setInterval")]
    public static extern void CSharp_ILogIntervalParameterProxy_setInterval(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogIntervalProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogIntervalProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogIntervalProxy")]
    public static extern void CSharp_delete_ILogIntervalProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogIntervalProxy_getInterval")]
    public static extern double CSharp_ILogIntervalProxy_getInterval(HandleRef jarg1);

    /// <summary>
    /// Frees a native ILogParameterProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogParameterProxy")]
    public static extern void CSharp_delete_ILogParameterProxy(HandleRef jarg1);

    /// <summary>
    /// Each getter returns a raw address to wrap in the parameter proxy type its name gives.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogParameterProxy_getLogAntennaHeightParameter")]
    public static extern IntPtr CSharp_ILogParameterProxy_getLogAntennaHeightParameter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogParameterProxy_getLogDiagnosticParameter")]
    public static extern IntPtr CSharp_ILogParameterProxy_getLogDiagnosticParameter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogParameterProxy_getLogDurationParameter")]
    public static extern IntPtr CSharp_ILogParameterProxy_getLogDurationParameter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogParameterProxy_getLogFastStaticTimeParameter")]
    public static extern IntPtr CSharp_ILogParameterProxy_getLogFastStaticTimeParameter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogParameterProxy_getLogFileParameter")]
    public static extern IntPtr CSharp_ILogParameterProxy_getLogFileParameter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogParameterProxy_getLogIntervalParameter")]
    public static extern IntPtr CSharp_ILogParameterProxy_getLogIntervalParameter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogParameterProxy_getLogPointCodeParameter")]
    public static extern IntPtr CSharp_ILogParameterProxy_getLogPointCodeParameter(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogParameterProxy_getLogPointNameParameter")]
    public static extern IntPtr CSharp_ILogParameterProxy_getLogPointNameParameter(HandleRef jarg1);

    /// <summary>
    /// LogParameterStartTime reaches its start time view through
    /// ILogParameterProxy.getLogStartTimeParameter on every access.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogParameterProxy_getLogStartTimeParameter")]
    public static extern IntPtr CSharp_ILogParameterProxy_getLogStartTimeParameter(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPointCodeParameterProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogPointCodeParameterProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogPointCodeParameterProxy")]
    public static extern void CSharp_delete_ILogPointCodeParameterProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPointCodeParameterProxy_getCode")]
    public static extern string CSharp_ILogPointCodeParameterProxy_getCode(HandleRef jarg1);

    /// <summary>
    /// The code is passed as an ANSI string copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPointCodeParameterProxy_setCode")]
    public static extern void CSharp_ILogPointCodeParameterProxy_setCode(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPointNameParameterProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogPointNameParameterProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogPointNameParameterProxy")]
    public static extern void CSharp_delete_ILogPointNameParameterProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPointNameParameterProxy_getName")]
    public static extern string CSharp_ILogPointNameParameterProxy_getName(HandleRef jarg1);

    /// <summary>
    /// The name is passed as an ANSI string copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPointNameParameterProxy_setName")]
    public static extern void CSharp_ILogPointNameParameterProxy_setName(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPointNameProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogPointNameProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogPointNameProxy")]
    public static extern void CSharp_delete_ILogPointNameProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPointNameProxy_getName")]
    public static extern string CSharp_ILogPointNameProxy_getName(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogPostProcessingAssessmentProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogPostProcessingAssessmentProxy")]
    public static extern void CSharp_delete_ILogPostProcessingAssessmentProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getCurrentHorizontal")]
    public static extern double CSharp_ILogPostProcessingAssessmentProxy_getCurrentHorizontal(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getCurrentVertical")]
    public static extern double CSharp_ILogPostProcessingAssessmentProxy_getCurrentVertical(HandleRef jarg1);

    /// <summary>
    /// The satellite count is an int, while the other assessment values are doubles.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getNumberOfUsedSatellites")]
    public static extern int CSharp_ILogPostProcessingAssessmentProxy_getNumberOfUsedSatellites(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getCurrentLoggingDuration")]
    public static extern double CSharp_ILogPostProcessingAssessmentProxy_getCurrentLoggingDuration(HandleRef jarg1);

    /// <summary>
    /// This getCode returns a double, unlike the string getCode entries elsewhere.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getCode")]
    public static extern double CSharp_ILogPostProcessingAssessmentProxy_getCode(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getCarrier")]
    public static extern double CSharp_ILogPostProcessingAssessmentProxy_getCarrier(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSessionNameProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogSessionNameProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogSessionNameProxy")]
    public static extern void CSharp_delete_ILogSessionNameProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSessionNameProxy_getName")]
    public static extern string CSharp_ILogSessionNameProxy_getName(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSessionStateProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogSessionStateProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogSessionStateProxy")]
    public static extern void CSharp_delete_ILogSessionStateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSessionStateProxy_getSessionState")]
    public static extern int CSharp_ILogSessionStateProxy_getSessionState(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStartTimeParameterProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogStartTimeParameterProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogStartTimeParameterProxy")]
    public static extern void CSharp_delete_ILogStartTimeParameterProxy(HandleRef jarg1);

    /// <summary>
    /// LogParameterStartTime treats this as seconds since its 1970-01-01 standard, so 86400.0 is
    /// one day after it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStartTimeParameterProxy_getStartTime")]
    public static extern double CSharp_ILogStartTimeParameterProxy_getStartTime(HandleRef jarg1);

    /// <summary>
    /// Fractional seconds are kept because the value is a double.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStartTimeParameterProxy_setStartTime")]
    public static extern void CSharp_ILogStartTimeParameterProxy_setStartTime(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStartTimeProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogStartTimeProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogStartTimeProxy")]
    public static extern void CSharp_delete_ILogStartTimeProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStartTimeProxy_getStartTime")]
    public static extern double CSharp_ILogStartTimeProxy_getStartTime(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStateProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogStateProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogStateProxy")]
    public static extern void CSharp_delete_ILogStateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStateProxy_getLogActivityState")]
    public static extern int CSharp_ILogStateProxy_getLogActivityState(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStaticEpochsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogStaticEpochsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogStaticEpochsProxy")]
    public static extern void CSharp_delete_ILogStaticEpochsProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStaticEpochsProxy_getEpochs")]
    public static extern uint CSharp_ILogStaticEpochsProxy_getEpochs(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyModeProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogSurveyModeProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogSurveyModeProxy")]
    public static extern void CSharp_delete_ILogSurveyModeProxy(HandleRef jarg1);

    /// <summary>
    /// The survey mode is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyModeProxy_getSurveyMode")]
    public static extern int CSharp_ILogSurveyModeProxy_getSurveyMode(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyMotionStateProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogSurveyMotionStateProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogSurveyMotionStateProxy")]
    public static extern void CSharp_delete_ILogSurveyMotionStateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyMotionStateProxy_getSurveyMotionState")]
    public static extern int CSharp_ILogSurveyMotionStateProxy_getSurveyMotionState(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyTypeProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogSurveyTypeProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogSurveyTypeProxy")]
    public static extern void CSharp_delete_ILogSurveyTypeProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyTypeProxy_getSurveyType")]
    public static extern int CSharp_ILogSurveyTypeProxy_getSurveyType(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeFastStaticProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogTimeFastStaticProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogTimeFastStaticProxy")]
    public static extern void CSharp_delete_ILogTimeFastStaticProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeFastStaticProxy_getTime4SV")]
    public static extern uint CSharp_ILogTimeFastStaticProxy_getTime4SV(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeFastStaticProxy_getTime5SV")]
    public static extern uint CSharp_ILogTimeFastStaticProxy_getTime5SV(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeFastStaticProxy_getTime6SV")]
    public static extern uint CSharp_ILogTimeFastStaticProxy_getTime6SV(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogTimeProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogTimeProxy")]
    public static extern void CSharp_delete_ILogTimeProxy(HandleRef jarg1);

    /// <summary>
    /// This time is a uint.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeProxy_getTime")]
    public static extern uint CSharp_ILogTimeProxy_getTime(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeToGoProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ILogTimeToGoProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogTimeToGoProxy")]
    public static extern void CSharp_delete_ILogTimeToGoProxy(HandleRef jarg1);

    /// <summary>
    /// This time is a signed int, unlike ILogTimeProxy_getTime, which is a uint.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeToGoProxy_getTime")]
    public static extern int CSharp_ILogTimeToGoProxy_getTime(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILongSensorPropertyGNSS_SWIGUpcast")]
    public static extern IntPtr CSharp_ILongSensorPropertyGNSS_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILongSensorPropertyGNSS")]
    public static extern void CSharp_delete_ILongSensorPropertyGNSS(HandleRef jarg1);

    /// <summary>
    /// The value is a 64-bit long.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILongSensorPropertyGNSS_getValue")]
    public static extern long CSharp_ILongSensorPropertyGNSS_getValue(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMagneticDisturbanceObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IMagneticDisturbanceObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IMagneticDisturbanceObservationProxy")]
    public static extern void CSharp_delete_IMagneticDisturbanceObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMagneticDisturbanceObservationProxy_getMagneticDirectionDisturbance")]
    public static extern double CSharp_IMagneticDisturbanceObservationProxy_getMagneticDirectionDisturbance(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMagneticDisturbanceObservationProxy_getMagneticStrengthDisturbance")]
    public static extern double CSharp_IMagneticDisturbanceObservationProxy_getMagneticStrengthDisturbance(HandleRef jarg1);

    /// <summary>
    /// Frees a native IMountPointRequestCallbackProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IMountPointRequestCallbackProxy")]
    public static extern void CSharp_delete_IMountPointRequestCallbackProxy(HandleRef jarg1);

    /// <summary>
    /// The chosen mount point comes back as a string, which is copied and its native buffer freed
    /// under default marshalling.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMountPointRequestCallbackProxy_selectMountPointList")]
    public static extern string CSharp_IMountPointRequestCallbackProxy_selectMountPointList(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IMountPointRequestCallbackProxy")]
    public static extern IntPtr CSharp_new_IMountPointRequestCallbackProxy();

    /// <summary>
    /// The delegate must stay referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMountPointRequestCallbackProxy_director_connect")]
    public static extern void CSharp_IMountPointRequestCallbackProxy_director_connect(HandleRef jarg1, IMountPointRequestCallbackProxy.SwigDelegateIMountPointRequestCallbackProxy_0 jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaBluetoothOutputSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_INmeaBluetoothOutputSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_INmeaBluetoothOutputSettingsProxy")]
    public static extern void CSharp_delete_INmeaBluetoothOutputSettingsProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaBluetoothOutputSettingsProxy_getNmeaSerialOutputSettings")]
    public static extern IntPtr CSharp_INmeaBluetoothOutputSettingsProxy_getNmeaSerialOutputSettings(HandleRef jarg1);

    /// <summary>
    /// Frees a native INmeaOutputListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_INmeaOutputListenerProxy")]
    public static extern void CSharp_delete_INmeaOutputListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputListenerProxy_onNmeaOutput")]
    public static extern void CSharp_INmeaOutputListenerProxy_onNmeaOutput(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_INmeaOutputListenerProxy")]
    public static extern IntPtr CSharp_new_INmeaOutputListenerProxy();

    /// <summary>
    /// The NmeaOutputDelegate must stay referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputListenerProxy_director_connect")]
    public static extern void CSharp_INmeaOutputListenerProxy_director_connect(HandleRef jarg1, INmeaOutputListenerProxy.NmeaOutputDelegate jarg2);

    /// <summary>
    /// Frees a native INmeaOutputSettingsProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_INmeaOutputSettingsProxy")]
    public static extern void CSharp_delete_INmeaOutputSettingsProxy(HandleRef jarg1);

    /// <summary>
    /// The device port is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getDevicePort")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getDevicePort(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setDevicePort")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setDevicePort(HandleRef jarg1, int jarg2);

    /// <summary>
    /// All sentence output rates below are plain ints, with no checking on this side.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGGAOutputRate")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getGGAOutputRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGGAOutputRate")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setGGAOutputRate(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGSTOutputRate")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getGSTOutputRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGSTOutputRate")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setGSTOutputRate(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGSVOutputRate")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getGSVOutputRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGSVOutputRate")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setGSVOutputRate(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getRMCOutputRate")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getRMCOutputRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setRMCOutputRate")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setRMCOutputRate(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGGKOutputRate")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getGGKOutputRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGGKOutputRate")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setGGKOutputRate(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getVTGOutputRate")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getVTGOutputRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setVTGOutputRate")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setVTGOutputRate(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getZDAOutputRate")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getZDAOutputRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setZDAOutputRate")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setZDAOutputRate(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGLLOutputRate")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getGLLOutputRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGLLOutputRate")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setGLLOutputRate(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGNSOutputRate")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getGNSOutputRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGNSOutputRate")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setGNSOutputRate(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGSAOutputRate")]
    public static extern int CSharp_INmeaOutputSettingsProxy_getGSAOutputRate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGSAOutputRate")]
    public static extern void CSharp_INmeaOutputSettingsProxy_setGSAOutputRate(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_INmeaSerialOutputSettingsProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_INmeaSerialOutputSettingsProxy")]
    public static extern void CSharp_delete_INmeaSerialOutputSettingsProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_getNmeaSerialOutputSettings")]
    public static extern IntPtr CSharp_INmeaSerialOutputSettingsProxy_getNmeaSerialOutputSettings(HandleRef jarg1);

    /// <summary>
    /// This export spells Baudrate with a lower-case r, unlike the radio one's BaudRate; lookup is
    /// case-sensitive.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_getBaudrate")]
    public static extern int CSharp_INmeaSerialOutputSettingsProxy_getBaudrate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_setBaudrate")]
    public static extern void CSharp_INmeaSerialOutputSettingsProxy_setBaudrate(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Parity is a native int code, as on the external radio.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_getParity")]
    public static extern int CSharp_INmeaSerialOutputSettingsProxy_getParity(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_setParity")]
    public static extern void CSharp_INmeaSerialOutputSettingsProxy_setParity(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees the native int vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IntVectorGNSS")]
    public static extern void CSharp_delete_IntVectorGNSS(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IntVectorGNSS_size")]
    public static extern uint CSharp_IntVectorGNSS_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IntVectorGNSS_getitem")]
    public static extern int CSharp_IntVectorGNSS_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INumberOfChannelsPropertyProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_INumberOfChannelsPropertyProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_INumberOfChannelsPropertyProxy")]
    public static extern void CSharp_delete_INumberOfChannelsPropertyProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INumberOfChannelsPropertyProxy_getNumberOfChannelsProperty")]
    public static extern IntPtr CSharp_INumberOfChannelsPropertyProxy_getNumberOfChannelsProperty(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IPositioningParameterMotionStateProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositioningParameterMotionStateProxy")]
    public static extern void CSharp_delete_IPositioningParameterMotionStateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_listSupportedMotionStates")]
    public static extern IntPtr CSharp_IPositioningParameterMotionStateProxy_listSupportedMotionStates(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_getState")]
    public static extern int CSharp_IPositioningParameterMotionStateProxy_getState(HandleRef jarg1);

    /// <summary>
    /// Any int is accepted here; an unsupported state is not rejected on this side.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_setState")]
    public static extern void CSharp_IPositioningParameterMotionStateProxy_setState(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native IPositioningParameterProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositioningParameterProxy")]
    public static extern void CSharp_delete_IPositioningParameterProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterProxy_getPositioningParameterMotionState")]
    public static extern IntPtr CSharp_IPositioningParameterProxy_getPositioningParameterMotionState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterProxy_getPositioningParameterRate")]
    public static extern IntPtr CSharp_IPositioningParameterProxy_getPositioningParameterRate(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterRateProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IPositioningParameterRateProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositioningParameterRateProxy")]
    public static extern void CSharp_delete_IPositioningParameterRateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterRateProxy_listSupportedPositionRates")]
    public static extern IntPtr CSharp_IPositioningParameterRateProxy_listSupportedPositionRates(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterRateProxy_getRate")]
    public static extern int CSharp_IPositioningParameterRateProxy_getRate(HandleRef jarg1);

    /// <summary>
    /// Any int is accepted here; the rate code is not checked on this side.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterRateProxy_setRate")]
    public static extern void CSharp_IPositioningParameterRateProxy_setRate(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees the native positioning parameter vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositioningParameterVector")]
    public static extern void CSharp_delete_IPositioningParameterVector(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterVector_size")]
    public static extern uint CSharp_IPositioningParameterVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterVector_getitem")]
    public static extern IntPtr CSharp_IPositioningParameterVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Creates a native vector owned by the caller.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IPositioningParameterVector")]
    public static extern IntPtr CSharp_new_IPositioningParameterVector();

    /// <summary>
    /// Frees a native IPositionListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositionListenerProxy")]
    public static extern void CSharp_delete_IPositionListenerProxy(HandleRef jarg1);

    /// <summary>
    /// Calls the native callback directly; the update handle is kept alive for the call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionListenerProxy_onPositionUpdate")]
    public static extern void CSharp_IPositionListenerProxy_onPositionUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IPositionListenerProxy")]
    public static extern IntPtr CSharp_new_IPositionListenerProxy();

    /// <summary>
    /// The delegate must stay referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionListenerProxy_director_connect")]
    public static extern void CSharp_IPositionListenerProxy_director_connect(HandleRef jarg1, IPositionListenerProxy.SwigDelegateIPositionListenerProxy_0 jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IPositionSigmaObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositionSigmaObservationProxy")]
    public static extern void CSharp_delete_IPositionSigmaObservationProxy(HandleRef jarg1);

    /// <summary>
    /// The sigma, covariance and ellipse values below are plain doubles.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSigmaNorth")]
    public static extern double CSharp_IPositionSigmaObservationProxy_getSigmaNorth(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSigmaEast")]
    public static extern double CSharp_IPositionSigmaObservationProxy_getSigmaEast(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSigmaHeight")]
    public static extern double CSharp_IPositionSigmaObservationProxy_getSigmaHeight(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getCovarianceNE")]
    public static extern double CSharp_IPositionSigmaObservationProxy_getCovarianceNE(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSemiMajorAxis")]
    public static extern double CSharp_IPositionSigmaObservationProxy_getSemiMajorAxis(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSemiMinorAxis")]
    public static extern double CSharp_IPositionSigmaObservationProxy_getSemiMinorAxis(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getOrientation")]
    public static extern double CSharp_IPositionSigmaObservationProxy_getOrientation(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPrecisionObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IPrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPrecisionObservationProxy")]
    public static extern void CSharp_delete_IPrecisionObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPrecisionObservationProxy_getVerticalPrecision")]
    public static extern double CSharp_IPrecisionObservationProxy_getVerticalPrecision(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPrecisionObservationProxy_getHorizontalPrecision")]
    public static extern double CSharp_IPrecisionObservationProxy_getHorizontalPrecision(HandleRef jarg1);

    /// <summary>
    /// Frees the native radio channel vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioChannelVector")]
    public static extern void CSharp_delete_IRadioChannelVector(HandleRef jarg1);

    /// <summary>
    /// Frees a native IRadioConfigurationProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationProxy")]
    public static extern void CSharp_delete_IRadioConfigurationProxy(HandleRef jarg1);

    /// <summary>
    /// The radio type is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_getType")]
    public static extern int CSharp_IRadioConfigurationProxy_getType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_listSupportedSpeedRates")]
    public static extern IntPtr CSharp_IRadioConfigurationProxy_listSupportedSpeedRates(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_getSpeed")]
    public static extern int CSharp_IRadioConfigurationProxy_getSpeed(HandleRef jarg1);

    /// <summary>
    /// Any int is accepted here; the speed code is not checked on this side.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_setSpeed")]
    public static extern void CSharp_IRadioConfigurationProxy_setSpeed(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_listSupportedOutputPowerModes")]
    public static extern IntPtr CSharp_IRadioConfigurationProxy_listSupportedOutputPowerModes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_getOutputPower")]
    public static extern double CSharp_IRadioConfigurationProxy_getOutputPower(HandleRef jarg1);

    /// <summary>
    /// The output power is a double, even though the supported list is one of modes.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_setOutputPower")]
    public static extern void CSharp_IRadioConfigurationProxy_setOutputPower(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_listSupportedSensitivityModes")]
    public static extern IntPtr CSharp_IRadioConfigurationProxy_listSupportedSensitivityModes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_getSensitivity")]
    public static extern int CSharp_IRadioConfigurationProxy_getSensitivity(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_setSensitivity")]
    public static extern void CSharp_IRadioConfigurationProxy_setSensitivity(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Bools are marshalled as 4-byte Win32 BOOL values.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_getScramblerOn")]
    public static extern bool CSharp_IRadioConfigurationProxy_getScramblerOn(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_setScramblerOn")]
    public static extern void CSharp_IRadioConfigurationProxy_setScramblerOn(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_getErrorCorrectionOn")]
    public static extern bool CSharp_IRadioConfigurationProxy_getErrorCorrectionOn(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationProxy_setErrorCorrectionOn")]
    public static extern void CSharp_IRadioConfigurationProxy_setErrorCorrectionOn(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRatioAtInitializationObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IRatioAtInitializationObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRatioAtInitializationObservationProxy")]
    public static extern void CSharp_delete_IRatioAtInitializationObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRatioAtInitializationObservationProxy_getRatio")]
    public static extern double CSharp_IRatioAtInitializationObservationProxy_getRatio(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReceiverIdPropertyProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IReceiverIdPropertyProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IReceiverIdPropertyProxy")]
    public static extern void CSharp_delete_IReceiverIdPropertyProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReceiverIdPropertyProxy_getReceiverIdProperty")]
    public static extern IntPtr CSharp_IReceiverIdPropertyProxy_getReceiverIdProperty(HandleRef jarg1);

    /// <summary>
    /// Frees a native IReferenceStationListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IReferenceStationListenerProxy")]
    public static extern void CSharp_delete_IReferenceStationListenerProxy(HandleRef jarg1);

    /// <summary>
    /// The export is matched letter for letter, so the spelling of this entry name must stay
    /// exactly as written.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceStationListenerProxy_onRefereceStationUpdate")]
    public static extern void CSharp_IReferenceStationListenerProxy_onRefereceStationUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IReferenceStationListenerProxy")]
    public static extern IntPtr CSharp_new_IReferenceStationListenerProxy();

    /// <summary>
    /// The delegate must stay referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceStationListenerProxy_director_connect")]
    public static extern void CSharp_IReferenceStationListenerProxy_director_connect(HandleRef jarg1, IReferenceStationListenerProxy.SwigDelegateIReferenceStationListenerProxy_0 jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IReferenceSystemObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IReferenceSystemObservationProxy")]
    public static extern void CSharp_delete_IReferenceSystemObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemObservationProxy_getReferenceFrame")]
    public static extern int CSharp_IReferenceSystemObservationProxy_getReferenceFrame(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemObservationProxy_getTectonicPlate")]
    public static extern int CSharp_IReferenceSystemObservationProxy_getTectonicPlate(HandleRef jarg1);

    /// <summary>
    /// The epoch here is a double, while IEpochObservationProxy_getEpoch returns an int.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemObservationProxy_getEpoch")]
    public static extern double CSharp_IReferenceSystemObservationProxy_getEpoch(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRMSObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IRMSObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRMSObservationProxy")]
    public static extern void CSharp_delete_IRMSObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRMSObservationProxy_getRMS")]
    public static extern double CSharp_IRMSObservationProxy_getRMS(HandleRef jarg1);

    /// <summary>
    /// Frees a native IRTCMOnlineTransformationListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTCMOnlineTransformationListenerProxy")]
    public static extern void CSharp_delete_IRTCMOnlineTransformationListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmParametersUpdate")]
    public static extern void CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmParametersUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmGridResidualsUpdate")]
    public static extern void CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmGridResidualsUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IRTCMOnlineTransformationListenerProxy")]
    public static extern IntPtr CSharp_new_IRTCMOnlineTransformationListenerProxy();

    /// <summary>
    /// There is one delegate per callback method, and both must stay referenced while native code
    /// can call them.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTCMOnlineTransformationListenerProxy_director_connect")]
    public static extern void CSharp_IRTCMOnlineTransformationListenerProxy_director_connect(HandleRef jarg1, IRTCMOnlineTransformationListenerProxy.SwigDelegateIRTCMOnlineTransformationListenerProxy_0 jarg2, IRTCMOnlineTransformationListenerProxy.SwigDelegateIRTCMOnlineTransformationListenerProxy_1 jarg3);

    /// <summary>
    /// Frees a native IRTKConnectionStatusListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTKConnectionStatusListenerProxy")]
    public static extern void CSharp_delete_IRTKConnectionStatusListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKConnectionStatusListenerProxy_onConnectionStateChanged")]
    public static extern void CSharp_IRTKConnectionStatusListenerProxy_onConnectionStateChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IRTKConnectionStatusListenerProxy")]
    public static extern IntPtr CSharp_new_IRTKConnectionStatusListenerProxy();

    /// <summary>
    /// The delegate must stay referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKConnectionStatusListenerProxy_director_connect")]
    public static extern void CSharp_IRTKConnectionStatusListenerProxy_director_connect(HandleRef jarg1, IRTKConnectionStatusListenerProxy.SwigDelegateIRTKConnectionStatusListenerProxy_0 jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKFeaturePPPProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IRTKFeaturePPPProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTKFeaturePPPProxy")]
    public static extern void CSharp_delete_IRTKFeaturePPPProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKFeaturePPPProxy_getName")]
    public static extern string CSharp_IRTKFeaturePPPProxy_getName(HandleRef jarg1);

    /// <summary>
    /// The name is passed as an ANSI string copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKFeaturePPPProxy_setName")]
    public static extern void CSharp_IRTKFeaturePPPProxy_setName(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Frees a native IRTKFeatureProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTKFeatureProxy")]
    public static extern void CSharp_delete_IRTKFeatureProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKFeatureProxy_getRTKFeaturePPP")]
    public static extern IntPtr CSharp_IRTKFeatureProxy_getRTKFeaturePPP(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKFeatureProxy_getRTKFeatureUserIdentification")]
    public static extern IntPtr CSharp_IRTKFeatureProxy_getRTKFeatureUserIdentification(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKFeatureUserIdentificationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IRTKFeatureUserIdentificationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTKFeatureUserIdentificationProxy")]
    public static extern void CSharp_delete_IRTKFeatureUserIdentificationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKFeatureUserIdentificationProxy_getUserId")]
    public static extern string CSharp_IRTKFeatureUserIdentificationProxy_getUserId(HandleRef jarg1);

    /// <summary>
    /// The user id is passed as an ANSI string copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKFeatureUserIdentificationProxy_setUserId")]
    public static extern void CSharp_IRTKFeatureUserIdentificationProxy_setUserId(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKStatusObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IRTKStatusObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTKStatusObservationProxy")]
    public static extern void CSharp_delete_IRTKStatusObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKStatusObservationProxy_getRTKErrorStatus")]
    public static extern int CSharp_IRTKStatusObservationProxy_getRTKErrorStatus(HandleRef jarg1);

    /// <summary>
    /// Frees a native IRTXInitializationStateListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTXInitializationStateListenerProxy")]
    public static extern void CSharp_delete_IRTXInitializationStateListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate")]
    public static extern void CSharp_IRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IRTXInitializationStateListenerProxy")]
    public static extern IntPtr CSharp_new_IRTXInitializationStateListenerProxy();

    /// <summary>
    /// The StateUpdateCallback must stay referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXInitializationStateListenerProxy_director_connect")]
    public static extern void CSharp_IRTXInitializationStateListenerProxy_director_connect(HandleRef jarg1, IRTXInitializationStateListenerProxy.StateUpdateCallback jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXPositionTypeObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IRTXPositionTypeObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTXPositionTypeObservationProxy")]
    public static extern void CSharp_delete_IRTXPositionTypeObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXPositionTypeObservationProxy_getRTXPositionType")]
    public static extern int CSharp_IRTXPositionTypeObservationProxy_getRTXPositionType(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXVelocityObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IRTXVelocityObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTXVelocityObservationProxy")]
    public static extern void CSharp_delete_IRTXVelocityObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXVelocityObservationProxy_getX")]
    public static extern double CSharp_IRTXVelocityObservationProxy_getX(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXVelocityObservationProxy_getY")]
    public static extern double CSharp_IRTXVelocityObservationProxy_getY(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXVelocityObservationProxy_getZ")]
    public static extern double CSharp_IRTXVelocityObservationProxy_getZ(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterMinElevationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterMinElevationProxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterMinElevationProxy(HandleRef jarg1);

    /// <summary>
    /// The minimum and maximum are read-only; only the elevation itself has a setter.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMinimum")]
    public static extern double CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMinimum(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMaximum")]
    public static extern double CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMaximum(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevation")]
    public static extern double CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_setMinElevation")]
    public static extern void CSharp_ISatelliteMaskParameterMinElevationProxy_setMinElevation(HandleRef jarg1, double jarg2);

    /// <summary>
    /// Frees a native ISatelliteMaskParameterProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterProxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterProxy(HandleRef jarg1);

    /// <summary>
    /// The mask type is a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getType")]
    public static extern int CSharp_ISatelliteMaskParameterProxy_getType(HandleRef jarg1);

    /// <summary>
    /// Each getter returns a raw address to wrap in the mask proxy type its name gives.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterMinElevation")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterMinElevation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGPS")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGPS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackIRNSS")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackIRNSS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackSBAS")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackSBAS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGLONASS")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGLONASS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGalileo")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGalileo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackBeiDou")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackBeiDou(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackQZSS")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackQZSS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL2C")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL2C(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL5")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL5(HandleRef jarg1);

    /// <summary>
    /// Each Track pair below follows the same pattern: an upcast, a delete, and a 4-byte BOOL get
    /// and set.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackBeiDouProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterTrackBeiDouProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackBeiDouProxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterTrackBeiDouProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackBeiDouProxy_getTrackBeiDou")]
    public static extern bool CSharp_ISatelliteMaskParameterTrackBeiDouProxy_getTrackBeiDou(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackBeiDouProxy_setTrackBeiDou")]
    public static extern void CSharp_ISatelliteMaskParameterTrackBeiDouProxy_setTrackBeiDou(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGalileoProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterTrackGalileoProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackGalileoProxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterTrackGalileoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGalileoProxy_getTrackGalileo")]
    public static extern bool CSharp_ISatelliteMaskParameterTrackGalileoProxy_getTrackGalileo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGalileoProxy_setTrackGalileo")]
    public static extern void CSharp_ISatelliteMaskParameterTrackGalileoProxy_setTrackGalileo(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGLONASSProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterTrackGLONASSProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackGLONASSProxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterTrackGLONASSProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGLONASSProxy_getTrackGLONASS")]
    public static extern bool CSharp_ISatelliteMaskParameterTrackGLONASSProxy_getTrackGLONASS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGLONASSProxy_setTrackGLONASS")]
    public static extern void CSharp_ISatelliteMaskParameterTrackGLONASSProxy_setTrackGLONASS(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGPSProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterTrackGPSProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackGPSProxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterTrackGPSProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGPSProxy_getTrackGPS")]
    public static extern bool CSharp_ISatelliteMaskParameterTrackGPSProxy_getTrackGPS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGPSProxy_setTrackGPS")]
    public static extern void CSharp_ISatelliteMaskParameterTrackGPSProxy_setTrackGPS(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackIRNSSProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterTrackIRNSSProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackIRNSSProxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterTrackIRNSSProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackIRNSSProxy_getTrackIRNSS")]
    public static extern bool CSharp_ISatelliteMaskParameterTrackIRNSSProxy_getTrackIRNSS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackIRNSSProxy_setTrackIRNSS")]
    public static extern void CSharp_ISatelliteMaskParameterTrackIRNSSProxy_setTrackIRNSS(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL2CProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterTrackL2CProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackL2CProxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterTrackL2CProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL2CProxy_getTrackL2C")]
    public static extern bool CSharp_ISatelliteMaskParameterTrackL2CProxy_getTrackL2C(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL2CProxy_setTrackL2C")]
    public static extern void CSharp_ISatelliteMaskParameterTrackL2CProxy_setTrackL2C(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL5Proxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterTrackL5Proxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackL5Proxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterTrackL5Proxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL5Proxy_getTrackL5")]
    public static extern bool CSharp_ISatelliteMaskParameterTrackL5Proxy_getTrackL5(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL5Proxy_setTrackL5")]
    public static extern void CSharp_ISatelliteMaskParameterTrackL5Proxy_setTrackL5(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackQZSSProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterTrackQZSSProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackQZSSProxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterTrackQZSSProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackQZSSProxy_getTrackQZSS")]
    public static extern bool CSharp_ISatelliteMaskParameterTrackQZSSProxy_getTrackQZSS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackQZSSProxy_setTrackQZSS")]
    public static extern void CSharp_ISatelliteMaskParameterTrackQZSSProxy_setTrackQZSS(HandleRef jarg1, bool jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackSBASProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterTrackSBASProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackSBASProxy")]
    public static extern void CSharp_delete_ISatelliteMaskParameterTrackSBASProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackSBASProxy_getTrackSBAS")]
    public static extern bool CSharp_ISatelliteMaskParameterTrackSBASProxy_getTrackSBAS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackSBASProxy_setTrackSBAS")]
    public static extern void CSharp_ISatelliteMaskParameterTrackSBASProxy_setTrackSBAS(HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Frees the native mask parameter vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterVector")]
    public static extern void CSharp_delete_ISatelliteMaskParameterVector(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterVector_size")]
    public static extern uint CSharp_ISatelliteMaskParameterVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterVector_getitem")]
    public static extern IntPtr CSharp_ISatelliteMaskParameterVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native ISatelliteProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteProxy")]
    public static extern void CSharp_delete_ISatelliteProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getAzimuth")]
    public static extern double CSharp_ISatelliteProxy_getAzimuth(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getElevation")]
    public static extern double CSharp_ISatelliteProxy_getElevation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getEnabled")]
    public static extern bool CSharp_ISatelliteProxy_getEnabled(HandleRef jarg1);

    /// <summary>
    /// The satellite number is an int.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getNumber")]
    public static extern int CSharp_ISatelliteProxy_getNumber(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSatelliteType")]
    public static extern int CSharp_ISatelliteProxy_getSatelliteType(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getUsed")]
    public static extern bool CSharp_ISatelliteProxy_getUsed(HandleRef jarg1);

    /// <summary>
    /// Each SNR band is a separate double getter.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSNR1")]
    public static extern double CSharp_ISatelliteProxy_getSNR1(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSNR2")]
    public static extern double CSharp_ISatelliteProxy_getSNR2(HandleRef jarg1);

    /// <summary>
    /// By default char is marshalled as a one-byte ANSI character.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSatelliteTypeChar")]
    public static extern char CSharp_ISatelliteProxy_getSatelliteTypeChar(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSNR2C")]
    public static extern double CSharp_ISatelliteProxy_getSNR2C(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSNR5")]
    public static extern double CSharp_ISatelliteProxy_getSNR5(HandleRef jarg1);

    /// <summary>
    /// Returns a separate native copy that needs its own delete.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_clone")]
    public static extern IntPtr CSharp_ISatelliteProxy_clone(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatellitesObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISatellitesObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatellitesObservationProxy")]
    public static extern void CSharp_delete_ISatellitesObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatellitesObservationProxy_getNumberOfSatellites")]
    public static extern int CSharp_ISatellitesObservationProxy_getNumberOfSatellites(HandleRef jarg1);

    /// <summary>
    /// Frees a native ISatelliteUpdateListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteUpdateListenerProxy")]
    public static extern void CSharp_delete_ISatelliteUpdateListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteUpdateListenerProxy_onSatelliteUpdate")]
    public static extern void CSharp_ISatelliteUpdateListenerProxy_onSatelliteUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ISatelliteUpdateListenerProxy")]
    public static extern IntPtr CSharp_new_ISatelliteUpdateListenerProxy();

    /// <summary>
    /// The delegate must stay referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteUpdateListenerProxy_director_connect")]
    public static extern void CSharp_ISatelliteUpdateListenerProxy_director_connect(HandleRef jarg1, ISatelliteUpdateListenerProxy.SwigDelegateISatelliteUpdateListenerProxy_0 jarg2);

    /// <summary>
    /// Frees the native satellite vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteVector")]
    public static extern void CSharp_delete_ISatelliteVector(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteVector_size")]
    public static extern uint CSharp_ISatelliteVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteVector_getitem")]
    public static extern IntPtr CSharp_ISatelliteVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Creates a native satellite vector owned by the caller.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ISatelliteVector")]
    public static extern IntPtr CSharp_new_ISatelliteVector();

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IScheduledStaticSingleSurveyLogSessionProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IScheduledStaticSingleSurveyLogSessionProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IScheduledStaticSingleSurveyLogSessionProxy")]
    public static extern void CSharp_delete_IScheduledStaticSingleSurveyLogSessionProxy(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISolutionTypeObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ISolutionTypeObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISolutionTypeObservationProxy")]
    public static extern void CSharp_delete_ISolutionTypeObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISolutionTypeObservationProxy_getSolutionType")]
    public static extern int CSharp_ISolutionTypeObservationProxy_getSolutionType(HandleRef jarg1);

    /// <summary>
    /// Frees a native ISsiAntennaProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiAntennaProxy")]
    public static extern void CSharp_delete_ISsiAntennaProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiAntennaProxy_getSsiAntenna")]
    public static extern IntPtr CSharp_ISsiAntennaProxy_getSsiAntenna(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiAntennaProxy_listSupportedAntennaTypes")]
    public static extern IntPtr CSharp_ISsiAntennaProxy_listSupportedAntennaTypes(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native antenna type code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiAntennaProxy_getAntenna")]
    public static extern IntPtr CSharp_ISsiAntennaProxy_getAntenna(HandleRef jarg1, int jarg2);

    /// <summary>
    /// The antenna handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiAntennaProxy_setAntenna")]
    public static extern void CSharp_ISsiAntennaProxy_setAntenna(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees a native ISsiDataLogSurveyProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiDataLogSurveyProxy")]
    public static extern void CSharp_delete_ISsiDataLogSurveyProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_getSsiDataLogSurvey")]
    public static extern IntPtr CSharp_ISsiDataLogSurveyProxy_getSsiDataLogSurvey(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native parameter type code; the result is a raw address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_createLogParameter")]
    public static extern IntPtr CSharp_ISsiDataLogSurveyProxy_createLogParameter(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_getCurrentSurveyMotionState")]
    public static extern int CSharp_ISsiDataLogSurveyProxy_getCurrentSurveyMotionState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_getLogInterval")]
    public static extern double CSharp_ISsiDataLogSurveyProxy_getLogInterval(HandleRef jarg1);

    /// <summary>
    /// The result is marshalled as a 4-byte BOOL.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_isLoggingActive")]
    public static extern bool CSharp_ISsiDataLogSurveyProxy_isLoggingActive(HandleRef jarg1);

    /// <summary>
    /// Takes a settings handle and returns a raw address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_startSurvey")]
    public static extern IntPtr CSharp_ISsiDataLogSurveyProxy_startSurvey(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_endSurvey")]
    public static extern void CSharp_ISsiDataLogSurveyProxy_endSurvey(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_listSupportedSessionTypes")]
    public static extern IntPtr CSharp_ISsiDataLogSurveyProxy_listSupportedSessionTypes(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native session type code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_listSupportedSurveyLogParameters")]
    public static extern IntPtr CSharp_ISsiDataLogSurveyProxy_listSupportedSurveyLogParameters(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native ISsiElectronicBubbleProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiElectronicBubbleProxy")]
    public static extern void CSharp_delete_ISsiElectronicBubbleProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_getSsiElectronicBubble")]
    public static extern IntPtr CSharp_ISsiElectronicBubbleProxy_getSsiElectronicBubble(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_getElectronicBubbleState")]
    public static extern int CSharp_ISsiElectronicBubbleProxy_getElectronicBubbleState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_getCalibrationAgeInformation")]
    public static extern IntPtr CSharp_ISsiElectronicBubbleProxy_getCalibrationAgeInformation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_getTiltValues")]
    public static extern IntPtr CSharp_ISsiElectronicBubbleProxy_getTiltValues(HandleRef jarg1);

    /// <summary>
    /// The limit is an int, matching getCalibrationAgeLimit.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_setCalibrationAgeLimit")]
    public static extern void CSharp_ISsiElectronicBubbleProxy_setCalibrationAgeLimit(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Two overloads exist: one with no argument and one with an int.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_0")]
    public static extern void CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_0(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_1")]
    public static extern void CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_1(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_stopStreamingTiltValues")]
    public static extern void CSharp_ISsiElectronicBubbleProxy_stopStreamingTiltValues(HandleRef jarg1);

    /// <summary>
    /// A listener is registered by handle; removing it must pass the same listener object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_addElectronicBubbleStateListener")]
    public static extern void CSharp_ISsiElectronicBubbleProxy_addElectronicBubbleStateListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_removeElectronicBubbleStateListener")]
    public static extern void CSharp_ISsiElectronicBubbleProxy_removeElectronicBubbleStateListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_addTiltValuesListener")]
    public static extern void CSharp_ISsiElectronicBubbleProxy_addTiltValuesListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_removeTiltValuesListener")]
    public static extern void CSharp_ISsiElectronicBubbleProxy_removeTiltValuesListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees a native ISsiNmeaOutputProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiNmeaOutputProxy")]
    public static extern void CSharp_delete_ISsiNmeaOutputProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiNmeaOutputProxy_getSsiNmeaOutput")]
    public static extern IntPtr CSharp_ISsiNmeaOutputProxy_getSsiNmeaOutput(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiNmeaOutputProxy_listSupportedNmeaDevicePort")]
    public static extern IntPtr CSharp_ISsiNmeaOutputProxy_listSupportedNmeaDevicePort(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native device port code; the result is a raw address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiNmeaOutputProxy_createNmeaOutputSettings")]
    public static extern IntPtr CSharp_ISsiNmeaOutputProxy_createNmeaOutputSettings(HandleRef jarg1, int jarg2);

    /// <summary>
    /// The settings handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiNmeaOutputProxy_configureNmeaOutput")]
    public static extern void CSharp_ISsiNmeaOutputProxy_configureNmeaOutput(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// A listener is registered by handle; removing it must pass the same listener object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiNmeaOutputProxy_addNmeaOutputListener")]
    public static extern void CSharp_ISsiNmeaOutputProxy_addNmeaOutputListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiNmeaOutputProxy_removeNmeaOutputListener")]
    public static extern void CSharp_ISsiNmeaOutputProxy_removeNmeaOutputListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees a native ISsiOptionCodeProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiOptionCodeProxy")]
    public static extern void CSharp_delete_ISsiOptionCodeProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiOptionCodeProxy_getSsiOptionCode")]
    public static extern IntPtr CSharp_ISsiOptionCodeProxy_getSsiOptionCode(HandleRef jarg1);

    /// <summary>
    /// The option code is passed as an ANSI string copy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiOptionCodeProxy_installOptionCode")]
    public static extern void CSharp_ISsiOptionCodeProxy_installOptionCode(HandleRef jarg1, string jarg2);

    /// <summary>
    /// Frees a native ISsiPositioningProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiPositioningProxy")]
    public static extern void CSharp_delete_ISsiPositioningProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiPositioningProxy_getSsiPositioning")]
    public static extern IntPtr CSharp_ISsiPositioningProxy_getSsiPositioning(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiPositioningProxy_listSupportedPositioningParameterTypes")]
    public static extern IntPtr CSharp_ISsiPositioningProxy_listSupportedPositioningParameterTypes(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native parameter type code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiPositioningProxy_createPositioningParameter")]
    public static extern IntPtr CSharp_ISsiPositioningProxy_createPositioningParameter(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Unlike the tilted variant, this start takes a settings handle.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiPositioningProxy_startPositioning")]
    public static extern void CSharp_ISsiPositioningProxy_startPositioning(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiPositioningProxy_stopPositioning")]
    public static extern void CSharp_ISsiPositioningProxy_stopPositioning(HandleRef jarg1);

    /// <summary>
    /// A listener is registered by handle; removing it must pass the same listener object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiPositioningProxy_addPositionListener")]
    public static extern void CSharp_ISsiPositioningProxy_addPositionListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiPositioningProxy_removePositionListener")]
    public static extern void CSharp_ISsiPositioningProxy_removePositionListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiPositioningProxy_addStreamingStateChangedListener")]
    public static extern void CSharp_ISsiPositioningProxy_addStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiPositioningProxy_removeStreamingStateChangedListener")]
    public static extern void CSharp_ISsiPositioningProxy_removeStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees a native ISsiRadioConfigurationGnssProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiRadioConfigurationGnssProxy")]
    public static extern void CSharp_delete_ISsiRadioConfigurationGnssProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRadioConfigurationGnssProxy_getSsiRadioConfigurationGnss")]
    public static extern IntPtr CSharp_ISsiRadioConfigurationGnssProxy_getSsiRadioConfigurationGnss(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRadioConfigurationGnssProxy_listSupportedRadioModes")]
    public static extern IntPtr CSharp_ISsiRadioConfigurationGnssProxy_listSupportedRadioModes(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native radio mode code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRadioConfigurationGnssProxy_createRadioConfiguration")]
    public static extern IntPtr CSharp_ISsiRadioConfigurationGnssProxy_createRadioConfiguration(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRadioConfigurationGnssProxy_getRadioConfiguration")]
    public static extern IntPtr CSharp_ISsiRadioConfigurationGnssProxy_getRadioConfiguration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRadioConfigurationGnssProxy_setRadioConfiguration")]
    public static extern void CSharp_ISsiRadioConfigurationGnssProxy_setRadioConfiguration(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees a native ISsiReceiverFilesProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiReceiverFilesProxy")]
    public static extern void CSharp_delete_ISsiReceiverFilesProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_getSsiReceiverFiles")]
    public static extern IntPtr CSharp_ISsiReceiverFilesProxy_getSsiReceiverFiles(HandleRef jarg1);

    /// <summary>
    /// The string is passed as an ANSI copy, so characters outside the code page are replaced.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_importFile")]
    public static extern void CSharp_ISsiReceiverFilesProxy_importFile(HandleRef jarg1, HandleRef jarg2, string jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_cancelImport")]
    public static extern void CSharp_ISsiReceiverFilesProxy_cancelImport(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_deleteFile")]
    public static extern void CSharp_ISsiReceiverFilesProxy_deleteFile(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_readFileList")]
    public static extern IntPtr CSharp_ISsiReceiverFilesProxy_readFileList(HandleRef jarg1);

    /// <summary>
    /// Deletes all files in one call; cancelDeleteAllFiles is its counterpart.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_deleteAllFiles")]
    public static extern void CSharp_ISsiReceiverFilesProxy_deleteAllFiles(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_cancelDeleteAllFiles")]
    public static extern void CSharp_ISsiReceiverFilesProxy_cancelDeleteAllFiles(HandleRef jarg1);

    /// <summary>
    /// A listener is registered by handle; removing it must pass the same listener object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_addFileImportProgressListener")]
    public static extern void CSharp_ISsiReceiverFilesProxy_addFileImportProgressListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_removeFileImportProgressListener")]
    public static extern void CSharp_ISsiReceiverFilesProxy_removeFileImportProgressListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_addDeleteFilesProgressListener")]
    public static extern void CSharp_ISsiReceiverFilesProxy_addDeleteFilesProgressListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiReceiverFilesProxy_removeDeleteFilesProgressListener")]
    public static extern void CSharp_ISsiReceiverFilesProxy_removeDeleteFilesProgressListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees a native ISsiRTKInitializationProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiRTKInitializationProxy")]
    public static extern void CSharp_delete_ISsiRTKInitializationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKInitializationProxy_getSsiRTKInitialization")]
    public static extern IntPtr CSharp_ISsiRTKInitializationProxy_getSsiRTKInitialization(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKInitializationProxy_reset")]
    public static extern void CSharp_ISsiRTKInitializationProxy_reset(HandleRef jarg1);

    /// <summary>
    /// Frees a native ISsiRTKSurveyProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiRTKSurveyProxy")]
    public static extern void CSharp_delete_ISsiRTKSurveyProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_getSsiRTKSurvey")]
    public static extern IntPtr CSharp_ISsiRTKSurveyProxy_getSsiRTKSurvey(HandleRef jarg1);

    /// <summary>
    /// The three states are native int codes.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_getSurveyState")]
    public static extern int CSharp_ISsiRTKSurveyProxy_getSurveyState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_getXFillState")]
    public static extern int CSharp_ISsiRTKSurveyProxy_getXFillState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_getXFillRTXState")]
    public static extern int CSharp_ISsiRTKSurveyProxy_getXFillRTXState(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_listSupportedLinkParameterTypes")]
    public static extern IntPtr CSharp_ISsiRTKSurveyProxy_listSupportedLinkParameterTypes(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native code that selects which list is returned.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_listSupportedCorrectionDataSourceTypes")]
    public static extern IntPtr CSharp_ISsiRTKSurveyProxy_listSupportedCorrectionDataSourceTypes(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_listSupportedRTKFeatureTypes")]
    public static extern IntPtr CSharp_ISsiRTKSurveyProxy_listSupportedRTKFeatureTypes(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Each create takes a native int type code and returns a raw address to wrap.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_createLinkParameter")]
    public static extern IntPtr CSharp_ISsiRTKSurveyProxy_createLinkParameter(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_createCorrectionDataSource")]
    public static extern IntPtr CSharp_ISsiRTKSurveyProxy_createCorrectionDataSource(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_createRTKFeature")]
    public static extern IntPtr CSharp_ISsiRTKSurveyProxy_createRTKFeature(HandleRef jarg1, int jarg2);

    /// <summary>
    /// The settings handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_startSurvey")]
    public static extern void CSharp_ISsiRTKSurveyProxy_startSurvey(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_cancelStartSurvey")]
    public static extern void CSharp_ISsiRTKSurveyProxy_cancelStartSurvey(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_endSurvey")]
    public static extern void CSharp_ISsiRTKSurveyProxy_endSurvey(HandleRef jarg1);

    /// <summary>
    /// The source to disconnect is named by a native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_disconnectCorrectionSource")]
    public static extern void CSharp_ISsiRTKSurveyProxy_disconnectCorrectionSource(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Each add and remove pair below registers by handle; removal must pass the same listener
    /// object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_addSurveyStateListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_addSurveyStateListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_removeSurveyStateListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_removeSurveyStateListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_addReferenceStationListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_addReferenceStationListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_removeReferenceStationListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_removeReferenceStationListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_addCorrectionDataReceivedListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_addCorrectionDataReceivedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_removeCorrectionDataReceivedListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_removeCorrectionDataReceivedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_addXFillStateListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_addXFillStateListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_removeXFillStateListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_removeXFillStateListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_addXFillRTXStateListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_addXFillRTXStateListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_removeXFillRTXStateListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_removeXFillRTXStateListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_addRTCMOnlineTransformationListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_addRTCMOnlineTransformationListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTKSurveyProxy_removeRTCMOnlineTransformationListener")]
    public static extern void CSharp_ISsiRTKSurveyProxy_removeRTCMOnlineTransformationListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees a native ISsiRTXQuickStartProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiRTXQuickStartProxy")]
    public static extern void CSharp_delete_ISsiRTXQuickStartProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTXQuickStartProxy_getSsiRTXQuickStart")]
    public static extern IntPtr CSharp_ISsiRTXQuickStartProxy_getSsiRTXQuickStart(HandleRef jarg1);

    /// <summary>
    /// The position handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTXQuickStartProxy_initRTXReferencePosition")]
    public static extern void CSharp_ISsiRTXQuickStartProxy_initRTXReferencePosition(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTXQuickStartProxy_completeInitialization")]
    public static extern void CSharp_ISsiRTXQuickStartProxy_completeInitialization(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiRTXQuickStartProxy_cancelInitRTXReferencePosition")]
    public static extern void CSharp_ISsiRTXQuickStartProxy_cancelInitRTXReferencePosition(HandleRef jarg1);

    /// <summary>
    /// Frees a native ISsiSatellitesProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiSatellitesProxy")]
    public static extern void CSharp_delete_ISsiSatellitesProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_getSsiSatellites")]
    public static extern IntPtr CSharp_ISsiSatellitesProxy_getSsiSatellites(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_listSupportedSatelliteMaskParameterTypes")]
    public static extern IntPtr CSharp_ISsiSatellitesProxy_listSupportedSatelliteMaskParameterTypes(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native mask parameter type code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_createSatelliteMaskParameter")]
    public static extern IntPtr CSharp_ISsiSatellitesProxy_createSatelliteMaskParameter(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_getSatelliteMask")]
    public static extern IntPtr CSharp_ISsiSatellitesProxy_getSatelliteMask(HandleRef jarg1);

    /// <summary>
    /// The mask handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_setSatelliteMask")]
    public static extern void CSharp_ISsiSatellitesProxy_setSatelliteMask(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_startSatelliteStreaming")]
    public static extern void CSharp_ISsiSatellitesProxy_startSatelliteStreaming(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_stopSatelliteStreaming")]
    public static extern void CSharp_ISsiSatellitesProxy_stopSatelliteStreaming(HandleRef jarg1);

    /// <summary>
    /// Takes the satellite by handle and a bool marshalled as a 4-byte BOOL.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_setSatelliteEnabled")]
    public static extern void CSharp_ISsiSatellitesProxy_setSatelliteEnabled(HandleRef jarg1, HandleRef jarg2, bool jarg3);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_listSupportedSatelliteTypes")]
    public static extern IntPtr CSharp_ISsiSatellitesProxy_listSupportedSatelliteTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_resetSatelliteTracking")]
    public static extern void CSharp_ISsiSatellitesProxy_resetSatelliteTracking(HandleRef jarg1);

    /// <summary>
    /// A listener is registered by handle; removing it must pass the same listener object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_addSatelliteUpdateListener")]
    public static extern void CSharp_ISsiSatellitesProxy_addSatelliteUpdateListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_removeSatelliteUpdateListener")]
    public static extern void CSharp_ISsiSatellitesProxy_removeSatelliteUpdateListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees a native ISsiSessionInfoProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiSessionInfoProxy")]
    public static extern void CSharp_delete_ISsiSessionInfoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSessionInfoProxy_getSsiSessionInfo")]
    public static extern IntPtr CSharp_ISsiSessionInfoProxy_getSsiSessionInfo(HandleRef jarg1);

    /// <summary>
    /// The session is named by handle.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSessionInfoProxy_deleteSession")]
    public static extern void CSharp_ISsiSessionInfoProxy_deleteSession(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSessionInfoProxy_readSessionList")]
    public static extern IntPtr CSharp_ISsiSessionInfoProxy_readSessionList(HandleRef jarg1);

    /// <summary>
    /// Frees a native ISsiTiltedMeasurementProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiTiltedMeasurementProxy")]
    public static extern void CSharp_delete_ISsiTiltedMeasurementProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurementProxy_getSsiTiltedMeasurement")]
    public static extern IntPtr CSharp_ISsiTiltedMeasurementProxy_getSsiTiltedMeasurement(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurementProxy_getTiltSensorCalibrationState")]
    public static extern int CSharp_ISsiTiltedMeasurementProxy_getTiltSensorCalibrationState(HandleRef jarg1);

    /// <summary>
    /// Unlike ISsiPositioningProxy_startPositioning, this one takes no settings argument.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurementProxy_startPositioning")]
    public static extern void CSharp_ISsiTiltedMeasurementProxy_startPositioning(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurementProxy_stopPositioning")]
    public static extern void CSharp_ISsiTiltedMeasurementProxy_stopPositioning(HandleRef jarg1);

    /// <summary>
    /// A listener is registered by handle; removing it must pass the same listener object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurementProxy_addPositionListener")]
    public static extern void CSharp_ISsiTiltedMeasurementProxy_addPositionListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurementProxy_removePositionListener")]
    public static extern void CSharp_ISsiTiltedMeasurementProxy_removePositionListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurementProxy_addStreamingStateChangedListener")]
    public static extern void CSharp_ISsiTiltedMeasurementProxy_addStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurementProxy_removeStreamingStateChangedListener")]
    public static extern void CSharp_ISsiTiltedMeasurementProxy_removeStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IStaticSingleSurveyLogSessionProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IStaticSingleSurveyLogSessionProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IStaticSingleSurveyLogSessionProxy")]
    public static extern void CSharp_delete_IStaticSingleSurveyLogSessionProxy(HandleRef jarg1);

    /// <summary>
    /// Frees a native ISurveyLogSessionProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISurveyLogSessionProxy")]
    public static extern void CSharp_delete_ISurveyLogSessionProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_getCurrentLogSettings")]
    public static extern IntPtr CSharp_ISurveyLogSessionProxy_getCurrentLogSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_getSurveyLogSessionType")]
    public static extern int CSharp_ISurveyLogSessionProxy_getSurveyLogSessionType(HandleRef jarg1);

    /// <summary>
    /// A listener is registered by handle; removing it must pass the same listener object.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_addLogInfoListener")]
    public static extern void CSharp_ISurveyLogSessionProxy_addLogInfoListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_removeLogInfoListener")]
    public static extern void CSharp_ISurveyLogSessionProxy_removeLogInfoListener(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_getLogFileInfo")]
    public static extern IntPtr CSharp_ISurveyLogSessionProxy_getLogFileInfo(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native parameter type code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_createSessionLogParameter")]
    public static extern IntPtr CSharp_ISurveyLogSessionProxy_createSessionLogParameter(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_listSupportedSessionLogParameterTypes")]
    public static extern IntPtr CSharp_ISurveyLogSessionProxy_listSupportedSessionLogParameterTypes(HandleRef jarg1);

    /// <summary>
    /// The result is marshalled as a 4-byte BOOL.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_isSupportedSessionLogParameterType")]
    public static extern bool CSharp_ISurveyLogSessionProxy_isSupportedSessionLogParameterType(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_getFastStaticSurveyLogSession")]
    public static extern IntPtr CSharp_ISurveyLogSessionProxy_getFastStaticSurveyLogSession(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_getStaticSingleSurveyLogSession")]
    public static extern IntPtr CSharp_ISurveyLogSessionProxy_getStaticSingleSurveyLogSession(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSessionProxy_getScheduledStaticSingleSurveyLogSession")]
    public static extern IntPtr CSharp_ISurveyLogSessionProxy_getScheduledStaticSingleSurveyLogSession(HandleRef jarg1);

    /// <summary>
    /// Frees a native ISurveyStateListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISurveyStateListenerProxy")]
    public static extern void CSharp_delete_ISurveyStateListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyStateListenerProxy_onSurveyStateChanged")]
    public static extern void CSharp_ISurveyStateListenerProxy_onSurveyStateChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ISurveyStateListenerProxy")]
    public static extern IntPtr CSharp_new_ISurveyStateListenerProxy();

    /// <summary>
    /// The delegate must stay referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyStateListenerProxy_director_connect")]
    public static extern void CSharp_ISurveyStateListenerProxy_director_connect(HandleRef jarg1, ISurveyStateListenerProxy.SwigDelegateISurveyStateListenerProxy_0 jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltPrecisionObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_ITiltPrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ITiltPrecisionObservationProxy")]
    public static extern void CSharp_delete_ITiltPrecisionObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltPrecisionObservationProxy_getPitchPrecision")]
    public static extern double CSharp_ITiltPrecisionObservationProxy_getPitchPrecision(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltPrecisionObservationProxy_getRollPrecision")]
    public static extern double CSharp_ITiltPrecisionObservationProxy_getRollPrecision(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltPrecisionObservationProxy_getYawPrecision")]
    public static extern double CSharp_ITiltPrecisionObservationProxy_getYawPrecision(HandleRef jarg1);

    /// <summary>
    /// Frees a native ITiltValuesListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ITiltValuesListenerProxy")]
    public static extern void CSharp_delete_ITiltValuesListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltValuesListenerProxy_onTiltValuesUpdate")]
    public static extern void CSharp_ITiltValuesListenerProxy_onTiltValuesUpdate(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ITiltValuesListenerProxy")]
    public static extern IntPtr CSharp_new_ITiltValuesListenerProxy();

    /// <summary>
    /// The delegate must stay referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltValuesListenerProxy_director_connect")]
    public static extern void CSharp_ITiltValuesListenerProxy_director_connect(HandleRef jarg1, ITiltValuesListenerProxy.SwigDelegateITiltValuesListenerProxy_0 jarg2);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IVCVObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IVCVObservationProxy")]
    public static extern void CSharp_delete_IVCVObservationProxy(HandleRef jarg1);

    /// <summary>
    /// The six components xx, xy, xz, yy, yz and zz are read one call each.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVxx")]
    public static extern double CSharp_IVCVObservationProxy_getVCVxx(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVxy")]
    public static extern double CSharp_IVCVObservationProxy_getVCVxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVxz")]
    public static extern double CSharp_IVCVObservationProxy_getVCVxz(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVyy")]
    public static extern double CSharp_IVCVObservationProxy_getVCVyy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVyz")]
    public static extern double CSharp_IVCVObservationProxy_getVCVyz(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVzz")]
    public static extern double CSharp_IVCVObservationProxy_getVCVzz(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getUnitVariance")]
    public static extern double CSharp_IVCVObservationProxy_getUnitVariance(HandleRef jarg1);

    /// <summary>
    /// Converts to the base-class pointer; use the returned address.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVelocityObservationProxy_SWIGUpcast")]
    public static extern IntPtr CSharp_IVelocityObservationProxy_SWIGUpcast(IntPtr jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IVelocityObservationProxy")]
    public static extern void CSharp_delete_IVelocityObservationProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVelocityObservationProxy_getHeading")]
    public static extern double CSharp_IVelocityObservationProxy_getHeading(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVelocityObservationProxy_getHorizontal")]
    public static extern double CSharp_IVelocityObservationProxy_getHorizontal(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVelocityObservationProxy_getVertical")]
    public static extern double CSharp_IVelocityObservationProxy_getVertical(HandleRef jarg1);

    /// <summary>
    /// Frees a native IXFillRTXStateListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IXFillRTXStateListenerProxy")]
    public static extern void CSharp_delete_IXFillRTXStateListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IXFillRTXStateListenerProxy_onXFillRTXStateChanged")]
    public static extern void CSharp_IXFillRTXStateListenerProxy_onXFillRTXStateChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IXFillRTXStateListenerProxy")]
    public static extern IntPtr CSharp_new_IXFillRTXStateListenerProxy();

    /// <summary>
    /// This listener binds its delegate through register instead of director_connect, and the
    /// delegate must stay referenced.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IXFillRTXStateListenerProxy_register")]
    public static extern void CSharp_IXFillRTXStateListenerProxy_register(HandleRef jarg1, IXFillRTXStateListenerProxy.SwigDelegateIXFillRTXStateListenerProxy_0 jarg2);

    /// <summary>
    /// Frees a native IXFillStateListenerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IXFillStateListenerProxy")]
    public static extern void CSharp_delete_IXFillStateListenerProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IXFillStateListenerProxy_onXFillStateChanged")]
    public static extern void CSharp_IXFillStateListenerProxy_onXFillStateChanged(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IXFillStateListenerProxy")]
    public static extern IntPtr CSharp_new_IXFillStateListenerProxy();

    /// <summary>
    /// Also bound through register; keep the delegate referenced while native code can call it.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IXFillStateListenerProxy_register")]
    public static extern void CSharp_IXFillStateListenerProxy_register(HandleRef jarg1, IXFillStateListenerProxy.SwigDelegateIXFillStateListenerProxy_0 jarg2);

    /// <summary>
    /// Frees the native link parameter type vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LinkParameterTypeVector")]
    public static extern void CSharp_delete_LinkParameterTypeVector(HandleRef jarg1);

    /// <summary>
    /// A uint count; cast it to int before indexing.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LinkParameterTypeVector_size")]
    public static extern uint CSharp_LinkParameterTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LinkParameterTypeVector_getitem")]
    public static extern int CSharp_LinkParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native LogInfoContainer.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogInfoContainer")]
    public static extern void CSharp_delete_LogInfoContainer(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogInfoContainer_getLogInfoList")]
    public static extern IntPtr CSharp_LogInfoContainer_getLogInfoList(HandleRef jarg1);

    /// <summary>
    /// Frees the native log info container vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogInfoContainerVector")]
    public static extern void CSharp_delete_LogInfoContainerVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogInfoContainerVector_size")]
    public static extern uint CSharp_LogInfoContainerVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogInfoContainerVector_getitem")]
    public static extern IntPtr CSharp_LogInfoContainerVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native LogInfoUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogInfoUpdateProxy")]
    public static extern void CSharp_delete_LogInfoUpdateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogInfoUpdateProxy_getLogInfoContainer")]
    public static extern IntPtr CSharp_LogInfoUpdateProxy_getLogInfoContainer(HandleRef jarg1);

    /// <summary>
    /// Frees the native log parameter type vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogParameterTypeVector")]
    public static extern void CSharp_delete_LogParameterTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogParameterTypeVector_size")]
    public static extern uint CSharp_LogParameterTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogParameterTypeVector_getitem")]
    public static extern int CSharp_LogParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native LogSettings.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogSettings")]
    public static extern void CSharp_delete_LogSettings(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native code; the caller owns the result.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_LogSettings")]
    public static extern IntPtr CSharp_new_LogSettings(int jarg1);

    /// <summary>
    /// The parameter handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogSettings_add")]
    public static extern void CSharp_LogSettings_add(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees the native measurement method vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_MeasurementMethodVector")]
    public static extern void CSharp_delete_MeasurementMethodVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_MeasurementMethodVector_size")]
    public static extern uint CSharp_MeasurementMethodVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_MeasurementMethodVector_getitem")]
    public static extern int CSharp_MeasurementMethodVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_MeasurementMethodVector")]
    public static extern IntPtr CSharp_new_MeasurementMethodVector();

    /// <summary>
    /// Frees the native motion state vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_MotionStateVector")]
    public static extern void CSharp_delete_MotionStateVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_MotionStateVector_size")]
    public static extern uint CSharp_MotionStateVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_MotionStateVector_getitem")]
    public static extern int CSharp_MotionStateVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_MotionStateVector")]
    public static extern IntPtr CSharp_new_MotionStateVector();

    /// <summary>
    /// Frees a native MountPointListProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_MountPointListProxy")]
    public static extern void CSharp_delete_MountPointListProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_MountPointListProxy_getList")]
    public static extern IntPtr CSharp_MountPointListProxy_getList(HandleRef jarg1);

    /// <summary>
    /// Frees the native NMEA device port vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_NmeaDevicePortVector")]
    public static extern void CSharp_delete_NmeaDevicePortVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_NmeaDevicePortVector_size")]
    public static extern uint CSharp_NmeaDevicePortVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_NmeaDevicePortVector_getitem")]
    public static extern int CSharp_NmeaDevicePortVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native NmeaOutputProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_NmeaOutputProxy")]
    public static extern void CSharp_delete_NmeaOutputProxy(HandleRef jarg1);

    /// <summary>
    /// The sentence text is copied, and its native buffer freed, under default marshalling.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_NmeaOutputProxy_getOutput")]
    public static extern string CSharp_NmeaOutputProxy_getOutput(HandleRef jarg1);

    /// <summary>
    /// Frees a native PositioningObservationUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_PositioningObservationUpdateProxy")]
    public static extern void CSharp_delete_PositioningObservationUpdateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningObservationUpdateProxy_getObservations")]
    public static extern IntPtr CSharp_PositioningObservationUpdateProxy_getObservations(HandleRef jarg1);

    /// <summary>
    /// Frees the native positioning parameter type vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_PositioningParameterTypeVector")]
    public static extern void CSharp_delete_PositioningParameterTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningParameterTypeVector_size")]
    public static extern uint CSharp_PositioningParameterTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningParameterTypeVector_getitem")]
    public static extern int CSharp_PositioningParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native PositioningSettings.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_PositioningSettings")]
    public static extern void CSharp_delete_PositioningSettings(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_PositioningSettings")]
    public static extern IntPtr CSharp_new_PositioningSettings();

    /// <summary>
    /// The parameter handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningSettings_add")]
    public static extern void CSharp_PositioningSettings_add(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees the native position rate vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_PositionRateVector")]
    public static extern void CSharp_delete_PositionRateVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositionRateVector_size")]
    public static extern uint CSharp_PositionRateVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositionRateVector_getitem")]
    public static extern int CSharp_PositionRateVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native PostProcessingBaseInfoProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_PostProcessingBaseInfoProxy")]
    public static extern void CSharp_delete_PostProcessingBaseInfoProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_PostProcessingBaseInfoProxy")]
    public static extern IntPtr CSharp_new_PostProcessingBaseInfoProxy();

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PostProcessingBaseInfoProxy_getSupportedSatelliteTypes")]
    public static extern IntPtr CSharp_PostProcessingBaseInfoProxy_getSupportedSatelliteTypes(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PostProcessingBaseInfoProxy_setSupportedSatelliteTypes")]
    public static extern void CSharp_PostProcessingBaseInfoProxy_setSupportedSatelliteTypes(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Adds a single native int code.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PostProcessingBaseInfoProxy_add")]
    public static extern void CSharp_PostProcessingBaseInfoProxy_add(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PostProcessingBaseInfoProxy_setBaselineLength")]
    public static extern void CSharp_PostProcessingBaseInfoProxy_setBaselineLength(HandleRef jarg1, double jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PostProcessingBaseInfoProxy_getBaselineLength")]
    public static extern double CSharp_PostProcessingBaseInfoProxy_getBaselineLength(HandleRef jarg1);

    /// <summary>
    /// Frees the native radio protocol type vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RadioProtocolTypeVector")]
    public static extern void CSharp_delete_RadioProtocolTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RadioProtocolTypeVector_size")]
    public static extern uint CSharp_RadioProtocolTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RadioProtocolTypeVector_getitem")]
    public static extern int CSharp_RadioProtocolTypeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RadioProtocolTypeVector")]
    public static extern IntPtr CSharp_new_RadioProtocolTypeVector();

    /// <summary>
    /// Frees the native radio sensitivity mode vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RadioSensitivityModeVector")]
    public static extern void CSharp_delete_RadioSensitivityModeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RadioSensitivityModeVector_size")]
    public static extern uint CSharp_RadioSensitivityModeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RadioSensitivityModeVector_getitem")]
    public static extern int CSharp_RadioSensitivityModeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RadioSensitivityModeVector")]
    public static extern IntPtr CSharp_new_RadioSensitivityModeVector();

    /// <summary>
    /// Frees a native ReceiverFileInfo.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ReceiverFileInfo")]
    public static extern void CSharp_delete_ReceiverFileInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfo_getCreated")]
    public static extern double CSharp_ReceiverFileInfo_getCreated(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfo_getFileName")]
    public static extern string CSharp_ReceiverFileInfo_getFileName(HandleRef jarg1);

    /// <summary>
    /// The size is a uint, so it reaches at most 4294967295 bytes.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfo_getSize")]
    public static extern uint CSharp_ReceiverFileInfo_getSize(HandleRef jarg1);

    /// <summary>
    /// Frees the native receiver file info vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ReceiverFileInfoVector")]
    public static extern void CSharp_delete_ReceiverFileInfoVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoVector_size")]
    public static extern uint CSharp_ReceiverFileInfoVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoVector_getitem")]
    public static extern IntPtr CSharp_ReceiverFileInfoVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native ReceiverFileListContainer.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ReceiverFileListContainer")]
    public static extern void CSharp_delete_ReceiverFileListContainer(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileListContainer_getList")]
    public static extern IntPtr CSharp_ReceiverFileListContainer_getList(HandleRef jarg1);

    /// <summary>
    /// The free memory is a 64-bit long.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileListContainer_getAvailableMemory")]
    public static extern long CSharp_ReceiverFileListContainer_getAvailableMemory(HandleRef jarg1);

    /// <summary>
    /// Frees a native ReferenceStation.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ReferenceStation")]
    public static extern void CSharp_delete_ReferenceStation(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStation_getCoordinates")]
    public static extern IntPtr CSharp_ReferenceStation_getCoordinates(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStation_getAdvancedBaseData")]
    public static extern IntPtr CSharp_ReferenceStation_getAdvancedBaseData(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStation_getName")]
    public static extern string CSharp_ReferenceStation_getName(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStation_getID")]
    public static extern int CSharp_ReferenceStation_getID(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStation_getAntennaHeight")]
    public static extern double CSharp_ReferenceStation_getAntennaHeight(HandleRef jarg1);

    /// <summary>
    /// Reports, as a 4-byte BOOL, whether advanced base data is present; read it before calling
    /// getAdvancedBaseData.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStation_hasAdvancedBaseData")]
    public static extern bool CSharp_ReferenceStation_hasAdvancedBaseData(HandleRef jarg1);

    /// <summary>
    /// Frees a native ReferenceStationUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ReferenceStationUpdateProxy")]
    public static extern void CSharp_delete_ReferenceStationUpdateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStationUpdateProxy_getReferenceStation")]
    public static extern IntPtr CSharp_ReferenceStationUpdateProxy_getReferenceStation(HandleRef jarg1);

    /// <summary>
    /// Frees a native RTKConnectionStatusUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RTKConnectionStatusUpdateProxy")]
    public static extern void CSharp_delete_RTKConnectionStatusUpdateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTKConnectionStatusUpdateProxy_getStatus")]
    public static extern int CSharp_RTKConnectionStatusUpdateProxy_getStatus(HandleRef jarg1);

    /// <summary>
    /// Frees the native RTK feature type vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RTKFeatureTypeVector")]
    public static extern void CSharp_delete_RTKFeatureTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RTKFeatureTypeVector")]
    public static extern IntPtr CSharp_new_RTKFeatureTypeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTKFeatureTypeVector_size")]
    public static extern uint CSharp_RTKFeatureTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTKFeatureTypeVector_getitem")]
    public static extern int CSharp_RTKFeatureTypeVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees the native RTX data stream vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RTXDataStreamVector")]
    public static extern void CSharp_delete_RTXDataStreamVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RTXDataStreamVector")]
    public static extern IntPtr CSharp_new_RTXDataStreamVector();

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTXDataStreamVector_size")]
    public static extern uint CSharp_RTXDataStreamVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTXDataStreamVector_getitem")]
    public static extern int CSharp_RTXDataStreamVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native RTXInitializationStateUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RTXInitializationStateUpdateProxy")]
    public static extern void CSharp_delete_RTXInitializationStateUpdateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RTXInitializationStateUpdateProxy")]
    public static extern IntPtr CSharp_new_RTXInitializationStateUpdateProxy(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTXInitializationStateUpdateProxy_getState")]
    public static extern int CSharp_RTXInitializationStateUpdateProxy_getState(HandleRef jarg1);

    /// <summary>
    /// Frees a native SatelliteContainerProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SatelliteContainerProxy")]
    public static extern void CSharp_delete_SatelliteContainerProxy(HandleRef jarg1);

    /// <summary>
    /// Three constructor overloads follow: one without arguments and two taking a handle.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteContainerProxy__SWIG_0")]
    public static extern IntPtr CSharp_new_SatelliteContainerProxy__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteContainerProxy__SWIG_1")]
    public static extern IntPtr CSharp_new_SatelliteContainerProxy__SWIG_1(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteContainerProxy_getSatellites")]
    public static extern IntPtr CSharp_SatelliteContainerProxy_getSatellites(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteContainerProxy__SWIG_2")]
    public static extern IntPtr CSharp_new_SatelliteContainerProxy__SWIG_2(HandleRef jarg1);

    /// <summary>
    /// Frees the native mask parameter type vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SatelliteMaskParameterTypeVector")]
    public static extern void CSharp_delete_SatelliteMaskParameterTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteMaskParameterTypeVector")]
    public static extern IntPtr CSharp_new_SatelliteMaskParameterTypeVector();

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteMaskParameterTypeVector_size")]
    public static extern uint CSharp_SatelliteMaskParameterTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteMaskParameterTypeVector_getitem")]
    public static extern int CSharp_SatelliteMaskParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native SatelliteMask.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SatelliteMask")]
    public static extern void CSharp_delete_SatelliteMask(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteMask__SWIG_0")]
    public static extern IntPtr CSharp_new_SatelliteMask__SWIG_0();

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteMask_getParameters")]
    public static extern IntPtr CSharp_SatelliteMask_getParameters(HandleRef jarg1);

    /// <summary>
    /// The parameter handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteMask_addParameter")]
    public static extern void CSharp_SatelliteMask_addParameter(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees the native satellite type vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SatelliteTypeVector")]
    public static extern void CSharp_delete_SatelliteTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteTypeVector_size")]
    public static extern uint CSharp_SatelliteTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteTypeVector_getitem")]
    public static extern int CSharp_SatelliteTypeVector_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteTypeVector")]
    public static extern IntPtr CSharp_new_SatelliteTypeVector();

    /// <summary>
    /// Frees a native SatelliteUpdate.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SatelliteUpdate")]
    public static extern void CSharp_delete_SatelliteUpdate(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteUpdate__SWIG_0")]
    public static extern IntPtr CSharp_new_SatelliteUpdate__SWIG_0(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteUpdate_getSatelliteContainer")]
    public static extern IntPtr CSharp_SatelliteUpdate_getSatelliteContainer(HandleRef jarg1);

    /// <summary>
    /// Frees a native SessionListContainer.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SessionListContainer")]
    public static extern void CSharp_delete_SessionListContainer(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SessionListContainer__SWIG_0")]
    public static extern IntPtr CSharp_new_SessionListContainer__SWIG_0(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SessionListContainer__SWIG_1")]
    public static extern IntPtr CSharp_new_SessionListContainer__SWIG_1();

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SessionListContainer_getSessionInfo")]
    public static extern IntPtr CSharp_SessionListContainer_getSessionInfo(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SessionListContainer__SWIG_2")]
    public static extern IntPtr CSharp_new_SessionListContainer__SWIG_2(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SessionListContainer_clearList")]
    public static extern void CSharp_SessionListContainer_clearList(HandleRef jarg1);

    /// <summary>
    /// The log info handle is only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SessionListContainer_addLogInfo")]
    public static extern void CSharp_SessionListContainer_addLogInfo(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees the native string vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_StringVectorGNSS")]
    public static extern void CSharp_delete_StringVectorGNSS(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_StringVectorGNSS_size")]
    public static extern uint CSharp_StringVectorGNSS_size(HandleRef jarg1);

    /// <summary>
    /// Each string element is copied, and its native buffer freed, under default marshalling.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_StringVectorGNSS_getitem")]
    public static extern string CSharp_StringVectorGNSS_getitem(HandleRef jarg1, int jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_StringVectorGNSS")]
    public static extern IntPtr CSharp_new_StringVectorGNSS();

    /// <summary>
    /// Frees a native SurveyLogConfiguration.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SurveyLogConfiguration")]
    public static extern void CSharp_delete_SurveyLogConfiguration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SurveyLogConfiguration__SWIG_0")]
    public static extern IntPtr CSharp_new_SurveyLogConfiguration__SWIG_0(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveyLogConfiguration_getAntennaHeightConfiguration")]
    public static extern IntPtr CSharp_SurveyLogConfiguration_getAntennaHeightConfiguration(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveyLogConfiguration_setAntennaHeightConfiguration")]
    public static extern void CSharp_SurveyLogConfiguration_setAntennaHeightConfiguration(HandleRef jarg1, HandleRef jarg2);

    /// <summary>
    /// Frees the native survey log session type vector.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SurveyLogSessionTypeVector")]
    public static extern void CSharp_delete_SurveyLogSessionTypeVector(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveyLogSessionTypeVector_size")]
    public static extern uint CSharp_SurveyLogSessionTypeVector_size(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveyLogSessionTypeVector_getitem")]
    public static extern int CSharp_SurveyLogSessionTypeVector_getitem(HandleRef jarg1, int jarg2);

    /// <summary>
    /// Frees a native SurveySettings.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SurveySettings")]
    public static extern void CSharp_delete_SurveySettings(HandleRef jarg1);

    /// <summary>
    /// Both handles are only guaranteed to stay alive for the duration of this call.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SurveySettings")]
    public static extern IntPtr CSharp_new_SurveySettings(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveySettings_addRTKFeatures")]
    public static extern void CSharp_SurveySettings_addRTKFeatures(HandleRef jarg1, HandleRef jarg2);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SurveyStateUpdateProxy")]
    public static extern void CSharp_delete_SurveyStateUpdateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveyStateUpdateProxy_getSurveyState")]
    public static extern int CSharp_SurveyStateUpdateProxy_getSurveyState(HandleRef jarg1);

    /// <summary>
    /// Frees a native TiltValues.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_TiltValues")]
    public static extern void CSharp_delete_TiltValues(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_TiltValues_getX")]
    public static extern double CSharp_TiltValues_getX(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_TiltValues_getY")]
    public static extern double CSharp_TiltValues_getY(HandleRef jarg1);

    /// <summary>
    /// Frees a native TiltValuesUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_TiltValuesUpdateProxy")]
    public static extern void CSharp_delete_TiltValuesUpdateProxy(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_TiltValuesUpdateProxy_getTiltValues")]
    public static extern IntPtr CSharp_TiltValuesUpdateProxy_getTiltValues(HandleRef jarg1);

    /// <summary>
    /// Frees a native XFillRTXStateUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_XFillRTXStateUpdateProxy")]
    public static extern void CSharp_delete_XFillRTXStateUpdateProxy(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native state code; the caller owns the result.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_XFillRTXStateUpdateProxy")]
    public static extern IntPtr CSharp_new_XFillRTXStateUpdateProxy(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_XFillRTXStateUpdateProxy_getState")]
    public static extern int CSharp_XFillRTXStateUpdateProxy_getState(HandleRef jarg1);

    /// <summary>
    /// Frees a native XFillStateUpdateProxy.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_XFillStateUpdateProxy")]
    public static extern void CSharp_delete_XFillStateUpdateProxy(HandleRef jarg1);

    /// <summary>
    /// The int argument is a native state code; the caller owns the result.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_XFillStateUpdateProxy")]
    public static extern IntPtr CSharp_new_XFillStateUpdateProxy(int jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_XFillStateUpdateProxy_getState")]
    public static extern int CSharp_XFillStateUpdateProxy_getState(HandleRef jarg1);
    }
}
