namespace AutolockCalibration
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Entry points of the native total-station wrapper library, one per wrapped member. Every call
/// records a native failure as a pending exception, which the calling wrapper takes and throws.
/// </summary>
internal partial class SwigBootstrap {

	/// <summary>
	/// Every entry binds to this one library with the default calling convention. The library is
	/// loaded on the first call, and a missing file or export fails only when that method is first
	/// called.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ButtonTypeVector")]
	public static extern void delete_ButtonTypeVector(HandleRef jarg1);

	/// <summary>
	/// The element count comes back as an unsigned 32-bit value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ButtonTypeVector_size")]
	public static extern uint ButtonTypeVector_size(HandleRef jarg1);

	/// <summary>
	/// The element is an enum value carried as an int. jarg2 is its index.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ButtonTypeVector_getitem")]
	public static extern int ButtonTypeVector_getitem(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Returns a raw pointer to a new vector. It is released only once a wrapper takes it over and
	/// deletes it.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_ButtonTypeVector")]
	public static extern IntPtr new_ButtonTypeVector();

	/// <summary>
	/// Same four-entry shape as the button type vector: delete, size, indexed read and constructor.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_CorrectionValueTypeVector")]
	public static extern void delete_CorrectionValueTypeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_CorrectionValueTypeVector_size")]
	public static extern uint CorrectionValueTypeVector_size(HandleRef jarg1);

	/// <summary>
	/// Correction value types come back as their int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_CorrectionValueTypeVector_getitem")]
	public static extern int CorrectionValueTypeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_CorrectionValueTypeVector")]
	public static extern IntPtr new_CorrectionValueTypeVector();

	/// <summary>
	/// Display element types use the same delete, size, read and construct entries.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_DisplayElementTypeVector")]
	public static extern void delete_DisplayElementTypeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_DisplayElementTypeVector_size")]
	public static extern uint DisplayElementTypeVector_size(HandleRef jarg1);

	/// <summary>
	/// The element is an int enum value read at index jarg2.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_DisplayElementTypeVector_getitem")]
	public static extern int DisplayElementTypeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_DisplayElementTypeVector")]
	public static extern IntPtr new_DisplayElementTypeVector();

	/// <summary>
	/// Listener types bind a delete, the notify call, a constructor, and a hook that hands managed
	/// callbacks to native code.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITiltStateChangedListenerProxy")]
	public static extern void delete_ITiltStateChangedListenerProxy(HandleRef jarg1);

	/// <summary>
	/// jarg1 is the listener and jarg2 the event. Both travel as HandleRef, so neither wrapper is
	/// collected mid-call.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltStateChangedListenerProxy_tiltStateChanged")]
	public static extern void ITiltStateChangedListenerProxy_tiltStateChanged(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// Returns a raw pointer to a native listener that forwards to the callback registered below.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_ITiltStateChangedListenerProxy")]
	public static extern IntPtr new_ITiltStateChangedListenerProxy();

	/// <summary>
	/// Native code keeps the function pointer made from this delegate. The delegate must stay
	/// referenced on the managed side for as long as the native listener can call it, because the
	/// pointer alone does not keep it alive.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SwigDirectorregister_director_type_ITiltStateChangedListenerProxy")]
	public static extern void SwigDirectorregister_director_type_ITiltStateChangedListenerProxy(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITiltStateChangedListenerProxy.TiltStateChangedCallback jarg2);

	/// <summary>
	/// Upcasts take a raw IntPtr rather than a HandleRef, because they run while the wrapper for
	/// the derived object is still being built.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITimeObservationProxy_SWIGUpcast")]
	public static extern IntPtr ITimeObservationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITimeObservationProxy")]
	public static extern void delete_ITimeObservationProxy(HandleRef jarg1);

	/// <summary>
	/// The time comes back as a double. Its unit and epoch are set on the native side.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITimeObservationProxy_getTimeUtc")]
	public static extern double ITimeObservationProxy_getTimeUtc(HandleRef jarg1);

	/// <summary>
	/// Converts a tracker collimation error pointer to its base pointer. It takes a raw IntPtr for
	/// the same reason as the other upcasts.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrackerCollimationErrorProxy_SWIGUpcast")]
	public static extern IntPtr ITrackerCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITrackerCollimationErrorProxy")]
	public static extern void delete_ITrackerCollimationErrorProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TSObservationContainerProxy")]
	public static extern void delete_TSObservationContainerProxy(HandleRef jarg1);

	/// <summary>
	/// The __SWIG_0, _1 and _2 suffixes tell apart native overloads that share one name. _0 and _2
	/// both take one handle, so the entry point alone selects which overload runs.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TSObservationContainerProxy__SWIG_0")]
	public static extern IntPtr new_TSObservationContainerProxy__SWIG_0(HandleRef jarg1);

	/// <summary>
	/// This overload takes no arguments.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TSObservationContainerProxy__SWIG_1")]
	public static extern IntPtr new_TSObservationContainerProxy__SWIG_1();

	/// <summary>
	/// Returns a raw pointer to the container's observations, to be wrapped by the caller.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TSObservationContainerProxy_getObservations")]
	public static extern IntPtr TSObservationContainerProxy_getObservations(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TSObservationContainerProxy__SWIG_2")]
	public static extern IntPtr new_TSObservationContainerProxy__SWIG_2(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TurningStateChangedEventProxy")]
	public static extern void delete_TurningStateChangedEventProxy(HandleRef jarg1);

	/// <summary>
	/// The turning state is passed as its int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TurningStateChangedEventProxy__SWIG_0")]
	public static extern IntPtr new_TurningStateChangedEventProxy__SWIG_0(int jarg1);

	/// <summary>
	/// The turning state comes back as an int. The managed side casts it to the enum without a
	/// range check here.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TurningStateChangedEventProxy_getTurningState")]
	public static extern int TurningStateChangedEventProxy_getTurningState(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TurnToFeatureTypeVector")]
	public static extern void delete_TurnToFeatureTypeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TurnToFeatureTypeVector_size")]
	public static extern uint TurnToFeatureTypeVector_size(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TurnToFeatureTypeVector_getitem")]
	public static extern int TurnToFeatureTypeVector_getitem(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Unlike its neighbours, this constructor binds a suffixed entry point. The managed name must
	/// keep pointing at the __SWIG_0 export.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TurnToFeatureTypeVector__SWIG_0")]
	public static extern IntPtr new_TurnToFeatureTypeVector__SWIG_0();

	/// <summary>
	/// The managed name differs from the native symbol. EntryPoint alone decides which export is
	/// bound, so renaming the method does not affect the binding.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_MeasurementStateChangedEventProxy")]
	public static extern void DeleteMeasurementStateChangedEventProxy(HandleRef jarg1);

	/// <summary>
	/// jarg1 is the measurement state as its int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_MeasurementStateChangedEventProxy")]
	public static extern IntPtr NewMeasurementStateChangedEventProxy(int jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementStateChangedEventProxy_getMeasurementState")]
	public static extern int MeasurementStateChangedEventProxyGetMeasurementState(HandleRef jarg1);

	/// <summary>
	/// This vector also uses managed names that differ from the exports.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_MeasurementTypeVector")]
	public static extern void DeleteMeasurementTypeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementTypeVector_size")]
	public static extern uint MeasurementTypeVectorSize(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementTypeVector_getitem")]
	public static extern int MeasurementTypeVectorGetItem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_MeasurementTypeVector")]
	public static extern IntPtr NewMeasurementTypeVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_PointProxy")]
	public static extern void DeletePointProxy(HandleRef jarg1);

	/// <summary>
	/// The no-argument overload binds __SWIG_0. NewPointProxyWithCoordinates below binds __SWIG_1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_PointProxy__SWIG_0")]
	public static extern IntPtr NewPointProxy();

	/// <summary>
	/// Coordinates are ints, x first and y second, in the order of the setters below.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_PointProxy__SWIG_1")]
	public static extern IntPtr NewPointProxyWithCoordinates(int jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_PointProxy_setX")]
	public static extern void PointProxySetX(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_PointProxy_getX")]
	public static extern int PointProxyGetX(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_PointProxy_setY")]
	public static extern void PointProxySetY(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_PointProxy_getY")]
	public static extern int PointProxyGetY(HandleRef jarg1);

	/// <summary>
	/// The lock-mode vector follows the same delete, size, read and construct pattern.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_Prism360DegreeTargetLockModeVector")]
	public static extern void DeletePrism360DegreeTargetLockModeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_Prism360DegreeTargetLockModeVector_size")]
	public static extern uint Prism360DegreeTargetLockModeVectorSize(HandleRef jarg1);

	/// <summary>
	/// Lock modes are read back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_Prism360DegreeTargetLockModeVector_getitem")]
	public static extern int Prism360DegreeTargetLockModeVectorGetItem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_Prism360DegreeTargetLockModeVector")]
	public static extern IntPtr NewPrism360DegreeTargetLockModeVector();

	/// <summary>
	/// The radio mode vector has the same shape. Its elements are int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_RadioModeVector")]
	public static extern void DeleteRadioModeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_RadioModeVector_size")]
	public static extern uint RadioModeVectorSize(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_RadioModeVector_getitem")]
	public static extern int RadioModeVectorGetItem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_RadioModeVector")]
	public static extern IntPtr NewRadioModeVector();

	/// <summary>
	/// Upcast for the mini target. It takes a raw IntPtr because it runs during wrapper
	/// construction.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IBrimeto360MiniTargetProxy_SWIGUpcast")]
	public static extern IntPtr IBrimeto360MiniTargetProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IBrimeto360MiniTargetProxy")]
	public static extern void delete_IBrimeto360MiniTargetProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IButtonListenerProxy")]
	public static extern void delete_IButtonListenerProxy(HandleRef jarg1);

	/// <summary>
	/// Each button callback receives the button type as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IButtonListenerProxy_onButtonDown")]
	public static extern void IButtonListenerProxy_onButtonDown(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IButtonListenerProxy_onButtonLongPressed")]
	public static extern void IButtonListenerProxy_onButtonLongPressed(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IButtonListenerProxy_onButtonUp")]
	public static extern void IButtonListenerProxy_onButtonUp(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_IButtonListenerProxy")]
	public static extern IntPtr new_IButtonListenerProxy();

	/// <summary>
	/// All three delegates are handed to native code together. Each one must stay referenced on the
	/// managed side while the native listener can call it.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IButtonListenerProxy_director_connect")]
	public static extern void IButtonListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy.SwigDelegateIButtonListenerProxy_0 jarg2, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy.SwigDelegateIButtonListenerProxy_1 jarg3, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IButtonListenerProxy.SwigDelegateIButtonListenerProxy_2 jarg4);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationRequirementSlopeDistanceProxy_SWIGUpcast")]
	public static extern IntPtr ICalibrationRequirementSlopeDistanceProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ICalibrationRequirementSlopeDistanceProxy")]
	public static extern void delete_ICalibrationRequirementSlopeDistanceProxy(HandleRef jarg1);

	/// <summary>
	/// The minimum and maximum slope distances come back as doubles, unchanged.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMin")]
	public static extern double ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMin(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMax")]
	public static extern double ICalibrationRequirementSlopeDistanceProxy_getSlopeDistanceMax(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to the same requirement viewed through its slope-distance interface.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationRequirementSlopeDistanceProxy_getCalibrationRequirementSlopeDistance")]
	public static extern IntPtr ICalibrationRequirementSlopeDistanceProxy_getCalibrationRequirementSlopeDistance(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationRequirementVerticalAngleProxy_SWIGUpcast")]
	public static extern IntPtr ICalibrationRequirementVerticalAngleProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ICalibrationRequirementVerticalAngleProxy")]
	public static extern void delete_ICalibrationRequirementVerticalAngleProxy(HandleRef jarg1);

	/// <summary>
	/// The vertical angle bounds come back as doubles, in the units the native side uses.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMin")]
	public static extern double ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMin(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMax")]
	public static extern double ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMax(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to the same requirement viewed through its vertical-angle interface.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationRequirementVerticalAngleProxy_getCalibrationRequirementVerticalAngle")]
	public static extern IntPtr ICalibrationRequirementVerticalAngleProxy_getCalibrationRequirementVerticalAngle(HandleRef jarg1);

	/// <summary>
	/// The instrument error vector binds the full list-style set of entries, not just size and
	/// read.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_InstrumentErrorVector")]
	public static extern void delete_InstrumentErrorVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_Clear")]
	public static extern void InstrumentErrorVector_Clear(HandleRef jarg1);

	/// <summary>
	/// The element is passed by handle. Whether the native side copies it is decided there.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_Add")]
	public static extern void InstrumentErrorVector_Add(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_size")]
	public static extern uint InstrumentErrorVector_size(HandleRef jarg1);

	/// <summary>
	/// Capacity and reserve expose storage reservation separately from the element count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_capacity")]
	public static extern uint InstrumentErrorVector_capacity(HandleRef jarg1);

	/// <summary>
	/// The reservation is passed as an unsigned count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_reserve")]
	public static extern void InstrumentErrorVector_reserve(HandleRef jarg1, uint jarg2);

	/// <summary>
	/// Three overloads: no argument, another vector's handle, and an int.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_InstrumentErrorVector__SWIG_0")]
	public static extern IntPtr new_InstrumentErrorVector__SWIG_0();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_InstrumentErrorVector__SWIG_1")]
	public static extern IntPtr new_InstrumentErrorVector__SWIG_1(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_InstrumentErrorVector__SWIG_2")]
	public static extern IntPtr new_InstrumentErrorVector__SWIG_2(int jarg1);

	/// <summary>
	/// Both element getters take an index and return a raw pointer for the caller to wrap. They
	/// differ only in the native function they call.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_getitemcopy")]
	public static extern IntPtr InstrumentErrorVector_getitemcopy(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_getitem")]
	public static extern IntPtr InstrumentErrorVector_getitem(HandleRef jarg1, int jarg2);

	/// <summary>
	/// jarg2 is the index and jarg3 the new element's handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_setitem")]
	public static extern void InstrumentErrorVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

	/// <summary>
	/// Appends the elements of the vector behind jarg2.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_AddRange")]
	public static extern void InstrumentErrorVector_AddRange(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The ints follow List&lt;T&gt;.GetRange: index, then count. Returns a raw pointer to a new
	/// vector.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_GetRange")]
	public static extern IntPtr InstrumentErrorVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

	/// <summary>
	/// jarg2 is the position and jarg3 the element to insert there.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_Insert")]
	public static extern void InstrumentErrorVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_InsertRange")]
	public static extern void InstrumentErrorVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

	/// <summary>
	/// Removes the element at index jarg2.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_RemoveAt")]
	public static extern void InstrumentErrorVector_RemoveAt(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Follows List&lt;T&gt;.RemoveRange: index, then count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_RemoveRange")]
	public static extern void InstrumentErrorVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

	/// <summary>
	/// Takes a handle and a count, and returns a raw pointer to a new vector.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_Repeat")]
	public static extern IntPtr InstrumentErrorVector_Repeat(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Reverses the whole vector. The entry below takes an index and a count for a partial reverse.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_Reverse")]
	public static extern void InstrumentErrorVector_Reverse(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_Reverse__SWIG_1")]
	public static extern void InstrumentErrorVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

	/// <summary>
	/// Overwrites elements starting at index jarg2 with those of the vector jarg3.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_SetRange")]
	public static extern void InstrumentErrorVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

	/// <summary>
	/// The native bool comes back as one byte. Without U1 the marshaler would read a four-byte BOOL
	/// and see whatever the extra bytes hold.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_Contains")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool InstrumentErrorVector_Contains(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The position comes back as an int.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_IndexOf")]
	public static extern int InstrumentErrorVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_LastIndexOf")]
	public static extern int InstrumentErrorVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The result is a one-byte bool, marshalled the same way as Contains.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentErrorVector_Remove")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool InstrumentErrorVector_Remove(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The instrument face vector uses the four-entry read-only pattern. Faces are int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_InstrumentFaceVector")]
	public static extern void delete_InstrumentFaceVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentFaceVector_size")]
	public static extern uint InstrumentFaceVector_size(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InstrumentFaceVector_getitem")]
	public static extern int InstrumentFaceVector_getitem(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Only the constructor binds a suffixed export here.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_InstrumentFaceVector__SWIG_0")]
	public static extern IntPtr new_InstrumentFaceVector__SWIG_0();

	/// <summary>
	/// The int vector has the same pattern. Its elements are plain ints, not enums.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IntVectorTS")]
	public static extern void delete_IntVectorTS(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IntVectorTS_size")]
	public static extern uint IntVectorTS_size(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IntVectorTS_getitem")]
	public static extern int IntVectorTS_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_IntVectorTS")]
	public static extern IntPtr new_IntVectorTS();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InvalidTrackingObservationsExceptionProxy_SWIGUpcast")]
	public static extern IntPtr InvalidTrackingObservationsExceptionProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_InvalidTrackingObservationsExceptionProxy")]
	public static extern void delete_InvalidTrackingObservationsExceptionProxy(HandleRef jarg1);

	/// <summary>
	/// The three bools use default marshalling, a four-byte BOOL, unlike the one-byte getters
	/// below. The string uses the default CharSet.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_InvalidTrackingObservationsExceptionProxy__SWIG_0")]
	public static extern IntPtr new_InvalidTrackingObservationsExceptionProxy__SWIG_0(bool jarg1, bool jarg2, bool jarg3, string jarg4, int jarg5);

	/// <summary>
	/// The flag getters return one-byte bools.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement(HandleRef jarg1);

	/// <summary>
	/// The second constructor takes another exception object's handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_InvalidTrackingObservationsExceptionProxy__SWIG_1")]
	public static extern IntPtr new_InvalidTrackingObservationsExceptionProxy__SWIG_1(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IObservationVector")]
	public static extern void delete_IObservationVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IObservationVector_size")]
	public static extern uint IObservationVector_size(HandleRef jarg1);

	/// <summary>
	/// Elements of this vector are objects, so the read returns a raw pointer rather than a value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IObservationVector_getitem")]
	public static extern IntPtr IObservationVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_IObservationVector")]
	public static extern IntPtr new_IObservationVector();

	/// <summary>
	/// Optical collimation error upcast. It takes a raw IntPtr because it runs during wrapper
	/// construction.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IOpticalCollimationErrorProxy_SWIGUpcast")]
	public static extern IntPtr IOpticalCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IOpticalCollimationErrorProxy")]
	public static extern void delete_IOpticalCollimationErrorProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrism360DegreeTargetProxy_SWIGUpcast")]
	public static extern IntPtr IPrism360DegreeTargetProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IPrism360DegreeTargetProxy")]
	public static extern void delete_IPrism360DegreeTargetProxy(HandleRef jarg1);

	/// <summary>
	/// The lock mode travels as its int enum value in both directions.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrism360DegreeTargetProxy_getTargetLockMode")]
	public static extern int IPrism360DegreeTargetProxy_getTargetLockMode(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrism360DegreeTargetProxy_setTargetLockMode")]
	public static extern void IPrism360DegreeTargetProxy_setTargetLockMode(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Returns a raw pointer to a vector of supported lock modes.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrism360DegreeTargetProxy_listSupportedTargetLockModes")]
	public static extern IntPtr IPrism360DegreeTargetProxy_listSupportedTargetLockModes(HandleRef jarg1);

	/// <summary>
	/// Returns a one-byte bool for the lock mode passed as jarg2.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrism360DegreeTargetProxy_isTargetLockModeSupported")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool IPrism360DegreeTargetProxy_isTargetLockModeSupported(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismAdvancedTargetProxy_SWIGUpcast")]
	public static extern IntPtr IPrismAdvancedTargetProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IPrismAdvancedTargetProxy")]
	public static extern void delete_IPrismAdvancedTargetProxy(HandleRef jarg1);

	/// <summary>
	/// The working mode is set and read as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismAdvancedTargetProxy_setWorkingMode")]
	public static extern void IPrismAdvancedTargetProxy_setWorkingMode(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismAdvancedTargetProxy_getWorkingMode")]
	public static extern int IPrismAdvancedTargetProxy_getWorkingMode(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to a vector of supported working modes.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismAdvancedTargetProxy_listSupportedWorkingModes")]
	public static extern IntPtr IPrismAdvancedTargetProxy_listSupportedWorkingModes(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismAdvancedTargetProxy_isWorkingModeSupported")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool IPrismAdvancedTargetProxy_isWorkingModeSupported(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The target state comes back as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismAdvancedTargetProxy_getState")]
	public static extern int IPrismAdvancedTargetProxy_getState(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_SWIGUpcast")]
	public static extern IntPtr ITargetAimingParameterLostTargetFollowTimeProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITargetAimingParameterLostTargetFollowTimeProxy")]
	public static extern void delete_ITargetAimingParameterLostTargetFollowTimeProxy(HandleRef jarg1);

	/// <summary>
	/// The parameter type is reported as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_getTargetAimingParameterType")]
	public static extern int ITargetAimingParameterLostTargetFollowTimeProxy_getTargetAimingParameterType(HandleRef jarg1);

	/// <summary>
	/// The follow time travels as a double in both directions.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_getLostTargetFollowTime")]
	public static extern double ITargetAimingParameterLostTargetFollowTimeProxy_getLostTargetFollowTime(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetAimingParameterLostTargetFollowTimeProxy_setLostTargetFollowTime")]
	public static extern void ITargetAimingParameterLostTargetFollowTimeProxy_setLostTargetFollowTime(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITargetAimingParameterProxy")]
	public static extern void delete_ITargetAimingParameterProxy(HandleRef jarg1);

	/// <summary>
	/// Reports the parameter's kind as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetAimingParameterProxy_Type")]
	public static extern int ITargetAimingParameterProxy_Type(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to the same parameter viewed as its lost-target-follow-time kind.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetAimingParameterProxy_getTargetAimingParameterLostTargetFollowTime")]
	public static extern IntPtr ITargetAimingParameterProxy_getTargetAimingParameterLostTargetFollowTime(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITargetChangedListenerProxy")]
	public static extern void delete_ITargetChangedListenerProxy(HandleRef jarg1);

	/// <summary>
	/// jarg2 is the target-changed event passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetChangedListenerProxy_targetChanged")]
	public static extern void ITargetChangedListenerProxy_targetChanged(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_ITargetChangedListenerProxy")]
	public static extern IntPtr new_ITargetChangedListenerProxy();

	/// <summary>
	/// The delegate is handed to native code and must stay referenced on the managed side while the
	/// listener can call it.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetChangedListenerProxy_director_connect")]
	public static extern void ITargetChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITargetChangedListenerProxy.SwigDelegateITargetChangedListenerProxy_0 jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITiltChangedListenerProxy")]
	public static extern void delete_ITiltChangedListenerProxy(HandleRef jarg1);

	/// <summary>
	/// jarg2 is the tilt-changed event passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltChangedListenerProxy_tiltChanged")]
	public static extern void ITiltChangedListenerProxy_tiltChanged(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_ITiltChangedListenerProxy")]
	public static extern IntPtr new_ITiltChangedListenerProxy();

	/// <summary>
	/// The same delegate lifetime rule applies as for the other listener hooks.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltChangedListenerProxy_director_connect")]
	public static extern void ITiltChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITiltChangedListenerProxy.SwigDelegateITiltChangedListenerProxy_0 jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITrackingObservationsListenerProxy")]
	public static extern void delete_ITrackingObservationsListenerProxy(HandleRef jarg1);

	/// <summary>
	/// jarg2 is the tracking observations event passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrackingObservationsListenerProxy_observationTracked")]
	public static extern void ITrackingObservationsListenerProxy_observationTracked(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_ITrackingObservationsListenerProxy")]
	public static extern IntPtr new_ITrackingObservationsListenerProxy();

	/// <summary>
	/// Here the hook is bound under a SetDirectorEventHandler export rather than director_connect.
	/// The delegate must still stay referenced on the managed side.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrackingObservationsListenerProxy_ObservationTrackedSetDirectorEventHandler")]
	public static extern void ITrackingObservationsListenerProxy_ObservationTrackedSetDirectorEventHandler(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITrackingObservationsListenerProxy.SwigDelegateITrackingObservationsListenerProxy_0 jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITrackingStateChangedListenerProxy")]
	public static extern void delete_ITrackingStateChangedListenerProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrackingStateChangedListenerProxy_trackingStateChanged")]
	public static extern void ITrackingStateChangedListenerProxy_trackingStateChanged(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_ITrackingStateChangedListenerProxy")]
	public static extern IntPtr new_ITrackingStateChangedListenerProxy();

	/// <summary>
	/// Same hook form as the observations listener above, with the same delegate lifetime rule.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrackingStateChangedListenerProxy_TrackingStateChangedSetDirectorEventHandler")]
	public static extern void ITrackingStateChangedListenerProxy_TrackingStateChangedSetDirectorEventHandler(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITrackingStateChangedListenerProxy.SwigDelegateITrackingStateChangedListenerProxy_0 jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITSObservationProxy")]
	public static extern void delete_ITSObservationProxy(HandleRef jarg1);

	/// <summary>
	/// The observation type comes back as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITSObservationProxy_getObservationType")]
	public static extern int ITSObservationProxy_getObservationType(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to a new observation object.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITSObservationProxy_clone")]
	public static extern IntPtr ITSObservationProxy_clone(HandleRef jarg1);

	/// <summary>
	/// Each facet getter returns a raw pointer to one part of the observation.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITSObservationProxy_getAngleAccuracyObservation")]
	public static extern IntPtr ITSObservationProxy_getAngleAccuracyObservation(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITSObservationProxy_getAngleObservation")]
	public static extern IntPtr ITSObservationProxy_getAngleObservation(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITSObservationProxy_getAnglePrecisionObservation")]
	public static extern IntPtr ITSObservationProxy_getAnglePrecisionObservation(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITSObservationProxy_getDistanceAccuracyObservation")]
	public static extern IntPtr ITSObservationProxy_getDistanceAccuracyObservation(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITSObservationProxy_getDistanceObservation")]
	public static extern IntPtr ITSObservationProxy_getDistanceObservation(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITSObservationProxy_getDistancePrecisionObservation")]
	public static extern IntPtr ITSObservationProxy_getDistancePrecisionObservation(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITSObservationProxy_getTiltObservation")]
	public static extern IntPtr ITSObservationProxy_getTiltObservation(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITSObservationProxy_getTimeObservation")]
	public static extern IntPtr ITSObservationProxy_getTimeObservation(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITurningStateChangedListenerProxy")]
	public static extern void delete_ITurningStateChangedListenerProxy(HandleRef jarg1);

	/// <summary>
	/// jarg2 is the turning-state event passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurningStateChangedListenerProxy_onTurningStateChanged")]
	public static extern void ITurningStateChangedListenerProxy_onTurningStateChanged(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_ITurningStateChangedListenerProxy")]
	public static extern IntPtr new_ITurningStateChangedListenerProxy();

	/// <summary>
	/// The delegate must stay referenced on the managed side while native code can call it.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurningStateChangedListenerProxy_director_connect")]
	public static extern void ITurningStateChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITurningStateChangedListenerProxy.SwigDelegateITurningStateChangedListenerProxy_0 jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_SWIGUpcast")]
	public static extern IntPtr ITurnToFeatureDualSpeedProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITurnToFeatureDualSpeedProxy")]
	public static extern void delete_ITurnToFeatureDualSpeedProxy(HandleRef jarg1);

	/// <summary>
	/// The vertical and horizontal speeds are set separately as doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed")]
	public static extern double ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed")]
	public static extern void ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed")]
	public static extern double ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed")]
	public static extern void ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed(HandleRef jarg1, double jarg2);

	/// <summary>
	/// The maximum speed has a getter only. No setter is bound.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureDualSpeedProxy_getMaximumSpeed")]
	public static extern double ITurnToFeatureDualSpeedProxy_getMaximumSpeed(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterVerticalAngleProxy_SWIGUpcast")]
	public static extern IntPtr ITurnToParameterVerticalAngleProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITurnToParameterVerticalAngleProxy")]
	public static extern void delete_ITurnToParameterVerticalAngleProxy(HandleRef jarg1);

	/// <summary>
	/// The parameter type comes back as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterVerticalAngleProxy_getTurnToParameterType")]
	public static extern int ITurnToParameterVerticalAngleProxy_getTurnToParameterType(HandleRef jarg1);

	/// <summary>
	/// The vertical angle travels as a double in both directions.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterVerticalAngleProxy_getVerticalAngle")]
	public static extern double ITurnToParameterVerticalAngleProxy_getVerticalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterVerticalAngleProxy_setVerticalAngle")]
	public static extern void ITurnToParameterVerticalAngleProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITurnToStateChangedListenerProxy")]
	public static extern void delete_ITurnToStateChangedListenerProxy(HandleRef jarg1);

	/// <summary>
	/// jarg2 is the turn-to state event passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToStateChangedListenerProxy_turnToStateChanged")]
	public static extern void ITurnToStateChangedListenerProxy_turnToStateChanged(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_ITurnToStateChangedListenerProxy")]
	public static extern IntPtr new_ITurnToStateChangedListenerProxy();

	/// <summary>
	/// The callback delegate must stay referenced on the managed side while the native listener
	/// exists.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToStateChangedListenerProxy_director_connect")]
	public static extern void ITurnToStateChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITurnToStateChangedListenerProxy.TurnToStateChangedNativeCallback jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_JoystickTurnTypeVector")]
	public static extern void delete_JoystickTurnTypeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_JoystickTurnTypeVector_size")]
	public static extern uint JoystickTurnTypeVector_size(HandleRef jarg1);

	/// <summary>
	/// Joystick turn types come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_JoystickTurnTypeVector_getitem")]
	public static extern int JoystickTurnTypeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_JoystickTurnTypeVector")]
	public static extern IntPtr new_JoystickTurnTypeVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_LevelTiltProxy")]
	public static extern void delete_LevelTiltProxy(HandleRef jarg1);

	/// <summary>
	/// Takes the tilt state as an int, then two doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_LevelTiltProxy__SWIG_0")]
	public static extern IntPtr new_LevelTiltProxy__SWIG_0(int jarg1, double jarg2, double jarg3);

	/// <summary>
	/// The tilt state travels as its int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_LevelTiltProxy_getTiltState")]
	public static extern int LevelTiltProxy_getTiltState(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_LevelTiltProxy_setTiltState")]
	public static extern void LevelTiltProxy_setTiltState(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Trunnion and sighting tilt travel as doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_LevelTiltProxy_getTrunnion")]
	public static extern double LevelTiltProxy_getTrunnion(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_LevelTiltProxy_setTrunnion")]
	public static extern void LevelTiltProxy_setTrunnion(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_LevelTiltProxy_getSighting")]
	public static extern double LevelTiltProxy_getSighting(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_LevelTiltProxy_setSighting")]
	public static extern void LevelTiltProxy_setSighting(HandleRef jarg1, double jarg2);

	/// <summary>
	/// __SWIG_1 takes no arguments. __SWIG_2 takes another object's handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_LevelTiltProxy__SWIG_1")]
	public static extern IntPtr new_LevelTiltProxy__SWIG_1();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_LevelTiltProxy__SWIG_2")]
	public static extern IntPtr new_LevelTiltProxy__SWIG_2(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_LinkQualityEventProxy")]
	public static extern void delete_LinkQualityEventProxy(HandleRef jarg1);

	/// <summary>
	/// The quality is passed and read back as an int.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_LinkQualityEventProxy")]
	public static extern IntPtr new_LinkQualityEventProxy(int jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_LinkQualityEventProxy_getQuality")]
	public static extern int LinkQualityEventProxy_getQuality(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_MeasurementModeVector")]
	public static extern void delete_MeasurementModeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementModeVector_size")]
	public static extern uint MeasurementModeVector_size(HandleRef jarg1);

	/// <summary>
	/// Measurement modes come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementModeVector_getitem")]
	public static extern int MeasurementModeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_MeasurementModeVector")]
	public static extern IntPtr new_MeasurementModeVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_MeasurementParameterTypeVector")]
	public static extern void delete_MeasurementParameterTypeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterTypeVector_size")]
	public static extern uint MeasurementParameterTypeVector_size(HandleRef jarg1);

	/// <summary>
	/// Parameter types come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterTypeVector_getitem")]
	public static extern int MeasurementParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_MeasurementParameterTypeVector")]
	public static extern IntPtr new_MeasurementParameterTypeVector();

	/// <summary>
	/// The measurement parameter vector binds the same list-style entries as the instrument error
	/// vector.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_MeasurementParameterVector")]
	public static extern void delete_MeasurementParameterVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_Clear")]
	public static extern void MeasurementParameterVector_Clear(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_Add")]
	public static extern void MeasurementParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_size")]
	public static extern uint MeasurementParameterVector_size(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_capacity")]
	public static extern uint MeasurementParameterVector_capacity(HandleRef jarg1);

	/// <summary>
	/// The reservation is passed as an unsigned count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_reserve")]
	public static extern void MeasurementParameterVector_reserve(HandleRef jarg1, uint jarg2);

	/// <summary>
	/// Three overloads: no argument, another vector's handle, and an int.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_MeasurementParameterVector__SWIG_0")]
	public static extern IntPtr new_MeasurementParameterVector__SWIG_0();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_MeasurementParameterVector__SWIG_1")]
	public static extern IntPtr new_MeasurementParameterVector__SWIG_1(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_MeasurementParameterVector__SWIG_2")]
	public static extern IntPtr new_MeasurementParameterVector__SWIG_2(int jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_getitemcopy")]
	public static extern IntPtr MeasurementParameterVector_getitemcopy(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_getitem")]
	public static extern IntPtr MeasurementParameterVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_setitem")]
	public static extern void MeasurementParameterVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_AddRange")]
	public static extern void MeasurementParameterVector_AddRange(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The ints follow List&lt;T&gt;.GetRange: index, then count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_GetRange")]
	public static extern IntPtr MeasurementParameterVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_Insert")]
	public static extern void MeasurementParameterVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_InsertRange")]
	public static extern void MeasurementParameterVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_RemoveAt")]
	public static extern void MeasurementParameterVector_RemoveAt(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Follows List&lt;T&gt;.RemoveRange: index, then count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_RemoveRange")]
	public static extern void MeasurementParameterVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_Repeat")]
	public static extern IntPtr MeasurementParameterVector_Repeat(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The whole-vector reverse binds __SWIG_0 here. The ranged one binds __SWIG_1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_Reverse__SWIG_0")]
	public static extern void MeasurementParameterVector_Reverse__SWIG_0(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_Reverse__SWIG_1")]
	public static extern void MeasurementParameterVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_SetRange")]
	public static extern void MeasurementParameterVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

	/// <summary>
	/// The result is a one-byte bool, marshalled with U1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_Contains")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool MeasurementParameterVector_Contains(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_IndexOf")]
	public static extern int MeasurementParameterVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_LastIndexOf")]
	public static extern int MeasurementParameterVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The result is a one-byte bool, marshalled with U1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementParameterVector_Remove")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool MeasurementParameterVector_Remove(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_MeasurementSettingsProxy")]
	public static extern void delete_MeasurementSettingsProxy(HandleRef jarg1);

	/// <summary>
	/// Takes the measurement type as an int. __SWIG_1 also takes a parameter handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_MeasurementSettingsProxy__SWIG_0")]
	public static extern IntPtr new_MeasurementSettingsProxy__SWIG_0(int jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_MeasurementSettingsProxy__SWIG_1")]
	public static extern IntPtr new_MeasurementSettingsProxy__SWIG_1(int jarg1, HandleRef jarg2);

	/// <summary>
	/// The measurement type comes back as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementSettingsProxy_getMeasurementType")]
	public static extern int MeasurementSettingsProxy_getMeasurementType(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to the settings' measurement parameter.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_MeasurementSettingsProxy_getMeasurementParameter")]
	public static extern IntPtr MeasurementSettingsProxy_getMeasurementParameter(HandleRef jarg1);

	/// <summary>
	/// The status light configuration vector binds the full list-style entry set.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_StatusLightConfigurationVector")]
	public static extern void delete_StatusLightConfigurationVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_Clear")]
	public static extern void StatusLightConfigurationVector_Clear(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_Add")]
	public static extern void StatusLightConfigurationVector_Add(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_size")]
	public static extern uint StatusLightConfigurationVector_size(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_capacity")]
	public static extern uint StatusLightConfigurationVector_capacity(HandleRef jarg1);

	/// <summary>
	/// The reservation is passed as an unsigned count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_reserve")]
	public static extern void StatusLightConfigurationVector_reserve(HandleRef jarg1, uint jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_StatusLightConfigurationVector__SWIG_0")]
	public static extern IntPtr new_StatusLightConfigurationVector__SWIG_0();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_StatusLightConfigurationVector__SWIG_1")]
	public static extern IntPtr new_StatusLightConfigurationVector__SWIG_1(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_StatusLightConfigurationVector__SWIG_2")]
	public static extern IntPtr new_StatusLightConfigurationVector__SWIG_2(int jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_getitemcopy")]
	public static extern IntPtr StatusLightConfigurationVector_getitemcopy(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_getitem")]
	public static extern IntPtr StatusLightConfigurationVector_getitem(HandleRef jarg1, int jarg2);

	/// <summary>
	/// jarg2 is the index and jarg3 the new element's handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_setitem")]
	public static extern void StatusLightConfigurationVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_AddRange")]
	public static extern void StatusLightConfigurationVector_AddRange(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The ints follow List&lt;T&gt;.GetRange: index, then count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_GetRange")]
	public static extern IntPtr StatusLightConfigurationVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_Insert")]
	public static extern void StatusLightConfigurationVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_InsertRange")]
	public static extern void StatusLightConfigurationVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_RemoveAt")]
	public static extern void StatusLightConfigurationVector_RemoveAt(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Follows List&lt;T&gt;.RemoveRange: index, then count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_RemoveRange")]
	public static extern void StatusLightConfigurationVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_Repeat")]
	public static extern IntPtr StatusLightConfigurationVector_Repeat(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_Reverse__SWIG_0")]
	public static extern void StatusLightConfigurationVector_Reverse__SWIG_0(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_Reverse__SWIG_1")]
	public static extern void StatusLightConfigurationVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_SetRange")]
	public static extern void StatusLightConfigurationVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

	/// <summary>
	/// The result is a one-byte bool, marshalled with U1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_Contains")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool StatusLightConfigurationVector_Contains(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_IndexOf")]
	public static extern int StatusLightConfigurationVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_LastIndexOf")]
	public static extern int StatusLightConfigurationVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The result is a one-byte bool, marshalled with U1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightConfigurationVector_Remove")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool StatusLightConfigurationVector_Remove(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_StatusLightStateVector")]
	public static extern void delete_StatusLightStateVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightStateVector_size")]
	public static extern uint StatusLightStateVector_size(HandleRef jarg1);

	/// <summary>
	/// Status light states come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightStateVector_getitem")]
	public static extern int StatusLightStateVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_StatusLightStateVector__SWIG_0")]
	public static extern IntPtr new_StatusLightStateVector__SWIG_0();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_StatusLightTypeVector")]
	public static extern void delete_StatusLightTypeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightTypeVector_size")]
	public static extern uint StatusLightTypeVector_size(HandleRef jarg1);

	/// <summary>
	/// Status light types come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_StatusLightTypeVector_getitem")]
	public static extern int StatusLightTypeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_StatusLightTypeVector")]
	public static extern IntPtr new_StatusLightTypeVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TargetAimingParameterTypeVector")]
	public static extern void delete_TargetAimingParameterTypeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TargetAimingParameterTypeVector_size")]
	public static extern uint TargetAimingParameterTypeVector_size(HandleRef jarg1);

	/// <summary>
	/// Target aiming parameter types come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TargetAimingParameterTypeVector_getitem")]
	public static extern int TargetAimingParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TargetAimingParameterTypeVector")]
	public static extern IntPtr new_TargetAimingParameterTypeVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TargetChangedEventProxy")]
	public static extern void delete_TargetChangedEventProxy(HandleRef jarg1);

	/// <summary>
	/// The event is built from a target passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TargetChangedEventProxy")]
	public static extern IntPtr new_TargetChangedEventProxy(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to the event's target.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TargetChangedEventProxy_getTarget")]
	public static extern IntPtr TargetChangedEventProxy_getTarget(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TargetStateVector")]
	public static extern void delete_TargetStateVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TargetStateVector_size")]
	public static extern uint TargetStateVector_size(HandleRef jarg1);

	/// <summary>
	/// Target states come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TargetStateVector_getitem")]
	public static extern int TargetStateVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TargetStateVector")]
	public static extern IntPtr new_TargetStateVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TargetTypeVector")]
	public static extern void delete_TargetTypeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TargetTypeVector_size")]
	public static extern uint TargetTypeVector_size(HandleRef jarg1);

	/// <summary>
	/// Target types come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TargetTypeVector_getitem")]
	public static extern int TargetTypeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TargetTypeVector")]
	public static extern IntPtr new_TargetTypeVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TiltChangedEventProxy")]
	public static extern void delete_TiltChangedEventProxy(HandleRef jarg1);

	/// <summary>
	/// Both constructors take one handle, so the entry point alone decides which native overload
	/// runs.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TiltChangedEventProxy")]
	public static extern IntPtr new_TiltChangedEventProxy(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to the event's tilt.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TiltChangedEventProxy_getTilt")]
	public static extern IntPtr TiltChangedEventProxy_getTilt(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TiltChangedEventProxy__SWIG_1")]
	public static extern IntPtr new_TiltChangedEventProxy__SWIG_1(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TiltStateChangedEventProxy")]
	public static extern void delete_TiltStateChangedEventProxy(HandleRef jarg1);

	/// <summary>
	/// The tilt state is passed as its int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TiltStateChangedEventProxy")]
	public static extern IntPtr new_TiltStateChangedEventProxy(int jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TiltStateChangedEventProxy_getTiltState")]
	public static extern int TiltStateChangedEventProxy_getTiltState(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TiltStateVector")]
	public static extern void delete_TiltStateVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TiltStateVector_size")]
	public static extern uint TiltStateVector_size(HandleRef jarg1);

	/// <summary>
	/// Tilt states come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TiltStateVector_getitem")]
	public static extern int TiltStateVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TiltStateVector")]
	public static extern IntPtr new_TiltStateVector();

	/// <summary>
	/// The search parameter vector binds the full list-style entry set. Its elements are search
	/// parameter objects passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_SearchParameterVector")]
	public static extern void delete_SearchParameterVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_Clear")]
	public static extern void SearchParameterVector_Clear(HandleRef jarg1);

	/// <summary>
	/// The element is passed by handle. Whether the native side copies it is decided there.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_Add")]
	public static extern void SearchParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_size")]
	public static extern uint SearchParameterVector_size(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_capacity")]
	public static extern uint SearchParameterVector_capacity(HandleRef jarg1);

	/// <summary>
	/// The reservation is passed as an unsigned count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_reserve")]
	public static extern void SearchParameterVector_reserve(HandleRef jarg1, uint jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_SearchParameterVector__SWIG_0")]
	public static extern IntPtr new_SearchParameterVector__SWIG_0();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_SearchParameterVector__SWIG_1")]
	public static extern IntPtr new_SearchParameterVector__SWIG_1(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_SearchParameterVector__SWIG_2")]
	public static extern IntPtr new_SearchParameterVector__SWIG_2(int jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_getitemcopy")]
	public static extern IntPtr SearchParameterVector_getitemcopy(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_getitem")]
	public static extern IntPtr SearchParameterVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_setitem")]
	public static extern void SearchParameterVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_AddRange")]
	public static extern void SearchParameterVector_AddRange(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The ints follow List&lt;T&gt;.GetRange: index, then count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_GetRange")]
	public static extern IntPtr SearchParameterVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_Insert")]
	public static extern void SearchParameterVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_InsertRange")]
	public static extern void SearchParameterVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_RemoveAt")]
	public static extern void SearchParameterVector_RemoveAt(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Follows List&lt;T&gt;.RemoveRange: index, then count.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_RemoveRange")]
	public static extern void SearchParameterVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_Repeat")]
	public static extern IntPtr SearchParameterVector_Repeat(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_Reverse__SWIG_0")]
	public static extern void SearchParameterVector_Reverse__SWIG_0(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_Reverse__SWIG_1")]
	public static extern void SearchParameterVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_SetRange")]
	public static extern void SearchParameterVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

	/// <summary>
	/// The result is a one-byte bool, marshalled with U1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_Contains")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool SearchParameterVector_Contains(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_IndexOf")]
	public static extern int SearchParameterVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_LastIndexOf")]
	public static extern int SearchParameterVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The result is a one-byte bool, marshalled with U1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchParameterVector_Remove")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool SearchParameterVector_Remove(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_SearchProgressEventProxy")]
	public static extern void delete_SearchProgressEventProxy(HandleRef jarg1);

	/// <summary>
	/// Progress travels as one unsigned byte, so it can only span 0 to 255.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_SearchProgressEventProxy")]
	public static extern IntPtr new_SearchProgressEventProxy(byte jarg1);

	/// <summary>
	/// Read back as the same single byte.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchProgressEventProxy_getSearchProgress")]
	public static extern byte SearchProgressEventProxy_getSearchProgress(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_SearchStateChangedEventProxy")]
	public static extern void delete_SearchStateChangedEventProxy(HandleRef jarg1);

	/// <summary>
	/// The search state is passed and read as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_SearchStateChangedEventProxy")]
	public static extern IntPtr new_SearchStateChangedEventProxy(int jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_SearchStateChangedEventProxy_getSearchState")]
	public static extern int SearchStateChangedEventProxy_getSearchState(HandleRef jarg1);

	/// <summary>
	/// Only delete, construct and Add are bound for this vector, so it can be filled but not read
	/// from this side.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_DisplayElementVector")]
	public static extern void delete_DisplayElementVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_DisplayElementVector")]
	public static extern IntPtr new_DisplayElementVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_DisplayElementVector_Add")]
	public static extern void DisplayElementVector_Add(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The same build-only entry set as the display element vector.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TurnToFeatureVector")]
	public static extern void delete_TurnToFeatureVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TurnToFeatureVector")]
	public static extern IntPtr new_TurnToFeatureVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TurnToFeatureVector_Add")]
	public static extern void TurnToFeatureVector_Add(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_RectangleProxy")]
	public static extern void delete_RectangleProxy(HandleRef jarg1);

	/// <summary>
	/// The _get suffix marks field readers. No field writers are bound, so the rectangle is
	/// read-only from this side.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_RectangleProxy_X_get")]
	public static extern int RectangleProxy_X_get(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_RectangleProxy_Y_get")]
	public static extern int RectangleProxy_Y_get(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_RectangleProxy_Width_get")]
	public static extern int RectangleProxy_Width_get(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_RectangleProxy_Height_get")]
	public static extern int RectangleProxy_Height_get(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IMeasurementStateChangedListenerProxy")]
	public static extern void delete_IMeasurementStateChangedListenerProxy(HandleRef jarg1);

	/// <summary>
	/// jarg2 is the measurement-state event passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementStateChangedListenerProxy_measurementStateChanged")]
	public static extern void IMeasurementStateChangedListenerProxy_measurementStateChanged(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_IMeasurementStateChangedListenerProxy")]
	public static extern IntPtr new_IMeasurementStateChangedListenerProxy();

	/// <summary>
	/// The delegate must stay referenced on the managed side while the native listener can call it.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementStateChangedListenerProxy_director_connect")]
	public static extern void IMeasurementStateChangedListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IMeasurementStateChangedListenerProxy.SwigDelegateIMeasurementStateChangedListenerProxy_0 jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ILinkQualityListenerProxy")]
	public static extern void delete_ILinkQualityListenerProxy(HandleRef jarg1);

	/// <summary>
	/// jarg2 is the link quality event passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ILinkQualityListenerProxy_linkQuality")]
	public static extern void ILinkQualityListenerProxy_linkQuality(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_ILinkQualityListenerProxy")]
	public static extern IntPtr new_ILinkQualityListenerProxy();

	/// <summary>
	/// The same delegate lifetime rule applies as for the other listener hooks.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ILinkQualityListenerProxy_director_connect")]
	public static extern void ILinkQualityListenerProxy_director_connect(HandleRef jarg1, Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ILinkQualityListenerProxy.SwigDelegateILinkQualityListenerProxy_0 jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TrackingModeVector")]
	public static extern void delete_TrackingModeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TrackingModeVector_size")]
	public static extern uint TrackingModeVector_size(HandleRef jarg1);

	/// <summary>
	/// Tracking modes come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TrackingModeVector_getitem")]
	public static extern int TrackingModeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TrackingModeVector")]
	public static extern IntPtr new_TrackingModeVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TrackingObservationsEventProxy")]
	public static extern void delete_TrackingObservationsEventProxy(HandleRef jarg1);

	/// <summary>
	/// The first constructor takes two handles, the second takes one.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TrackingObservationsEventProxy__SWIG_0")]
	public static extern IntPtr new_TrackingObservationsEventProxy__SWIG_0(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TrackingObservationsEventProxy__SWIG_1")]
	public static extern IntPtr new_TrackingObservationsEventProxy__SWIG_1(HandleRef jarg1);

	/// <summary>
	/// Both container getters return a raw pointer. The exception getter below returns one for the
	/// stored exception object.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TrackingObservationsEventProxy_getObservationContainer")]
	public static extern IntPtr TrackingObservationsEventProxy_getObservationContainer(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TrackingObservationsEventProxy_getObservationContainerNoThrow")]
	public static extern IntPtr TrackingObservationsEventProxy_getObservationContainerNoThrow(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TrackingObservationsEventProxy_getException")]
	public static extern IntPtr TrackingObservationsEventProxy_getException(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TrackingStateChangedEventProxy")]
	public static extern void delete_TrackingStateChangedEventProxy(HandleRef jarg1);

	/// <summary>
	/// The tracking state is passed and read as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TrackingStateChangedEventProxy")]
	public static extern IntPtr new_TrackingStateChangedEventProxy(int jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TrackingStateChangedEventProxy_getTrackingState")]
	public static extern int TrackingStateChangedEventProxy_getTrackingState(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TrackLightStateVector")]
	public static extern void delete_TrackLightStateVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TrackLightStateVector_size")]
	public static extern uint TrackLightStateVector_size(HandleRef jarg1);

	/// <summary>
	/// Track light states come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TrackLightStateVector_getitem")]
	public static extern int TrackLightStateVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TrackLightStateVector")]
	public static extern IntPtr new_TrackLightStateVector();

	/// <summary>
	/// Upcast for a type held through a smart pointer. It still takes a raw IntPtr, as the other
	/// upcasts do.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltCompensatorCalibrationProxy_SWIGSmartPtrUpcast")]
	public static extern IntPtr ITiltCompensatorCalibrationProxy_SWIGSmartPtrUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITiltCompensatorCalibrationProxy")]
	public static extern void delete_ITiltCompensatorCalibrationProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltCompensatorCalibrationProxy_getTiltCompensatorCalibration")]
	public static extern IntPtr ITiltCompensatorCalibrationProxy_getTiltCompensatorCalibration(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to the calibration steps.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltCompensatorCalibrationProxy_getSteps")]
	public static extern IntPtr ITiltCompensatorCalibrationProxy_getSteps(HandleRef jarg1);

	/// <summary>
	/// The native call runs on the calling thread, and the managed caller is held until it returns.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltCompensatorCalibrationProxy_runCalibrationBlocking")]
	public static extern void ITiltCompensatorCalibrationProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The listener is passed by handle. HandleRef keeps it alive only for this call, not for the
	/// time it stays registered.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltCompensatorCalibrationProxy_addCalibrationStepChangedListener")]
	public static extern void ITiltCompensatorCalibrationProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltCompensatorCalibrationProxy_removeCalibrationStepChangedListener")]
	public static extern void ITiltCompensatorCalibrationProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The tilt observation and tilt offset upcasts also use the smart-pointer form.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltObservationProxy_SWIGSmartPtrUpcast")]
	public static extern IntPtr ITiltObservationProxy_SWIGSmartPtrUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITiltObservationProxy")]
	public static extern void delete_ITiltObservationProxy(HandleRef jarg1);

	/// <summary>
	/// Trunnion and sighting come back as doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltObservationProxy_getTrunnion")]
	public static extern double ITiltObservationProxy_getTrunnion(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltObservationProxy_getSighting")]
	public static extern double ITiltObservationProxy_getSighting(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltOffsetProxy_SWIGSmartPtrUpcast")]
	public static extern IntPtr ITiltOffsetProxy_SWIGSmartPtrUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITiltOffsetProxy")]
	public static extern void delete_ITiltOffsetProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltOffsetProxy_getTrunnion")]
	public static extern double ITiltOffsetProxy_getTrunnion(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITiltOffsetProxy_getSighting")]
	public static extern double ITiltOffsetProxy_getSighting(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TurnToParameterTypeVector")]
	public static extern void delete_TurnToParameterTypeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TurnToParameterTypeVector_size")]
	public static extern uint TurnToParameterTypeVector_size(HandleRef jarg1);

	/// <summary>
	/// Turn-to parameter types come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TurnToParameterTypeVector_getitem")]
	public static extern int TurnToParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TurnToParameterTypeVector")]
	public static extern IntPtr new_TurnToParameterTypeVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TurnToSettingsProxy")]
	public static extern void delete_TurnToSettingsProxy(HandleRef jarg1);

	/// <summary>
	/// Takes a parameter handle. __SWIG_1 also takes a features handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TurnToSettingsProxy__SWIG_0")]
	public static extern IntPtr new_TurnToSettingsProxy__SWIG_0(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TurnToSettingsProxy__SWIG_1")]
	public static extern IntPtr new_TurnToSettingsProxy__SWIG_1(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// Both getters return raw pointers to the settings' parts.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TurnToSettingsProxy_getParameter")]
	public static extern IntPtr TurnToSettingsProxy_getParameter(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TurnToSettingsProxy_getFeatures")]
	public static extern IntPtr TurnToSettingsProxy_getFeatures(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_TurnToStateChangedEventProxy")]
	public static extern void delete_TurnToStateChangedEventProxy(HandleRef jarg1);

	/// <summary>
	/// The turn-to state is passed and read as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_TurnToStateChangedEventProxy")]
	public static extern IntPtr new_TurnToStateChangedEventProxy(int jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_TurnToStateChangedEventProxy_getTurnToState")]
	public static extern int TurnToStateChangedEventProxy_getTurnToState(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_WorkingModeVector")]
	public static extern void delete_WorkingModeVector(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_WorkingModeVector_size")]
	public static extern uint WorkingModeVector_size(HandleRef jarg1);

	/// <summary>
	/// Working modes come back as int enum values.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_WorkingModeVector_getitem")]
	public static extern int WorkingModeVector_getitem(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_new_WorkingModeVector")]
	public static extern IntPtr new_WorkingModeVector();

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiCommunicationQualityBetaProxy")]
	public static extern void delete_ISsiCommunicationQualityBetaProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiCommunicationQualityBetaProxy_getSsiCommunicationQualityBeta")]
	public static extern IntPtr ISsiCommunicationQualityBetaProxy_getSsiCommunicationQualityBeta(HandleRef jarg1);

	/// <summary>
	/// The single double argument is passed through unchanged.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiCommunicationQualityBetaProxy_checkCommunicationQuality")]
	public static extern void ISsiCommunicationQualityBetaProxy_checkCommunicationQuality(HandleRef jarg1, double jarg2);

	/// <summary>
	/// The listener is passed by handle. HandleRef keeps it alive only for this call, not while it
	/// stays registered.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiCommunicationQualityBetaProxy_addLinkQualityListener")]
	public static extern void ISsiCommunicationQualityBetaProxy_addLinkQualityListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiCommunicationQualityBetaProxy_removeLinkQualityListener")]
	public static extern void ISsiCommunicationQualityBetaProxy_removeLinkQualityListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiCorrectionValuesProxy")]
	public static extern void delete_ISsiCorrectionValuesProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiCorrectionValuesProxy_getSsiCorrectionValues")]
	public static extern IntPtr ISsiCorrectionValuesProxy_getSsiCorrectionValues(HandleRef jarg1);

	/// <summary>
	/// The error kind is selected by int enum value, and a raw pointer comes back.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiCorrectionValuesProxy_getError")]
	public static extern IntPtr ISsiCorrectionValuesProxy_getError(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiDisplayBetaProxy")]
	public static extern void delete_ISsiDisplayBetaProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiDisplayBetaProxy_getSsiDisplayBeta")]
	public static extern IntPtr ISsiDisplayBetaProxy_getSsiDisplayBeta(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiDisplayBetaProxy_clearDisplay")]
	public static extern void ISsiDisplayBetaProxy_clearDisplay(HandleRef jarg1);

	/// <summary>
	/// The element type is passed as an int enum value. Returns a raw pointer to the new element.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiDisplayBetaProxy_createDisplayElement")]
	public static extern IntPtr ISsiDisplayBetaProxy_createDisplayElement(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The result is a one-byte bool, marshalled with U1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiDisplayBetaProxy_getIllumination")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool ISsiDisplayBetaProxy_getIllumination(HandleRef jarg1);

	/// <summary>
	/// The bool argument has no MarshalAs, so it is passed as a four-byte BOOL.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiDisplayBetaProxy_setIllumination")]
	public static extern void ISsiDisplayBetaProxy_setIllumination(HandleRef jarg1, bool jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiDisplayBetaProxy_listSupportedElementTypes")]
	public static extern IntPtr ISsiDisplayBetaProxy_listSupportedElementTypes(HandleRef jarg1);

	/// <summary>
	/// The listener is passed by handle. HandleRef keeps it alive only for this call.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiDisplayBetaProxy_setButtonListener")]
	public static extern void ISsiDisplayBetaProxy_setButtonListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiDisplayBetaProxy_getDefaultButtonListener")]
	public static extern IntPtr ISsiDisplayBetaProxy_getDefaultButtonListener(HandleRef jarg1);

	/// <summary>
	/// jarg2 is the handle of the element vector to show.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiDisplayBetaProxy_updateDisplay")]
	public static extern void ISsiDisplayBetaProxy_updateDisplay(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiFaceProxy")]
	public static extern void delete_ISsiFaceProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiFaceProxy_getSsiFace")]
	public static extern IntPtr ISsiFaceProxy_getSsiFace(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiFaceProxy_changeFace")]
	public static extern void ISsiFaceProxy_changeFace(HandleRef jarg1);

	/// <summary>
	/// The face comes back as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiFaceProxy_getFace")]
	public static extern int ISsiFaceProxy_getFace(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiFaceProxy_listSupportedInstrumentFaces")]
	public static extern IntPtr ISsiFaceProxy_listSupportedInstrumentFaces(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiMeasurementProxy")]
	public static extern void delete_ISsiMeasurementProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMeasurementProxy_getSsiMeasurement")]
	public static extern IntPtr ISsiMeasurementProxy_getSsiMeasurement(HandleRef jarg1);

	/// <summary>
	/// The listener is passed by handle. HandleRef keeps it alive only for this call.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMeasurementProxy_addMeasurementStateChangedListener")]
	public static extern void ISsiMeasurementProxy_addMeasurementStateChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMeasurementProxy_removeMeasurementStateChangedListener")]
	public static extern void ISsiMeasurementProxy_removeMeasurementStateChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMeasurementProxy_listSupportedMeasurementTypes")]
	public static extern IntPtr ISsiMeasurementProxy_listSupportedMeasurementTypes(HandleRef jarg1);

	/// <summary>
	/// The measurement type is passed as an int. Returns a raw pointer to a vector of parameter
	/// types.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMeasurementProxy_listSupportedMeasurementParameterTypes")]
	public static extern IntPtr ISsiMeasurementProxy_listSupportedMeasurementParameterTypes(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMeasurementProxy_createMeasurementParameter")]
	public static extern IntPtr ISsiMeasurementProxy_createMeasurementParameter(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Takes the settings by handle and returns a raw pointer to the result.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMeasurementProxy_measure")]
	public static extern IntPtr ISsiMeasurementProxy_measure(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMeasurementProxy_getLastMeasurementData")]
	public static extern IntPtr ISsiMeasurementProxy_getLastMeasurementData(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMeasurementProxy_cancelMeasure")]
	public static extern void ISsiMeasurementProxy_cancelMeasure(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiServiceInfoProxy")]
	public static extern void delete_ISsiServiceInfoProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServiceInfoProxy_getSsiServiceInfo")]
	public static extern IntPtr ISsiServiceInfoProxy_getSsiServiceInfo(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiServoFocusProxy")]
	public static extern void delete_ISsiServoFocusProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoFocusProxy_getSsiServoFocus")]
	public static extern IntPtr ISsiServoFocusProxy_getSsiServoFocus(HandleRef jarg1);

	/// <summary>
	/// The focus distance is passed as a double.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoFocusProxy_SetFocusDistance")]
	public static extern void ISsiServoFocusProxy_SetFocusDistance(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiServoProxy")]
	public static extern void delete_ISsiServoProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_getSsiServo")]
	public static extern IntPtr ISsiServoProxy_getSsiServo(HandleRef jarg1);

	/// <summary>
	/// Both turnTo overloads take two handles, so the entry point alone selects the native
	/// overload.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_turnTo")]
	public static extern void ISsiServoProxy_turnTo(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_turnTo__SWIG_1")]
	public static extern void ISsiServoProxy_turnTo__SWIG_1(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The listener is passed by handle. HandleRef keeps it alive only for this call.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_addTurnToStateChangedListener")]
	public static extern void ISsiServoProxy_addTurnToStateChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_removeTurnToStateChangedListener")]
	public static extern void ISsiServoProxy_removeTurnToStateChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_getTurnToState")]
	public static extern int ISsiServoProxy_getTurnToState(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_listSupportedTurnToParameterTypes")]
	public static extern IntPtr ISsiServoProxy_listSupportedTurnToParameterTypes(HandleRef jarg1);

	/// <summary>
	/// The parameter type is passed as an int. Returns a raw pointer to a vector of feature types.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_listSupportedTurnToFeatureTypes")]
	public static extern IntPtr ISsiServoProxy_listSupportedTurnToFeatureTypes(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Both factories take an int enum value and return a raw pointer to a new object.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_createTurnToParameter")]
	public static extern IntPtr ISsiServoProxy_createTurnToParameter(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_createTurnToFeature")]
	public static extern IntPtr ISsiServoProxy_createTurnToFeature(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiServoProxy_cancelTurnTo")]
	public static extern void ISsiServoProxy_cancelTurnTo(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiStatusLightProxy")]
	public static extern void delete_ISsiStatusLightProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiStatusLightProxy_getSsiStatusLight")]
	public static extern IntPtr ISsiStatusLightProxy_getSsiStatusLight(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiStatusLightProxy_listSupportedStatusLightTypes")]
	public static extern IntPtr ISsiStatusLightProxy_listSupportedStatusLightTypes(HandleRef jarg1);

	/// <summary>
	/// The light type is passed as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiStatusLightProxy_createStatusLightConfiguration")]
	public static extern IntPtr ISsiStatusLightProxy_createStatusLightConfiguration(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiStatusLightProxy_getStatusLightConfiguration")]
	public static extern IntPtr ISsiStatusLightProxy_getStatusLightConfiguration(HandleRef jarg1);

	/// <summary>
	/// The configuration vector is passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiStatusLightProxy_setStatusLightConfiguration")]
	public static extern void ISsiStatusLightProxy_setStatusLightConfiguration(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiTargetAimingProxy")]
	public static extern void delete_ISsiTargetAimingProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTargetAimingProxy_getTargetAiming")]
	public static extern IntPtr ISsiTargetAimingProxy_getTargetAiming(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTargetAimingProxy_listSupportedParameterTypes")]
	public static extern IntPtr ISsiTargetAimingProxy_listSupportedParameterTypes(HandleRef jarg1);

	/// <summary>
	/// The parameter type is selected by int enum value, and a raw pointer comes back.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTargetAimingProxy_getTargetAimingParameter")]
	public static extern IntPtr ISsiTargetAimingProxy_getTargetAimingParameter(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTargetAimingProxy_setTargetAimingParameter")]
	public static extern void ISsiTargetAimingProxy_setTargetAimingParameter(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltCompensatorProxy_getSsiTiltCompensator")]
	public static extern IntPtr ISsiTiltCompensatorProxy_getSsiTiltCompensator(HandleRef jarg1);

	/// <summary>
	/// The result is a one-byte bool, marshalled with U1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltCompensatorProxy_getEnabled")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool ISsiTiltCompensatorProxy_getEnabled(HandleRef jarg1);

	/// <summary>
	/// The bool argument has no MarshalAs, so it is passed as a four-byte BOOL.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltCompensatorProxy_setEnabled")]
	public static extern void ISsiTiltCompensatorProxy_setEnabled(HandleRef jarg1, bool jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiTiltProxy")]
	public static extern void delete_ISsiTiltProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltProxy_getSsiTilt")]
	public static extern IntPtr ISsiTiltProxy_getSsiTilt(HandleRef jarg1);

	/// <summary>
	/// Listeners are passed by handle. HandleRef keeps them alive only for the call that registers
	/// them.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltProxy_addTiltChangedListener")]
	public static extern void ISsiTiltProxy_addTiltChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltProxy_removeTiltChangedListener")]
	public static extern void ISsiTiltProxy_removeTiltChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltProxy_addTiltStateChangedListener")]
	public static extern void ISsiTiltProxy_addTiltStateChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltProxy_removeTiltStateChangedListener")]
	public static extern void ISsiTiltProxy_removeTiltStateChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltProxy_listSupportedTiltStates")]
	public static extern IntPtr ISsiTiltProxy_listSupportedTiltStates(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltProxy_getTilt")]
	public static extern IntPtr ISsiTiltProxy_getTilt(HandleRef jarg1);

	/// <summary>
	/// Start and stop carry no arguments beyond the tilt interface handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltProxy_startStreamingTiltValues")]
	public static extern void ISsiTiltProxy_startStreamingTiltValues(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTiltProxy_stopStreamingTiltValues")]
	public static extern void ISsiTiltProxy_stopStreamingTiltValues(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiTrackingProxy")]
	public static extern void delete_ISsiTrackingProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_getSsiTracking")]
	public static extern IntPtr ISsiTrackingProxy_getSsiTracking(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_addTrackingStateChangedListener")]
	public static extern void ISsiTrackingProxy_addTrackingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_removeTrackingStateChangedListener")]
	public static extern void ISsiTrackingProxy_removeTrackingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_addTrackingObservationsListener")]
	public static extern void ISsiTrackingProxy_addTrackingObservationsListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_removeTrackingObservationsListener")]
	public static extern void ISsiTrackingProxy_removeTrackingObservationsListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_getTrackingState")]
	public static extern int ISsiTrackingProxy_getTrackingState(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_listSupportedTrackingModes")]
	public static extern IntPtr ISsiTrackingProxy_listSupportedTrackingModes(HandleRef jarg1);

	/// <summary>
	/// The result is a one-byte bool. The __SWIG_1 overload adds a mode as an int.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_isTargetSupported")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool ISsiTrackingProxy_isTargetSupported(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_isTargetSupported__SWIG_1")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool ISsiTrackingProxy_isTargetSupported__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_startTracking")]
	public static extern void ISsiTrackingProxy_startTracking(HandleRef jarg1);

	/// <summary>
	/// This overload adds a tracking mode as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_startTracking__SWIG_1")]
	public static extern void ISsiTrackingProxy_startTracking__SWIG_1(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackingProxy_stopTracking")]
	public static extern void ISsiTrackingProxy_stopTracking(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiTrackLightProxy")]
	public static extern void delete_ISsiTrackLightProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackLightProxy_getSsiTrackLight")]
	public static extern IntPtr ISsiTrackLightProxy_getSsiTrackLight(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackLightProxy_listSupportedTrackLightStates")]
	public static extern IntPtr ISsiTrackLightProxy_listSupportedTrackLightStates(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackLightProxy_getTrackLightState")]
	public static extern int ISsiTrackLightProxy_getTrackLightState(HandleRef jarg1);

	/// <summary>
	/// The result is a one-byte bool for the state passed as jarg2.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackLightProxy_isTrackLightStateSupported")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool ISsiTrackLightProxy_isTrackLightStateSupported(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The state is passed as its int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTrackLightProxy_setTrackLightState")]
	public static extern void ISsiTrackLightProxy_setTrackLightState(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiPressureProxy")]
	public static extern void delete_ISsiPressureProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiPressureProxy_getSsiPressure")]
	public static extern IntPtr ISsiPressureProxy_getSsiPressure(HandleRef jarg1);

	/// <summary>
	/// The pressure comes back as a double, unchanged.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiPressureProxy_getPressure")]
	public static extern double ISsiPressureProxy_getPressure(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiReticleProxy")]
	public static extern void delete_ISsiReticleProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiReticleProxy_getSsiReticle")]
	public static extern IntPtr ISsiReticleProxy_getSsiReticle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiReticleProxy_getReticleBrightness")]
	public static extern int ISsiReticleProxy_getReticleBrightness(HandleRef jarg1);

	/// <summary>
	/// The brightness is passed as an int, with no range check on this side.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiReticleProxy_setReticleBrightness")]
	public static extern void ISsiReticleProxy_setReticleBrightness(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiLaserPlummetProxy")]
	public static extern void delete_ISsiLaserPlummetProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiLaserPlummetProxy_getSsiLaserPlummet")]
	public static extern IntPtr ISsiLaserPlummetProxy_getSsiLaserPlummet(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiLaserPlummetProxy_getBrightness")]
	public static extern int ISsiLaserPlummetProxy_getBrightness(HandleRef jarg1);

	/// <summary>
	/// The brightness is passed as an int, with no range check on this side.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiLaserPlummetProxy_setBrightness")]
	public static extern void ISsiLaserPlummetProxy_setBrightness(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiHorizontalAngleAdjustmentProxy")]
	public static extern void delete_ISsiHorizontalAngleAdjustmentProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiHorizontalAngleAdjustmentProxy_getSsiHorizontalAngleAdjustment")]
	public static extern IntPtr ISsiHorizontalAngleAdjustmentProxy_getSsiHorizontalAngleAdjustment(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiHorizontalAngleAdjustmentProxy_getHorizontalAngleOffset")]
	public static extern double ISsiHorizontalAngleAdjustmentProxy_getHorizontalAngleOffset(HandleRef jarg1);

	/// <summary>
	/// The offset travels as a double in both directions.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiHorizontalAngleAdjustmentProxy_setHorizontalAngleOffset")]
	public static extern void ISsiHorizontalAngleAdjustmentProxy_setHorizontalAngleOffset(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiPpmCorrectionParameterProxy")]
	public static extern void delete_ISsiPpmCorrectionParameterProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiPpmCorrectionParameterProxy_getSsiPpmCorrectionParameter")]
	public static extern IntPtr ISsiPpmCorrectionParameterProxy_getSsiPpmCorrectionParameter(HandleRef jarg1);

	/// <summary>
	/// Both values come back as doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiPpmCorrectionParameterProxy_getCarrierWaveLength")]
	public static extern double ISsiPpmCorrectionParameterProxy_getCarrierWaveLength(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiPpmCorrectionParameterProxy_getRefractiveIndex")]
	public static extern double ISsiPpmCorrectionParameterProxy_getRefractiveIndex(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiIdleAnglesProxy")]
	public static extern void delete_ISsiIdleAnglesProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiIdleAnglesProxy_getSsiIdleAngles")]
	public static extern IntPtr ISsiIdleAnglesProxy_getSsiIdleAngles(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to an angles object.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiIdleAnglesProxy_getIdleAngles")]
	public static extern IntPtr ISsiIdleAnglesProxy_getIdleAngles(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiIdleAnglesProxy_startStreamingIdleAngles")]
	public static extern void ISsiIdleAnglesProxy_startStreamingIdleAngles(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiIdleAnglesProxy_stopStreamingIdleAngles")]
	public static extern void ISsiIdleAnglesProxy_stopStreamingIdleAngles(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiJoystickProxy")]
	public static extern void delete_ISsiJoystickProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiJoystickProxy_getSsiJoystick")]
	public static extern IntPtr ISsiJoystickProxy_getSsiJoystick(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiJoystickProxy_stopJoystick")]
	public static extern void ISsiJoystickProxy_stopJoystick(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiSearchProxy")]
	public static extern void delete_ISsiSearchProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiSearchProxy_getSsiSearch")]
	public static extern IntPtr ISsiSearchProxy_getSsiSearch(HandleRef jarg1);

	/// <summary>
	/// The result is a one-byte bool. jarg2 is the target handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiSearchProxy_isTargetSupported")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool ISsiSearchProxy_isTargetSupported(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// jarg2 is a single search parameter passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiSearchProxy_search")]
	public static extern void ISsiSearchProxy_search(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiSearchProxy_cancelSearch")]
	public static extern void ISsiSearchProxy_cancelSearch(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiMultiTargetSearchProxy")]
	public static extern void delete_ISsiMultiTargetSearchProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMultiTargetSearchProxy_getSsiMultiTargetSearch")]
	public static extern IntPtr ISsiMultiTargetSearchProxy_getSsiMultiTargetSearch(HandleRef jarg1);

	/// <summary>
	/// jarg2 is a whole parameter vector passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMultiTargetSearchProxy_search")]
	public static extern void ISsiMultiTargetSearchProxy_search(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiMultiTargetSearchProxy_cancelSearch")]
	public static extern void ISsiMultiTargetSearchProxy_cancelSearch(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiTargetsProxy")]
	public static extern void delete_ISsiTargetsProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTargetsProxy_getSsiTargets")]
	public static extern IntPtr ISsiTargetsProxy_getSsiTargets(HandleRef jarg1);

	/// <summary>
	/// jarg2 is the target passed by handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiTargetsProxy_setTarget")]
	public static extern void ISsiTargetsProxy_setTarget(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiRadioConfigurationTSProxy")]
	public static extern void delete_ISsiRadioConfigurationTSProxy(HandleRef jarg1);

	/// <summary>
	/// Only the accessor and the delete entry are bound for this interface.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISsiRadioConfigurationTSProxy_getSsiRadioConfigurationTS")]
	public static extern IntPtr ISsiRadioConfigurationTSProxy_getSsiRadioConfigurationTS(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_SWIGUpcast")]
	public static extern IntPtr IAutolockAutomaticCalibrationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IAutolockAutomaticCalibrationProxy")]
	public static extern void delete_IAutolockAutomaticCalibrationProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration")]
	public static extern IntPtr IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to the calibration steps.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_getSteps")]
	public static extern IntPtr IAutolockAutomaticCalibrationProxy_getSteps(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_listSupportedCalibrationParameterTypes")]
	public static extern IntPtr IAutolockAutomaticCalibrationProxy_listSupportedCalibrationParameterTypes(HandleRef jarg1);

	/// <summary>
	/// The parameter type is passed as an int enum value. Returns a raw pointer to the new
	/// parameter.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_createParameter")]
	public static extern IntPtr IAutolockAutomaticCalibrationProxy_createParameter(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_listSupportedCalibrationRequirementTypes")]
	public static extern IntPtr IAutolockAutomaticCalibrationProxy_listSupportedCalibrationRequirementTypes(HandleRef jarg1);

	/// <summary>
	/// The requirement type is selected by int enum value, and a raw pointer comes back.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_getCalibrationRequirement")]
	public static extern IntPtr IAutolockAutomaticCalibrationProxy_getCalibrationRequirement(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The native call runs on the calling thread, and the managed caller is held until it returns.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_runCalibrationBlocking")]
	public static extern void IAutolockAutomaticCalibrationProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The listener is passed by handle. HandleRef keeps it alive only for this call.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_addCalibrationStepChangedListener")]
	public static extern void IAutolockAutomaticCalibrationProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockAutomaticCalibrationProxy_removeCalibrationStepChangedListener")]
	public static extern void IAutolockAutomaticCalibrationProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockCalibrationProxy_SWIGUpcast")]
	public static extern IntPtr IAutolockCalibrationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IAutolockCalibrationProxy")]
	public static extern void delete_IAutolockCalibrationProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockCalibrationProxy_getAutolockCalibration")]
	public static extern IntPtr IAutolockCalibrationProxy_getAutolockCalibration(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockCalibrationProxy_getSteps")]
	public static extern IntPtr IAutolockCalibrationProxy_getSteps(HandleRef jarg1);

	/// <summary>
	/// Same entry set as the automatic calibration above, bound to its own exports.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockCalibrationProxy_listSupportedCalibrationParameterTypes")]
	public static extern IntPtr IAutolockCalibrationProxy_listSupportedCalibrationParameterTypes(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockCalibrationProxy_createParameter")]
	public static extern IntPtr IAutolockCalibrationProxy_createParameter(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockCalibrationProxy_listSupportedCalibrationRequirementTypes")]
	public static extern IntPtr IAutolockCalibrationProxy_listSupportedCalibrationRequirementTypes(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockCalibrationProxy_getCalibrationRequirement")]
	public static extern IntPtr IAutolockCalibrationProxy_getCalibrationRequirement(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The native call runs on the calling thread, and the managed caller is held until it returns.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockCalibrationProxy_runCalibrationBlocking")]
	public static extern void IAutolockCalibrationProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockCalibrationProxy_addCalibrationStepChangedListener")]
	public static extern void IAutolockCalibrationProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAutolockCalibrationProxy_removeCalibrationStepChangedListener")]
	public static extern void IAutolockCalibrationProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorCalibrationProxy_SWIGUpcast")]
	public static extern IntPtr ICollimationErrorCalibrationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ICollimationErrorCalibrationProxy")]
	public static extern void delete_ICollimationErrorCalibrationProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorCalibrationProxy_getCollimationErrorCalibration")]
	public static extern IntPtr ICollimationErrorCalibrationProxy_getCollimationErrorCalibration(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorCalibrationProxy_getSteps")]
	public static extern IntPtr ICollimationErrorCalibrationProxy_getSteps(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorCalibrationProxy_listSupportedCalibrationRequirementTypes")]
	public static extern IntPtr ICollimationErrorCalibrationProxy_listSupportedCalibrationRequirementTypes(HandleRef jarg1);

	/// <summary>
	/// The requirement type is selected by int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorCalibrationProxy_getCalibrationRequirement")]
	public static extern IntPtr ICollimationErrorCalibrationProxy_getCalibrationRequirement(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The native call runs on the calling thread, and the managed caller is held until it returns.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorCalibrationProxy_runCalibrationBlocking")]
	public static extern void ICollimationErrorCalibrationProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorCalibrationProxy_addCalibrationStepChangedListener")]
	public static extern void ICollimationErrorCalibrationProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorCalibrationProxy_removeCalibrationStepChangedListener")]
	public static extern void ICollimationErrorCalibrationProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrunnionAxisErrorCalibrationProxy_SWIGUpcast")]
	public static extern IntPtr ITrunnionAxisErrorCalibrationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITrunnionAxisErrorCalibrationProxy")]
	public static extern void delete_ITrunnionAxisErrorCalibrationProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration")]
	public static extern IntPtr ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrunnionAxisErrorCalibrationProxy_getSteps")]
	public static extern IntPtr ITrunnionAxisErrorCalibrationProxy_getSteps(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrunnionAxisErrorCalibrationProxy_listSupportedCalibrationRequirementTypes")]
	public static extern IntPtr ITrunnionAxisErrorCalibrationProxy_listSupportedCalibrationRequirementTypes(HandleRef jarg1);

	/// <summary>
	/// The requirement type is selected by int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrunnionAxisErrorCalibrationProxy_getCalibrationRequirement")]
	public static extern IntPtr ITrunnionAxisErrorCalibrationProxy_getCalibrationRequirement(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The native call runs on the calling thread, and the managed caller is held until it returns.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrunnionAxisErrorCalibrationProxy_runCalibrationBlocking")]
	public static extern void ITrunnionAxisErrorCalibrationProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrunnionAxisErrorCalibrationProxy_addCalibrationStepChangedListener")]
	public static extern void ITrunnionAxisErrorCalibrationProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrunnionAxisErrorCalibrationProxy_removeCalibrationStepChangedListener")]
	public static extern void ITrunnionAxisErrorCalibrationProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserCalibrationProxy_SWIGUpcast")]
	public static extern IntPtr IGreenHighPowerLaserCalibrationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IGreenHighPowerLaserCalibrationProxy")]
	public static extern void delete_IGreenHighPowerLaserCalibrationProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration")]
	public static extern IntPtr IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserCalibrationProxy_getSteps")]
	public static extern IntPtr IGreenHighPowerLaserCalibrationProxy_getSteps(HandleRef jarg1);

	/// <summary>
	/// The native call runs on the calling thread, and the managed caller is held until it returns.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserCalibrationProxy_runCalibrationBlocking")]
	public static extern void IGreenHighPowerLaserCalibrationProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserCalibrationProxy_addCalibrationStepChangedListener")]
	public static extern void IGreenHighPowerLaserCalibrationProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserCalibrationProxy_removeCalibrationStepChangedListener")]
	public static extern void IGreenHighPowerLaserCalibrationProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationResultCollimationErrorProxy_SWIGUpcast")]
	public static extern IntPtr ICalibrationResultCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ICalibrationResultCollimationErrorProxy")]
	public static extern void delete_ICalibrationResultCollimationErrorProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationResultCollimationErrorProxy_getCalibrationResultCollimationError")]
	public static extern IntPtr ICalibrationResultCollimationErrorProxy_getCalibrationResultCollimationError(HandleRef jarg1);

	/// <summary>
	/// Each result getter returns a raw pointer to the error it carries.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationResultCollimationErrorProxy_getCollimationError")]
	public static extern IntPtr ICalibrationResultCollimationErrorProxy_getCollimationError(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationResultTrunnionAxisErrorProxy_SWIGUpcast")]
	public static extern IntPtr ICalibrationResultTrunnionAxisErrorProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ICalibrationResultTrunnionAxisErrorProxy")]
	public static extern void delete_ICalibrationResultTrunnionAxisErrorProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationResultTrunnionAxisErrorProxy_getCalibrationResultTrunnionAxisError")]
	public static extern IntPtr ICalibrationResultTrunnionAxisErrorProxy_getCalibrationResultTrunnionAxisError(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationResultTrunnionAxisErrorProxy_getTrunnionAxisError")]
	public static extern IntPtr ICalibrationResultTrunnionAxisErrorProxy_getTrunnionAxisError(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationResultGHPLCollimationErrorProxy_SWIGUpcast")]
	public static extern IntPtr ICalibrationResultGHPLCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ICalibrationResultGHPLCollimationErrorProxy")]
	public static extern void delete_ICalibrationResultGHPLCollimationErrorProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationResultGHPLCollimationErrorProxy_getCalibrationResultGHPLCollimationError")]
	public static extern IntPtr ICalibrationResultGHPLCollimationErrorProxy_getCalibrationResultGHPLCollimationError(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICalibrationResultGHPLCollimationErrorProxy_getGHPLCollimationError")]
	public static extern IntPtr ICalibrationResultGHPLCollimationErrorProxy_getGHPLCollimationError(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IInstrumentErrorProxy")]
	public static extern void delete_IInstrumentErrorProxy(HandleRef jarg1);

	/// <summary>
	/// Each facet getter returns a raw pointer to one kind of instrument error.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IInstrumentErrorProxy_getICollimationError")]
	public static extern IntPtr IInstrumentErrorProxy_getICollimationError(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IInstrumentErrorProxy_getOpticalCollimationError")]
	public static extern IntPtr IInstrumentErrorProxy_getOpticalCollimationError(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IInstrumentErrorProxy_getTrackerCollimationError")]
	public static extern IntPtr IInstrumentErrorProxy_getTrackerCollimationError(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IInstrumentErrorProxy_getGreenHighPowerLaserCollimationError")]
	public static extern IntPtr IInstrumentErrorProxy_getGreenHighPowerLaserCollimationError(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IInstrumentErrorProxy_getTrunnionAxisError")]
	public static extern IntPtr IInstrumentErrorProxy_getTrunnionAxisError(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IInstrumentErrorProxy_getTiltOffset")]
	public static extern IntPtr IInstrumentErrorProxy_getTiltOffset(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorProxy_SWIGUpcast")]
	public static extern IntPtr ICollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ICollimationErrorProxy")]
	public static extern void delete_ICollimationErrorProxy(HandleRef jarg1);

	/// <summary>
	/// Both angles come back as doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorProxy_getHorizontalAngle")]
	public static extern double ICollimationErrorProxy_getHorizontalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ICollimationErrorProxy_getVerticalAngle")]
	public static extern double ICollimationErrorProxy_getVerticalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast")]
	public static extern IntPtr IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IGreenHighPowerLaserCollimationErrorProxy")]
	public static extern void delete_IGreenHighPowerLaserCollimationErrorProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrunnionAxisErrorProxy_SWIGUpcast")]
	public static extern IntPtr ITrunnionAxisErrorProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITrunnionAxisErrorProxy")]
	public static extern void delete_ITrunnionAxisErrorProxy(HandleRef jarg1);

	/// <summary>
	/// The angle comes back as a double.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITrunnionAxisErrorProxy_getAngle")]
	public static extern double ITrunnionAxisErrorProxy_getAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISearchParameterProxy")]
	public static extern void delete_ISearchParameterProxy(HandleRef jarg1);

	/// <summary>
	/// Each getter returns a raw pointer to the same parameter viewed as one kind.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterAbsoluteAngles")]
	public static extern IntPtr ISearchParameterProxy_getSearchParameterAbsoluteAngles(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterHorizontalAngle")]
	public static extern IntPtr ISearchParameterProxy_getSearchParameterHorizontalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterMode")]
	public static extern IntPtr ISearchParameterProxy_getSearchParameterMode(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterRelativeAngles")]
	public static extern IntPtr ISearchParameterProxy_getSearchParameterRelativeAngles(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterProxy_getSearchParameterTargetMode")]
	public static extern IntPtr ISearchParameterProxy_getSearchParameterTargetMode(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_SWIGUpcast")]
	public static extern IntPtr ISearchParameterAbsoluteAnglesProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISearchParameterAbsoluteAnglesProxy")]
	public static extern void delete_ISearchParameterAbsoluteAnglesProxy(HandleRef jarg1);

	/// <summary>
	/// Start, stop and vertical angles each travel as doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle")]
	public static extern double ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle")]
	public static extern void ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle")]
	public static extern double ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle")]
	public static extern void ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_getVerticalAngle")]
	public static extern double ISearchParameterAbsoluteAnglesProxy_getVerticalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterAbsoluteAnglesProxy_setVerticalAngle")]
	public static extern void ISearchParameterAbsoluteAnglesProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterHorizontalAngleProxy_SWIGUpcast")]
	public static extern IntPtr ISearchParameterHorizontalAngleProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISearchParameterHorizontalAngleProxy")]
	public static extern void delete_ISearchParameterHorizontalAngleProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngle")]
	public static extern double ISearchParameterHorizontalAngleProxy_getHorizontalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterHorizontalAngleProxy_setHorizontalAngle")]
	public static extern void ISearchParameterHorizontalAngleProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

	/// <summary>
	/// The minimum and maximum have getters only. No setters are bound.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum")]
	public static extern double ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum")]
	public static extern double ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterModeProxy_SWIGUpcast")]
	public static extern IntPtr ISearchParameterModeProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISearchParameterModeProxy")]
	public static extern void delete_ISearchParameterModeProxy(HandleRef jarg1);

	/// <summary>
	/// The search mode is set and read as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterModeProxy_getSearchMode")]
	public static extern int ISearchParameterModeProxy_getSearchMode(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterModeProxy_setSearchMode")]
	public static extern void ISearchParameterModeProxy_setSearchMode(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_SWIGUpcast")]
	public static extern IntPtr ISearchParameterRelativeAnglesProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISearchParameterRelativeAnglesProxy")]
	public static extern void delete_ISearchParameterRelativeAnglesProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngle")]
	public static extern double ISearchParameterRelativeAnglesProxy_getHorizontalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_setHorizontalAngle")]
	public static extern void ISearchParameterRelativeAnglesProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngle")]
	public static extern double ISearchParameterRelativeAnglesProxy_getVerticalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_setVerticalAngle")]
	public static extern void ISearchParameterRelativeAnglesProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

	/// <summary>
	/// These four bounds are read-only from this side.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum")]
	public static extern double ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum")]
	public static extern double ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum")]
	public static extern double ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum")]
	public static extern double ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterTargetModeProxy_SWIGUpcast")]
	public static extern IntPtr ISearchParameterTargetModeProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISearchParameterTargetModeProxy")]
	public static extern void delete_ISearchParameterTargetModeProxy(HandleRef jarg1);

	/// <summary>
	/// The target mode is set and read as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterTargetModeProxy_getTargetMode")]
	public static extern int ISearchParameterTargetModeProxy_getTargetMode(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ISearchParameterTargetModeProxy_setTargetMode")]
	public static extern void ISearchParameterTargetModeProxy_setTargetMode(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITargetProxy")]
	public static extern void delete_ITargetProxy(HandleRef jarg1);

	/// <summary>
	/// Each getter returns a raw pointer to the same target viewed as one kind.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetProxy_getPrismAdvancedTarget")]
	public static extern IntPtr ITargetProxy_getPrismAdvancedTarget(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetProxy_getPrismWithSizeTarget")]
	public static extern IntPtr ITargetProxy_getPrismWithSizeTarget(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetProxy_getPrism360DegreeTarget")]
	public static extern IntPtr ITargetProxy_getPrism360DegreeTarget(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetProxy_getPrismIdTarget")]
	public static extern IntPtr ITargetProxy_getPrismIdTarget(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetProxy_getGreenHighPowerLaserTarget")]
	public static extern IntPtr ITargetProxy_getGreenHighPowerLaserTarget(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetProxy_getDirectReflexTarget")]
	public static extern IntPtr ITargetProxy_getDirectReflexTarget(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetProxy_getDirectReflexHighPowerLaserTarget")]
	public static extern IntPtr ITargetProxy_getDirectReflexHighPowerLaserTarget(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITargetProxy_getDirectReflexAdvancedTarget")]
	public static extern IntPtr ITargetProxy_getDirectReflexAdvancedTarget(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismTargetProxy_SWIGUpcast")]
	public static extern IntPtr IPrismTargetProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IPrismTargetProxy")]
	public static extern void delete_IPrismTargetProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismWithSizeTargetProxy_SWIGUpcast")]
	public static extern IntPtr IPrismWithSizeTargetProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IPrismWithSizeTargetProxy")]
	public static extern void delete_IPrismWithSizeTargetProxy(HandleRef jarg1);

	/// <summary>
	/// The target size travels as a double.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismWithSizeTargetProxy_getTargetSize")]
	public static extern double IPrismWithSizeTargetProxy_getTargetSize(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismWithSizeTargetProxy_setTargetSize")]
	public static extern void IPrismWithSizeTargetProxy_setTargetSize(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismIdTargetProxy_SWIGUpcast")]
	public static extern IntPtr IPrismIdTargetProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IPrismIdTargetProxy")]
	public static extern void delete_IPrismIdTargetProxy(HandleRef jarg1);

	/// <summary>
	/// The target id is an int.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismIdTargetProxy_getTargetId")]
	public static extern int IPrismIdTargetProxy_getTargetId(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismIdTargetProxy_setTargetId")]
	public static extern void IPrismIdTargetProxy_setTargetId(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Returns a raw pointer to a vector of supported ids.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IPrismIdTargetProxy_listSupportedTargetIds")]
	public static extern IntPtr IPrismIdTargetProxy_listSupportedTargetIds(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_SWIGUpcast")]
	public static extern IntPtr IGreenHighPowerLaserTargetProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IGreenHighPowerLaserTargetProxy")]
	public static extern void delete_IGreenHighPowerLaserTargetProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_getDistance")]
	public static extern double IGreenHighPowerLaserTargetProxy_getDistance(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_setDistance")]
	public static extern void IGreenHighPowerLaserTargetProxy_setDistance(HandleRef jarg1, double jarg2);

	/// <summary>
	/// The laser mode is set as an int enum value. The state is read-only.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_getLaserMode")]
	public static extern int IGreenHighPowerLaserTargetProxy_getLaserMode(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_setLaserMode")]
	public static extern void IGreenHighPowerLaserTargetProxy_setLaserMode(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IGreenHighPowerLaserTargetProxy_getState")]
	public static extern int IGreenHighPowerLaserTargetProxy_getState(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexTargetProxy_SWIGUpcast")]
	public static extern IntPtr IDirectReflexTargetProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IDirectReflexTargetProxy")]
	public static extern void delete_IDirectReflexTargetProxy(HandleRef jarg1);

	/// <summary>
	/// The result is a one-byte bool, marshalled with U1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexTargetProxy_getLaserPointerActive")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool IDirectReflexTargetProxy_getLaserPointerActive(HandleRef jarg1);

	/// <summary>
	/// The bool argument has no MarshalAs, so it is passed as a four-byte BOOL.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexTargetProxy_setLaserPointerActive")]
	public static extern void IDirectReflexTargetProxy_setLaserPointerActive(HandleRef jarg1, bool jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexHighPowerLaserTargetProxy_SWIGUpcast")]
	public static extern IntPtr IDirectReflexHighPowerLaserTargetProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IDirectReflexHighPowerLaserTargetProxy")]
	public static extern void delete_IDirectReflexHighPowerLaserTargetProxy(HandleRef jarg1);

	/// <summary>
	/// The laser offset comes back as a double and has no setter.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexHighPowerLaserTargetProxy_getLaserOffset")]
	public static extern double IDirectReflexHighPowerLaserTargetProxy_getLaserOffset(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_SWIGUpcast")]
	public static extern IntPtr IDirectReflexAdvancedTargetProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IDirectReflexAdvancedTargetProxy")]
	public static extern void delete_IDirectReflexAdvancedTargetProxy(HandleRef jarg1);

	/// <summary>
	/// The search range bounds travel as doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin")]
	public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin")]
	public static extern void IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax")]
	public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax")]
	public static extern void IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax(HandleRef jarg1, double jarg2);

	/// <summary>
	/// The limits have getters only.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit")]
	public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit")]
	public static extern double IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit(HandleRef jarg1);

	/// <summary>
	/// The result is a one-byte bool, marshalled with U1.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_isUsingWeakSignal")]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool IDirectReflexAdvancedTargetProxy_isUsingWeakSignal(HandleRef jarg1);

	/// <summary>
	/// The bool argument has no MarshalAs, so it is passed as a four-byte BOOL.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDirectReflexAdvancedTargetProxy_useWeakSignal")]
	public static extern void IDirectReflexAdvancedTargetProxy_useWeakSignal(HandleRef jarg1, bool jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITurnToParameterProxy")]
	public static extern void delete_ITurnToParameterProxy(HandleRef jarg1);

	/// <summary>
	/// The parameter type comes back as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterProxy_getTurnToParameterType")]
	public static extern int ITurnToParameterProxy_getTurnToParameterType(HandleRef jarg1);

	/// <summary>
	/// Each getter returns a raw pointer to the same parameter viewed as one kind.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterProxy_getTurnToParameterAngle")]
	public static extern IntPtr ITurnToParameterProxy_getTurnToParameterAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterProxy_getTurnToParameterHorizontalAngle")]
	public static extern IntPtr ITurnToParameterProxy_getTurnToParameterHorizontalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterProxy_getTurnToParameterVerticalAngle")]
	public static extern IntPtr ITurnToParameterProxy_getTurnToParameterVerticalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterAngleProxy_SWIGUpcast")]
	public static extern IntPtr ITurnToParameterAngleProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITurnToParameterAngleProxy")]
	public static extern void delete_ITurnToParameterAngleProxy(HandleRef jarg1);

	/// <summary>
	/// The angles travel as an object handle, not as separate doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterAngleProxy_getAngles")]
	public static extern IntPtr ITurnToParameterAngleProxy_getAngles(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterAngleProxy_setAngles")]
	public static extern void ITurnToParameterAngleProxy_setAngles(HandleRef jarg1, HandleRef jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterHorizontalAngleProxy_SWIGUpcast")]
	public static extern IntPtr ITurnToParameterHorizontalAngleProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITurnToParameterHorizontalAngleProxy")]
	public static extern void delete_ITurnToParameterHorizontalAngleProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterHorizontalAngleProxy_getHorizontalAngle")]
	public static extern double ITurnToParameterHorizontalAngleProxy_getHorizontalAngle(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToParameterHorizontalAngleProxy_setHorizontalAngle")]
	public static extern void ITurnToParameterHorizontalAngleProxy_setHorizontalAngle(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITurnToFeatureProxy")]
	public static extern void delete_ITurnToFeatureProxy(HandleRef jarg1);

	/// <summary>
	/// Each getter returns a raw pointer to the same feature viewed as one kind.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureProxy_getTurnToFeatureSpeed")]
	public static extern IntPtr ITurnToFeatureProxy_getTurnToFeatureSpeed(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureProxy_getTurnToFeatureDualSpeed")]
	public static extern IntPtr ITurnToFeatureProxy_getTurnToFeatureDualSpeed(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureProxy_getTurnToFeatureServoFocus")]
	public static extern IntPtr ITurnToFeatureProxy_getTurnToFeatureServoFocus(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureSpeedProxy_SWIGUpcast")]
	public static extern IntPtr ITurnToFeatureSpeedProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITurnToFeatureSpeedProxy")]
	public static extern void delete_ITurnToFeatureSpeedProxy(HandleRef jarg1);

	/// <summary>
	/// The speed travels as a double. The maximum is read-only.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureSpeedProxy_getSpeed")]
	public static extern double ITurnToFeatureSpeedProxy_getSpeed(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureSpeedProxy_setSpeed")]
	public static extern void ITurnToFeatureSpeedProxy_setSpeed(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureSpeedProxy_getMaximumSpeed")]
	public static extern double ITurnToFeatureSpeedProxy_getMaximumSpeed(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureServoFocusProxy_SWIGUpcast")]
	public static extern IntPtr ITurnToFeatureServoFocusProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ITurnToFeatureServoFocusProxy")]
	public static extern void delete_ITurnToFeatureServoFocusProxy(HandleRef jarg1);

	/// <summary>
	/// The slope distance travels as a double.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureServoFocusProxy_getSlopeDistance")]
	public static extern double ITurnToFeatureServoFocusProxy_getSlopeDistance(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_ITurnToFeatureServoFocusProxy_setSlopeDistance")]
	public static extern void ITurnToFeatureServoFocusProxy_setSlopeDistance(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IMeasurementParameterProxy")]
	public static extern void delete_IMeasurementParameterProxy(HandleRef jarg1);

	/// <summary>
	/// Each getter returns a raw pointer to the same parameter viewed as one kind.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementParameterProxy_getMeasurementParameterMode")]
	public static extern IntPtr IMeasurementParameterProxy_getMeasurementParameterMode(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementParameterProxy_getMeasurementParameterDistancePrecision")]
	public static extern IntPtr IMeasurementParameterProxy_getMeasurementParameterDistancePrecision(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementParameterModeProxy_SWIGUpcast")]
	public static extern IntPtr IMeasurementParameterModeProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IMeasurementParameterModeProxy")]
	public static extern void delete_IMeasurementParameterModeProxy(HandleRef jarg1);

	/// <summary>
	/// The mode is set and read as an int enum value.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementParameterModeProxy_getMode")]
	public static extern int IMeasurementParameterModeProxy_getMode(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementParameterModeProxy_setMode")]
	public static extern void IMeasurementParameterModeProxy_setMode(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementParameterDistancePrecisionProxy_SWIGUpcast")]
	public static extern IntPtr IMeasurementParameterDistancePrecisionProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IMeasurementParameterDistancePrecisionProxy")]
	public static extern void delete_IMeasurementParameterDistancePrecisionProxy(HandleRef jarg1);

	/// <summary>
	/// The standard deviation travels as a double. Its limits below are read-only.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviation")]
	public static extern double IMeasurementParameterDistancePrecisionProxy_getStandardDeviation(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementParameterDistancePrecisionProxy_setStandardDeviation")]
	public static extern void IMeasurementParameterDistancePrecisionProxy_setStandardDeviation(HandleRef jarg1, double jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit")]
	public static extern double IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit")]
	public static extern double IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAngleObservationProxy_SWIGUpcast")]
	public static extern IntPtr IAngleObservationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IAngleObservationProxy")]
	public static extern void delete_IAngleObservationProxy(HandleRef jarg1);

	/// <summary>
	/// Returns a raw pointer to an angles object.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAngleObservationProxy_getAngles")]
	public static extern IntPtr IAngleObservationProxy_getAngles(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAnglePrecisionObservationProxy_SWIGUpcast")]
	public static extern IntPtr IAnglePrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IAnglePrecisionObservationProxy")]
	public static extern void delete_IAnglePrecisionObservationProxy(HandleRef jarg1);

	/// <summary>
	/// Both precisions come back as doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAnglePrecisionObservationProxy_getHorizontalAnglePrecision")]
	public static extern double IAnglePrecisionObservationProxy_getHorizontalAnglePrecision(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAnglePrecisionObservationProxy_getVerticalAnglePrecision")]
	public static extern double IAnglePrecisionObservationProxy_getVerticalAnglePrecision(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAngleAccuracyObservationProxy_SWIGUpcast")]
	public static extern IntPtr IAngleAccuracyObservationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IAngleAccuracyObservationProxy")]
	public static extern void delete_IAngleAccuracyObservationProxy(HandleRef jarg1);

	/// <summary>
	/// Both accuracies come back as doubles.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy")]
	public static extern double IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IAngleAccuracyObservationProxy_getVerticalAngleAccuracy")]
	public static extern double IAngleAccuracyObservationProxy_getVerticalAngleAccuracy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDistanceObservationProxy_SWIGUpcast")]
	public static extern IntPtr IDistanceObservationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IDistanceObservationProxy")]
	public static extern void delete_IDistanceObservationProxy(HandleRef jarg1);

	/// <summary>
	/// The slope distance comes back as a double.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDistanceObservationProxy_getSlopeDistance")]
	public static extern double IDistanceObservationProxy_getSlopeDistance(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDistancePrecisionObservationProxy_SWIGUpcast")]
	public static extern IntPtr IDistancePrecisionObservationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IDistancePrecisionObservationProxy")]
	public static extern void delete_IDistancePrecisionObservationProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDistancePrecisionObservationProxy_getSlopeDistancePrecision")]
	public static extern double IDistancePrecisionObservationProxy_getSlopeDistancePrecision(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDistanceAccuracyObservationProxy_SWIGUpcast")]
	public static extern IntPtr IDistanceAccuracyObservationProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IDistanceAccuracyObservationProxy")]
	public static extern void delete_IDistanceAccuracyObservationProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy")]
	public static extern double IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IStatusLightConfigurationProxy")]
	public static extern void delete_IStatusLightConfigurationProxy(HandleRef jarg1);

	/// <summary>
	/// The light type is read-only. The state and brightness are read and set as ints.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IStatusLightConfigurationProxy_getLightType")]
	public static extern int IStatusLightConfigurationProxy_getLightType(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IStatusLightConfigurationProxy_getLightState")]
	public static extern int IStatusLightConfigurationProxy_getLightState(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IStatusLightConfigurationProxy_setLightState")]
	public static extern void IStatusLightConfigurationProxy_setLightState(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Returns a raw pointer to a vector of supported light states.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IStatusLightConfigurationProxy_listSupportedLightStates")]
	public static extern IntPtr IStatusLightConfigurationProxy_listSupportedLightStates(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IStatusLightConfigurationProxy_getBrightness")]
	public static extern int IStatusLightConfigurationProxy_getBrightness(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IStatusLightConfigurationProxy_setBrightness")]
	public static extern void IStatusLightConfigurationProxy_setBrightness(HandleRef jarg1, int jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IDisplayElementProxy")]
	public static extern void delete_IDisplayElementProxy(HandleRef jarg1);

	/// <summary>
	/// Each getter returns a raw pointer, either to the bounds rectangle or to the element viewed
	/// as one kind.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementProxy_getBounds")]
	public static extern IntPtr IDisplayElementProxy_getBounds(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementProxy_getDisplayElementText")]
	public static extern IntPtr IDisplayElementProxy_getDisplayElementText(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementProxy_getDisplayElementBitmap")]
	public static extern IntPtr IDisplayElementProxy_getDisplayElementBitmap(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementTextProxy_SWIGUpcast")]
	public static extern IntPtr IDisplayElementTextProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IDisplayElementTextProxy")]
	public static extern void delete_IDisplayElementTextProxy(HandleRef jarg1);

	/// <summary>
	/// The start point travels as a point object handle.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementTextProxy_getStartPoint")]
	public static extern IntPtr IDisplayElementTextProxy_getStartPoint(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementTextProxy_setStartPoint")]
	public static extern void IDisplayElementTextProxy_setStartPoint(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// For a string return the marshaler copies the text and releases the native buffer with
	/// CoTaskMemFree.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementTextProxy_getText")]
	public static extern string IDisplayElementTextProxy_getText(HandleRef jarg1);

	/// <summary>
	/// The text is marshalled with the default CharSet.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementTextProxy_setText")]
	public static extern void IDisplayElementTextProxy_setText(HandleRef jarg1, string jarg2);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementBitmapProxy_SWIGUpcast")]
	public static extern IntPtr IDisplayElementBitmapProxy_SWIGUpcast(IntPtr jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_IDisplayElementBitmapProxy")]
	public static extern void delete_IDisplayElementBitmapProxy(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementBitmapProxy_getStartPoint")]
	public static extern IntPtr IDisplayElementBitmapProxy_getStartPoint(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementBitmapProxy_setStartPoint")]
	public static extern void IDisplayElementBitmapProxy_setStartPoint(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The maximum width and height come back as ints.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementBitmapProxy_getMaxBitmapWidth")]
	public static extern int IDisplayElementBitmapProxy_getMaxBitmapWidth(HandleRef jarg1);

	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementBitmapProxy_getMaxBitmapHeight")]
	public static extern int IDisplayElementBitmapProxy_getMaxBitmapHeight(HandleRef jarg1);

	/// <summary>
	/// Only a pointer to the array's first element reaches the native side. The array length is not
	/// among the arguments.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_IDisplayElementBitmapProxy_setStream")]
	public static extern void IDisplayElementBitmapProxy_setStream(HandleRef jarg1, byte[] jarg2);
}

}
