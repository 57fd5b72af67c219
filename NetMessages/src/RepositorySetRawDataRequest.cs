/*
 * Request carrying an optional raw_data byte array at tag 1, written as a length-delimited field
 * when it is not null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "RepositorySetRawDataRequest")]
    public class RepositorySetRawDataRequest : IExtensible
    {
        [ProtoMember(1, Name = "raw_data")]
        public byte[] raw_data { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
