/*
 * Logging contract with four severity levels, each taking a tag and message text.
 */
namespace Brimeto.Ssi.DriverCommon
{
  public interface IDeviceStdLog
  {
    void WriteError(string tag, string msg);
    void WriteInfo(string tag, string msg);
    void WriteDebug(string tag, string msg);
    void WriteWarning(string tag, string msg);
  }
}
