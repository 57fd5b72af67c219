/*
 * Request carrying one required Product at tag 1; because it is required, product_unknown (0) is
 * still written rather than omitted.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PostPortalBuyEventRequest")]
    public class PostPortalBuyEventRequest : IExtensible
    {
        [ProtoMember(1, Name = "product", IsRequired = true)]
        public Product product { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
