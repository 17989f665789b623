using System;

namespace Brimeto.Types
{
    /// <summary>
    /// Specifies protocol name and type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class ProtocolAttribute : Attribute
    {
        /// <summary>
        /// Protocol Name (GNSS-NSP)
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Protocol Type
        /// </summary>
        public Type ProtocolType { get; set; }



        /// <summary>
        /// Default Constructor
        /// </summary>
        public ProtocolAttribute()
        {
        }

        /// <summary>
        /// Protocol Constructor
        /// </summary>
        public ProtocolAttribute(string name, Type protocolType)
        {
            // Both values are plain settable properties, so the parameterless form can supply them
            // as named arguments instead.
            Name = name;
            ProtocolType = protocolType;
        }
    }

    /// <summary>
    /// Spedfies the platfrom for the insertion
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    class FrameworkPlatformAttribute : Attribute
    {
        /// <summary>
        /// Holds the enum's zero value when the parameterless constructor is used and no named
        /// argument is given.
        /// </summary>
        public FrameworkPlatforms Platform { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public FrameworkPlatformAttribute()
        {
        }

        public FrameworkPlatformAttribute(FrameworkPlatforms platform)
        {
            Platform = platform;
        }
    }

    /// <summary>
    /// This specifies a protocol interface id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class ProtocolInterfaceAttribute : Attribute
    {
        /// <summary>
        /// AllowMultiple lets an assembly declare several interfaces. The setters are protected, so
        /// only derived attributes can change the values after construction.
        /// </summary>
        protected int m_nId;
        protected string m_sName;

        public int Id { get { return m_nId; } protected set { m_nId = value; } }
        public string Name { get { return m_sName; } protected set { m_sName = value; } }

        public ProtocolInterfaceAttribute(string name, int id)
        {
            Name = name;
            Id = id;
        }
    }

    /// <summary>
    /// Designate a new tag for the next version number.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    class VersionTagAttribute : Attribute
    {
        /// <summary>
        /// AllowMultiple is false, so an assembly carries at most one version tag.
        /// </summary>
        private string m_sTag;
        private int m_nNumber;

        /// <summary>
        /// Gets or sets the tag for this version.
        /// </summary>
        public string Tag { get { return m_sTag; } protected set { m_sTag = value; } }

        /// <summary>
        /// Gets or sets the version number.
        /// </summary>
        public int Number { get { return m_nNumber; } protected set { m_nNumber = value; } }

        public VersionTagAttribute(string tag, int number)
        {
            this.Tag = tag;
            this.Number = number;
        }
    }
    /// <summary>
    /// Designates that we are using a new tag in a version.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class ReferenceVersionTagAttribute : Attribute
    {
        private string m_sTag;
        private int m_nNumber;

        /// <summary>
        /// Builds a new VersionTagAttribute on every read; it is not cached.
        /// </summary>
        public VersionTagAttribute VersionTag { get { return new VersionTagAttribute(Tag, Number); } }
        /// <summary>
        /// Gets or sets the tag for this version.
        /// </summary>
        public string Tag { get { return m_sTag; } protected set { m_sTag = value; } }

        /// <summary>
        /// Gets or sets the version number.
        /// </summary>
        public int Number { get { return m_nNumber; } protected set { m_nNumber = value; } }

        public ReferenceVersionTagAttribute(string tag, int number)
        {
            this.Tag = tag;
            this.Number = number;
        }
        /// <summary>
        /// Copies Tag and Number from versionTag, so versionTag must not be null.
        /// </summary>
        public ReferenceVersionTagAttribute(VersionTagAttribute versionTag)
        {
            this.Tag = versionTag.Tag;
            this.Number = versionTag.Number;
        }
    }

    /// <summary>
    /// Specifies that a class uses Requests, Responses and Events.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class ProtocolDefinitionAttribute : Attribute
    {
        /// <summary>
        /// Defaults to an empty string, never null, when the parameterless constructor is used. As
        /// a public field it can also be set as a named argument.
        /// </summary>
        public  string Name = "";
        public ProtocolDefinitionAttribute()
        {
        }

        public ProtocolDefinitionAttribute(string name)
        {
            Name = name;
        }
    }


    /// <summary>
    /// Specifies a Device.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class DeviceAttribute : Attribute
    {
        /// <summary>
        /// Marker attribute with no data; only its presence on a class carries meaning, like the
        /// attributes below.
        /// </summary>
        public DeviceAttribute()
        {
        }
    }
    /// <summary>
    /// Specifies a request
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class RequestAttribute : Attribute
    {
        public RequestAttribute()
        {
        }
    }
    /// <summary>
    /// Specifies a response.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class ResponseAttribute : Attribute
    {
        public ResponseAttribute()
        {
        }
    }
    /// <summary>
    /// Specifies a client event class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class ClientEventAttribute : Attribute
    {
        public ClientEventAttribute()
        {
        }
    }
    /// <summary>
    /// Specifies a device event class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class DeviceEventAttribute : Attribute
    {
        public DeviceEventAttribute()
        {
        }
    }
    /// <summary>
    /// Specifies that the class is a data request.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DataAttribute : Attribute
    {
        public DataAttribute()
        {

        }
    }
    /// <summary>
    /// Specifies a variable class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class VariableAttribute : Attribute
    {
        public VariableAttribute()
        {

        }
    }

    /// <summary>
    /// Specifies that it is a member of a Destination/Source class which represents a data request.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UsesMappingAttribute : Attribute
    {
        public UsesMappingAttribute()
        {
        }
    }
    /// <summary>
    /// Specifies a source mapping.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class MappingAttribute : Attribute
    {
        /// <summary>
        /// Symbol is empty unless the constructor supplies it.
        /// </summary>
        string m_sSymbol = "";

        public MappingAttribute()
        {
        }

        public MappingAttribute(string symbol)
        {
            m_sSymbol = symbol;
        }

        /// <summary>
        /// Has no setter, so Symbol cannot be given as a named argument and must come through the
        /// constructor.
        /// </summary>
        public string Symbol { get { return m_sSymbol; } }
    }

    /// <summary>
    /// Specifies if the variable has a data link to another property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class DataLinkAttribute : Attribute
    {

        /// <summary>
        /// Stays null when the parameterless constructor is used and no named argument is given.
        /// </summary>
        public string PropertyName { get; set; }

        public DataLinkAttribute()
        {

        }

        public DataLinkAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }
    }
    /// <summary>
    /// This is an attribute that is used when autoserializing to determine where checksums are located.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    class ChecksumDataLinkAttribute : DataLinkAttribute
    {

        /// <summary>
        /// Derives from DataLinkAttribute, so a reflection lookup for DataLinkAttribute also
        /// returns checksum links.
        /// </summary>
        public ChecksumDataLinkAttribute()
        {
        }

        public ChecksumDataLinkAttribute(string propertyName) : base(propertyName)
        {
        }
    }
}
