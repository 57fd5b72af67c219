/*
 * Pairs a TournamentSchedule with a string result_id and a grade. The grade is required and always
 * written, while tournament and result_id are left out of the output when null.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentResult")]
    public class TournamentResult : IExtensible
    {
        [ProtoMember(1, Name = "tournament")]
        public TournamentSchedule tournament { get; set; }

        [ProtoMember(2, Name = "result_id")]
        public string result_id { get; set; }

        [ProtoMember(3, Name = "grade", IsRequired = true)]
        public uint grade { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
