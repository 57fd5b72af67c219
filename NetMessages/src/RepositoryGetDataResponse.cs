using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "RepositoryGetDataResponse")]
    public class RepositoryGetDataResponse : IExtensible
    {
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds its default value.
        /// </summary>
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "key")]
        public string key { get; set; }

        [ProtoMember(3, Name = "version", IsRequired = true)]
        public int version { get; set; }

        [ProtoMember(4, Name = "dataMap")]
        public Map dataMap { get; set; }

        /// <summary>
        /// Holds wire fields that match no ProtoMember tag, so they survive a read and rewrite.
        /// </summary>
        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The store is created only when createIfMissing is true, otherwise null may come
            // back.
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
