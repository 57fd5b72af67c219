/*
 * Request reporting an int level, with a repeated list of EventHandler entries and an optional
 * locale tracked by localeSpecified.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PostLevelEventRequest")]
    public class PostLevelEventRequest : IExtensible
    {
        /// <summary>
        /// No ZigZag format is set, so a negative level such as -1 is encoded as a ten-byte varint,
        /// while 5 takes one byte.
        /// </summary>
        [ProtoMember(1, Name = "level", IsRequired = true)]
        public int level { get; set; }

        [ProtoMember(2, Name = "handlers")]
        public List<EventHandler> handlers { get; } = new List<EventHandler>();

        [ProtoMember(3, Name = "locale")]
        public string locale
        {
            get { return _locale; }
            set { _locale = value; localeSpecified = true; }
        }
        private string _locale;

        public bool localeSpecified { get; set; }

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
