/*
 * Request carrying one optional user_name string at tag 1; a null name leaves the message empty.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "SetUserNameRequest")]
    public class SetUserNameRequest : IExtensible
    {
        [ProtoMember(1, Name = "user_name")]
        public string user_name { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
