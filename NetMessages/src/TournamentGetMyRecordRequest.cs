using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentGetMyRecordRequest")]
    public class TournamentGetMyRecordRequest : IExtensible
    {
        /// <summary>
        /// Required, so a tournament_id of 0 is still written and read.
        /// </summary>
        [ProtoMember(1, Name = "tournament_id", IsRequired = true)]
        public uint tournament_id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
