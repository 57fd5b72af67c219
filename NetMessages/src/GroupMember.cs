/*
 * Member record with a required account id and an optional clean_name.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GroupMember")]
    public class GroupMember : IExtensible
    {
        [ProtoMember(1, Name = "account_id", IsRequired = true)]
        public uint account_id { get; set; }

        [ProtoMember(2, Name = "clean_name")]
        public string clean_name
        {
            get { return _clean_name; }
            // Any assignment, null included, raises clean_nameSpecified; after a decode, this flag
            // is how a receiver tells an absent name from an empty one.
            set { _clean_name = value; clean_nameSpecified = true; }
        }
        private string _clean_name;

        public bool clean_nameSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
