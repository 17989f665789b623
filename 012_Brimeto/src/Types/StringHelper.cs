/*
 * Splits a string on any of several separator strings, drops empty tokens, and returns null for
 * null or empty input.
 */
using System;

namespace Brimeto.Types
{
  class StringHelper
  {
    public static string[] Split (string sOrginal, string[] collection)
    {
      if(string.IsNullOrEmpty(sOrginal))
      {
        return null;
      }
      string[] sTokens = sOrginal.Split (collection, StringSplitOptions.RemoveEmptyEntries);

      return sTokens;
    }
  }
}
