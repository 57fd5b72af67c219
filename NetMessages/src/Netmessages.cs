/*
 * Defines the two enums that ProtoBuf messages carry: Status, a flat list of result codes in which
 * zero is success and the other values each name a particular outcome, and TournamentStatus, a
 * four-value tournament state. Every member pairs an explicit integer with a ProtoEnum Name, and
 * protobuf-net writes that integer on the wire. Both ends of a connection must therefore agree on
 * each number, and a member's value must not change once messages using it exist. Members are
 * grouped by subject in numeric ranges, and some numbers are left without a member.
 */
using ProtoBuf;

namespace NetMessages
{
    /// <summary>
    /// Result code shared across replies, grouped by subject in numeric ranges: user name 1-4,
    /// client and device fields 11-25, ratings 44-55, validator 74-84, AMP 90-98, with smaller
    /// groups between. The numbers 5-8, 10 and 99 have no member here. A new code needs a number no
    /// member uses, because reusing a value would make older peers read it as the old member.
    /// </summary>
    [ProtoContract(Name = "Status")]
    public enum Status
    {

        /// <summary>
        /// Zero is the default value of a protobuf enum, so a message whose status field is never
        /// set reads back as SUCCESS rather than as any failure.
        /// </summary>
        [ProtoEnum(Name = "SUCCESS", Value = (int)0)]
        SUCCESS = 0,

        /// <summary>
        /// The first three user name codes form a too-short, too-long, illegal-characters triple.
        /// The same pattern repeats, three consecutive numbers per field, for OS version 11-13,
        /// hardware version 14-16, device id 17-19, product name 20-22 and product version 23-25.
        /// </summary>
        [ProtoEnum(Name = "USER_NAME_IS_TOO_SHORT", Value = (int)1)]
        USER_NAME_IS_TOO_SHORT = 1,

        [ProtoEnum(Name = "USER_NAME_IS_TOO_LONG", Value = (int)2)]
        USER_NAME_IS_TOO_LONG = 2,

        [ProtoEnum(Name = "USER_NAME_HAS_ILLEGAL_CHARACTERS", Value = (int)3)]
        USER_NAME_HAS_ILLEGAL_CHARACTERS = 3,

        [ProtoEnum(Name = "USER_NAME_FILTER_IS_NOT_AVAILABLE", Value = (int)4)]
        USER_NAME_FILTER_IS_NOT_AVAILABLE = 4,

        /// <summary>
        /// 9 is the only number between 5 and 10 that has a member, so this code sits alone between
        /// the user name and OS version groups.
        /// </summary>
        [ProtoEnum(Name = "ACCOUNT_ID_IS_INVALID", Value = (int)9)]
        ACCOUNT_ID_IS_INVALID = 9,

        [ProtoEnum(Name = "OS_VERSION_IS_TOO_SHORT", Value = (int)11)]
        OS_VERSION_IS_TOO_SHORT = 11,

        [ProtoEnum(Name = "OS_VERSION_IS_TOO_LONG", Value = (int)12)]
        OS_VERSION_IS_TOO_LONG = 12,

        [ProtoEnum(Name = "OS_VERSION_HAS_ILLEGAL_CHARACTERS", Value = (int)13)]
        OS_VERSION_HAS_ILLEGAL_CHARACTERS = 13,

        [ProtoEnum(Name = "HW_VERSION_IS_TOO_SHORT", Value = (int)14)]
        HW_VERSION_IS_TOO_SHORT = 14,

        [ProtoEnum(Name = "HW_VERSION_IS_TOO_LONG", Value = (int)15)]
        HW_VERSION_IS_TOO_LONG = 15,

        [ProtoEnum(Name = "HW_VERSION_HAS_ILLEGAL_CHARACTERS", Value = (int)16)]
        HW_VERSION_HAS_ILLEGAL_CHARACTERS = 16,

        [ProtoEnum(Name = "DEVICE_ID_IS_TOO_SHORT", Value = (int)17)]
        DEVICE_ID_IS_TOO_SHORT = 17,

        [ProtoEnum(Name = "DEVICE_ID_IS_TOO_LONG", Value = (int)18)]
        DEVICE_ID_IS_TOO_LONG = 18,

        [ProtoEnum(Name = "DEVICE_ID_HAS_ILLEGAL_CHARACTERS", Value = (int)19)]
        DEVICE_ID_HAS_ILLEGAL_CHARACTERS = 19,

        [ProtoEnum(Name = "PRODUCT_NAME_IS_TOO_SHORT", Value = (int)20)]
        PRODUCT_NAME_IS_TOO_SHORT = 20,

        [ProtoEnum(Name = "PRODUCT_NAME_IS_TOO_LONG", Value = (int)21)]
        PRODUCT_NAME_IS_TOO_LONG = 21,

        [ProtoEnum(Name = "PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS", Value = (int)22)]
        PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS = 22,

        [ProtoEnum(Name = "PRODUCT_VERSION_IS_TOO_SHORT", Value = (int)23)]
        PRODUCT_VERSION_IS_TOO_SHORT = 23,

        [ProtoEnum(Name = "PRODUCT_VERSION_IS_TOO_LONG", Value = (int)24)]
        PRODUCT_VERSION_IS_TOO_LONG = 24,

        [ProtoEnum(Name = "PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS", Value = (int)25)]
        PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS = 25,

        /// <summary>
        /// 26-30 share the FACEBOOK_ prefix. After them come 31-33 for events, 34-35 for group
        /// membership and 36-39 for invitations, each run with no gaps.
        /// </summary>
        [ProtoEnum(Name = "FACEBOOK_UID_IS_INVALID", Value = (int)26)]
        FACEBOOK_UID_IS_INVALID = 26,

        [ProtoEnum(Name = "FACEBOOK_SESSION_KEY_IS_INVALID", Value = (int)27)]
        FACEBOOK_SESSION_KEY_IS_INVALID = 27,

        [ProtoEnum(Name = "FACEBOOK_REQUIRED_PERMISSION_IS_MISSING", Value = (int)28)]
        FACEBOOK_REQUIRED_PERMISSION_IS_MISSING = 28,

        [ProtoEnum(Name = "FACEBOOK_ACCOUNT_IS_NOT_SET", Value = (int)29)]
        FACEBOOK_ACCOUNT_IS_NOT_SET = 29,

        [ProtoEnum(Name = "FACEBOOK_API_IS_BORKEN", Value = (int)30)]
        FACEBOOK_API_IS_BORKEN = 30,

        [ProtoEnum(Name = "EVENT_IS_INVALID_FOR_PRODUCT", Value = (int)31)]
        EVENT_IS_INVALID_FOR_PRODUCT = 31,

        [ProtoEnum(Name = "EVENT_NAME_IS_TOO_LONG", Value = (int)32)]
        EVENT_NAME_IS_TOO_LONG = 32,

        [ProtoEnum(Name = "EVENT_DATA_IS_TOO_LARGE", Value = (int)33)]
        EVENT_DATA_IS_TOO_LARGE = 33,

        [ProtoEnum(Name = "ACCOUNT_IS_NOT_A_GROUP_MEMBER", Value = (int)34)]
        ACCOUNT_IS_NOT_A_GROUP_MEMBER = 34,

        [ProtoEnum(Name = "GROUP_ID_IS_INVALID", Value = (int)35)]
        GROUP_ID_IS_INVALID = 35,

        [ProtoEnum(Name = "INVITATION_CREATION_HAS_FAILED", Value = (int)36)]
        INVITATION_CREATION_HAS_FAILED = 36,

        [ProtoEnum(Name = "INVITATION_HAS_BEEN_ANSWERED", Value = (int)37)]
        INVITATION_HAS_BEEN_ANSWERED = 37,

        [ProtoEnum(Name = "INVITATION_DOES_NOT_EXIST", Value = (int)38)]
        INVITATION_DOES_NOT_EXIST = 38,

        [ProtoEnum(Name = "INVITATION_GUEST_IS_HOST", Value = (int)39)]
        INVITATION_GUEST_IS_HOST = 39,

        /// <summary>
        /// 40-43 form the resource group; 43 concerns the byte index of a request and sits here
        /// beside the download authorization code.
        /// </summary>
        [ProtoEnum(Name = "RESOURCE_ID_IS_INVALID", Value = (int)40)]
        RESOURCE_ID_IS_INVALID = 40,

        [ProtoEnum(Name = "RESOURCE_VERSION_IS_INVALID", Value = (int)41)]
        RESOURCE_VERSION_IS_INVALID = 41,

        [ProtoEnum(Name = "DOWNLOAD_AUTHORIZATION_IS_INVALID", Value = (int)42)]
        DOWNLOAD_AUTHORIZATION_IS_INVALID = 42,

        [ProtoEnum(Name = "REQUESTED_BYTE_INDEX_IS_INVALID", Value = (int)43)]
        REQUESTED_BYTE_INDEX_IS_INVALID = 43,

        /// <summary>
        /// The rating block runs without gaps from 44 to 55, twelve codes in all. It covers the
        /// lookup parameters first (id, filter, limit, order, key) and then the submission of
        /// counts.
        /// </summary>
        [ProtoEnum(Name = "RATING_ID_IS_INVALID", Value = (int)44)]
        RATING_ID_IS_INVALID = 44,

        [ProtoEnum(Name = "RATING_FILTER_IS_INVALID", Value = (int)45)]
        RATING_FILTER_IS_INVALID = 45,

        [ProtoEnum(Name = "RATING_LIMIT_IS_INVALID", Value = (int)46)]
        RATING_LIMIT_IS_INVALID = 46,

        [ProtoEnum(Name = "RATING_ORDER_IS_INVALID", Value = (int)47)]
        RATING_ORDER_IS_INVALID = 47,

        [ProtoEnum(Name = "RATING_KEY_IS_INVALID", Value = (int)48)]
        RATING_KEY_IS_INVALID = 48,

        [ProtoEnum(Name = "RATING_COUNTS_ARE_NOT_AVAILABLE", Value = (int)49)]
        RATING_COUNTS_ARE_NOT_AVAILABLE = 49,

        [ProtoEnum(Name = "RATING_SUBMISSION_IS_CLOSED", Value = (int)50)]
        RATING_SUBMISSION_IS_CLOSED = 50,

        /// <summary>
        /// 51 concerns a single rating value, while 52-55 concern the submitted counts: their sign,
        /// a repeat submission, and too few or too many of them.
        /// </summary>
        [ProtoEnum(Name = "RATING_VALUE_IS_OUT_OF_RANGE", Value = (int)51)]
        RATING_VALUE_IS_OUT_OF_RANGE = 51,

        [ProtoEnum(Name = "RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE", Value = (int)52)]
        RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE = 52,

        [ProtoEnum(Name = "RATING_COUNTS_ARE_ALREADY_SUBMITTED", Value = (int)53)]
        RATING_COUNTS_ARE_ALREADY_SUBMITTED = 53,

        [ProtoEnum(Name = "RATING_TOO_FEW_COUNTS_WERE_SUBMITTED", Value = (int)54)]
        RATING_TOO_FEW_COUNTS_WERE_SUBMITTED = 54,

        [ProtoEnum(Name = "RATING_TOO_MANY_COUNTS_WERE_SUBMITTED", Value = (int)55)]
        RATING_TOO_MANY_COUNTS_WERE_SUBMITTED = 55,

        [ProtoEnum(Name = "TWITTER_API_IS_UNAVAILABLE", Value = (int)56)]
        TWITTER_API_IS_UNAVAILABLE = 56,

        [ProtoEnum(Name = "COIN_BALANCE_IS_INSUFFICIENT", Value = (int)57)]
        COIN_BALANCE_IS_INSUFFICIENT = 57,

        /// <summary>
        /// Tournament codes are not contiguous. Schedule codes 58-60 are followed by account and
        /// repository codes 61-64, then schedule codes 65-66, repository 67, and tournament codes
        /// 68-73. A single range test such as 58 to 73 would therefore also match the account and
        /// repository values.
        /// </summary>
        [ProtoEnum(Name = "TOURNAMENT_SCHEDULE_GENRE_INVALID", Value = (int)58)]
        TOURNAMENT_SCHEDULE_GENRE_INVALID = 58,
        
        [ProtoEnum(Name = "TOURNAMENT_SCHEDULE_NAME_INVALID", Value = (int)59)]
        TOURNAMENT_SCHEDULE_NAME_INVALID = 59,
        
        [ProtoEnum(Name = "TOURNAMENT_SCHEDULE_TIME_INVALID", Value = (int)60)]
        TOURNAMENT_SCHEDULE_TIME_INVALID = 60,

        [ProtoEnum(Name = "ACCOUNT_ID_ALREADY_EXISTS", Value = (int)61)]
        ACCOUNT_ID_ALREADY_EXISTS = 61,

        /// <summary>
        /// The repository codes are 62-64 plus 67 further down. 67 is separated from the other
        /// three by the two tournament schedule codes.
        /// </summary>
        [ProtoEnum(Name = "REPOSITORY_DATA_NOT_FOUND", Value = (int)62)]
        REPOSITORY_DATA_NOT_FOUND = 62,

        [ProtoEnum(Name = "REPOSITORY_ATTRIBUTES_MISSING", Value = (int)63)]
        REPOSITORY_ATTRIBUTES_MISSING = 63,

        [ProtoEnum(Name = "REPOSITORY_TYPE_CONFLICT", Value = (int)64)]
        REPOSITORY_TYPE_CONFLICT = 64,

        [ProtoEnum(Name = "TOURNAMENT_SCHEDULE_ID_INVALID", Value = (int)65)]
        TOURNAMENT_SCHEDULE_ID_INVALID = 65,

        [ProtoEnum(Name = "TOURNAMENT_SCHEDULE_NOT_ACTIVE", Value = (int)66)]
        TOURNAMENT_SCHEDULE_NOT_ACTIVE = 66,

        [ProtoEnum(Name = "REPOSITORY_YOU_ALREADY_HAVE_LATEST", Value = (int)67)]
        REPOSITORY_YOU_ALREADY_HAVE_LATEST = 67,

        [ProtoEnum(Name = "TOURNAMENT_PLAYER_RECORD_MISSING", Value = (int)68)]
        TOURNAMENT_PLAYER_RECORD_MISSING = 68,

        [ProtoEnum(Name = "TOURNAMENT_NOT_ENTER", Value = (int)69)]
        TOURNAMENT_NOT_ENTER = 69,

        /// <summary>
        /// 70-73 are the four tournament configuration codes: syntax, a missing field, an invalid
        /// value and a wrong action.
        /// </summary>
        [ProtoEnum(Name = "TOURNAMENT_CONFIG_SYNTAX_ERROR", Value = (int)70)]
        TOURNAMENT_CONFIG_SYNTAX_ERROR = 70,

        [ProtoEnum(Name = "TOURNAMENT_CONFIG_FIELD_MISSING", Value = (int)71)]
        TOURNAMENT_CONFIG_FIELD_MISSING = 71,

        [ProtoEnum(Name = "TOURNAMENT_CONFIG_INVALID_VALUE", Value = (int)72)]
        TOURNAMENT_CONFIG_INVALID_VALUE = 72,

        [ProtoEnum(Name = "TOURNAMENT_CONFIG_WRONG_ACTION", Value = (int)73)]
        TOURNAMENT_CONFIG_WRONG_ACTION = 73,

        /// <summary>
        /// 74-84 form the validator block. 74-76 describe the validator server itself, 77-81 share
        /// the VALIDATOR_APPLE_ prefix, and 82-84 describe the receipt or subscription.
        /// </summary>
        [ProtoEnum(Name = "VALIDATOR_SERVER_IS_NOT_AVAILABLE", Value = (int)74)]
        VALIDATOR_SERVER_IS_NOT_AVAILABLE = 74,

        [ProtoEnum(Name = "VALIDATOR_SERVER_HAS_BAD_CERTIFICATE", Value = (int)75)]
        VALIDATOR_SERVER_HAS_BAD_CERTIFICATE = 75,

        [ProtoEnum(Name = "VALIDATOR_SERVER_RETURNS_GIBBERISH", Value = (int)76)]
        VALIDATOR_SERVER_RETURNS_GIBBERISH = 76,

        [ProtoEnum(Name = "VALIDATOR_APPLE_REJECTS_JSON", Value = (int)77)]
        VALIDATOR_APPLE_REJECTS_JSON = 77,

        [ProtoEnum(Name = "VALIDATOR_APPLE_REJECTS_RECEIPT_DATA", Value = (int)78)]
        VALIDATOR_APPLE_REJECTS_RECEIPT_DATA = 78,

        [ProtoEnum(Name = "VALIDATOR_APPLE_REJECTS_RECEIPT", Value = (int)79)]
        VALIDATOR_APPLE_REJECTS_RECEIPT = 79,

        [ProtoEnum(Name = "VALIDATOR_APPLE_REJECTS_SHARED_SECRET", Value = (int)80)]
        VALIDATOR_APPLE_REJECTS_SHARED_SECRET = 80,

        [ProtoEnum(Name = "VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE", Value = (int)81)]
        VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE = 81,

        [ProtoEnum(Name = "VALIDATOR_SUBSCRIPTION_IS_EXPIRED", Value = (int)82)]
        VALIDATOR_SUBSCRIPTION_IS_EXPIRED = 82,

        /// <summary>
        /// 83 and 84 are a pair, one naming the sandbox environment and the other production, so a
        /// check needs to test each value separately.
        /// </summary>
        [ProtoEnum(Name = "VALIDATOR_RECEIPT_CAME_FROM_SANDBOX", Value = (int)83)]
        VALIDATOR_RECEIPT_CAME_FROM_SANDBOX = 83,

        [ProtoEnum(Name = "VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION", Value = (int)84)]
        VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION = 84,

        /// <summary>
        /// 85 and 86 share the FOREIGN_ prefix, one for account creation and one for login.
        /// </summary>
        [ProtoEnum(Name = "FOREIGN_CREATE_ACCOUNT_FAILURE", Value = (int)85)]
        FOREIGN_CREATE_ACCOUNT_FAILURE = 85,

        [ProtoEnum(Name = "FOREIGN_LOGIN_FAILURE", Value = (int)86)]
        FOREIGN_LOGIN_FAILURE = 86,

        /// <summary>
        /// Only SUCCESS is zero, so code that treats every nonzero value as failure will also
        /// classify 87, 88 and 101 that way, even though their names describe something added or a
        /// count rather than a rejected check.
        /// </summary>
        [ProtoEnum(Name = "NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED", Value = (int)87)]
        NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED = 87,
        
        [ProtoEnum(Name = "ACCOUNT_NEW_TOKEN_ADDED", Value = (int)88)]
        ACCOUNT_NEW_TOKEN_ADDED = 88,

        [ProtoEnum(Name = "NOTIFICATION_INVALID_SCHEDULE", Value = (int)89)]
        NOTIFICATION_INVALID_SCHEDULE = 89,

        /// <summary>
        /// The AMP block runs without gaps from 90 to 98, nine codes sharing the AMP_ prefix.
        /// </summary>
        [ProtoEnum(Name = "AMP_INVALID_MATCH_ID", Value = (int)90)]
        AMP_INVALID_MATCH_ID = 90,

        [ProtoEnum(Name = "AMP_COIN_ACCOUNT_MISSING", Value = (int)91)]
        AMP_COIN_ACCOUNT_MISSING = 91,

        [ProtoEnum(Name = "AMP_MATCH_RECORD_ALREADY_POSTED", Value = (int)92)]
        AMP_MATCH_RECORD_ALREADY_POSTED = 92,

        [ProtoEnum(Name = "AMP_INVALID_MAX_PROGRESS", Value = (int)93)]
        AMP_INVALID_MAX_PROGRESS = 93,

        [ProtoEnum(Name = "AMP_USER_NAME_MISSING", Value = (int)94)]
        AMP_USER_NAME_MISSING = 94,

        [ProtoEnum(Name = "AMP_HAS_NOT_REGISTERED", Value = (int)95)]
        AMP_HAS_NOT_REGISTERED = 95,

        [ProtoEnum(Name = "AMP_HIT_ACTIVE_GAME_LIMIT", Value = (int)96)]
        AMP_HIT_ACTIVE_GAME_LIMIT = 96,

        [ProtoEnum(Name = "AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID", Value = (int)97)]
        AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID = 97,

        [ProtoEnum(Name = "AMP_PROGRESS_ALREADY_UPDATED", Value = (int)98)]
        AMP_PROGRESS_ALREADY_UPDATED = 98,

        /// <summary>
        /// 100 comes right after 98, and 99 has no member.
        /// </summary>
        [ProtoEnum(Name = "INVALID_CLIENT_VERSION", Value = (int)100)]
        INVALID_CLIENT_VERSION = 100,

        /// <summary>
        /// 101 is the highest value in Status; a new code placed after it would take 102 or above.
        /// </summary>
        [ProtoEnum(Name = "SUCCESS_NUM_DAYS_TO_EXPIRE", Value = (int)101)]
        SUCCESS_NUM_DAYS_TO_EXPIRE = 101,

    }

    /// <summary>
    /// State of a tournament, using the same explicit-number scheme as Status. Only 0 to 3 are
    /// defined, so these four numbers are the whole set that both sides must agree on.
    /// </summary>
    [ProtoContract(Name = "TournamentStatus")]
    public enum TournamentStatus
    {

        /// <summary>
        /// UNKNOWN holds zero, the protobuf default, so a message that never sets the field reads
        /// as UNKNOWN and not as one of the three real states.
        /// </summary>
        [ProtoEnum(Name = "UNKNOWN", Value = (int)0)]
        UNKNOWN = 0,

        /// <summary>
        /// The numbers only identify states and imply no order, so code should compare these values
        /// for equality rather than with less-than or greater-than.
        /// </summary>
        [ProtoEnum(Name = "EXPIRED", Value = (int)1)]
        EXPIRED = 1,

        [ProtoEnum(Name = "ACTIVATED", Value = (int)2)]
        ACTIVATED = 2,

        [ProtoEnum(Name = "SCHEDULED", Value = (int)3)]
        SCHEDULED = 3,

    }
}
