/*
 * Uint trace codes 1 to 5 for the XNP stack, one for each wrong message field.
 */
namespace Brimeto.Core.CoreCommon
{
  internal enum TraceCodesXnpStack : uint
  {
    WrongAddress = 1,
    WrongCounter = 2,
    WrongCheckSum = 3,
    WrongDataLenght = 4,
    WrongMessageType = 5
  }
}
