using System;

namespace Merge.Blade
{
    /// <summary>
    /// This is a TypeModel for the NetMessages types. Each Write emits fields in ascending
    /// field-number order, while each Read accepts them in any order. Enum members are mapped to
    /// wire numbers by explicit tables, and the writer's and reader's tables for the same enum must
    /// agree.
    /// </summary>
    public sealed class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel
    {
/// <summary>
/// The instance may be null or an existing object to merge into. Fields missing from the stream
/// leave the existing values untouched, and fields may arrive in any order.
/// </summary>
private static global::NetMessages.PMGetNameResponse Read(global::NetMessages.PMGetNameResponse instance, global::ProtoBuf.ProtoReader source)
{
     // This is held outside the loop, so if field 1 repeats, the last value wins.
     global::NetMessages.Status status = default(global::NetMessages.Status);
     int num;
     // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Real field
     // numbers are always positive.
     while ((num = source.ReadFieldHeader()) > 0) {
          switch(num) {
               // Default is listed first but only catches field numbers not handled below. Those
               // fields are kept on the instance as extension data instead of being skipped.
               default:
                    // The instance is created lazily at the first field, so a caller-supplied
                    // object is filled in place rather than replaced.
                    if (instance == null) {
                        global::NetMessages.PMGetNameResponse attempt = new global::NetMessages.PMGetNameResponse();
                        // The new object is registered with the reader before any field is
                        // assigned to it, as protobuf-net expects for objects it creates during a
                        // read.
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    source.AppendExtensionData(instance);
                    break;
               case 1:
                    if (instance == null) {
                        global::NetMessages.PMGetNameResponse attempt = new global::NetMessages.PMGetNameResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    // The wire integer goes through an explicit table rather than a cast, so this
                    // table, not the C# enum's numeric values, fixes the wire contract. The
                    // numbers 5 to 8, 10 and 99 have no entry, and any negative or larger number
                    // also falls to the throwing default. For example, the bytes 08 04 give field
                    // 1 with value 4, which reads as HARD_LIMIT.
                    int @enum = source.ReadInt32();
                    switch (@enum) {
                         case 0:
                              status = global::NetMessages.Status.SUCCESS;
                              break;
                         case 1:
                              status = global::NetMessages.Status.FINISH;
                              break;
                         case 2:
                              status = global::NetMessages.Status.DEFERRAL_LIMIT;
                              break;
                         case 3:
                              status = global::NetMessages.Status.DEFERRAL_LEGAL;
                              break;
                         case 4:
                              status = global::NetMessages.Status.HARD_LIMIT;
                              break;
                         case 9:
                              status = global::NetMessages.Status.AGREEMENTS_NEEDED;
                              break;
                         case 11:
                              status = global::NetMessages.Status.BASIC_INFO_NEEDED;
                              break;
                         case 12:
                              status = global::NetMessages.Status.PWR_INTRO_CARD;
                              break;
                         case 13:
                              status = global::NetMessages.Status.PWR_INTRO_NO_CARD;
                              break;
                         case 14:
                              status = global::NetMessages.Status.CARD_FACTS_NEEDED;
                              break;
                         case 15:
                              status = global::NetMessages.Status.ADDRESS_NEEDED;
                              break;
                         case 16:
                              status = global::NetMessages.Status.DECLINE_NEEDED;
                              break;
                         case 17:
                              status = global::NetMessages.Status.BASE_COLOR_NEEDED;
                              break;
                         case 18:
                              status = global::NetMessages.Status.EYE_COLOR_NEEDED;
                              break;
                         case 19:
                              status = global::NetMessages.Status.HAIR_COLOR_NEEDED;
                              break;
                         case 20:
                              status = global::NetMessages.Status.HAIR_STYLE_NEEDED;
                              break;
                         case 21:
                              status = global::NetMessages.Status.NAME_NEEDED;
                              break;
                         case 22:
                              status = global::NetMessages.Status.CONFIRM_LEGALITY;
                              break;
                         case 23:
                              status = global::NetMessages.Status.NEW_CARD_CONFIRM;
                              break;
                         case 24:
                              status = global::NetMessages.Status.MR_CONFIRM_LEGALITY;
                              break;
                         case 25:
                              status = global::NetMessages.Status.MR_NEW_CARD_CONFIRM;
                              break;
                         case 26:
                              status = global::NetMessages.Status.PRIVACY_POLICY;
                              break;
                         case 27:
                              status = global::NetMessages.Status.PASSWORD_NEEDED;
                              break;
                         case 28:
                              status = global::NetMessages.Status.VALIDATE_EMAIL;
                              break;
                         case 29:
                              status = global::NetMessages.Status.EULA_NEEDED;
                              break;
                         case 30:
                              status = global::NetMessages.Status.ASK_CHILD;
                              break;
                         case 31:
                              status = global::NetMessages.Status.DECLINE_CHILD;
                              break;
                         case 32:
                              status = global::NetMessages.Status.DOB_NEEDED;
                              break;
                         case 33:
                              status = global::NetMessages.Status.SECRET_QUESTIONS_NEEDED;
                              break;
                         case 34:
                              status = global::NetMessages.Status.ALIASES_RESERVED;
                              break;
                         case 35:
                              status = global::NetMessages.Status.ALIAS_TOO_SHORT;
                              break;
                         case 36:
                              status = global::NetMessages.Status.ALIAS_TOO_LONG;
                              break;
                         case 37:
                              status = global::NetMessages.Status.ALIAS_NONSENSE;
                              break;
                         case 38:
                              status = global::NetMessages.Status.ALIAS_SELF_PERMA_BAN;
                              break;
                         case 39:
                              status = global::NetMessages.Status.USER_INACTIVE;
                              break;
                         case 40:
                              status = global::NetMessages.Status.ADMIN_NAME_WHITELIST;
                              break;
                         case 41:
                              status = global::NetMessages.Status.EMAIL_NEEDED;
                              break;
                         case 42:
                              status = global::NetMessages.Status.ALIAS_ENGLISH_LETTERS_ONLY;
                              break;
                         case 43:
                              status = global::NetMessages.Status.ALIAS_SYMBOLS_DISALLOW;
                              break;
                         case 44:
                              status = global::NetMessages.Status.DATA_COLLECTION;
                              break;
                         case 45:
                              status = global::NetMessages.Status.NAME_GEN_CUR_DISNEY;
                              break;
                         case 46:
                              status = global::NetMessages.Status.ALREADY_LOGGED_IN;
                              break;
                         case 47:
                              status = global::NetMessages.Status.PASSWORD_INVALID;
                              break;
                         case 48:
                              status = global::NetMessages.Status.SCREEN_NAME_INVALID;
                              break;
                         case 49:
                              status = global::NetMessages.Status.MR_CARD_SORRY;
                              break;
                         case 50:
                              status = global::NetMessages.Status.SEC_QUESTION_WRONG;
                              break;
                         case 51:
                              status = global::NetMessages.Status.ADDRESS_INCORRECT;
                              break;
                         case 52:
                              status = global::NetMessages.Status.CARD_INVALID;
                              break;
                         case 53:
                              status = global::NetMessages.Status.BAD_CURRENT_PIN;
                              break;
                         case 54:
                              status = global::NetMessages.Status.RACE_AGE_CUTOFF_CONS;
                              break;
                         case 55:
                              status = global::NetMessages.Status.RACE_AGE_CUTOFF_MINOR;
                              break;
                         case 56:
                              status = global::NetMessages.Status.BATCH_REGISTRATION;
                              break;
                         case 57:
                              status = global::NetMessages.Status.ALIAS_ASIAN;
                              break;
                         case 58:
                              status = global::NetMessages.Status.ALIAS_DATE;
                              break;
                         case 59:
                              status = global::NetMessages.Status.TW_USER_PASS_FAILED;
                              break;
                         case 60:
                              status = global::NetMessages.Status.TW_MUST_REGISTER;
                              break;
                         case 61:
                              status = global::NetMessages.Status.ALIAS_T_IN_FIRST_SYLLABLE;
                              break;
                         case 62:
                              status = global::NetMessages.Status.ALIAS_T_IN_SECOND_SYLLABLE;
                              break;
                         case 63:
                              status = global::NetMessages.Status.ALIAS_C_IN_SYLLABLE;
                              break;
                         case 64:
                              status = global::NetMessages.Status.ALIAS_DOT_COM;
                              break;
                         case 65:
                              status = global::NetMessages.Status.ALIAS_VULGAR_OR_HATEFUL;
                              break;
                         case 66:
                              status = global::NetMessages.Status.ALIAS_HAS_NON_LATIN_CHARS;
                              break;
                         case 67:
                              status = global::NetMessages.Status.ALIAS_R_IN_SEC_POS_4_OR_BEYOND;
                              break;
                         case 68:
                              status = global::NetMessages.Status.ALIAS_HAS_POORLY_FORMED_EMOTION;
                              break;
                         case 69:
                              status = global::NetMessages.Status.NAME_DISNEY_LIKE;
                              break;
                         case 70:
                              status = global::NetMessages.Status.ALIAS_DOT_NET;
                              break;
                         case 71:
                              status = global::NetMessages.Status.ALIAS_NICKNAME;
                              break;
                         case 72:
                              status = global::NetMessages.Status.SECRET_ANSWER_NEEDED;
                              break;
                         case 73:
                              status = global::NetMessages.Status.SECRET_QUESTION_NEEDED;
                              break;
                         case 74:
                              status = global::NetMessages.Status.NAME_MIDDLE_BEFORE_END;
                              break;
                         case 75:
                              status = global::NetMessages.Status.ALIAS_DIRTY_WORD;
                              break;
                         case 76:
                              status = global::NetMessages.Status.NAME_BEFORE_PERIOD;
                              break;
                         case 77:
                              status = global::NetMessages.Status.DOB_TOO_YOUNG;
                              break;
                         case 78:
                              status = global::NetMessages.Status.RECOVER_PW_NEEDED;
                              break;
                         case 79:
                              status = global::NetMessages.Status.VERTIGO_NEEDED;
                              break;
                         case 80:
                              status = global::NetMessages.Status.FIRST_NAME_NEEDED;
                              break;
                         case 81:
                              status = global::NetMessages.Status.LAST_NAME_NEEDED;
                              break;
                         case 82:
                              status = global::NetMessages.Status.TERMS_SERVICE_NEEDED;
                              break;
                         case 83:
                              status = global::NetMessages.Status.NAME_GEN_CUR_IN_DELAY;
                              break;
                         case 84:
                              status = global::NetMessages.Status.SC3_REGISTRATION_DISABLED;
                              break;
                         case 85:
                              status = global::NetMessages.Status.PERFECT_WORLD_NOT_ACTIVE;
                              break;
                         case 86:
                              status = global::NetMessages.Status.OVER_16_CHECK;
                              break;
                         case 87:
                              status = global::NetMessages.Status.DOB_TOO_OLD;
                              break;
                         case 88:
                              status = global::NetMessages.Status.ALIAS_RESERVED_BY_ARENA_NAME;
                              break;
                         case 89:
                              status = global::NetMessages.Status.IEEE_VALIDATION_FORMAT_INCORRECT;
                              break;
                         case 90:
                              status = global::NetMessages.Status.PIN_INVALID_LENGTH;
                              break;
                         case 91:
                              status = global::NetMessages.Status.PIN_INCLUDES_INVALID_CHARACTERS;
                              break;
                         case 92:
                              status = global::NetMessages.Status.PIN_EXPIRED;
                              break;
                         case 93:
                              status = global::NetMessages.Status.PIN_MODERATION_UNKNOWN;
                              break;
                         case 94:
                              status = global::NetMessages.Status.PIN_MODERATION_UNKNOWN_LOW;
                              break;
                         case 95:
                              status = global::NetMessages.Status.PIN_MODERATION_UNKNOWN_HIGH;
                              break;
                         case 96:
                              status = global::NetMessages.Status.PIN_MODERATION_ABUSIVE;
                              break;
                         case 97:
                              status = global::NetMessages.Status.PIN_MODERATION_ABUSIVE_LOW;
                              break;
                         case 98:
                              status = global::NetMessages.Status.PIN_MODERATION_ABUSIVE_HIGH;
                              break;
                         case 100:
                              status = global::NetMessages.Status.INTL_BIRTHDATE_RESTRICTION_TOO_YOUNG;
                              break;
                         case 101:
                              status = global::NetMessages.Status.INTL_BIRTHDATE_RESTRICTION_TOO_OLD;
                              break;
                         // An unmapped value throws here, so instance.status is never assigned a
                         // value outside the table.
                         default:
                              source.ThrowEnumException(typeof(global::NetMessages.Status), @enum);
                              break;
                    }
                    // This runs only after a successful mapping. Keep it after the switch so that
                    // a throw leaves the previous status in place.
                    instance.status = status;
                    break;
               case 2:
                    if (instance == null) {
                        global::NetMessages.PMGetNameResponse attempt = new global::NetMessages.PMGetNameResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    string name = source.ReadString();
                    // A null result leaves any name already on a merged instance unchanged.
                    if (name != null) {
                        instance.name = name;
                    }
                    // nameSpecified is set whenever field 2 is present, even for a zero-length
                    // string or when ReadString yields null. This separates a name that was sent
                    // from one that never appeared.
                    instance.nameSpecified = true;
                    break;
          }
     }
     // A message with no fields still yields a fresh object, so callers never get null back.
     if (instance == null) {
         global::NetMessages.PMGetNameResponse attempt = new global::NetMessages.PMGetNameResponse();
         global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
         instance = attempt;
     }
     return instance;
}
private static void Write(global::NetMessages.PMLoginRequest instance, global::ProtoBuf.ProtoWriter dest)
{
     // Only the exact type is accepted. A derived type throws instead of being written as its
     // base, because its extra members have no field numbers here.
     if (instance.GetType() != typeof(global::NetMessages.PMLoginRequest)) {
             global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.PMLoginRequest), instance.GetType());
     }
     // Null fields are left off the wire entirely, and a reader then keeps whatever value it
     // already had. For example, pin "1234" is written as 0A 04 31 32 33 34: a header of (1 << 3)
     // | 2, a length of 4, and then the UTF-8 bytes.
     string pin = instance.pin;
     if (pin != null) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(pin, dest);
     }
     // The month is carried as a string and written exactly as given, with no range check. Its
     // header byte is (2 << 3) | 2 = 0x12.
     string dob_month = instance.dob_month;
     if (dob_month != null) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(dob_month, dest);
     }
     // The day is also a free-form string, with header byte (3 << 3) | 2 = 0x1A.
     string dob_day = instance.dob_day;
     if (dob_day != null) {
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
         global::ProtoBuf.ProtoWriter.WriteString(dob_day, dest);
     }
     // Unknown fields picked up during a read go out after the known ones. This lets a message
     // read and written again keep fields this model does not define.
     global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// PMLoginRequest has no Specified flags here, so after a read an absent field and one that arrived
/// as null look the same.
/// </summary>
private static global::NetMessages.PMLoginRequest Read(global::NetMessages.PMLoginRequest instance, global::ProtoBuf.ProtoReader source)
{
     int num;
     while ((num = source.ReadFieldHeader()) > 0) {
          switch(num) {
               // Unknown field numbers are kept as extension data and written back out by the
               // Write method for this type.
               default:
                    if (instance == null) {
                        global::NetMessages.PMLoginRequest attempt = new global::NetMessages.PMLoginRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    source.AppendExtensionData(instance);
                    break;
               case 1:
                    if (instance == null) {
                        global::NetMessages.PMLoginRequest attempt = new global::NetMessages.PMLoginRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    string pin = source.ReadString();
                    // A null read keeps the existing pin on a merged instance.
                    if (pin != null) {
                        instance.pin = pin;
                    }
                    break;
               case 2:
                    if (instance == null) {
                        global::NetMessages.PMLoginRequest attempt = new global::NetMessages.PMLoginRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    string dobMonth = source.ReadString();
                    // The month is stored as received; it is neither parsed nor validated here.
                    if (dobMonth != null) {
                        instance.dob_month = dobMonth;
                    }
                    break;
               case 3:
                    if (instance == null) {
                        global::NetMessages.PMLoginRequest attempt = new global::NetMessages.PMLoginRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
                        instance = attempt;
                    }
                    string dobDay = source.ReadString();
                    // As with the month, the day stays a string and is not checked.
                    if (dobDay != null) {
                        instance.dob_day = dobDay;
                    }
                    break;
          }
     }
     if (instance == null) {
         global::NetMessages.PMLoginRequest attempt = new global::NetMessages.PMLoginRequest();
         global::ProtoBuf.ProtoReader.NoteObject(attempt, source);
         instance = attempt;
     }
     return instance;
}
/// <summary>
/// The enum is written as field 1 with a varint value. SERVICE_PURCHASE encodes as 08 00 and
/// NON_COMPLETE_PURCHASE as 08 01.
/// </summary>
private static void Write(global::NetMessages.PortalEvent instance, global::ProtoBuf.ProtoWriter dest)
{
     // The header goes out before the switch, so an undefined value throws after the header is
     // already in dest.
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     switch (instance) {
          default:
               // This throws for any value cast into the enum that has no wire number.
               global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
               break;
          case global::NetMessages.PortalEvent.SERVICE_PURCHASE:
               global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
               break;
          case global::NetMessages.PortalEvent.NON_COMPLETE_PURCHASE:
               global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
               break;
     }
}
/// <summary>
/// This reads only the value. The field header has already been consumed by whoever called this, so
/// there is no field loop here.
/// </summary>
private static global::NetMessages.PortalEvent Read(global::NetMessages.PortalEvent instance, global::ProtoBuf.ProtoReader source)
{
     global::NetMessages.PortalEvent result = default(global::NetMessages.PortalEvent);
     int num = source.ReadInt32();
     // Only 0 and 1 are accepted, and any other number throws rather than producing an undefined
     // enum value.
     switch (num) {
          case 0:
               result = global::NetMessages.PortalEvent.SERVICE_PURCHASE;
               break;
          case 1:
               result = global::NetMessages.PortalEvent.NON_COMPLETE_PURCHASE;
               break;
          default:
               source.ThrowEnumException(typeof(global::NetMessages.PortalEvent), num);
               break;
     }
     return result;
}
/// <summary>
/// The status is written unconditionally, including SUCCESS as an explicit 0 (bytes 08 00). The
/// receiver therefore always sees field 1 rather than relying on a default.
/// </summary>
private static void Write(global::NetMessages.PostEventResponse instance, global::ProtoBuf.ProtoWriter dest)
{
     // As with the login request, an exact-type check keeps a subclass from being written as its
     // base.
     if (instance.GetType() != typeof(global::NetMessages.PostEventResponse)) {
             global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.PostEventResponse), instance.GetType());
     }
     // This table must stay number-for-number identical to the one in the PMGetNameResponse
     // reader, or a status written here is read back as a different member. For example,
     // INTL_BIRTHDATE_RESTRICTION_TOO_YOUNG goes out as 100, encoded 08 64. Every value in the
     // table is below 128, so each status takes one header byte and one value byte.
     global::NetMessages.Status status = instance.status;
     // As in the PortalEvent writer, the header precedes validation, so an undefined status throws
     // after the header byte is already in dest.
     global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
     switch (status) {
          default:
               // This throws for a status value with no entry in the table.
               global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
               break;
          case global::NetMessages.Status.SUCCESS:
               global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
               break;
          case global::NetMessages.Status.FINISH:
               global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
               break;
          case global::NetMessages.Status.DEFERRAL_LIMIT:
               global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
               break;
          case global::NetMessages.Status.DEFERRAL_LEGAL:
               global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
               break;
          case global::NetMessages.Status.HARD_LIMIT:
               global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
               break;
          case global::NetMessages.Status.AGREEMENTS_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
               break;
          case global::NetMessages.Status.BASIC_INFO_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
               break;
          case global::NetMessages.Status.PWR_INTRO_CARD:
               global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
               break;
          case global::NetMessages.Status.PWR_INTRO_NO_CARD:
               global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
               break;
          case global::NetMessages.Status.CARD_FACTS_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
               break;
          case global::NetMessages.Status.ADDRESS_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
               break;
          case global::NetMessages.Status.DECLINE_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
               break;
          case global::NetMessages.Status.BASE_COLOR_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
               break;
          case global::NetMessages.Status.EYE_COLOR_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
               break;
          case global::NetMessages.Status.HAIR_COLOR_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
               break;
          case global::NetMessages.Status.HAIR_STYLE_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
               break;
          case global::NetMessages.Status.NAME_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
               break;
          case global::NetMessages.Status.CONFIRM_LEGALITY:
               global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
               break;
          case global::NetMessages.Status.NEW_CARD_CONFIRM:
               global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
               break;
          case global::NetMessages.Status.MR_CONFIRM_LEGALITY:
               global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
               break;
          case global::NetMessages.Status.MR_NEW_CARD_CONFIRM:
               global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
               break;
          case global::NetMessages.Status.PRIVACY_POLICY:
               global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
               break;
          case global::NetMessages.Status.PASSWORD_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
               break;
          case global::NetMessages.Status.VALIDATE_EMAIL:
               global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
               break;
          case global::NetMessages.Status.EULA_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
               break;
          case global::NetMessages.Status.ASK_CHILD:
               global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
               break;
          case global::NetMessages.Status.DECLINE_CHILD:
               global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
               break;
          case global::NetMessages.Status.DOB_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
               break;
          case global::NetMessages.Status.SECRET_QUESTIONS_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
               break;
          case global::NetMessages.Status.ALIASES_RESERVED:
               global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
               break;
          case global::NetMessages.Status.ALIAS_TOO_SHORT:
               global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
               break;
          case global::NetMessages.Status.ALIAS_TOO_LONG:
               global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
               break;
          case global::NetMessages.Status.ALIAS_NONSENSE:
               global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
               break;
          case global::NetMessages.Status.ALIAS_SELF_PERMA_BAN:
               global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
               break;
          case global::NetMessages.Status.USER_INACTIVE:
               global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
               break;
          case global::NetMessages.Status.ADMIN_NAME_WHITELIST:
               global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
               break;
          case global::NetMessages.Status.EMAIL_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
               break;
          case global::NetMessages.Status.ALIAS_ENGLISH_LETTERS_ONLY:
               global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
               break;
          case global::NetMessages.Status.ALIAS_SYMBOLS_DISALLOW:
               global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
               break;
          case global::NetMessages.Status.DATA_COLLECTION:
               global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
               break;
          case global::NetMessages.Status.NAME_GEN_CUR_DISNEY:
               global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
               break;
          case global::NetMessages.Status.ALREADY_LOGGED_IN:
               global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
               break;
          case global::NetMessages.Status.PASSWORD_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
               break;
          case global::NetMessages.Status.SCREEN_NAME_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
               break;
          case global::NetMessages.Status.MR_CARD_SORRY:
               global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
               break;
          case global::NetMessages.Status.SEC_QUESTION_WRONG:
               global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
               break;
          case global::NetMessages.Status.ADDRESS_INCORRECT:
               global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
               break;
          case global::NetMessages.Status.CARD_INVALID:
               global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
               break;
          case global::NetMessages.Status.BAD_CURRENT_PIN:
               global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
               break;
          case global::NetMessages.Status.RACE_AGE_CUTOFF_CONS:
               global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
               break;
          case global::NetMessages.Status.RACE_AGE_CUTOFF_MINOR:
               global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
               break;
          case global::NetMessages.Status.BATCH_REGISTRATION:
               global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
               break;
          case global::NetMessages.Status.ALIAS_ASIAN:
               global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
               break;
          case global::NetMessages.Status.ALIAS_DATE:
               global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
               break;
          case global::NetMessages.Status.TW_USER_PASS_FAILED:
               global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
               break;
          case global::NetMessages.Status.TW_MUST_REGISTER:
               global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
               break;
          case global::NetMessages.Status.ALIAS_T_IN_FIRST_SYLLABLE:
               global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
               break;
          case global::NetMessages.Status.ALIAS_T_IN_SECOND_SYLLABLE:
               global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
               break;
          case global::NetMessages.Status.ALIAS_C_IN_SYLLABLE:
               global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
               break;
          case global::NetMessages.Status.ALIAS_DOT_COM:
               global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
               break;
          case global::NetMessages.Status.ALIAS_VULGAR_OR_HATEFUL:
               global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
               break;
          case global::NetMessages.Status.ALIAS_HAS_NON_LATIN_CHARS:
               global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
               break;
          case global::NetMessages.Status.ALIAS_R_IN_SEC_POS_4_OR_BEYOND:
               global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
               break;
          case global::NetMessages.Status.ALIAS_HAS_POORLY_FORMED_EMOTION:
               global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
               break;
          case global::NetMessages.Status.NAME_DISNEY_LIKE:
               global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
               break;
          case global::NetMessages.Status.ALIAS_DOT_NET:
               global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
               break;
          case global::NetMessages.Status.ALIAS_NICKNAME:
               global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
               break;
          case global::NetMessages.Status.SECRET_ANSWER_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
               break;
          case global::NetMessages.Status.SECRET_QUESTION_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
               break;
          case global::NetMessages.Status.NAME_MIDDLE_BEFORE_END:
               global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
               break;
          case global::NetMessages.Status.ALIAS_DIRTY_WORD:
               global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
               break;
          case global::NetMessages.Status.NAME_BEFORE_PERIOD:
               global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
               break;
          case global::NetMessages.Status.DOB_TOO_YOUNG:
               global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
               break;
          case global::NetMessages.Status.RECOVER_PW_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
               break;
          case global::NetMessages.Status.VERTIGO_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
               break;
          case global::NetMessages.Status.FIRST_NAME_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
               break;
          case global::NetMessages.Status.LAST_NAME_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
               break;
          case global::NetMessages.Status.TERMS_SERVICE_NEEDED:
               global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
               break;
          case global::NetMessages.Status.NAME_GEN_CUR_IN_DELAY:
               global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
               break;
          case global::NetMessages.Status.SC3_REGISTRATION_DISABLED:
               global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
               break;
          case global::NetMessages.Status.PERFECT_WORLD_NOT_ACTIVE:
               global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
               break;
          case global::NetMessages.Status.OVER_16_CHECK:
               global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
               break;
          case global::NetMessages.Status.DOB_TOO_OLD:
               global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
               break;
          case global::NetMessages.Status.ALIAS_RESERVED_BY_ARENA_NAME:
               global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
               break;
          case global::NetMessages.Status.IEEE_VALIDATION_FORMAT_INCORRECT:
               global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
               break;
          case global::NetMessages.Status.PIN_INVALID_LENGTH:
               global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
               break;
          case global::NetMessages.Status.PIN_INCLUDES_INVALID_CHARACTERS:
               global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
               break;
          case global::NetMessages.Status.PIN_EXPIRED:
               global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
               break;
          case global::NetMessages.Status.PIN_MODERATION_UNKNOWN:
               global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
               break;
          case global::NetMessages.Status.PIN_MODERATION_UNKNOWN_LOW:
               global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
               break;
          case global::NetMessages.Status.PIN_MODERATION_UNKNOWN_HIGH:
               global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
               break;
          case global::NetMessages.Status.PIN_MODERATION_ABUSIVE:
               global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
               break;
          case global::NetMessages.Status.PIN_MODERATION_ABUSIVE_LOW:
               global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
               break;
          case global::NetMessages.Status.PIN_MODERATION_ABUSIVE_HIGH:
               global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
               break;
          case global::NetMessages.Status.INTL_BIRTHDATE_RESTRICTION_TOO_YOUNG:
               global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
               break;
          case global::NetMessages.Status.INTL_BIRTHDATE_RESTRICTION_TOO_OLD:
               global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
               break;
     }
     // Extension data is appended after the status field, preserving unknown fields from an
     // earlier read.
     global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
    }
}
