/*
 * Request holding one required int version at tag 1, so version 0 is still sent explicitly, unlike
 * an optional field.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "RepositoryGetRawDataRequest")]
    public class RepositoryGetRawDataRequest : IExtensible
    {
        [ProtoMember(1, Name = "version", IsRequired = true)]
        public int version { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
