/*
 * Account-creation reply with a required status and two optional unsigned values, account_id and
 * days_to_expire. Each optional value has a Specified flag raised by its setter, so protobuf-net
 * writes only what was assigned.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "CreateAccountResponse")]
    public class CreateAccountResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "account_id")]
        public uint account_id
        {
            get { return _account_id; }
            set { _account_id = value; account_idSpecified = true; }
        }
        private uint _account_id;

        public bool account_idSpecified { get; set; }

        [ProtoMember(3, Name = "days_to_expire")]
        public uint days_to_expire
        {
            get { return _days_to_expire; }
            // Assigning 0 still raises days_to_expireSpecified, so a reader can tell an explicit 0
            // from an absent value.
            set { _days_to_expire = value; days_to_expireSpecified = true; }
        }
        private uint _days_to_expire;

        public bool days_to_expireSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
