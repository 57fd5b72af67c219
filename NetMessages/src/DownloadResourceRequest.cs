/*
 * Download request naming a resource by string id and signed version, with a required
 * authorization type. It also has optional authorization bytes and an optional unsigned
 * start_at_byte_index. Both optional values use setter-raised Specified flags, so they are written
 * only when assigned.
 */
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "DownloadResourceRequest")]
    public class DownloadResourceRequest : IExtensible
    {
        [ProtoMember(1, Name = "resource_id")]
        public string resource_id { get; set; }

        [ProtoMember(2, Name = "resource_version", IsRequired = true)]
        public int resource_version { get; set; }

        /// <summary>
        /// Required, so even the zero value UNKNOWN_AUTHORIZATION_TYPE is written explicitly.
        /// </summary>
        [ProtoMember(3, Name = "authorization_type", IsRequired = true)]
        public DownloadResourceRequest.AuthorizationType authorization_type { get; set; }

        [ProtoMember(4, Name = "authorization_data")]
        public byte[] authorization_data
        {
            get { return _authorization_data; }
            set { _authorization_data = value; authorization_dataSpecified = true; }
        }
        private byte[] _authorization_data;

        public bool authorization_dataSpecified { get; set; }

        [ProtoMember(5, Name = "start_at_byte_index")]
        public uint start_at_byte_index
        {
            get { return _start_at_byte_index; }
            // Assigning 0 raises the flag too, so an explicit start at byte 0 is sent rather than
            // left unset.
            set { _start_at_byte_index = value; start_at_byte_indexSpecified = true; }
        }
        private uint _start_at_byte_index;

        public bool start_at_byte_indexSpecified { get; set; }

        /// <summary>
        /// Zero is a named member here, so the default enum value maps to a defined name instead of
        /// an unnamed number.
        /// </summary>
        [ProtoContract(Name = "AuthorizationType")]
        public enum AuthorizationType
        {
            [ProtoEnum(Name = "UNKNOWN_AUTHORIZATION_TYPE", Value = (int)0)]
            UNKNOWN_AUTHORIZATION_TYPE = 0,

            [ProtoEnum(Name = "READ_WITH_SESSION_TOKEN", Value = (int)1)]
            READ_WITH_SESSION_TOKEN = 1,
        }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
