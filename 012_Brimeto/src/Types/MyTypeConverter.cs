/*
 * Declares a converter class that inherits TypeConverter and adds no members of its own.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Brimeto.Types
{
  class MyTypeConverter : TypeConverter
  {
  }
}
