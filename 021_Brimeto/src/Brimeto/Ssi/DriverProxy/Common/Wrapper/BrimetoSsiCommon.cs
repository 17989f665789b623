/*
 * Holds three numeric constants, each fetched once from native code when this class initializes.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class BrimetoSsiCommon {
  public readonly static double M_PI = BrimetoSsiCommonPINVOKE.M_PI_get();
  public readonly static double INVALID_RADIAN = BrimetoSsiCommonPINVOKE.INVALID_RADIAN_get();
  public readonly static double EPSILON = BrimetoSsiCommonPINVOKE.EPSILON_get();
}

}
