/*
 * Request with an optional string key and a required int version; version is written even when 0,
 * while a null key is omitted.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "RepositoryGetDataRequest")]
    public class RepositoryGetDataRequest : IExtensible
    {
        [ProtoMember(1, Name = "key")]
        public string key { get; set; }

        [ProtoMember(2, Name = "version", IsRequired = true)]
        public int version { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
