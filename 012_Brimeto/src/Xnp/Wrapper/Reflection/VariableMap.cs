/*
 * Dictionary of VariableType values keyed by a 16-bit ID.
 */
using System.Collections.Generic;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper.Reflection
{
    internal class VariableMap:Dictionary<ushort,VariableType>
    {        
        public VariableMap()
        {
        }

        /// <summary>
        /// Fills the new map with every entry of the source under the same key.
        /// </summary>
        public VariableMap(VariableMap variableMap)
        {
            foreach (KeyValuePair<ushort, VariableType> item in variableMap)
            {
                Add(item.Key, item.Value);
            }
        }            
    }
}
