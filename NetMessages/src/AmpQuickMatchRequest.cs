/*
 * Protobuf-net contract asking for a quick match in a given genre with a given progress limit.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpQuickMatchRequest")]
    public class AmpQuickMatchRequest : IExtensible
    {
        /// <summary>
        /// Both fields are required, so zero values are still sent.
        /// </summary>
        [ProtoMember(1, Name = "genre", IsRequired = true)]
        public uint genre { get; set; }

        [ProtoMember(2, Name = "max_progress", IsRequired = true)]
        public uint max_progress { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
