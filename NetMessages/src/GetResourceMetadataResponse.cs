/*
 * Reply describing a resource: a required status plus an optional version, size, crc32 and
 * authorization type. Each optional field is paired with a Specified flag that its setter raises
 * and that decides whether protobuf-net writes it. The authorization type reuses the enum nested
 * in DownloadResourceRequest, so changing that enum also changes this message's wire values.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "GetResourceMetadataResponse")]
    public class GetResourceMetadataResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "resource_version")]
        public int resource_version
        {
            get { return _resource_version; }
            set { _resource_version = value; resource_versionSpecified = true; }
        }
        private int _resource_version;

        public bool resource_versionSpecified { get; set; }

        /// <summary>
        /// size is a varint, so small sizes cost fewer bytes: 100 takes one byte, and 300 takes
        /// two.
        /// </summary>
        [ProtoMember(3, Name = "size")]
        public uint size
        {
            get { return _size; }
            set { _size = value; sizeSpecified = true; }
        }
        private uint _size;

        public bool sizeSpecified { get; set; }

        /// <summary>
        /// FixedSize sends crc32 as four raw little-endian bytes instead of a varint, so a checksum
        /// such as 0xFFFFFFFF takes 4 bytes rather than 5.
        /// </summary>
        [ProtoMember(4, Name = "crc32", DataFormat = DataFormat.FixedSize)]
        public uint crc32
        {
            get { return _crc32; }
            set { _crc32 = value; crc32Specified = true; }
        }
        private uint _crc32;

        public bool crc32Specified { get; set; }

        [ProtoMember(5, Name = "authorization_type")]
        public DownloadResourceRequest.AuthorizationType authorization_type
        {
            get { return _authorization_type; }
            set { _authorization_type = value; authorization_typeSpecified = true; }
        }
        private DownloadResourceRequest.AuthorizationType _authorization_type;

        public bool authorization_typeSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
