/*
 * Download reply: a required status followed by seven optional values, including resource
 * identity, chunk position, the chunk's bytes, a 32-bit check value and the download id. Every
 * optional value has a backing field and a Specified flag that its setter raises. protobuf-net
 * writes only flagged values, and after a read the flags show which fields arrived. The
 * download_id carries the same name as the field that CancelDownloadRequest takes.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "DownloadResourceResponse")]
    public class DownloadResourceResponse : IExtensible
    {
        [ProtoMember(1, Name = "status", IsRequired = true)]
        public Status status { get; set; }

        [ProtoMember(2, Name = "resource_id")]
        public string resource_id
        {
            get { return _resource_id; }
            set { _resource_id = value; resource_idSpecified = true; }
        }
        private string _resource_id;

        public bool resource_idSpecified { get; set; }

        [ProtoMember(3, Name = "resource_version")]
        public int resource_version
        {
            get { return _resource_version; }
            set { _resource_version = value; resource_versionSpecified = true; }
        }
        private int _resource_version;

        public bool resource_versionSpecified { get; set; }

        [ProtoMember(4, Name = "chunk_index")]
        public uint chunk_index
        {
            get { return _chunk_index; }
            // chunk_index and chunk_count are separate optional values, so a reader should test
            // both flags before relying on either.
            set { _chunk_index = value; chunk_indexSpecified = true; }
        }
        private uint _chunk_index;

        public bool chunk_indexSpecified { get; set; }

        [ProtoMember(5, Name = "chunk_count")]
        public uint chunk_count
        {
            get { return _chunk_count; }
            set { _chunk_count = value; chunk_countSpecified = true; }
        }
        private uint _chunk_count;

        public bool chunk_countSpecified { get; set; }

        [ProtoMember(6, Name = "data")]
        public byte[] data
        {
            get { return _data; }
            // Raises dataSpecified even for an empty or null array, so check the flag and the
            // array separately.
            set { _data = value; dataSpecified = true; }
        }
        private byte[] _data;

        public bool dataSpecified { get; set; }

        /// <summary>
        /// FixedSize makes protobuf-net encode this uint as exactly four bytes on the wire instead
        /// of a varint, whatever its value.
        /// </summary>
        [ProtoMember(7, Name = "chunk_crc32", DataFormat = DataFormat.FixedSize)]
        public uint chunk_crc32
        {
            get { return _chunk_crc32; }
            set { _chunk_crc32 = value; chunk_crc32Specified = true; }
        }
        private uint _chunk_crc32;

        public bool chunk_crc32Specified { get; set; }

        [ProtoMember(8, Name = "download_id")]
        public uint download_id
        {
            get { return _download_id; }
            set { _download_id = value; download_idSpecified = true; }
        }
        private uint _download_id;

        public bool download_idSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
