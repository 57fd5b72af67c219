/*
 * Reply carrying the server version as an optional string; a null version is not written, so the
 * reader's property stays null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetServerVersionResponse")]
    public class GetServerVersionResponse : IExtensible
    {
        [ProtoMember(1, Name = "version")]
        public string version { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
