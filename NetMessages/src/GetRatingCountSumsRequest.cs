/*
 * Request naming one id; the field is required, so id = 0 is still encoded rather than left out as
 * a default.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetRatingCountSumsRequest")]
    public class GetRatingCountSumsRequest : IExtensible
    {
        [ProtoMember(1, Name = "id", IsRequired = true)]
        public int id { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
