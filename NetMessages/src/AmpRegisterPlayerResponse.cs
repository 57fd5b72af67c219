/*
 * Protobuf-net contract for the registration reply: a required status and an optional player id.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpRegisterPlayerResponse")]
    public class AmpRegisterPlayerResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        /// <summary>
        /// The setter marks player_idSpecified, so the id is written only once assigned, and after
        /// decoding the flag tells a sent 0 from an absent field.
        /// </summary>
        [ProtoMember(2, Name = "player_id")]
        public uint player_id
        {
            get { return _player_id; }
            set { _player_id = value; player_idSpecified = true; }
        }
        private uint _player_id;

        public bool player_idSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
