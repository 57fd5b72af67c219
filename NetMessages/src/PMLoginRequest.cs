/*
 * Request carrying pin, dob_month and dob_day as optional strings at tags 1 to 3; a null field is
 * left out of the encoded message.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PMLoginRequest")]
    public class PMLoginRequest : IExtensible
    {
        [ProtoMember(1, Name = "pin")]
        public string pin { get; set; }

        [ProtoMember(2, Name = "dob_month")]
        public string dob_month { get; set; }

        [ProtoMember(3, Name = "dob_day")]
        public string dob_day { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
