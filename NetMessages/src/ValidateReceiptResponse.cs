/*
 * Answers a receipt check with a required Status and two optional values, transaction_id and
 * is_valid. Each optional value is serialized only after its setter has marked it specified.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "ValidateReceiptResponse")]
    public class ValidateReceiptResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "transaction_id")]
        public string transaction_id
        {
            get { return _transaction_id; }
            set { _transaction_id = value; transaction_idSpecified = true; }
        }
        private string _transaction_id;

        public bool transaction_idSpecified { get; set; }

        [ProtoMember(3, Name = "is_valid")]
        public bool is_valid
        {
            get { return _is_valid; }
            // Assigning false still sets is_validSpecified, so an explicit false is sent, and a
            // reader can tell it apart from a missing value by checking is_validSpecified.
            set { _is_valid = value; is_validSpecified = true; }
        }
        private bool _is_valid;

        public bool is_validSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
