using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : TypeModel
	{
		/// <summary>
		/// Writes a create-account request as protobuf fields 1 to 6, then any unknown fields kept
		/// from an earlier read, so fields this side does not know survive a round trip.
		/// </summary>
		private static void Write(NetMessages.PMCreateAccountRequest pMCreateAccountRequest, ProtoWriter protoWriter)
		{
			// The type must match exactly. A subclass would carry fields this writer never emits,
			// so it is rejected instead of being silently cut down.
			if (object.ReferenceEquals(pMCreateAccountRequest.GetType(), typeof(NetMessages.PMCreateAccountRequest)))
			{
				string first_name = pMCreateAccountRequest.first_name;
				// A null string is left out entirely, and the reader then keeps its own default.
				// An empty string is still written, as a header plus a zero length. Field 1 with
				// wire type String gives the tag byte (1 << 3) | 2 = 0x0A.
				if (first_name != null)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
					ProtoWriter.WriteString(first_name, protoWriter);
				}
				string last_name = pMCreateAccountRequest.last_name;
				if (last_name != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
					ProtoWriter.WriteString(last_name, protoWriter);
				}
				string pin = pMCreateAccountRequest.pin;
				if (pin != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
					ProtoWriter.WriteString(pin, protoWriter);
				}
				string dob_month = pMCreateAccountRequest.dob_month;
				if (dob_month != null)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, protoWriter);
					ProtoWriter.WriteString(dob_month, protoWriter);
				}
				string dob_day = pMCreateAccountRequest.dob_day;
				if (dob_day != null)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.String, protoWriter);
					ProtoWriter.WriteString(dob_day, protoWriter);
				}
				NetMessages.ClientInfo client_info = pMCreateAccountRequest.client_info;
				if (client_info != null)
				{
					// The nested client info is length-prefixed. StartSubItem reserves the length
					// and EndSubItem fills it in, so the two calls must stay paired around the
					// inner Write.
					ProtoWriter.WriteFieldHeader(6, WireType.String, protoWriter);
					SubItemToken token = ProtoWriter.StartSubItem(client_info, protoWriter);
					Write(client_info, protoWriter);
					ProtoWriter.EndSubItem(token, protoWriter);
				}
				// Unknown fields always go after the known ones. Readers match fields by number,
				// not by position, so this order does not affect decoding.
				ProtoWriter.AppendExtensionData(pMCreateAccountRequest, protoWriter);
				return;
			}
			// Throws, so nothing is written for a mismatched subtype.
			TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PMCreateAccountRequest), pMCreateAccountRequest.GetType());
		}

		/// <summary>
		/// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of
		/// the enclosing sub-item. The argument may be null or an existing instance to merge into.
		/// Repeated fields overwrite: the last value read wins.
		/// </summary>
		private static NetMessages.PMCreateAccountRequest Read(NetMessages.PMCreateAccountRequest pMCreateAccountRequest, ProtoReader protoReader)
		{
			int num;
			while ((num = protoReader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The instance is created only on first need. NoteObject registers it with the
					// reader so reference tracking sees the same object that is filled in.
					pMCreateAccountRequest = (pMCreateAccountRequest ?? ((NetMessages.PMCreateAccountRequest)ProtoReader.NoteObject(new NetMessages.PMCreateAccountRequest(), protoReader)));
					string text = protoReader.ReadString();
					// A null result leaves the current value in place rather than clearing it.
					if (text != null)
					{
						pMCreateAccountRequest.first_name = text;
					}
					break;
				}
				case 2:
				{
					pMCreateAccountRequest = (pMCreateAccountRequest ?? ((NetMessages.PMCreateAccountRequest)ProtoReader.NoteObject(new NetMessages.PMCreateAccountRequest(), protoReader)));
					string text2 = protoReader.ReadString();
					if (text2 != null)
					{
						pMCreateAccountRequest.last_name = text2;
					}
					break;
				}
				case 3:
				{
					pMCreateAccountRequest = (pMCreateAccountRequest ?? ((NetMessages.PMCreateAccountRequest)ProtoReader.NoteObject(new NetMessages.PMCreateAccountRequest(), protoReader)));
					string text3 = protoReader.ReadString();
					if (text3 != null)
					{
						pMCreateAccountRequest.pin = text3;
					}
					break;
				}
				case 4:
				{
					pMCreateAccountRequest = (pMCreateAccountRequest ?? ((NetMessages.PMCreateAccountRequest)ProtoReader.NoteObject(new NetMessages.PMCreateAccountRequest(), protoReader)));
					string text4 = protoReader.ReadString();
					if (text4 != null)
					{
						pMCreateAccountRequest.dob_month = text4;
					}
					break;
				}
				case 5:
				{
					pMCreateAccountRequest = (pMCreateAccountRequest ?? ((NetMessages.PMCreateAccountRequest)ProtoReader.NoteObject(new NetMessages.PMCreateAccountRequest(), protoReader)));
					string text5 = protoReader.ReadString();
					if (text5 != null)
					{
						pMCreateAccountRequest.dob_day = text5;
					}
					break;
				}
				case 6:
				{
					pMCreateAccountRequest = (pMCreateAccountRequest ?? ((NetMessages.PMCreateAccountRequest)ProtoReader.NoteObject(new NetMessages.PMCreateAccountRequest(), protoReader)));
					// The existing client info is passed in, so a repeated field 6 merges into one
					// object instead of replacing it.
					NetMessages.ClientInfo client_info = pMCreateAccountRequest.client_info;
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					NetMessages.ClientInfo clientInfo = Read(client_info, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					NetMessages.ClientInfo clientInfo2 = clientInfo;
					// Assigned only when non-null, so an already set client info is never cleared
					// by this field.
					if (clientInfo2 != null)
					{
						pMCreateAccountRequest.client_info = clientInfo2;
					}
					break;
				}
				default:
					// Field numbers this code does not know are kept as extension data instead of
					// being dropped, and the writer emits them again.
					pMCreateAccountRequest = (pMCreateAccountRequest ?? ((NetMessages.PMCreateAccountRequest)ProtoReader.NoteObject(new NetMessages.PMCreateAccountRequest(), protoReader)));
					protoReader.AppendExtensionData(pMCreateAccountRequest);
					break;
				}
			}
			// An empty payload still yields a new, registered instance, never null.
			return pMCreateAccountRequest ?? ((NetMessages.PMCreateAccountRequest)ProtoReader.NoteObject(new NetMessages.PMCreateAccountRequest(), protoReader));
		}

		/// <summary>
		/// This request has no fields of its own. Only stored extension data is written, so an
		/// empty request encodes to zero bytes.
		/// </summary>
		private static void Write(NetMessages.PMGetNameRequest pMGetNameRequest, ProtoWriter protoWriter)
		{
			if (object.ReferenceEquals(pMGetNameRequest.GetType(), typeof(NetMessages.PMGetNameRequest)))
			{
				ProtoWriter.AppendExtensionData(pMGetNameRequest, protoWriter);
				return;
			}
			TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PMGetNameRequest), pMGetNameRequest.GetType());
		}

		/// <summary>
		/// Every field present is unknown to this type and is kept whole as extension data.
		/// </summary>
		private static NetMessages.PMGetNameRequest Read(NetMessages.PMGetNameRequest pMGetNameRequest, ProtoReader protoReader)
		{
			while (protoReader.ReadFieldHeader() > 0)
			{
				pMGetNameRequest = (pMGetNameRequest ?? ((NetMessages.PMGetNameRequest)ProtoReader.NoteObject(new NetMessages.PMGetNameRequest(), protoReader)));
				protoReader.AppendExtensionData(pMGetNameRequest);
			}
			return pMGetNameRequest ?? ((NetMessages.PMGetNameRequest)ProtoReader.NoteObject(new NetMessages.PMGetNameRequest(), protoReader));
		}

		/// <summary>
		/// Field 1, status, is always written, even for STATUS_SUCCEED, whose value is 0. Field 2,
		/// name, is optional.
		/// </summary>
		private static void Write(NetMessages.PMGetNameResponse pMGetNameResponse, ProtoWriter protoWriter)
		{
			if (object.ReferenceEquals(pMGetNameResponse.GetType(), typeof(NetMessages.PMGetNameResponse)))
			{
				NetMessages.Status status = pMGetNameResponse.status;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
				// The switch maps each member by name to a fixed wire number, so the order of
				// members in the enum does not affect the encoding. Example: STATUS_NAME_IN_USE is
				// written as tag 0x08 followed by varint 0x0B, which is 11.
				switch (status)
				{
				case NetMessages.Status.STATUS_SUCCEED:
					ProtoWriter.WriteInt32(0, protoWriter);
					break;
				case NetMessages.Status.STATUS_NAME_TOO_SHORT:
					ProtoWriter.WriteInt32(1, protoWriter);
					break;
				case NetMessages.Status.STATUS_NAME_TOO_LONG:
					ProtoWriter.WriteInt32(2, protoWriter);
					break;
				case NetMessages.Status.STATUS_NAME_INVALID_FORMAT:
					ProtoWriter.WriteInt32(3, protoWriter);
					break;
				case NetMessages.Status.STATUS_CHECK_ALREADY_PENDING:
					ProtoWriter.WriteInt32(4, protoWriter);
					break;
				case NetMessages.Status.STATUS_OBFUSCATE_YOU_EXCEPTION:
					// The wire numbers are not continuous. Nothing maps to 5 through 8 or to 10,
					// and a reader on the other side must agree on every number used here.
					ProtoWriter.WriteInt32(9, protoWriter);
					break;
				case NetMessages.Status.STATUS_NAME_IN_USE:
					ProtoWriter.WriteInt32(11, protoWriter);
					break;
				case NetMessages.Status.STATUS_NAME_INVALID_FIRST_CHARACTER:
					ProtoWriter.WriteInt32(12, protoWriter);
					break;
				case NetMessages.Status.STATUS_NAME_INVALID_LAST_CHARACTER:
					ProtoWriter.WriteInt32(13, protoWriter);
					break;
				case NetMessages.Status.STATUS_NAME_CONTAINS_PROFANITY:
					ProtoWriter.WriteInt32(14, protoWriter);
					break;
				case NetMessages.Status.STATUS_INTER_DELETION_FORBIDDEN:
					ProtoWriter.WriteInt32(15, protoWriter);
					break;
				case NetMessages.Status.STATUS_UPGRADE_NOT_POSSIBLE:
					ProtoWriter.WriteInt32(16, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCOUNT_CLOSED:
					ProtoWriter.WriteInt32(17, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCOUNT_MERGED:
					ProtoWriter.WriteInt32(18, protoWriter);
					break;
				case NetMessages.Status.STATUS_UPDATE_REQUIRED:
					ProtoWriter.WriteInt32(19, protoWriter);
					break;
				case NetMessages.Status.STATUS_INTERNAL_SERVER_ERROR:
					ProtoWriter.WriteInt32(20, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCOUNT_LOGIN_LOCK:
					ProtoWriter.WriteInt32(21, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCOUNT_SUSPENDED:
					ProtoWriter.WriteInt32(22, protoWriter);
					break;
				case NetMessages.Status.STATUS_CREDENTIALS_INVALID:
					ProtoWriter.WriteInt32(23, protoWriter);
					break;
				case NetMessages.Status.STATUS_BADGE_INVALID:
					ProtoWriter.WriteInt32(24, protoWriter);
					break;
				case NetMessages.Status.STATUS_SECURE_PLATFORM_REQUIRED:
					ProtoWriter.WriteInt32(25, protoWriter);
					break;
				case NetMessages.Status.STATUS_CAPTCHA_INVALID:
					ProtoWriter.WriteInt32(26, protoWriter);
					break;
				case NetMessages.Status.STATUS_CHINA_MOBILE_ERROR:
					ProtoWriter.WriteInt32(27, protoWriter);
					break;
				case NetMessages.Status.STATUS_CHINA_CLIENT_ERROR:
					ProtoWriter.WriteInt32(28, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_ADDRESS_INVALID:
					ProtoWriter.WriteInt32(29, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_ADDRESS_LAST_NAME_FAILED:
					ProtoWriter.WriteInt32(30, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_ADDRESS_NAME_TOO_LONG:
					ProtoWriter.WriteInt32(31, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCOUNT_DOB_INVALID:
					ProtoWriter.WriteInt32(32, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCOUNT_DOB_PIN_CONTAINS_PROFANITY:
					ProtoWriter.WriteInt32(33, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCOUNT_AGE_DENIED:
					ProtoWriter.WriteInt32(34, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCOUNT_LOGIN_SECURE_PLATFORM_REQUIRED:
					ProtoWriter.WriteInt32(35, protoWriter);
					break;
				case NetMessages.Status.STATUS_SP_NONCE_EXPIRED:
					ProtoWriter.WriteInt32(36, protoWriter);
					break;
				case NetMessages.Status.STATUS_SP_MAX_REPLAY_COUNT_EXCEEDED:
					ProtoWriter.WriteInt32(37, protoWriter);
					break;
				case NetMessages.Status.STATUS_SP_NONCE_INVALID:
					ProtoWriter.WriteInt32(38, protoWriter);
					break;
				case NetMessages.Status.STATUS_SP_VALIDATION_FAILURE:
					ProtoWriter.WriteInt32(39, protoWriter);
					break;
				case NetMessages.Status.STATUS_PAYPAL_NONCE_ALREADY_USED_BY_OTHER_ACCOUNT:
					ProtoWriter.WriteInt32(40, protoWriter);
					break;
				case NetMessages.Status.STATUS_PAYPAL_NONCE_ALREADY_USED:
					ProtoWriter.WriteInt32(41, protoWriter);
					break;
				case NetMessages.Status.STATUS_PAYPAL_ILLEGAL_CHAR:
					ProtoWriter.WriteInt32(42, protoWriter);
					break;
				case NetMessages.Status.STATUS_PAYPAL_NUMERIC:
					ProtoWriter.WriteInt32(43, protoWriter);
					break;
				case NetMessages.Status.STATUS_PAYPAL_CONSECUTIVE:
					ProtoWriter.WriteInt32(44, protoWriter);
					break;
				case NetMessages.Status.STATUS_PAYPAL_UNICODE_NOT_ALLOWED:
					ProtoWriter.WriteInt32(45, protoWriter);
					break;
				case NetMessages.Status.STATUS_PAYPAL_PASSWORD_WEAK:
					ProtoWriter.WriteInt32(46, protoWriter);
					break;
				case NetMessages.Status.STATUS_PAYPAL_CANCELED:
					ProtoWriter.WriteInt32(47, protoWriter);
					break;
				case NetMessages.Status.STATUS_PAYPAL_UNKNOWN_ERROR:
					ProtoWriter.WriteInt32(48, protoWriter);
					break;
				case NetMessages.Status.STATUS_PAYPAL_LINK_BAD_STATE:
					ProtoWriter.WriteInt32(49, protoWriter);
					break;
				case NetMessages.Status.STATUS_LINK_ACCOUNT_NOT_FOUND:
					ProtoWriter.WriteInt32(50, protoWriter);
					break;
				case NetMessages.Status.STATUS_INVALID_LINK_CODE_FORMAT:
					ProtoWriter.WriteInt32(51, protoWriter);
					break;
				case NetMessages.Status.STATUS_INVALID_SUBSCRIPTION:
					ProtoWriter.WriteInt32(52, protoWriter);
					break;
				case NetMessages.Status.STATUS_INVALID_ACCOUNT_STATE:
					ProtoWriter.WriteInt32(53, protoWriter);
					break;
				case NetMessages.Status.STATUS_WRONG_APP_FOR_LINK_SUBSCRIPTION:
					ProtoWriter.WriteInt32(54, protoWriter);
					break;
				case NetMessages.Status.STATUS_ILLEGAL_PARENT_ACCT_CHANGE:
					ProtoWriter.WriteInt32(55, protoWriter);
					break;
				case NetMessages.Status.STATUS_CONFIRM1_PIN_INVALID:
					ProtoWriter.WriteInt32(56, protoWriter);
					break;
				case NetMessages.Status.STATUS_CONFIRM2_PIN_INVALID:
					ProtoWriter.WriteInt32(57, protoWriter);
					break;
				case NetMessages.Status.STATUS_CONFIRM_PIN_MISMATCH:
					ProtoWriter.WriteInt32(58, protoWriter);
					break;
				case NetMessages.Status.STATUS_PIN_INVALID:
					ProtoWriter.WriteInt32(59, protoWriter);
					break;
				case NetMessages.Status.STATUS_PIN_MISMATCH:
					ProtoWriter.WriteInt32(60, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_INVALID:
					ProtoWriter.WriteInt32(61, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_CONTAINS_PROFANITY:
					ProtoWriter.WriteInt32(62, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_TOO_LONG:
					ProtoWriter.WriteInt32(63, protoWriter);
					break;
				case NetMessages.Status.STATUS_CONFIRM_EMAIL_INVALID:
					ProtoWriter.WriteInt32(64, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_MISMATCH:
					ProtoWriter.WriteInt32(65, protoWriter);
					break;
				case NetMessages.Status.STATUS_DOB_EMAIL_MATCH:
					ProtoWriter.WriteInt32(66, protoWriter);
					break;
				case NetMessages.Status.STATUS_DOB_INVALID:
					ProtoWriter.WriteInt32(67, protoWriter);
					break;
				case NetMessages.Status.STATUS_TERMS_INVALID:
					ProtoWriter.WriteInt32(68, protoWriter);
					break;
				case NetMessages.Status.STATUS_NICKNAME_INVALID:
					ProtoWriter.WriteInt32(69, protoWriter);
					break;
				case NetMessages.Status.STATUS_NICKNAME_CONTAINS_PROFANITY:
					ProtoWriter.WriteInt32(70, protoWriter);
					break;
				case NetMessages.Status.STATUS_NICKNAME_TOO_LONG:
					ProtoWriter.WriteInt32(71, protoWriter);
					break;
				case NetMessages.Status.STATUS_NICKNAME_INVALID_STARTCHAR:
					ProtoWriter.WriteInt32(72, protoWriter);
					break;
				case NetMessages.Status.STATUS_NICKNAME_INVALID_ENDCHAR:
					ProtoWriter.WriteInt32(73, protoWriter);
					break;
				case NetMessages.Status.STATUS_PASSWORD_INVALID:
					ProtoWriter.WriteInt32(74, protoWriter);
					break;
				case NetMessages.Status.STATUS_PASSWORD_CONTAINS_PROFANITY:
					ProtoWriter.WriteInt32(75, protoWriter);
					break;
				case NetMessages.Status.STATUS_PASSWORD_TOO_LONG:
					ProtoWriter.WriteInt32(76, protoWriter);
					break;
				case NetMessages.Status.STATUS_PASSWORD_TOO_SHORT:
					ProtoWriter.WriteInt32(77, protoWriter);
					break;
				case NetMessages.Status.STATUS_PASSWORD_NO_MIX:
					ProtoWriter.WriteInt32(78, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCT_EQUALS_PW:
					ProtoWriter.WriteInt32(79, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCT_CONTAINS_PW:
					ProtoWriter.WriteInt32(80, protoWriter);
					break;
				case NetMessages.Status.STATUS_INVALID_LOGIN_VALUE:
					ProtoWriter.WriteInt32(81, protoWriter);
					break;
				case NetMessages.Status.STATUS_INVALID_UPGRADE_OPTION:
					ProtoWriter.WriteInt32(82, protoWriter);
					break;
				case NetMessages.Status.STATUS_REQUIRED_EMAIL_NOT_FOUND:
					ProtoWriter.WriteInt32(83, protoWriter);
					break;
				case NetMessages.Status.STATUS_INVALID_EMAIL_INFO:
					ProtoWriter.WriteInt32(84, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_ALREADY_VALIDATED:
					ProtoWriter.WriteInt32(85, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_VALIDATION_FAILED:
					ProtoWriter.WriteInt32(86, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_ADDRESS_IN_USE:
					ProtoWriter.WriteInt32(87, protoWriter);
					break;
				case NetMessages.Status.STATUS_EMAIL_DOMAIN_BLOCKLISTED:
					ProtoWriter.WriteInt32(88, protoWriter);
					break;
				case NetMessages.Status.STATUS_NO_DISCOUNTS:
					ProtoWriter.WriteInt32(89, protoWriter);
					break;
				case NetMessages.Status.STATUS_ONE_DISCOUNT_PER_CUSTOMER:
					ProtoWriter.WriteInt32(90, protoWriter);
					break;
				case NetMessages.Status.STATUS_ONLY_ONE_CREDIT_CARD:
					ProtoWriter.WriteInt32(91, protoWriter);
					break;
				case NetMessages.Status.STATUS_COUNTRY_CODE_INVALID:
					ProtoWriter.WriteInt32(92, protoWriter);
					break;
				case NetMessages.Status.STATUS_PROCESS_COUNTRY_ERROR:
					ProtoWriter.WriteInt32(93, protoWriter);
					break;
				case NetMessages.Status.STATUS_OFFER_CODE_INVALID:
					ProtoWriter.WriteInt32(94, protoWriter);
					break;
				case NetMessages.Status.STATUS_OFFER_EXPIRED:
					ProtoWriter.WriteInt32(95, protoWriter);
					break;
				case NetMessages.Status.STATUS_OFFER_ALREADY_USED:
					ProtoWriter.WriteInt32(96, protoWriter);
					break;
				case NetMessages.Status.STATUS_BILLING_EMAIL_INVALID:
					ProtoWriter.WriteInt32(97, protoWriter);
					break;
				case NetMessages.Status.STATUS_WEOGEO_TOKEN_ERROR:
					ProtoWriter.WriteInt32(98, protoWriter);
					break;
				case NetMessages.Status.STATUS_ACCT_INACTIVE_LOCKED_OUT:
					// 99 is skipped. The final two members take 100 and 101.
					ProtoWriter.WriteInt32(100, protoWriter);
					break;
				case NetMessages.Status.STATUS_SOFT_SUSPENDED:
					ProtoWriter.WriteInt32(101, protoWriter);
					break;
				// Any status not listed above throws, so a newly added enum member needs its own
				// case and wire number.
				default:
					ProtoWriter.ThrowEnumException(protoWriter, status);
					break;
				}
				// The name is written only when it is both flagged as specified and non-null.
				// Field 2 with wire type String gives the tag byte 0x12.
				if (pMGetNameResponse.nameSpecified)
				{
					string name = pMGetNameResponse.name;
					if (name != null)
					{
						ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
						ProtoWriter.WriteString(name, protoWriter);
					}
				}
				ProtoWriter.AppendExtensionData(pMGetNameResponse, protoWriter);
				return;
			}
			TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.PMGetNameResponse), pMGetNameResponse.GetType());
		}
	}
}
