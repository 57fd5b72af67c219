/*
 * Request carrying one optional nested MapAttribute at tag 1; when map_attribute is null the
 * request encodes with no fields.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "RepositoryInitDefaultRequest")]
    public class RepositoryInitDefaultRequest : IExtensible
    {
        [ProtoMember(1, Name = "map_attribute")]
        public MapAttribute map_attribute { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
