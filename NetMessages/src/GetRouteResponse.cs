/*
 * Reply with a required status and an optional Server submessage, which is written nested under
 * field 2 only when it is not null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetRouteResponse")]
    public class GetRouteResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "server")]
        public Server server { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
