/*
 * Request wrapping one optional ClientInfo at tag 1; when client_info is null nothing is written
 * for it and the message can be empty.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PostFirstLaunchEventRequest")]
    public class PostFirstLaunchEventRequest : IExtensible
    {
        [ProtoMember(1, Name = "client_info")]
        public ClientInfo client_info { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
