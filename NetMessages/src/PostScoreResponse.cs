/*
 * Reply carrying one required bool; because it is required, false is still written as tag 1 with
 * value 0.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PostScoreResponse")]
    public class PostScoreResponse : IExtensible
    {
        [ProtoMember(1, Name = "success", IsRequired = true)]
        public bool success { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
