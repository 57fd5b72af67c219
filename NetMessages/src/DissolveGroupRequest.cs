/*
 * Request naming one group by its unsigned group_id, marked required so an id of 0 is still
 * written.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "DissolveGroupRequest")]
    public class DissolveGroupRequest : IExtensible
    {
        [ProtoMember(1, Name = "group_id", IsRequired = true)]
        public uint group_id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
