/*
 * Login reply with a required status and an optional string account id. The id's Specified flag,
 * raised by its setter, tells a reader after deserialization whether the field was present.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "ForeignLoginResponse")]
    public class ForeignLoginResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "account_id")]
        public string account_id
        {
            get { return _account_id; }
            set { _account_id = value; account_idSpecified = true; }
        }
        private string _account_id;

        public bool account_idSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
