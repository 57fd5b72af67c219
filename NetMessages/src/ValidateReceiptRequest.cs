/*
 * Sends receipt_data bytes together with a device_id and an account_name string. None of the three
 * is required, so any that is left null is simply not written to the output.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "ValidateReceiptRequest")]
    public class ValidateReceiptRequest : IExtensible
    {
        [ProtoMember(1, Name = "receipt_data")]
        public byte[] receipt_data { get; set; }

        [ProtoMember(2, Name = "device_id")]
        public string device_id { get; set; }

        [ProtoMember(3, Name = "account_name")]
        public string account_name { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
