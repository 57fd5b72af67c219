/*
 * Converts two protobuf message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader: a raw-data response carrying a status code, a version number and a
 * byte payload, and an init-default request carrying one nested attribute message. Each Write
 * rejects subclasses, emits its known fields in field-number order and then re-emits any unknown
 * fields kept on the object. Each Read loops over field headers until the reader reports none
 * remain, creates the target object lazily on the first field it meets and registers it with
 * NoteObject, and still returns a new empty instance when the stream holds no fields. The nested
 * attribute is handed to the MapAttribute overloads of Write and Read of this partial class,
 * bracketed by sub-item calls. Status values pass through explicit switch tables in both
 * directions, so each member's wire number comes from the table, not from the enum's underlying
 * value.
 */
using ProtoBuf.Meta;


namespace Merge.Blade
{
  public sealed partial class NetMessagesSerializer : TypeModel
  {
    /// <summary>
    /// Writes the response as field 1 (status, varint), field 2 (version, varint) and field 3
    /// (raw_data, length-delimited), in that order. Fields 1 and 2 are written every time, even
    /// when they hold SUCCESS or 0. Field 3 appears only when the array is non-null.
    /// </summary>
    private static void Write ( NetMessages.RepositoryGetRawDataResponse value, ProtoBuf . ProtoWriter writer )
    {
      // Compares the exact runtime type, so any derived instance throws through
      // ThrowUnexpectedSubtype. Otherwise it would be written as this base type with only these
      // three fields.
      if (( (object) value . GetType () ) != typeof ( NetMessages.RepositoryGetRawDataResponse ))
      {
        TypeModel . ThrowUnexpectedSubtype ( typeof ( NetMessages.RepositoryGetRawDataResponse ) , ( (object) value ) . GetType () ) ;
      }
      // The status header is written before the value is chosen. The varint that follows is picked
      // from the table below rather than taken from the enum's numeric value.
      NetMessages . Status status =value . status;
      ProtoBuf . ProtoWriter . WriteFieldHeader ( 1 , ProtoBuf . WireType . Variant , writer ) ;
      // Maps each status member to its fixed wire number. The numbers 5 to 8, 10 and 99 have no
      // member here, so they are never produced. For example, ACCOUNT_ID_IS_INVALID writes 9,
      // INVALID_CLIENT_VERSION writes 100 and SUCCESS_NUM_DAYS_TO_EXPIRE writes 101. A new status
      // member must get a case here and a matching case in Read, or it reaches the default branch.
      switch (status)
      {
      case NetMessages.Status.SUCCESS:
        ProtoBuf . ProtoWriter . WriteInt32 ( 0 , writer ) ;
        break ;
      case NetMessages.Status.USER_NAME_IS_TOO_SHORT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 1 , writer ) ;
        break ;
      case NetMessages.Status.USER_NAME_IS_TOO_LONG:
        ProtoBuf . ProtoWriter . WriteInt32 ( 2 , writer ) ;
        break ;
      case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
        ProtoBuf . ProtoWriter . WriteInt32 ( 3 , writer ) ;
        break ;
      case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 4 , writer ) ;
        break ;
      case NetMessages.Status.ACCOUNT_ID_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 9 , writer ) ;
        break ;
      case NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 11 , writer ) ;
        break ;
      case NetMessages.Status.OS_VERSION_IS_TOO_LONG:
        ProtoBuf . ProtoWriter . WriteInt32 ( 12 , writer ) ;
        break ;
      case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
        ProtoBuf . ProtoWriter . WriteInt32 ( 13 , writer ) ;
        break ;
      case NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 14 , writer ) ;
        break ;
      case NetMessages.Status.HW_VERSION_IS_TOO_LONG:
        ProtoBuf . ProtoWriter . WriteInt32 ( 15 , writer ) ;
        break ;
      case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
        ProtoBuf . ProtoWriter . WriteInt32 ( 16 , writer ) ;
        break ;
      case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 17 , writer ) ;
        break ;
      case NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
        ProtoBuf . ProtoWriter . WriteInt32 ( 18 , writer ) ;
        break ;
      case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
        ProtoBuf . ProtoWriter . WriteInt32 ( 19 , writer ) ;
        break ;
      case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 20 , writer ) ;
        break ;
      case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
        ProtoBuf . ProtoWriter . WriteInt32 ( 21 , writer ) ;
        break ;
      case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
        ProtoBuf . ProtoWriter . WriteInt32 ( 22 , writer ) ;
        break ;
      case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 23 , writer ) ;
        break ;
      case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
        ProtoBuf . ProtoWriter . WriteInt32 ( 24 , writer ) ;
        break ;
      case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
        ProtoBuf . ProtoWriter . WriteInt32 ( 25 , writer ) ;
        break ;
      case NetMessages.Status.FACEBOOK_UID_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 26 , writer ) ;
        break ;
      case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 27 , writer ) ;
        break ;
      case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
        ProtoBuf . ProtoWriter . WriteInt32 ( 28 , writer ) ;
        break ;
      case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
        ProtoBuf . ProtoWriter . WriteInt32 ( 29 , writer ) ;
        break ;
      case NetMessages.Status.FACEBOOK_API_IS_BORKEN:
        ProtoBuf . ProtoWriter . WriteInt32 ( 30 , writer ) ;
        break ;
      case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 31 , writer ) ;
        break ;
      case NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
        ProtoBuf . ProtoWriter . WriteInt32 ( 32 , writer ) ;
        break ;
      case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 33 , writer ) ;
        break ;
      case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
        ProtoBuf . ProtoWriter . WriteInt32 ( 34 , writer ) ;
        break ;
      case NetMessages.Status.GROUP_ID_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 35 , writer ) ;
        break ;
      case NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 36 , writer ) ;
        break ;
      case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 37 , writer ) ;
        break ;
      case NetMessages.Status.INVITATION_DOES_NOT_EXIST:
        ProtoBuf . ProtoWriter . WriteInt32 ( 38 , writer ) ;
        break ;
      case NetMessages.Status.INVITATION_GUEST_IS_HOST:
        ProtoBuf . ProtoWriter . WriteInt32 ( 39 , writer ) ;
        break ;
      case NetMessages.Status.RESOURCE_ID_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 40 , writer ) ;
        break ;
      case NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 41 , writer ) ;
        break ;
      case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 42 , writer ) ;
        break ;
      case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 43 , writer ) ;
        break ;
      case NetMessages.Status.RATING_ID_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 44 , writer ) ;
        break ;
      case NetMessages.Status.RATING_FILTER_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 45 , writer ) ;
        break ;
      case NetMessages.Status.RATING_LIMIT_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 46 , writer ) ;
        break ;
      case NetMessages.Status.RATING_ORDER_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 47 , writer ) ;
        break ;
      case NetMessages.Status.RATING_KEY_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 48 , writer ) ;
        break ;
      case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 49 , writer ) ;
        break ;
      case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 50 , writer ) ;
        break ;
      case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 51 , writer ) ;
        break ;
      case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 52 , writer ) ;
        break ;
      case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 53 , writer ) ;
        break ;
      case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 54 , writer ) ;
        break ;
      case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 55 , writer ) ;
        break ;
      case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 56 , writer ) ;
        break ;
      case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 57 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 58 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 59 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 60 , writer ) ;
        break ;
      case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
        ProtoBuf . ProtoWriter . WriteInt32 ( 61 , writer ) ;
        break ;
      case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
        ProtoBuf . ProtoWriter . WriteInt32 ( 62 , writer ) ;
        break ;
      case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
        ProtoBuf . ProtoWriter . WriteInt32 ( 63 , writer ) ;
        break ;
      case NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 64 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 65 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 66 , writer ) ;
        break ;
      case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
        ProtoBuf . ProtoWriter . WriteInt32 ( 67 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
        ProtoBuf . ProtoWriter . WriteInt32 ( 68 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_NOT_ENTER:
        ProtoBuf . ProtoWriter . WriteInt32 ( 69 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
        ProtoBuf . ProtoWriter . WriteInt32 ( 70 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
        ProtoBuf . ProtoWriter . WriteInt32 ( 71 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 72 , writer ) ;
        break ;
      case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
        ProtoBuf . ProtoWriter . WriteInt32 ( 73 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 74 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 75 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
        ProtoBuf . ProtoWriter . WriteInt32 ( 76 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
        ProtoBuf . ProtoWriter . WriteInt32 ( 77 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
        ProtoBuf . ProtoWriter . WriteInt32 ( 78 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 79 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
        ProtoBuf . ProtoWriter . WriteInt32 ( 80 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 81 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 82 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
        ProtoBuf . ProtoWriter . WriteInt32 ( 83 , writer ) ;
        break ;
      case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
        ProtoBuf . ProtoWriter . WriteInt32 ( 84 , writer ) ;
        break ;
      case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 85 , writer ) ;
        break ;
      case NetMessages.Status.FOREIGN_LOGIN_FAILURE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 86 , writer ) ;
        break ;
      case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 87 , writer ) ;
        break ;
      case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 88 , writer ) ;
        break ;
      case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 89 , writer ) ;
        break ;
      case NetMessages.Status.AMP_INVALID_MATCH_ID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 90 , writer ) ;
        break ;
      case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
        ProtoBuf . ProtoWriter . WriteInt32 ( 91 , writer ) ;
        break ;
      case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 92 , writer ) ;
        break ;
      case NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
        ProtoBuf . ProtoWriter . WriteInt32 ( 93 , writer ) ;
        break ;
      case NetMessages.Status.AMP_USER_NAME_MISSING:
        ProtoBuf . ProtoWriter . WriteInt32 ( 94 , writer ) ;
        break ;
      case NetMessages.Status.AMP_HAS_NOT_REGISTERED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 95 , writer ) ;
        break ;
      case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
        ProtoBuf . ProtoWriter . WriteInt32 ( 96 , writer ) ;
        break ;
      case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
        ProtoBuf . ProtoWriter . WriteInt32 ( 97 , writer ) ;
        break ;
      case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
        ProtoBuf . ProtoWriter . WriteInt32 ( 98 , writer ) ;
        break ;
      case NetMessages.Status.INVALID_CLIENT_VERSION:
        ProtoBuf . ProtoWriter . WriteInt32 ( 100 , writer ) ;
        break ;
      case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
        ProtoBuf . ProtoWriter . WriteInt32 ( 101 , writer ) ;
        break ;
      // Reached by any Status value that has no case above, such as an integer cast to the enum.
      // ThrowEnumException is called instead of writing a number for it.
      default:
        ProtoBuf . ProtoWriter . ThrowEnumException ( writer , status ) ;
        break ;
      }
      // Version is written even when it is 0. Under the protobuf int32 rule a negative value is
      // sign-extended and takes a ten-byte varint, while small positives such as 5 take one byte.
      int version =value . version;
      ProtoBuf . ProtoWriter . WriteFieldHeader ( 2 , ProtoBuf . WireType . Variant , writer ) ;
      ProtoBuf . ProtoWriter . WriteInt32 ( version , writer ) ;
      // Only null suppresses field 3. An empty array still produces the field 3 header followed by
      // a zero length, so a reader can tell "no data" from "empty data".
      byte[] rawData =value . raw_data;
      if (rawData != null)
      {
        // WireType.String is the length-delimited wire type. WriteBytes writes the array's length
        // prefix and then its bytes.
        ProtoBuf . ProtoWriter . WriteFieldHeader ( 3 , ProtoBuf . WireType . String , writer ) ;
        ProtoBuf . ProtoWriter . WriteBytes ( rawData , writer ) ;
      }
      // Re-emits, after the known fields, any unknown fields that Read stored on this object, so
      // fields from a newer schema survive a read-then-write round trip. The cast requires the
      // message type to implement IExtensible.
      ProtoBuf . ProtoWriter . AppendExtensionData ( (ProtoBuf . IExtensible) value , writer ) ;
    }
    /// <summary>
    /// Returns the passed-in instance updated with the fields read, or a newly created one when
    /// value is null. On an existing instance, any field absent from the stream keeps its current
    /// value, matching protobuf merge semantics.
    /// </summary>
    private static NetMessages.RepositoryGetRawDataResponse Read ( NetMessages.RepositoryGetRawDataResponse value , ProtoBuf . ProtoReader reader )
    {
      // This local is filled from the wire inside case 1. Every branch of the inner switch either
      // assigns it or throws, so its default value never reaches value.status.
      NetMessages . Status status =default;
      int field;
      // ReadFieldHeader returns 0 at the end of the message (or of the current sub-item), which
      // ends the loop. Fields may arrive in any order and may repeat.
      while ((field = reader . ReadFieldHeader ()) > 0)
      {
        switch (field)
        {
        case 1:
          // Creation is repeated in every branch so that a caller-supplied instance is kept and
          // merged into. NoteObject registers the new object with the reader before its fields are
          // filled.
          if (value == null)
          {
            NetMessages.RepositoryGetRawDataResponse created =new NetMessages.RepositoryGetRawDataResponse();
            ProtoBuf . ProtoReader . NoteObject ( created , reader ) ;
            value = created;
          }
          // Reads the varint as a signed 32-bit number and maps it back through the inverse of the
          // Write table. For example, 62 becomes REPOSITORY_DATA_NOT_FOUND.
          int rawStatus = reader . ReadInt32 () ;
          switch (rawStatus)
          {
          case 0:
            status = NetMessages.Status.SUCCESS;
            break;
          case 1:
            status = NetMessages.Status.USER_NAME_IS_TOO_SHORT;
            break;
          case 2:
            status = NetMessages.Status.USER_NAME_IS_TOO_LONG;
            break;
          case 3:
            status = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS;
            break;
          case 4:
            status = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE;
            break;
          case 9:
            status = NetMessages.Status.ACCOUNT_ID_IS_INVALID;
            break;
          case 11:
            status = NetMessages.Status.OS_VERSION_IS_TOO_SHORT;
            break;
          case 12:
            status = NetMessages.Status.OS_VERSION_IS_TOO_LONG;
            break;
          case 13:
            status = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS;
            break;
          case 14:
            status = NetMessages.Status.HW_VERSION_IS_TOO_SHORT;
            break;
          case 15:
            status = NetMessages.Status.HW_VERSION_IS_TOO_LONG;
            break;
          case 16:
            status = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS;
            break;
          case 17:
            status = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT;
            break;
          case 18:
            status = NetMessages.Status.DEVICE_ID_IS_TOO_LONG;
            break;
          case 19:
            status = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS;
            break;
          case 20:
            status = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT;
            break;
          case 21:
            status = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG;
            break;
          case 22:
            status = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS;
            break;
          case 23:
            status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT;
            break;
          case 24:
            status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG;
            break;
          case 25:
            status = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS;
            break;
          case 26:
            status = NetMessages.Status.FACEBOOK_UID_IS_INVALID;
            break;
          case 27:
            status = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID;
            break;
          case 28:
            status = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING;
            break;
          case 29:
            status = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET;
            break;
          case 30:
            status = NetMessages.Status.FACEBOOK_API_IS_BORKEN;
            break;
          case 31:
            status = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT;
            break;
          case 32:
            status = NetMessages.Status.EVENT_NAME_IS_TOO_LONG;
            break;
          case 33:
            status = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE;
            break;
          case 34:
            status = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER;
            break;
          case 35:
            status = NetMessages.Status.GROUP_ID_IS_INVALID;
            break;
          case 36:
            status = NetMessages.Status.INVITATION_CREATION_HAS_FAILED;
            break;
          case 37:
            status = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED;
            break;
          case 38:
            status = NetMessages.Status.INVITATION_DOES_NOT_EXIST;
            break;
          case 39:
            status = NetMessages.Status.INVITATION_GUEST_IS_HOST;
            break;
          case 40:
            status = NetMessages.Status.RESOURCE_ID_IS_INVALID;
            break;
          case 41:
            status = NetMessages.Status.RESOURCE_VERSION_IS_INVALID;
            break;
          case 42:
            status = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID;
            break;
          case 43:
            status = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID;
            break;
          case 44:
            status = NetMessages.Status.RATING_ID_IS_INVALID;
            break;
          case 45:
            status = NetMessages.Status.RATING_FILTER_IS_INVALID;
            break;
          case 46:
            status = NetMessages.Status.RATING_LIMIT_IS_INVALID;
            break;
          case 47:
            status = NetMessages.Status.RATING_ORDER_IS_INVALID;
            break;
          case 48:
            status = NetMessages.Status.RATING_KEY_IS_INVALID;
            break;
          case 49:
            status = NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE;
            break;
          case 50:
            status = NetMessages.Status.RATING_SUBMISSION_IS_CLOSED;
            break;
          case 51:
            status = NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE;
            break;
          case 52:
            status = NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE;
            break;
          case 53:
            status = NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED;
            break;
          case 54:
            status = NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED;
            break;
          case 55:
            status = NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED;
            break;
          case 56:
            status = NetMessages.Status.TWITTER_API_IS_UNAVAILABLE;
            break;
          case 57:
            status = NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT;
            break;
          case 58:
            status = NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID;
            break;
          case 59:
            status = NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID;
            break;
          case 60:
            status = NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID;
            break;
          case 61:
            status = NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS;
            break;
          case 62:
            status = NetMessages.Status.REPOSITORY_DATA_NOT_FOUND;
            break;
          case 63:
            status = NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING;
            break;
          case 64:
            status = NetMessages.Status.REPOSITORY_TYPE_CONFLICT;
            break;
          case 65:
            status = NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID;
            break;
          case 66:
            status = NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE;
            break;
          case 67:
            status = NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST;
            break;
          case 68:
            status = NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING;
            break;
          case 69:
            status = NetMessages.Status.TOURNAMENT_NOT_ENTER;
            break;
          case 70:
            status = NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR;
            break;
          case 71:
            status = NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING;
            break;
          case 72:
            status = NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE;
            break;
          case 73:
            status = NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION;
            break;
          case 74:
            status = NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE;
            break;
          case 75:
            status = NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE;
            break;
          case 76:
            status = NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH;
            break;
          case 77:
            status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON;
            break;
          case 78:
            status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA;
            break;
          case 79:
            status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT;
            break;
          case 80:
            status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET;
            break;
          case 81:
            status = NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE;
            break;
          case 82:
            status = NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED;
            break;
          case 83:
            status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX;
            break;
          case 84:
            status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION;
            break;
          case 85:
            status = NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE;
            break;
          case 86:
            status = NetMessages.Status.FOREIGN_LOGIN_FAILURE;
            break;
          case 87:
            status = NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED;
            break;
          case 88:
            status = NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED;
            break;
          case 89:
            status = NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE;
            break;
          case 90:
            status = NetMessages.Status.AMP_INVALID_MATCH_ID;
            break;
          case 91:
            status = NetMessages.Status.AMP_COIN_ACCOUNT_MISSING;
            break;
          case 92:
            status = NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED;
            break;
          case 93:
            status = NetMessages.Status.AMP_INVALID_MAX_PROGRESS;
            break;
          case 94:
            status = NetMessages.Status.AMP_USER_NAME_MISSING;
            break;
          case 95:
            status = NetMessages.Status.AMP_HAS_NOT_REGISTERED;
            break;
          case 96:
            status = NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT;
            break;
          case 97:
            status = NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID;
            break;
          case 98:
            status = NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED;
            break;
          case 100:
            status = NetMessages.Status.INVALID_CLIENT_VERSION;
            break;
          case 101:
            status = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE;
            break;
          // Any number without a case, such as 5, 99 or 102, throws instead of storing a raw
          // integer. A status code added only on the sending side therefore makes this read fail.
          default:
            reader . ThrowEnumException ( typeof ( NetMessages.Status ) , rawStatus ) ;
            break;
          }
          // If field 1 occurs more than once in the stream, each occurrence overwrites the last,
          // so the final one wins.
          value . status = status ;
          break;
        case 2:
          if (value == null)
          {
            NetMessages.RepositoryGetRawDataResponse created =new NetMessages.RepositoryGetRawDataResponse();
            ProtoBuf . ProtoReader . NoteObject ( created , reader ) ;
            value = created;
          }
          // Version likewise takes the last occurrence. No range check is applied, so negative
          // values are accepted as sent.
          int version = reader . ReadInt32 () ;
          value . version = version;
          break;
        case 3:
          if (value == null)
          {
            NetMessages.RepositoryGetRawDataResponse created =new NetMessages.RepositoryGetRawDataResponse();
            ProtoBuf . ProtoReader . NoteObject ( created , reader ) ;
            value = created;
          }
          // AppendBytes reads a length-delimited block and appends it to any array already in
          // raw_data rather than replacing it. For example, an existing 3-byte array plus an
          // incoming 2-byte field yields 5 bytes, and the same happens when field 3 repeats within
          // one message.
          System.Byte[] rawData =ProtoBuf . ProtoReader . AppendBytes ( value . raw_data , reader ) ;
          // Assigns only a non-null result, so a null return leaves raw_data as it was.
          if (rawData != null)
          {
            value . raw_data = rawData;
          }
          break;
        // An unrecognised field number, such as 4, is not discarded. It is stored on the object
        // through IExtensible so that Write can append it again.
        default:
          if (value == null)
          {
            NetMessages.RepositoryGetRawDataResponse created =new NetMessages.RepositoryGetRawDataResponse();
            ProtoBuf . ProtoReader . NoteObject ( created , reader ) ;
            value = created;
          }
          reader . AppendExtensionData ( (ProtoBuf . IExtensible) value ) ;
          break;
        }
      }
      // Covers a message with no fields at all, for example a zero-length payload. The caller
      // still receives a new instance holding whatever the constructor sets, rather than null.
      if (value == null)
      {
        NetMessages.RepositoryGetRawDataResponse created =new NetMessages.RepositoryGetRawDataResponse();
        ProtoBuf . ProtoReader . NoteObject ( created , reader ) ;
        value = created;
      }
      return value;
    }
    /// <summary>
    /// Writes the request as a single optional field 1 holding the nested attribute message,
    /// followed by any stored unknown fields. A null attribute produces a message containing only
    /// the extension data.
    /// </summary>
    private static void Write ( NetMessages.RepositoryInitDefaultRequest value, ProtoBuf . ProtoWriter writer )
    {
      // Same exact-type check as the response writer: a subclass instance throws instead of being
      // written as this type.
      if (( (object) value . GetType () ) != typeof ( NetMessages.RepositoryInitDefaultRequest ))
      {
        TypeModel . ThrowUnexpectedSubtype ( typeof ( NetMessages.RepositoryInitDefaultRequest ) , ( (object) value ) . GetType () ) ;
      }
      NetMessages . MapAttribute mapAttribute =value . map_attribute;
      // A null attribute omits field 1 entirely. Unlike the response's status and version, nothing
      // is written in its place.
      if (mapAttribute != null)
      {
        // Nested messages use the length-delimited wire type, so the header promises a length
        // prefix that StartSubItem and EndSubItem provide.
        ProtoBuf . ProtoWriter . WriteFieldHeader ( 1 , ProtoBuf . WireType . String , writer ) ;
        // StartSubItem, the nested Write and EndSubItem must run in this order with the same
        // token. The token links the end call to its start so the nested message's length can be
        // filled in. Write(mapAttribute, writer) resolves to the MapAttribute overload of this
        // partial class by its argument type.
        ProtoBuf . SubItemToken token =ProtoBuf . ProtoWriter . StartSubItem ( mapAttribute , writer ) ;
        Write(mapAttribute, writer);
        ProtoBuf . ProtoWriter . EndSubItem ( token , writer ) ;
      }
      ProtoBuf . ProtoWriter . AppendExtensionData ( (ProtoBuf . IExtensible) value , writer ) ;
    }
    /// <summary>
    /// Returns the passed-in request with its fields merged from the stream, or a new one when
    /// value is null. Only field 1 is known. All other field numbers are kept as extension data.
    /// </summary>
    private static NetMessages.RepositoryInitDefaultRequest Read ( NetMessages.RepositoryInitDefaultRequest value, ProtoBuf . ProtoReader reader )
    {
      int field;
      while ((field = reader . ReadFieldHeader ()) > 0)
      {
        switch (field)
        {
        case 1:
          if (value == null)
          {
            NetMessages.RepositoryInitDefaultRequest created =new NetMessages.RepositoryInitDefaultRequest();
            ProtoBuf . ProtoReader . NoteObject ( created , reader ) ;
            value = created;
          }
          // Passes the current attribute into the nested Read. When field 1 repeats, later
          // occurrences then merge into the same nested object instead of replacing it, as
          // protobuf merge rules require for embedded messages.
          NetMessages.MapAttribute existing =value . map_attribute;
          // StartSubItem confines the reader to the nested message's length. This makes the inner
          // Read's header loop return 0 at the nested message's end instead of consuming the outer
          // fields. EndSubItem with the same token then returns to the outer message.
          ProtoBuf . SubItemToken token =ProtoBuf . ProtoReader . StartSubItem ( reader ) ;
          // Resolves to the MapAttribute overload of Read by argument type. That overload creates
          // an attribute itself when existing is null.
          NetMessages.MapAttribute read =Read(existing, reader);
          ProtoBuf . ProtoReader . EndSubItem ( token , reader ) ;
          NetMessages.MapAttribute mapAttribute =read;
          // Only a non-null result replaces the stored attribute, so a previously set attribute is
          // not cleared.
          if (mapAttribute != null)
          {
            value . map_attribute = mapAttribute;
          }
          break;
        // Unknown field numbers are stored through IExtensible on the request, creating it first
        // if needed, so Write can reproduce them after field 1.
        default:
          if (value == null)
          {
            NetMessages.RepositoryInitDefaultRequest created =new NetMessages.RepositoryInitDefaultRequest();
            ProtoBuf . ProtoReader . NoteObject ( created , reader ) ;
            value = created;
          }
          reader . AppendExtensionData ( (ProtoBuf . IExtensible) value ) ;
          break;
        }
      }
      // A request with no fields still yields a new instance, leaving map_attribute at whatever
      // the constructor sets.
      if (value == null)
      {
        NetMessages.RepositoryInitDefaultRequest created =new NetMessages.RepositoryInitDefaultRequest();
        ProtoBuf . ProtoReader . NoteObject ( created , reader ) ;
        value = created;
      }
      return value;
    }
  }
}
