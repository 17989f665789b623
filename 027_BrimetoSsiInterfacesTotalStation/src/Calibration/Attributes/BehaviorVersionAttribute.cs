using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration.Attributes {
	/// <summary>
    /// Defines an attribute to be used. 
    /// On the steps defined in the total station sensor the behavior version 
    /// specifies the selectable version and over an method specific instance 
    /// can be defined, even when the version change occurs for non-active methods for this device
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class BehaviorVersionAttribute : Attribute
    {
        string _version;

        /// <summary>
        /// Initializes a new instance of the BehaviorVersionAttribute class.
        /// </summary>
        /// <param name="version">Version number</param>
        public BehaviorVersionAttribute(string version)
        {
            // Rejecting null before the assignment guarantees that BehaviorVersion is never null
            // on any constructed attribute.
            if (version == null)
                throw new ArgumentNullException("version");
            
            BehaviorVersion = version;
        }

        /// <summary>
        /// Gets the behavior version.
        /// </summary>
        public string BehaviorVersion
        {
            get { return _version; }
            // The private setter fixes the version at construction, so it cannot be changed after
            // the attribute is applied.
            private set { _version = value; }
        }
    }
}
