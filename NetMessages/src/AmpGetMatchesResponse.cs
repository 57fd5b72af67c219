/*
 * Protobuf-net contract listing matches plus two kinds of pending tickets, token-match and
 * quick-match, each as a repeated field.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace NetMessages
{
    [ProtoContract(Name = "AmpGetMatchesResponse")]
    public class AmpGetMatchesResponse : IExtensible
    {
        /// <summary>
        /// All three lists are get-only and start empty, so an absent repeated field decodes to an
        /// empty list, not null.
        /// </summary>
        [ProtoMember(1, Name = "matches")]
        public List<AmpMatch> matches { get; } = new List<AmpMatch>();

        [ProtoMember(2, Name = "token_match_tickets")]
        public List<AmpTokenMatchTicket> token_match_tickets { get; } = new List<AmpTokenMatchTicket>();

        [ProtoMember(3, Name = "quick_match_tickets")]
        public List<AmpQuickMatchTicket> quick_match_tickets { get; } = new List<AmpQuickMatchTicket>();

        private IExtension _extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
        }
    }
}
