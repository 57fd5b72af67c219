/*
 * Reads and writes rating-count request and response messages in the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each reader loops over field headers until the
 * message ends, creates its target object on the first field it meets, and stores unrecognised
 * fields as extension data so the writers can append them again after the known fields. Status
 * values are checked against a fixed set of enum members in both directions, and an unknown one
 * raises an exception. Nested count entries travel as length-delimited sub-messages handled by
 * other Read and Write overloads of this partial class.
 */
namespace Merge.Blade 
{
	public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel
	{

		/// <summary>
		/// Fills value from source, or builds a new GetMyRatingCountsByIdResponse when value is
		/// null, and returns it. Field 1 carries the status and field 2 carries repeated
		/// SubmittedCount sub-messages. Any other field number is kept as extension data. The
		/// result is never null, even for an empty message.
		/// </summary>
		private static global::NetMessages.GetMyRatingCountsByIdResponse Read(global::NetMessages.GetMyRatingCountsByIdResponse value, global::ProtoBuf.ProtoReader source)
		{
			// Holds the checked status between the enum switch and the assignment below. If field
			// 1 never arrives, this default is never used and value.status is left as it was.
			global::NetMessages.Status _status = default(global::NetMessages.Status);
			int num;
			// ReadFieldHeader returns 0 once the current message or sub-message is exhausted,
			// which ends the loop. Each case either continues or breaks out of the switch, and
			// both go back here for the next header.
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							// The object is created only when a field is actually present. This
							// lets a caller pass in an existing instance to merge into, or pass
							// null and get a fresh one.
							if(((object)value) == null)
							{
								global::NetMessages.GetMyRatingCountsByIdResponse __value = new global::NetMessages.GetMyRatingCountsByIdResponse();
								// Registers the new instance with the reader before any of its
								// fields are set, so protobuf-net's object tracking sees it as the
								// object currently being read.
								global::ProtoBuf.ProtoReader.NoteObject(__value, source);
								value = __value;
							}
							// The enum travels as a varint. The raw int is checked against the
							// listed members before it is trusted as a Status.
							int token = source.ReadInt32();
							// Only these members are accepted. The case labels are the enum values
							// themselves, so a token reads back as the member whose numeric value
							// equals it.
							switch (token)
							{
								case (int)global::NetMessages.Status.SUCCESS:
								case (int)global::NetMessages.Status.USER_NAME_IS_TOO_SHORT:
								case (int)global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
								case (int)global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
								case (int)global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
								case (int)global::NetMessages.Status.ACCOUNT_ID_IS_INVALID:
								case (int)global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
								case (int)global::NetMessages.Status.OS_VERSION_IS_TOO_LONG:
								case (int)global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
								case (int)global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
								case (int)global::NetMessages.Status.HW_VERSION_IS_TOO_LONG:
								case (int)global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
								case (int)global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
								case (int)global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
								case (int)global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
								case (int)global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
								case (int)global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
								case (int)global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
								case (int)global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
								case (int)global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
								case (int)global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
								case (int)global::NetMessages.Status.FACEBOOK_UID_IS_INVALID:
								case (int)global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
								case (int)global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
								case (int)global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
								case (int)global::NetMessages.Status.FACEBOOK_API_IS_BORKEN:
								case (int)global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
								case (int)global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
								case (int)global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
								case (int)global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
								case (int)global::NetMessages.Status.GROUP_ID_IS_INVALID:
								case (int)global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
								case (int)global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
								case (int)global::NetMessages.Status.INVITATION_DOES_NOT_EXIST:
								case (int)global::NetMessages.Status.INVITATION_GUEST_IS_HOST:
								case (int)global::NetMessages.Status.RESOURCE_ID_IS_INVALID:
								case (int)global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
								case (int)global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
								case (int)global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
								case (int)global::NetMessages.Status.RATING_ID_IS_INVALID:
								case (int)global::NetMessages.Status.RATING_FILTER_IS_INVALID:
								case (int)global::NetMessages.Status.RATING_LIMIT_IS_INVALID:
								case (int)global::NetMessages.Status.RATING_ORDER_IS_INVALID:
								case (int)global::NetMessages.Status.RATING_KEY_IS_INVALID:
								case (int)global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
								case (int)global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
								case (int)global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
								case (int)global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
								case (int)global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
								case (int)global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
								case (int)global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
								case (int)global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
								case (int)global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
								case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
								case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
								case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
								case (int)global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
								case (int)global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
								case (int)global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
								case (int)global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
								case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
								case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
								case (int)global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
								case (int)global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
								case (int)global::NetMessages.Status.TOURNAMENT_NOT_ENTER:
								case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
								case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
								case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
								case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
								case (int)global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
								case (int)global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
								case (int)global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
								case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
								case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
								case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
								case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
								case (int)global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
								case (int)global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
								case (int)global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
								case (int)global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
								case (int)global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
								case (int)global::NetMessages.Status.FOREIGN_LOGIN_FAILURE:
								case (int)global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
								case (int)global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
								case (int)global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
								case (int)global::NetMessages.Status.AMP_INVALID_MATCH_ID:
								case (int)global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
								case (int)global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
								case (int)global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
								case (int)global::NetMessages.Status.AMP_USER_NAME_MISSING:
								case (int)global::NetMessages.Status.AMP_HAS_NOT_REGISTERED:
								case (int)global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
								case (int)global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
								case (int)global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
								case (int)global::NetMessages.Status.INVALID_CLIENT_VERSION:
								case (int)global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
									_status = (global::NetMessages.Status)token;
									break;
								default:
									// A token outside the list, such as a number the enum does not
									// define, makes the reader throw rather than store an
									// undefined Status.
									source.ThrowEnumException(typeof(global::NetMessages.Status), token);
									break;
							}
							
							// This is reached only after the switch has accepted the token. A
							// later occurrence of field 1 in the same message overwrites the
							// earlier one.
							value.status = (global::NetMessages.Status)_status;
							continue;
						}
					case 2:
						{
							if(((object)value) == null)
							{
								global::NetMessages.GetMyRatingCountsByIdResponse __value = new global::NetMessages.GetMyRatingCountsByIdResponse();
								global::ProtoBuf.ProtoReader.NoteObject(__value, source);
								value = __value;
							}
							// Entries are appended to tmp, which starts as the instance's existing
							// scounts list when there is one. Repeated field 2 data therefore adds
							// to what is already there rather than replacing it.
							global::System.Collections.Generic.List<global::NetMessages.SubmittedCount> tmp = value.scounts;
							if(tmp == null)
							{
								tmp = new global::System.Collections.Generic.List<global::NetMessages.SubmittedCount>();
							}

                            // Remembers the current field number so the loop below can keep
                            // reading consecutive entries of this same repeated field.
                            int field = source.FieldNumber;
							// Each SubmittedCount is its own length-delimited entry with its own
							// header. TryReadFieldHeader consumes the next header only when it
							// matches field 2, otherwise it leaves that header for the outer while
							// loop. For example, three adjacent field-2 entries are read in one
							// pass, and a following field 1 is then handled by the outer switch.
							do {
							    // StartSubItem limits reading to this entry's length prefix, and
							    // EndSubItem must be called with the same token to return to the
							    // parent message. The two calls must stay paired.
							    global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
							    // Passing null makes the SubmittedCount reader create a new object
							    // for each entry, so entries never share an instance.
							    global::NetMessages.SubmittedCount item = global::Merge.Blade.NetMessagesSerializer.Read((global::NetMessages.SubmittedCount)null, source);
							    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
							    tmp.Add(item);
                            } while (source.TryReadFieldHeader(field));

							continue;
						}
					default:
						{
							// An unknown field still forces the object into existence, because the
							// skipped bytes have to be stored on some instance.
							if(((object)value) == null)
							{
								global::NetMessages.GetMyRatingCountsByIdResponse __value = new global::NetMessages.GetMyRatingCountsByIdResponse();
								global::ProtoBuf.ProtoReader.NoteObject(__value, source);
								value = __value;
							}
							// Copies the unrecognised field's raw bytes into the object's
							// extension data. A later write can then append them again instead of
							// losing them.
							source.AppendExtensionData(value);
							break;
						}
				}
			}
			// An empty message, one with no fields at all, lands here with value still null. The
			// method then returns a fresh instance with default values.
			if(((object)value) == null)
			{
				global::NetMessages.GetMyRatingCountsByIdResponse __value = new global::NetMessages.GetMyRatingCountsByIdResponse();
				global::ProtoBuf.ProtoReader.NoteObject(__value, source);
				value = __value;
			}
			return value;
		}

		/// <summary>
		/// Serialises a GetRatingCountSumsRequest as field 1, holding id as a varint, followed by
		/// any preserved extension fields.
		/// </summary>
		private static void Write(global::NetMessages.GetRatingCountSumsRequest value, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A subclass instance throws, because fields added by
			// a subclass would otherwise be silently dropped by this fixed-layout writer.
			if(((object)value).GetType()!=typeof(global::NetMessages.GetRatingCountSumsRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetRatingCountSumsRequest), ((object)value).GetType());
			int num = value.id;
            // The header and value are written even when id is 0. The field is therefore always
            // present on the wire rather than left out for a default value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			// Appended after the known field, so unknown fields captured by the reader go back out
			// after field 1.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// Mirror of the writer above: field 1 becomes id, and any other field becomes extension
		/// data. It returns a new instance if value is null, even when the message is empty.
		/// </summary>
		private static global::NetMessages.GetRatingCountSumsRequest Read(global::NetMessages.GetRatingCountSumsRequest value, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							if(((object)value) == null)
							{
								global::NetMessages.GetRatingCountSumsRequest __value = new global::NetMessages.GetRatingCountSumsRequest();
								global::ProtoBuf.ProtoReader.NoteObject(__value, source);
								value = __value;
							}
							// A repeated field 1 simply overwrites id, so the last occurrence
							// wins.
							int __tmp = source.ReadInt32();
							value.id = __tmp;
							continue;
						}
					default:
						{
							if(((object)value) == null)
							{
								global::NetMessages.GetRatingCountSumsRequest __value = new global::NetMessages.GetRatingCountSumsRequest();
								global::ProtoBuf.ProtoReader.NoteObject(__value, source);
								value = __value;
							}
							// Unknown fields are preserved rather than rejected. A newer sender
							// can therefore add fields without breaking this reader.
							source.AppendExtensionData(value);
							break;
						}
				}
			}
			// A request with no fields still yields an object, with id at its default of 0.
			if(((object)value) == null)
			{
				global::NetMessages.GetRatingCountSumsRequest __value = new global::NetMessages.GetRatingCountSumsRequest();
				global::ProtoBuf.ProtoReader.NoteObject(__value, source);
				value = __value;
			}
			return value;
		}

		/// <summary>
		/// Writes the status as field 1, then each entry of rcounts as a field-2 sub-message, then
		/// any preserved extension data. Like the request writer, it rejects any runtime type other
		/// than GetRatingCountSumsResponse.
		/// </summary>
		private static void Write(global::NetMessages.GetRatingCountSumsResponse value, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)value).GetType()!=typeof(global::NetMessages.GetRatingCountSumsResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetRatingCountSumsResponse), ((object)value).GetType());
			// The status is always written, including SUCCESS, whose wire number is 0.
			global::NetMessages.Status _status = value.status;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Each accepted member is mapped to an explicit wire number. For example,
			// ACCOUNT_ID_IS_INVALID is written as 9 and INVALID_CLIENT_VERSION as 100. The reader
			// above turns the incoming int straight into Status, so a literal here must equal that
			// member's numeric value for the value to read back unchanged.
			switch ((int)_status)
			{
				case (int)global::NetMessages.Status.SUCCESS:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
					break;
				case (int)global::NetMessages.Status.USER_NAME_IS_TOO_SHORT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				case (int)global::NetMessages.Status.USER_NAME_IS_TOO_LONG:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				case (int)global::NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
					break;
				case (int)global::NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
					break;
				case (int)global::NetMessages.Status.ACCOUNT_ID_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
					break;
				case (int)global::NetMessages.Status.OS_VERSION_IS_TOO_SHORT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
					break;
				case (int)global::NetMessages.Status.OS_VERSION_IS_TOO_LONG:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
					break;
				case (int)global::NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
					break;
				case (int)global::NetMessages.Status.HW_VERSION_IS_TOO_SHORT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
					break;
				case (int)global::NetMessages.Status.HW_VERSION_IS_TOO_LONG:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
					break;
				case (int)global::NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
					break;
				case (int)global::NetMessages.Status.DEVICE_ID_IS_TOO_SHORT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
					break;
				case (int)global::NetMessages.Status.DEVICE_ID_IS_TOO_LONG:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
					break;
				case (int)global::NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
					break;
				case (int)global::NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
					break;
				case (int)global::NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
					break;
				case (int)global::NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
					break;
				case (int)global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
					break;
				case (int)global::NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
					break;
				case (int)global::NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
					break;
				case (int)global::NetMessages.Status.FACEBOOK_UID_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
					break;
				case (int)global::NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
					break;
				case (int)global::NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
					break;
				case (int)global::NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
					break;
				case (int)global::NetMessages.Status.FACEBOOK_API_IS_BORKEN:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
					break;
				case (int)global::NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
					break;
				case (int)global::NetMessages.Status.EVENT_NAME_IS_TOO_LONG:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
					break;
				case (int)global::NetMessages.Status.EVENT_DATA_IS_TOO_LARGE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
					break;
				case (int)global::NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
					break;
				case (int)global::NetMessages.Status.GROUP_ID_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
					break;
				case (int)global::NetMessages.Status.INVITATION_CREATION_HAS_FAILED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
					break;
				case (int)global::NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
					break;
				case (int)global::NetMessages.Status.INVITATION_DOES_NOT_EXIST:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
					break;
				case (int)global::NetMessages.Status.INVITATION_GUEST_IS_HOST:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
					break;
				case (int)global::NetMessages.Status.RESOURCE_ID_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
					break;
				case (int)global::NetMessages.Status.RESOURCE_VERSION_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
					break;
				case (int)global::NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
					break;
				case (int)global::NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
					break;
				case (int)global::NetMessages.Status.RATING_ID_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
					break;
				case (int)global::NetMessages.Status.RATING_FILTER_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
					break;
				case (int)global::NetMessages.Status.RATING_LIMIT_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
					break;
				case (int)global::NetMessages.Status.RATING_ORDER_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
					break;
				case (int)global::NetMessages.Status.RATING_KEY_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
					break;
				case (int)global::NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
					break;
				case (int)global::NetMessages.Status.RATING_SUBMISSION_IS_CLOSED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
					break;
				case (int)global::NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
					break;
				case (int)global::NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
					break;
				case (int)global::NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
					break;
				case (int)global::NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
					break;
				case (int)global::NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
					break;
				case (int)global::NetMessages.Status.TWITTER_API_IS_UNAVAILABLE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)56, dest);
					break;
				case (int)global::NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)57, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)58, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)59, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)60, dest);
					break;
				case (int)global::NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)61, dest);
					break;
				case (int)global::NetMessages.Status.REPOSITORY_DATA_NOT_FOUND:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)62, dest);
					break;
				case (int)global::NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)63, dest);
					break;
				case (int)global::NetMessages.Status.REPOSITORY_TYPE_CONFLICT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)64, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)65, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)66, dest);
					break;
				case (int)global::NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)67, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)68, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_NOT_ENTER:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)69, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)70, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)71, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)72, dest);
					break;
				case (int)global::NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)73, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)74, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)75, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)76, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)77, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)78, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)79, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)80, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)81, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)82, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)83, dest);
					break;
				case (int)global::NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)84, dest);
					break;
				case (int)global::NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)85, dest);
					break;
				case (int)global::NetMessages.Status.FOREIGN_LOGIN_FAILURE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)86, dest);
					break;
				case (int)global::NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)87, dest);
					break;
				case (int)global::NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)88, dest);
					break;
				case (int)global::NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)89, dest);
					break;
				case (int)global::NetMessages.Status.AMP_INVALID_MATCH_ID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)90, dest);
					break;
				case (int)global::NetMessages.Status.AMP_COIN_ACCOUNT_MISSING:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)91, dest);
					break;
				case (int)global::NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)92, dest);
					break;
				case (int)global::NetMessages.Status.AMP_INVALID_MAX_PROGRESS:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)93, dest);
					break;
				case (int)global::NetMessages.Status.AMP_USER_NAME_MISSING:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)94, dest);
					break;
				case (int)global::NetMessages.Status.AMP_HAS_NOT_REGISTERED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)95, dest);
					break;
				case (int)global::NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)96, dest);
					break;
				case (int)global::NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)97, dest);
					break;
				case (int)global::NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)98, dest);
					break;
				case (int)global::NetMessages.Status.INVALID_CLIENT_VERSION:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
					break;
				case (int)global::NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
					break;
				default:
					// Any Status value that has no case here, such as an int cast to the enum that
					// names no member, throws instead of writing an unmapped number. The status
					// header has already been written at this point.
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)_status);
					break;
			}
			// A null list writes nothing for field 2, exactly like an empty list. On the wire,
			// readers cannot tell the two apart.
			if(value.rcounts != null)
			{
				foreach(var item in value.rcounts)
				{
					// WireType.String is protobuf's length-delimited type. Each entry gets its own
					// field-2 header, so entries are not packed together.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					// StartSubItem reserves room for the entry's length prefix, and EndSubItem
					// fills it in once the nested write has finished. The two calls must enclose
					// exactly one nested Write.
					global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					// Delegates to the Write overload for the list's element type, which writes
					// that entry's own fields inside the open sub-item.
					global::Merge.Blade.NetMessagesSerializer.Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// Extension data goes last, after both known fields. Unknown fields kept from an
			// earlier read therefore follow field 2 in the output.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
	}
}
