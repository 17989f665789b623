/*
 * Declares an empty public class with no members in this namespace.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Core.Windows;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
public class BrimetoSsiVision {
}

}
