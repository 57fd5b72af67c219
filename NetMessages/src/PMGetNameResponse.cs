/*
 * Reply carrying a required Status at tag 1 and an optional name at tag 2, with nameSpecified
 * recording whether name was set or decoded.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PMGetNameResponse")]
    public class PMGetNameResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "name")]
        public string name
        {
            get { return _name; }
            // Assigning null still sets nameSpecified, so the flag, not a null check, reflects
            // presence.
            set { _name = value; nameSpecified = true; }
        }
        private string _name;

        public bool nameSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
