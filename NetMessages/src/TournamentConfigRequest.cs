/*
 * Request carrying a schedule_script string, omitted when null, and a description_script whose
 * presence description_scriptSpecified tracks.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "TournamentConfigRequest")]
    public class TournamentConfigRequest : IExtensible
    {
        [ProtoMember(1, Name = "schedule_script")]
        public string schedule_script { get; set; }

        [ProtoMember(2, Name = "description_script")]
        public string description_script
        {
            get { return _description_script; }
            // The two strings follow different presence rules: assigning description_script, even
            // to null, marks it present, while schedule_script has no flag and is written whenever
            // it is non-null.
            set { _description_script = value; description_scriptSpecified = true; }
        }
        private string _description_script;

        public bool description_scriptSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
