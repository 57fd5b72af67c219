using System;
using ProtoBuf.Meta;
using NetMessages;
using ProtoBuf;

namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : TypeModel
    {
        /// <summary>
        /// Decodes a reply carrying only a status in field 1. An incoming obj is filled in place; a
        /// null obj is replaced by a new instance.
        /// </summary>
        private static NetMessages.EndFacebookPublicationResponse Read(EndFacebookPublicationResponse obj, ProtoReader source)
        {
            // f is copied into obj.status only when field 1 is present. A message without field 1
            // leaves status at whatever the constructor set, not at this default.
            NetMessages.Status f = default(NetMessages.Status);
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Every
            // positive field number is handled by one of the branches below.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // status
                        // The instance is created lazily on the first field and registered with
                        // the reader through NoteObject. The same guard repeats in every branch
                        // and after the loop, so whichever path runs first creates it exactly
                        // once.
                        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.EndFacebookPublicationResponse(), source);
                        int num = source.ReadInt32();
                        // The wire numbers are not contiguous: 5–8, 10 and 99 have no member, so
                        // those values, anything above 101 and any negative value all reach the
                        // default branch and are rejected. This table must stay identical to the
                        // one in the ForeignCreateAccountResponse writer, because both encode the
                        // same Status enum. Renumbering a member on only one side makes the other
                        // side misread or reject it.
                        switch (num) {
                        case 0: f = NetMessages.Status.Ok; break;
                        case 1: f = NetMessages.Status.NotAuthorized; break;
                        case 2: f = NetMessages.Status.PublisherNotLinked; break;
                        case 3: f = NetMessages.Status.WrongParameter; break;
                        case 4: f = NetMessages.Status.UnknownError; break;
                        case 9: f = NetMessages.Status.NicknamePolicyViolation; break;
                        case 11: f = NetMessages.Status.CurrencyBlockAlreadyExist; break;
                        case 12: f = NetMessages.Status.DecorationItemAlreadyExist; break;
                        case 13: f = NetMessages.Status.DecorationViolatesRestrictions; break;
                        case 14: f = NetMessages.Status.DecorationItemNotFound; break;
                        case 15: f = NetMessages.Status.DecorationLimitAchieved; break;
                        case 16: f = NetMessages.Status.HeroialcItemAlreadyExist; break;
                        case 17: f = NetMessages.Status.EpicItemAlreadyExist; break;
                        case 18: f = NetMessages.Status.MagicItemAlreadyExist; break;
                        case 19: f = NetMessages.Status.MagicItemNotFound; break;
                        case 20: f = NetMessages.Status.MagicLevelLimitAchieved; break;
                        case 21: f = NetMessages.Status.EpicItemNotFound; break;
                        case 22: f = NetMessages.Status.EpicItemLevelLimitAchieved; break;
                        case 23: f = NetMessages.Status.GreatItemAlreadyExist; break;
                        case 24: f = NetMessages.Status.GreatItemNotFound; break;
                        case 25: f = NetMessages.Status.GreatItemLevelLimitAchieved; break;
                        case 26: f = NetMessages.Status.BladeUpgradeLevelLimitAchieved; break;
                        case 27: f = NetMessages.Status.BladeUpgradeMaterialAlreadyExist; break;
                        case 28: f = NetMessages.Status.BladeUpgradeMaterialNotFound; break;
                        case 29: f = NetMessages.Status.BladeUpgradeItemLimit; break;
                        case 30: f = NetMessages.Status.HeroialcItemNotFound; break;
                        case 31: f = NetMessages.Status.FishingNotFound; break;
                        case 32: f = NetMessages.Status.FishingRodLevelMaxExceeded; break;
                        case 33: f = NetMessages.Status.FishingRodTypeAlreadyOwned; break;
                        case 34: f = NetMessages.Status.FishingBaitChangeTypeMissmatch; break;
                        case 35: f = NetMessages.Status.FishingBaitRarityIncorrect; break;
                        case 36: f = NetMessages.Status.FishingBaitNotMulty; break;
                        case 37: f = NetMessages.Status.FishingRodMaxCountExceeded; break;
                        case 38: f = NetMessages.Status.FishingBaitMaxCountExceeded; break;
                        case 39: f = NetMessages.Status.FishingBaitDifferentIds; break;
                        case 40: f = NetMessages.Status.FishingRodRarityMissmatch; break;
                        case 41: f = NetMessages.Status.FishingBaitMaxStackCountExceeded; break;
                        case 42: f = NetMessages.Status.FishingRodNotEnough; break;
                        case 43: f = NetMessages.Status.FishingNow; break;
                        case 44: f = NetMessages.Status.FishingActivatedAlreadyExist; break;
                        case 45: f = NetMessages.Status.FishingActivatedMaxCountExceeded; break;
                        case 46: f = NetMessages.Status.FishingStageNotFound; break;
                        case 47: f = NetMessages.Status.FishingProhibitUpgradeStage; break;
                        case 48: f = NetMessages.Status.FishingProhibitUpgradeBiome; break;
                        case 49: f = NetMessages.Status.FishingBaitNotFound; break;
                        case 50: f = NetMessages.Status.FishingItemNotFound; break;
                        case 51: f = NetMessages.Status.AccessoryAlreadyExist; break;
                        case 52: f = NetMessages.Status.AccessoryNotFound; break;
                        case 53: f = NetMessages.Status.AccessoryLimitAchieved; break;
                        case 54: f = NetMessages.Status.AccessoryInUse; break;
                        case 55: f = NetMessages.Status.ScrollAlreadyExist; break;
                        case 56: f = NetMessages.Status.ScrollNotFound; break;
                        case 57: f = NetMessages.Status.ScrollLimitAchieved; break;
                        case 58: f = NetMessages.Status.TalismanAlreadyExist; break;
                        case 59: f = NetMessages.Status.TalismanNotFound; break;
                        case 60: f = NetMessages.Status.TalismanLimitAchieved; break;
                        case 61: f = NetMessages.Status.TalismanInUse; break;
                        case 62: f = NetMessages.Status.RuneAlreadyExist; break;
                        case 63: f = NetMessages.Status.RuneNotFound; break;
                        case 64: f = NetMessages.Status.RuneLimitAchieved; break;
                        case 65: f = NetMessages.Status.RuneInUse; break;
                        case 66: f = NetMessages.Status.FireSpriteAlreadyExist; break;
                        case 67: f = NetMessages.Status.FireSpriteNotFound; break;
                        case 68: f = NetMessages.Status.FireSpriteInUse; break;
                        case 69: f = NetMessages.Status.FireSpriteLevelCap; break;
                        case 70: f = NetMessages.Status.FireSpriteTypeMismatch; break;
                        case 71: f = NetMessages.Status.FireSpriteFeedTypeBan; break;
                        case 72: f = NetMessages.Status.FireSpriteLevelUpNeeded; break;
                        case 73: f = NetMessages.Status.FireSpriteUpgradeSpellAlreadyExist; break;
                        case 74: f = NetMessages.Status.FireSpriteCreateRuneBanned; break;
                        case 75: f = NetMessages.Status.GuildAlreadyExist; break;
                        case 76: f = NetMessages.Status.GuildNotFound; break;
                        case 77: f = NetMessages.Status.GuildUserAlreadyExist; break;
                        case 78: f = NetMessages.Status.GuildUserNotFound; break;
                        case 79: f = NetMessages.Status.GuildPrivatePost; break;
                        case 80: f = NetMessages.Status.GuildNameAvailable; break;
                        case 81: f = NetMessages.Status.GuildUpgradeNotFound; break;
                        case 82: f = NetMessages.Status.GuildUpgradeNotAvailableLevel; break;
                        case 83: f = NetMessages.Status.GuildUpgradeConditionNotMatch; break;
                        case 84: f = NetMessages.Status.GuildMissionNotFound; break;
                        case 85: f = NetMessages.Status.GuildMissionAlreadyFinished; break;
                        case 86: f = NetMessages.Status.SpellAlreadyExist; break;
                        case 87: f = NetMessages.Status.SpellNotFound; break;
                        case 88: f = NetMessages.Status.SpellLimitAchieved; break;
                        case 89: f = NetMessages.Status.SpellInUse; break;
                        case 90: f = NetMessages.Status.MiscTypeUnknown; break;
                        case 91: f = NetMessages.Status.MiscExceedsMaximumCount; break;
                        case 92: f = NetMessages.Status.UnsupportedVersion; break;
                        case 93: f = NetMessages.Status.ItemVersionNotFound; break;
                        case 94: f = NetMessages.Status.ItemVersionAlreadyExist; break;
                        case 95: f = NetMessages.Status.StatsDisabled; break;
                        case 96: f = NetMessages.Status.FriendsListNotFound; break;
                        case 97: f = NetMessages.Status.PaidOperationException; break;
                        case 98: f = NetMessages.Status.GeneralMessageIdMismatch; break;
                        case 100: f = NetMessages.Status.ResourcesLimitAchieved; break;
                        case 101: f = NetMessages.Status.PlayerNotFound; break;
                        // Throws for any code not in the table above, so obj.status is never
                        // assigned from an unmapped number.
                        default: source.ThrowEnumException(typeof(NetMessages.Status), num); break;
                        }
                        // If field 1 appears more than once in the stream, each occurrence
                        // overwrites the previous one, so the last status wins.
                        obj.status = f;
                        continue;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.EndFacebookPublicationResponse(), source);
                        // Unknown field numbers are stored on the object instead of skipped. The
                        // writers' AppendExtensionData call emits them again, so fields from a
                        // newer peer survive a read and re-write.
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            // An empty message, one whose first header read returns 0, still yields a non-null
            // instance rather than null.
            if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.EndFacebookPublicationResponse(), source);
            return obj;
        }

        /// <summary>
        /// Writes field 1 as a varint with OnClick as 1 and OnGainFocus as 2. Wire value 0 belongs
        /// to no member, so any other enum value throws instead of being encoded.
        /// </summary>
        private static void Write(NetMessages.EventHandler value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (value)
            {
                case NetMessages.EventHandler.OnClick: ProtoWriter.WriteInt32(1, dest); break;
                case NetMessages.EventHandler.OnGainFocus: ProtoWriter.WriteInt32(2, dest); break;
                default: ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        /// <summary>
        /// Reads only the varint; the caller has already consumed the field header. The value
        /// parameter is not consulted, and the result is either one of the two members or an
        /// exception.
        /// </summary>
        private static NetMessages.EventHandler Read(NetMessages.EventHandler value, ProtoReader source)
        {
            NetMessages.EventHandler dest = default(NetMessages.EventHandler);
            int num = source.ReadInt32();
            switch (num)
            {
                case 1: dest = NetMessages.EventHandler.OnClick; break;
                case 2: dest = NetMessages.EventHandler.OnGainFocus; break;
                // Wire 0 and anything above 2 are rejected here, matching the writer's table.
                default: source.ThrowEnumException(typeof(NetMessages.EventHandler), num); break;
            }

            return dest;
        }
        /// <summary>
        /// Encodes key as field 1 and value as field 2. Example: key "a" with value 1.5f gives 0x0A
        /// 0x01 'a', then 0x15 followed by the four little-endian bytes of 1.5f.
        /// </summary>
        private static void Write(NetMessages.FloatAttribute obj, ProtoWriter dest)
        {
             // Only the exact FloatAttribute type is accepted. Members of a derived type would not
             // be encoded, so a subclass instance throws rather than being silently truncated.
             if (obj.GetType() != typeof(FloatAttribute)) ThrowUnexpectedSubtype(typeof(FloatAttribute), obj.GetType());
            System.String k0 = obj.key;
            // A null key omits field 1 entirely. The reader then leaves key at the constructor's
            // value.
            if (k0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(k0, dest);
            }
            System.Single k1 = obj.value;
            // The value is always written, even 0, as a fixed four-byte field. The header byte is
            // (2 << 3) | 5 = 0x15, so the field costs five bytes regardless of the number.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(k1, dest);
            // Re-emits unknown fields the reader stored on this object, after key and value.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        private static NetMessages.FloatAttribute Read(NetMessages.FloatAttribute obj, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: // key
                        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.FloatAttribute(), source);
                        System.String r0 = source.ReadString();
                        // A null result leaves any existing key untouched. Any other result
                        // replaces it.
                        if (r0 != null) obj.key = r0;
                        continue;
                    case 2: // value
                        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.FloatAttribute(), source);
                        // The four bytes are read as-is, so NaN and the infinities come through
                        // unchanged.
                        System.Single r1 = source.ReadSingle();
                        obj.value = r1;
                        continue;
                    default:
                        if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.FloatAttribute(), source);
                        source.AppendExtensionData(obj);
                        continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new NetMessages.FloatAttribute(), source);
            return obj;
        }
        /// <summary>
        /// Writes status in field 1 unconditionally, then account_id in field 2 only when it is
        /// flagged as specified and is non-null. Extension data follows last.
        /// </summary>
        private static void Write(NetMessages.ForeignCreateAccountResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ForeignCreateAccountResponse)) ThrowUnexpectedSubtype(typeof(ForeignCreateAccountResponse), obj.GetType());
            // status
            NetMessages.Status k0 = obj.status;
            // The status is written even when it is Ok, which produces the two bytes 0x08 0x00.
            // The header is (1 << 3) | 0 = 8.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (k0)
            {
                case NetMessages.Status.Ok: ProtoWriter.WriteInt32(0, dest); break;
                case NetMessages.Status.NotAuthorized: ProtoWriter.WriteInt32(1, dest); break;
                case NetMessages.Status.PublisherNotLinked: ProtoWriter.WriteInt32(2, dest); break;
                case NetMessages.Status.WrongParameter: ProtoWriter.WriteInt32(3, dest); break;
                case NetMessages.Status.UnknownError: ProtoWriter.WriteInt32(4, dest); break;
                // The jump from 4 to 9, then from 9 to 11, and later from 98 to 100 matches the
                // gaps in the reader's table. Any number added here also needs a case there, or
                // the reader throws on it.
                case NetMessages.Status.NicknamePolicyViolation: ProtoWriter.WriteInt32(9, dest); break;
                case NetMessages.Status.CurrencyBlockAlreadyExist: ProtoWriter.WriteInt32(11, dest); break;
                case NetMessages.Status.DecorationItemAlreadyExist: ProtoWriter.WriteInt32(12, dest); break;
                case NetMessages.Status.DecorationViolatesRestrictions: ProtoWriter.WriteInt32(13, dest); break;
                case NetMessages.Status.DecorationItemNotFound: ProtoWriter.WriteInt32(14, dest); break;
                case NetMessages.Status.DecorationLimitAchieved: ProtoWriter.WriteInt32(15, dest); break;
                case NetMessages.Status.HeroialcItemAlreadyExist: ProtoWriter.WriteInt32(16, dest); break;
                case NetMessages.Status.EpicItemAlreadyExist: ProtoWriter.WriteInt32(17, dest); break;
                case NetMessages.Status.MagicItemAlreadyExist: ProtoWriter.WriteInt32(18, dest); break;
                case NetMessages.Status.MagicItemNotFound: ProtoWriter.WriteInt32(19, dest); break;
                case NetMessages.Status.MagicLevelLimitAchieved: ProtoWriter.WriteInt32(20, dest); break;
                case NetMessages.Status.EpicItemNotFound: ProtoWriter.WriteInt32(21, dest); break;
                case NetMessages.Status.EpicItemLevelLimitAchieved: ProtoWriter.WriteInt32(22, dest); break;
                case NetMessages.Status.GreatItemAlreadyExist: ProtoWriter.WriteInt32(23, dest); break;
                case NetMessages.Status.GreatItemNotFound: ProtoWriter.WriteInt32(24, dest); break;
                case NetMessages.Status.GreatItemLevelLimitAchieved: ProtoWriter.WriteInt32(25, dest); break;
                case NetMessages.Status.BladeUpgradeLevelLimitAchieved: ProtoWriter.WriteInt32(26, dest); break;
                case NetMessages.Status.BladeUpgradeMaterialAlreadyExist: ProtoWriter.WriteInt32(27, dest); break;
                case NetMessages.Status.BladeUpgradeMaterialNotFound: ProtoWriter.WriteInt32(28, dest); break;
                case NetMessages.Status.BladeUpgradeItemLimit: ProtoWriter.WriteInt32(29, dest); break;
                case NetMessages.Status.HeroialcItemNotFound: ProtoWriter.WriteInt32(30, dest); break;
                case NetMessages.Status.FishingNotFound: ProtoWriter.WriteInt32(31, dest); break;
                case NetMessages.Status.FishingRodLevelMaxExceeded: ProtoWriter.WriteInt32(32, dest); break;
                case NetMessages.Status.FishingRodTypeAlreadyOwned: ProtoWriter.WriteInt32(33, dest); break;
                case NetMessages.Status.FishingBaitChangeTypeMissmatch: ProtoWriter.WriteInt32(34, dest); break;
                case NetMessages.Status.FishingBaitRarityIncorrect: ProtoWriter.WriteInt32(35, dest); break;
                case NetMessages.Status.FishingBaitNotMulty: ProtoWriter.WriteInt32(36, dest); break;
                case NetMessages.Status.FishingRodMaxCountExceeded: ProtoWriter.WriteInt32(37, dest); break;
                case NetMessages.Status.FishingBaitMaxCountExceeded: ProtoWriter.WriteInt32(38, dest); break;
                case NetMessages.Status.FishingBaitDifferentIds: ProtoWriter.WriteInt32(39, dest); break;
                case NetMessages.Status.FishingRodRarityMissmatch: ProtoWriter.WriteInt32(40, dest); break;
                case NetMessages.Status.FishingBaitMaxStackCountExceeded: ProtoWriter.WriteInt32(41, dest); break;
                case NetMessages.Status.FishingRodNotEnough: ProtoWriter.WriteInt32(42, dest); break;
                case NetMessages.Status.FishingNow: ProtoWriter.WriteInt32(43, dest); break;
                case NetMessages.Status.FishingActivatedAlreadyExist: ProtoWriter.WriteInt32(44, dest); break;
                case NetMessages.Status.FishingActivatedMaxCountExceeded: ProtoWriter.WriteInt32(45, dest); break;
                case NetMessages.Status.FishingStageNotFound: ProtoWriter.WriteInt32(46, dest); break;
                case NetMessages.Status.FishingProhibitUpgradeStage: ProtoWriter.WriteInt32(47, dest); break;
                case NetMessages.Status.FishingProhibitUpgradeBiome: ProtoWriter.WriteInt32(48, dest); break;
                case NetMessages.Status.FishingBaitNotFound: ProtoWriter.WriteInt32(49, dest); break;
                case NetMessages.Status.FishingItemNotFound: ProtoWriter.WriteInt32(50, dest); break;
                case NetMessages.Status.AccessoryAlreadyExist: ProtoWriter.WriteInt32(51, dest); break;
                case NetMessages.Status.AccessoryNotFound: ProtoWriter.WriteInt32(52, dest); break;
                case NetMessages.Status.AccessoryLimitAchieved: ProtoWriter.WriteInt32(53, dest); break;
                case NetMessages.Status.AccessoryInUse: ProtoWriter.WriteInt32(54, dest); break;
                case NetMessages.Status.ScrollAlreadyExist: ProtoWriter.WriteInt32(55, dest); break;
                case NetMessages.Status.ScrollNotFound: ProtoWriter.WriteInt32(56, dest); break;
                case NetMessages.Status.ScrollLimitAchieved: ProtoWriter.WriteInt32(57, dest); break;
                case NetMessages.Status.TalismanAlreadyExist: ProtoWriter.WriteInt32(58, dest); break;
                case NetMessages.Status.TalismanNotFound: ProtoWriter.WriteInt32(59, dest); break;
                case NetMessages.Status.TalismanLimitAchieved: ProtoWriter.WriteInt32(60, dest); break;
                case NetMessages.Status.TalismanInUse: ProtoWriter.WriteInt32(61, dest); break;
                case NetMessages.Status.RuneAlreadyExist: ProtoWriter.WriteInt32(62, dest); break;
                case NetMessages.Status.RuneNotFound: ProtoWriter.WriteInt32(63, dest); break;
                case NetMessages.Status.RuneLimitAchieved: ProtoWriter.WriteInt32(64, dest); break;
                case NetMessages.Status.RuneInUse: ProtoWriter.WriteInt32(65, dest); break;
                case NetMessages.Status.FireSpriteAlreadyExist: ProtoWriter.WriteInt32(66, dest); break;
                case NetMessages.Status.FireSpriteNotFound: ProtoWriter.WriteInt32(67, dest); break;
                case NetMessages.Status.FireSpriteInUse: ProtoWriter.WriteInt32(68, dest); break;
                case NetMessages.Status.FireSpriteLevelCap: ProtoWriter.WriteInt32(69, dest); break;
                case NetMessages.Status.FireSpriteTypeMismatch: ProtoWriter.WriteInt32(70, dest); break;
                case NetMessages.Status.FireSpriteFeedTypeBan: ProtoWriter.WriteInt32(71, dest); break;
                case NetMessages.Status.FireSpriteLevelUpNeeded: ProtoWriter.WriteInt32(72, dest); break;
                case NetMessages.Status.FireSpriteUpgradeSpellAlreadyExist: ProtoWriter.WriteInt32(73, dest); break;
                case NetMessages.Status.FireSpriteCreateRuneBanned: ProtoWriter.WriteInt32(74, dest); break;
                case NetMessages.Status.GuildAlreadyExist: ProtoWriter.WriteInt32(75, dest); break;
                case NetMessages.Status.GuildNotFound: ProtoWriter.WriteInt32(76, dest); break;
                case NetMessages.Status.GuildUserAlreadyExist: ProtoWriter.WriteInt32(77, dest); break;
                case NetMessages.Status.GuildUserNotFound: ProtoWriter.WriteInt32(78, dest); break;
                case NetMessages.Status.GuildPrivatePost: ProtoWriter.WriteInt32(79, dest); break;
                case NetMessages.Status.GuildNameAvailable: ProtoWriter.WriteInt32(80, dest); break;
                case NetMessages.Status.GuildUpgradeNotFound: ProtoWriter.WriteInt32(81, dest); break;
                case NetMessages.Status.GuildUpgradeNotAvailableLevel: ProtoWriter.WriteInt32(82, dest); break;
                case NetMessages.Status.GuildUpgradeConditionNotMatch: ProtoWriter.WriteInt32(83, dest); break;
                case NetMessages.Status.GuildMissionNotFound: ProtoWriter.WriteInt32(84, dest); break;
                case NetMessages.Status.GuildMissionAlreadyFinished: ProtoWriter.WriteInt32(85, dest); break;
                case NetMessages.Status.SpellAlreadyExist: ProtoWriter.WriteInt32(86, dest); break;
                case NetMessages.Status.SpellNotFound: ProtoWriter.WriteInt32(87, dest); break;
                case NetMessages.Status.SpellLimitAchieved: ProtoWriter.WriteInt32(88, dest); break;
                case NetMessages.Status.SpellInUse: ProtoWriter.WriteInt32(89, dest); break;
                case NetMessages.Status.MiscTypeUnknown: ProtoWriter.WriteInt32(90, dest); break;
                case NetMessages.Status.MiscExceedsMaximumCount: ProtoWriter.WriteInt32(91, dest); break;
                case NetMessages.Status.UnsupportedVersion: ProtoWriter.WriteInt32(92, dest); break;
                case NetMessages.Status.ItemVersionNotFound: ProtoWriter.WriteInt32(93, dest); break;
                case NetMessages.Status.ItemVersionAlreadyExist: ProtoWriter.WriteInt32(94, dest); break;
                case NetMessages.Status.StatsDisabled: ProtoWriter.WriteInt32(95, dest); break;
                case NetMessages.Status.FriendsListNotFound: ProtoWriter.WriteInt32(96, dest); break;
                case NetMessages.Status.PaidOperationException: ProtoWriter.WriteInt32(97, dest); break;
                case NetMessages.Status.GeneralMessageIdMismatch: ProtoWriter.WriteInt32(98, dest); break;
                case NetMessages.Status.ResourcesLimitAchieved: ProtoWriter.WriteInt32(100, dest); break;
                case NetMessages.Status.PlayerNotFound: ProtoWriter.WriteInt32(101, dest); break;
                // A Status value outside the table throws instead of writing a number the reader
                // would reject.
                default: ProtoWriter.ThrowEnumException(dest, k0); break;
            }
            // account_id
            if (obj.account_idSpecified)
            {
                // Both the specified flag and a non-null string are needed. A flagged but null
                // account_id writes nothing for field 2.
                System.String k1 = obj.account_id;
                if (k1 != null)
                {
                    // The header byte is (2 << 3) | 2 = 0x12, followed by the UTF-8 length and
                    // bytes of the string.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(k1, dest);
                }
            }
            // Extension fields captured by a reader are emitted after the known fields, so a
            // read-then-write round trip keeps them.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
