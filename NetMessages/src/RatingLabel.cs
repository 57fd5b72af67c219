/*
 * Attaches an optional name to a required int value; Rating keeps a list of these in its labels
 * field.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "RatingLabel")]
    public class RatingLabel : IExtensible
    {
        [ProtoMember(1, Name = "value", IsRequired = true)]
        public int value { get; set; }

        /// <summary>
        /// A null name is left out of the encoding.
        /// </summary>
        [ProtoMember(2, Name = "name")]
        public string name { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
