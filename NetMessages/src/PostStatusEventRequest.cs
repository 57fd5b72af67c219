/*
 * Request sending a repeated list of status strings, a repeated list of EventHandler entries and
 * an optional locale with a presence flag.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "PostStatusEventRequest")]
    public class PostStatusEventRequest : IExtensible
    {
        /// <summary>
        /// Each string is written as its own tag 1 entry, so order is kept and an empty list sends
        /// nothing.
        /// </summary>
        [ProtoMember(1, Name = "statuses")]
        public List<string> statuses { get; } = new List<string>();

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
