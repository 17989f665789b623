/*
 * Uint trace channel numbers; the supervisor channels start at 1, and the test and XNP stack
 * channels start at 1001.
 */
namespace Brimeto.Core.CoreCommon
{
  internal enum TraceChannel : uint
  {
    // Supervisor traces
    TraceThroughPutTestSupervisor = 1,
    TestTrace = 2,
    TrafficLogTrace = 3,
    SupervisorTrace = 4,

    LoadTrace = 22,

    TestTraceChannel1 = 1001,
    TestTraceChannel2 = 1002,
    XnpStack = 1003,
  }
}
