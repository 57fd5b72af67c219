/*
 * Reply holding a repeated list of strings, one per ticker field on the wire, read back in the
 * order they were encoded.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetTickerResponse")]
    public class GetTickerResponse : IExtensible
    {
        [ProtoMember(1, Name = "ticker")]
        public List<string> ticker { get; } = new List<string>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
