/*
 * Byte ids for file and folder operations, declared out of numeric order: CopyFolder (0x08) comes
 * after ReadFile (0x0A), and no member takes 0x02 to 0x07 or 0x0B.
 */
namespace Brimeto.Core.FileTransfer
{
  internal enum FunctionId : byte
  {
    CopyFile                    = 0x01,
    WriteFile                   = 0x09,
    ReadFile                    = 0x0A,
    CopyFolder                  = 0x08,
    MoveFile                    = 0x0C,
    DeleteFile                  = 0x0D,
    CreateFolder                = 0x0E,
    MoveFolder                  = 0x0F,
    DeleteFolder                = 0x10,
    ListFolders                 = 0x11,
    ListFiles                   = 0x12,
    ValidateFile                = 0x13,
    FileSize                    = 0x14
  }
}
