/*
 * Carries one SearchResult as a device event. It is written through CalrivoSerializeRoot.WriteEnum
 * and read back through ReadEnum, so the payload is that single encoded enum. Identity comes from
 * the function id, name and interface id overrides.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [DeviceEvent]
    internal class SearchCompleteEvent : DeviceEventFromServer<SearchCompleteEvent>
    {
        private SearchResult result;
        /// <summary>
        /// Same value as Func_Id, so change both together.
        /// </summary>
        public const byte SearchCompleteId = 15;

        public SearchCompleteEvent()
        {
            // A default-built event reports calrivoSearchPositionSuccess until Result is set or
            // parsed.
            this.result = SearchResult.calrivoSearchPositionSuccess;
        }

        public SearchCompleteEvent(SearchResult result)
        {
            this.result = result;
        }

        public SearchResult Result
        {
            get
            {
                return this.result;
            }
            set
            {
                this.result = value;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return 15;
            }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "SearchComplete";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The only payload is this enum, so ParseBinaryStream must read the same enum type
                // with the matching reader.
                CalrivoSerializeRoot.WriteEnum<SearchResult>(this.result, writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Pairs with WriteEnum in ToBinaryStream for the same type. The result is cast to
                // SearchResult, and if the read throws, the catch marks Parsed as Failed.
                this.result = (SearchResult)CalrivoSerializeRoot.ReadEnum<SearchResult>(reader);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
