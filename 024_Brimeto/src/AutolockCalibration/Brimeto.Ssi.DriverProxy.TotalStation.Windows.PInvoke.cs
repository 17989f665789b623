/*
 * Turns errors reported by the native total-station library into managed exceptions and registers
 * the callbacks the library needs for that. The static constructors of the nested helper classes
 * hand delegates to native code. When a native call fails, it invokes one of those delegates,
 * which builds a matching .NET exception and parks it in PendingException for the calling thread.
 * Wrappers check PendingException after each native call and throw what is parked. The static
 * fields of SwigBootstrap create the helper instances, which forces these registrations to happen
 * when SwigBootstrap is first initialised.
 */
namespace AutolockCalibration
{

using System;
using System.Runtime.InteropServices;

internal partial class SwigBootstrap {

	/// <summary>
	/// Maps each native error category to one .NET exception type. Each handler first takes any
	/// exception already parked on this thread and nests it as the inner exception, so successive
	/// native errors form a chain.
	/// </summary>
	protected class ExceptionCallbacks {
		/// <summary>
		/// Each parameter slot decides which exception type a native error becomes, so the order of
		/// these eleven arguments must match the native entry point.
		/// </summary>
		[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiTotalStation")]
		public static extern void RegisterExceptionCallbacks(ExceptionMessageHandler applicationDelegate,
		ExceptionMessageHandler arithmeticDelegate,
		ExceptionMessageHandler divideByZeroDelegate, 
		ExceptionMessageHandler indexOutOfRangeDelegate, 
		ExceptionMessageHandler invalidCastDelegate, 
		ExceptionMessageHandler invalidOperationDelegate, 
		ExceptionMessageHandler ioDelegate, 
		ExceptionMessageHandler nullReferenceDelegate, 
		ExceptionMessageHandler outOfMemoryDelegate, 
		ExceptionMessageHandler overflowDelegate, 
		ExceptionMessageHandler systemExceptionDelegate);

		[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiTotalStation")]
		public static extern void RegisterExceptionArgumentCallbacks(ArgumentMessageHandler argumentDelegate,
		ArgumentMessageHandler argumentNullDelegate,
		ArgumentMessageHandler argumentOutOfRangeDelegate);

		static void SetPendingApplicationException(string message) {
			// Taking the pending exception first empties the slot, so the following
			// SetPendingException call does not find an unclaimed exception and throw.
			PendingException.SetPendingException(new System.ApplicationException(message, PendingException.TakePendingException()));
		}

		static void SetPendingArithmeticException(string message) {
			PendingException.SetPendingException(new System.ArithmeticException(message, PendingException.TakePendingException()));
		}

		static void SetPendingDivideByZeroException(string message) {
			PendingException.SetPendingException(new System.DivideByZeroException(message, PendingException.TakePendingException()));
		}

		static void SetPendingIndexOutOfRangeException(string message) {
			PendingException.SetPendingException(new System.IndexOutOfRangeException(message, PendingException.TakePendingException()));
		}

		static void SetPendingInvalidCastException(string message) {
			PendingException.SetPendingException(new System.InvalidCastException(message, PendingException.TakePendingException()));
		}
 
		static void SetPendingInvalidOperationException(string message) {
			PendingException.SetPendingException(new System.InvalidOperationException(message, PendingException.TakePendingException()));
		}

		static void SetPendingIOException(string message) {
			PendingException.SetPendingException(new System.IO.IOException(message, PendingException.TakePendingException()));
		}
 
		static void SetPendingNullReferenceException(string message) {
			PendingException.SetPendingException(new System.NullReferenceException(message, PendingException.TakePendingException()));
		}

		static void SetPendingOutOfMemoryException(string message) {
			PendingException.SetPendingException(new System.OutOfMemoryException(message, PendingException.TakePendingException()));
		}

		static void SetPendingOverflowException(string message) {
			PendingException.SetPendingException(new System.OverflowException(message, PendingException.TakePendingException()));
		}

		static void SetPendingSystemException(string message) {
			PendingException.SetPendingException(new System.SystemException(message, PendingException.TakePendingException()));
		}

		static void SetPendingArgumentException(string message, string paramName) {
			PendingException.SetPendingException(new System.ArgumentException(message, paramName, PendingException.TakePendingException()));
		}

		/// <summary>
		/// These two exception types have no constructor taking both a parameter name and an inner
		/// exception, so the earlier exception's message is appended to the text instead. For
		/// example, "value missing" plus an earlier "read failed" becomes "value missing Inner
		/// Exception: read failed".
		/// </summary>
		static void SetPendingArgumentNullException(string message, string paramName) {
			System.Exception e = PendingException.TakePendingException();
			if (e != null) message = message + " Inner Exception: " + e.Message;
			PendingException.SetPendingException(new System.ArgumentNullException(paramName, message));
		}

		static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
			System.Exception e = PendingException.TakePendingException();
			if (e != null) message = message + " Inner Exception: " + e.Message;
			PendingException.SetPendingException(new System.ArgumentOutOfRangeException(paramName, message));
		}

		/// <summary>
		/// Static field initialisers run before this body, so every delegate passed here already
		/// exists.
		/// </summary>
		static ExceptionCallbacks() {
			RegisterExceptionCallbacks(
				applicationDelegate,
				arithmeticDelegate,
				divideByZeroDelegate, 
				indexOutOfRangeDelegate, 
				invalidCastDelegate, 
				invalidOperationDelegate,
				ioDelegate,
				nullReferenceDelegate,
				outOfMemoryDelegate, 
				overflowDelegate,
				systemDelegate);

			RegisterExceptionArgumentCallbacks(
				argumentDelegate, 
				argumentNullDelegate,
				argumentOutOfRangeDelegate);
    }

	/// <summary>
	/// The delegates are kept in static fields so they stay reachable while native code holds
	/// function pointers made from them.
	/// </summary>
	static ExceptionMessageHandler applicationDelegate = new ExceptionMessageHandler(SetPendingApplicationException);
	static ExceptionMessageHandler arithmeticDelegate = new ExceptionMessageHandler(SetPendingArithmeticException);
	static ExceptionMessageHandler divideByZeroDelegate = new ExceptionMessageHandler(SetPendingDivideByZeroException);
	static ExceptionMessageHandler indexOutOfRangeDelegate = new ExceptionMessageHandler(SetPendingIndexOutOfRangeException);
	static ExceptionMessageHandler invalidCastDelegate = new ExceptionMessageHandler(SetPendingInvalidCastException);
	static ExceptionMessageHandler invalidOperationDelegate = new ExceptionMessageHandler(SetPendingInvalidOperationException);
	static ExceptionMessageHandler ioDelegate = new ExceptionMessageHandler(SetPendingIOException);
	static ExceptionMessageHandler nullReferenceDelegate = new ExceptionMessageHandler(SetPendingNullReferenceException);
	static ExceptionMessageHandler outOfMemoryDelegate = new ExceptionMessageHandler(SetPendingOutOfMemoryException);
	static ExceptionMessageHandler overflowDelegate = new ExceptionMessageHandler(SetPendingOverflowException);
	static ExceptionMessageHandler systemDelegate = new ExceptionMessageHandler(SetPendingSystemException);

	static ArgumentMessageHandler argumentDelegate = new ArgumentMessageHandler(SetPendingArgumentException);
	static ArgumentMessageHandler argumentNullDelegate = new ArgumentMessageHandler(SetPendingArgumentNullException);
	static ArgumentMessageHandler argumentOutOfRangeDelegate = new ArgumentMessageHandler(SetPendingArgumentOutOfRangeException);

		public delegate void ExceptionMessageHandler(string message);
		public delegate void ArgumentMessageHandler(string message, string paramName);
	}

	/// <summary>
	/// Creating these instances runs the nested classes' static constructors, and those
	/// constructors perform the native registrations.
	/// </summary>
	static protected ExceptionCallbacks ExceptionHandlers = new ExceptionCallbacks();
	static protected StringCallbackRegistry StringHandler = new StringCallbackRegistry();
	static private ExceptionRegistrations exceptionRegistrations = new ExceptionRegistrations();

	public class PendingException {
		/// <summary>
		/// Each thread has its own slot, so an error raised during a native call is parked for the
		/// thread that made the call.
		/// </summary>
		[ThreadStatic]
		private static System.Exception pendingException = null;
		/// <summary>
		/// This count is shared by all threads and changed only under the lock. While it is zero,
		/// readers skip the per-thread slot.
		/// </summary>
		private static int numExceptionsPending = 0;

		/// <summary>
		/// Returns true only when the count is above zero and this thread's slot holds an
		/// exception. Wrappers test it after each native call.
		/// </summary>
		public static bool IsSafe {
			get {
				bool pending = false;
				if (numExceptionsPending > 0) 
					if (pendingException != null) 
						pending = true;
				return pending;
			} 
		}

		/// <summary>
		/// If an exception is still parked, the earlier one was never collected. In that case this
		/// throws an ApplicationException that carries the old exception in its message and e as
		/// its inner exception, and it leaves the slot and the counter unchanged.
		/// </summary>
		public static void SetPendingException(System.Exception e) {
			if (pendingException != null)
				throw new System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
			pendingException = e;
			// Locking on the type object serialises counter updates across threads. The slot needs
			// no lock because each thread has its own.
			lock(typeof(SwigBootstrap)) {
				numExceptionsPending++;
			}
		}

		/// <summary>
		/// Returns this thread's exception, clears the slot and decrements the count. It returns
		/// null when nothing is parked, so a second call in a row yields null.
		/// </summary>
		public static System.Exception TakePendingException() {
			System.Exception e = null;
			if (numExceptionsPending > 0) {
				if (pendingException != null) {
					e = pendingException;
					pendingException = null;
					lock(typeof(SwigBootstrap)) {
						numExceptionsPending--;
					}
				}
			}
			return e;
		}

	}

	/// <summary>
	/// Native code calls CreateString with a C string. The delegate marshalling produces the
	/// managed string, and the method returns it unchanged.
	/// </summary>
	protected class StringCallbackRegistry {
		public delegate string StringCallback(string message);
		static StringCallback stringDelegate = new StringCallback(CreateString);
		static string CreateString(string cString) {
			return cString;
		}

		[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiTotalStation")]
		public static extern void RegisterStringCallback(StringCallback stringDelegate);

		static StringCallbackRegistry() {
			RegisterStringCallback(stringDelegate);
		}
	}

	/// <summary>
	/// An explicit static constructor, even an empty one, makes the runtime run the static field
	/// initialisers just before the type is first used.
	/// </summary>
	static SwigBootstrap() {
	}


	/// <summary>
	/// Sequential layout keeps Pointer before Length in memory, matching their declaration order.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NativeArray {
		public NativeArray(IntPtr in_array, uint in_size) {
				this.Pointer = in_array;
				this.Length = in_size;
		}

		public IntPtr Pointer;
		public uint Length;
	}

	private class ExceptionRegistrations {
		[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "SsiInvalidMeasurementExceptionRegisterCallback")]
		public static extern void RegisterInvalidMeasurementCallback(InvalidMeasurementCallback ssiCallback);
		private static void SsiInvalidMeasurementException(bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance)
		{
			// The exception carries the three flags from native code but no observation container.
			PendingException.SetPendingException(new Brimeto.Ssi.Interfaces.TotalStation.Observations.InvalidMeasurementException((Brimeto.Ssi.Interfaces.TotalStation.Observations.IObservationContainer)null, isTiltOutOfRange, isStdDevNotReached, isWrongTargetDistance));
		}

		public delegate void InvalidMeasurementCallback(bool isTiltOutOfRange, bool isStdDevNotReached, bool isWrongTargetDistance);
		static InvalidMeasurementCallback ssiInvalidMeasurementExceptionCallback = SsiInvalidMeasurementException;

		[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "SsiInvalidTrackingObservationsExceptionRegisterCallback")]
		public static extern void RegisterInvalidTrackingCallback(InvalidTrackingCallback ssiCallback);
		private static void SsiInvalidTrackingObservationsException(bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement)
		{
			PendingException.SetPendingException(new Brimeto.Ssi.Interfaces.TotalStation.Observations.InvalidTrackingObservationsException((Brimeto.Ssi.Interfaces.TotalStation.Observations.IObservationContainer)null, isTiltOutOfRange, isWrongTargetDistance, isTargetLostOnMeasurement));
		}

		public delegate void InvalidTrackingCallback(bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement);
		static InvalidTrackingCallback ssiInvalidTrackingObservationsExceptionCallback = SsiInvalidTrackingObservationsException;


		[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint = "SetModuleTypeIdentifier_BrimetoSsiTotalStation")]
		public static extern void SetModuleTypeIdentifier(int Identifier);
		static object objectLockModuleException = new object();

		/// <summary>
		/// Gives the native library and the common helper the same module identifier, the hash code
		/// of a private object. The helper gets PendingException.SetPendingException under that
		/// identifier. Then the two measurement callbacks are registered.
		/// </summary>
		static ExceptionRegistrations() {
			SetModuleTypeIdentifier(objectLockModuleException.GetHashCode());
			Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.AddExceptionSetter(objectLockModuleException.GetHashCode(), new Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiExceptionSetDelegate(PendingException.SetPendingException));
			RegisterInvalidMeasurementCallback(ssiInvalidMeasurementExceptionCallback);
			RegisterInvalidTrackingCallback(ssiInvalidTrackingObservationsExceptionCallback);
		}
	}

	/// <summary>
	/// HandleRef keeps the managed owner alive until this native delete returns.
	/// </summary>
	[DllImport("Brimeto.Ssi.CSWrapped.TotalStation.dll", EntryPoint="CSharp_delete_ISsiTiltCompensatorProxy")]
	public static extern void DeleteTiltCompensatorProxy(HandleRef jarg1);
}

}
