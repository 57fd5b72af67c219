/*
 * Reply with a required Status and int version, both always written, and an optional raw_data byte
 * array that is left out when null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "RepositoryGetRawDataResponse")]
    public class RepositoryGetRawDataResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "version", IsRequired = true)]
        public int version { get; set; }

        [ProtoMember(3, Name = "raw_data")]
        public byte[] raw_data { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
