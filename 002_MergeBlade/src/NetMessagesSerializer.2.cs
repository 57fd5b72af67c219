using System;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Reads an AmpAcknowledgeMatchResultRequest. It fills the given instance, or creates one
		/// when message is null, and keeps any field other than 1 as extension data.
		/// </summary>
		private static global::NetMessages.AmpAcknowledgeMatchResultRequest Read(global::NetMessages.AmpAcknowledgeMatchResultRequest message, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
			// which ends the loop.
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					// The message is created lazily on the first field, so an instance passed in
					// by the caller is filled in place. NoteObject registers a new instance with
					// the reader before more data is read, which the reader's object tracking
					// relies on.
					if (message == null) {
						var tmp = new global::NetMessages.AmpAcknowledgeMatchResultRequest ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp, reader);
						message = tmp;
					}
					// Unknown fields are copied into the message's extension data rather than
					// dropped, so a later Write can emit them again.
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null) {
						var tmp1 = new global::NetMessages.AmpAcknowledgeMatchResultRequest ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp1, reader);
						message = tmp1;
					}
					// match_id is read as an unsigned 32-bit varint. A repeated field 1 overwrites
					// the earlier value.
					uint num = reader.ReadUInt32();
					message.match_id = num;
				}
			}
			// An empty payload has no fields, so the instance is created here. This method never
			// returns null.
			if (message == null) {
				var tmp2 = new global::NetMessages.AmpAcknowledgeMatchResultRequest ();
				global::ProtoBuf.ProtoReader.NoteObject (tmp2, reader);
				message = tmp2;
			}
			return message;
		}

		/// <summary>
		/// Writes an AmpAcknowledgeMatchResultResponse as field 1 holding the status as a varint,
		/// followed by any kept extension data.
		/// </summary>
		private static void Write(global::NetMessages.AmpAcknowledgeMatchResultResponse message, global::ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted. A subclass could carry members this method never
			// writes, so it is rejected with an error.
			if (message.GetType() != typeof(global::NetMessages.AmpAcknowledgeMatchResultResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpAcknowledgeMatchResultResponse), message.GetType());
			}
			global::NetMessages.Status status = message.status;
			// The header goes out before the value is looked up, and field 1 is written for every
			// status, including SUCCESS as 0. The reader therefore always sees an explicit status.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			// Enum members map to fixed wire numbers, not to their order in the enum. For example,
			// BADSESSION is 9 and SUSPENDED is 100, and no member maps to 5 to 8, 10 or 99. This
			// table and the one in the matching Read must stay mirror images, or a round trip
			// changes the status.
			switch (status)
			{
			case global::NetMessages.Status.SUCCESS:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::NetMessages.Status.DISMISSED:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::NetMessages.Status.DENIED:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::NetMessages.Status.NOPERM:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case global::NetMessages.Status.UNKNOWN:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case global::NetMessages.Status.BADSESSION:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case global::NetMessages.Status.READONLY:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case global::NetMessages.Status.INCOMPLETE:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case global::NetMessages.Status.DUPLICATE:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case global::NetMessages.Status.INVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			case global::NetMessages.Status.BADPASSWORD:
				global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			case global::NetMessages.Status.NOTFOUND:
				global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			case global::NetMessages.Status.SERVERBUSY:
				global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
				break;
			case global::NetMessages.Status.CODETOOCOMMON:
				global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			case global::NetMessages.Status.WRONGVERSION:
				global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			case global::NetMessages.Status.INVALIDUNICODE:
				global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			case global::NetMessages.Status.ACCOUNTLOCKED:
				global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			case global::NetMessages.Status.VAC_NOUSER:
				global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			case global::NetMessages.Status.VAC_BADTICKET:
				global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			case global::NetMessages.Status.VAC_BANNED:
				global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			case global::NetMessages.Status.VAC_ENGINEMISMATCH:
				global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			case global::NetMessages.Status.VAC_NETWORKMISMATCH:
				global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			case global::NetMessages.Status.VAC_NOMEMORYMODULE:
				global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
				break;
			case global::NetMessages.Status.VAC_HOSTNOMEMORYMODULE:
				global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
				break;
			case global::NetMessages.Status.VAC_FAILEDMEMORYCHECK:
				global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
				break;
			case global::NetMessages.Status.VAC_UNTRUSTEDGAMECOPY:
				global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
				break;
			case global::NetMessages.Status.OTHERLOGONELSEWHERE:
				global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
				break;
			case global::NetMessages.Status.REMOTE_OTHERLOGONELSEWHERE:
				global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
				break;
			case global::NetMessages.Status.REMOTE_OTHERLOGGEDON:
				global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
				break;
			case global::NetMessages.Status.REMOTE_OTHERGAVEUP:
				global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
				break;
			case global::NetMessages.Status.REMOTE_OTHERDISCONNECTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
				break;
			case global::NetMessages.Status.REMOTE_OTHERNOCONNECTION:
				global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
				break;
			case global::NetMessages.Status.VAC_CERTNAMEERROR:
				global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
				break;
			case global::NetMessages.Status.VAC_CERTVERSIONWRONG:
				global::ProtoBuf.ProtoWriter.WriteInt32(38, writer);
				break;
			case global::NetMessages.Status.VAC_CPUVENDORINVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(39, writer);
				break;
			case global::NetMessages.Status.VAC_CPUFAMILYINVALID:
				global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
				break;
			case global::NetMessages.Status.VAC_CPUUNSUPPORTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
				break;
			case global::NetMessages.Status.VAC_NOACCOUNT:
				global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
				break;
			case global::NetMessages.Status.VAC_LICENSENOTOWNED:
				global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
				break;
			case global::NetMessages.Status.VAC_PARAMETERCORRUPTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
				break;
			case global::NetMessages.Status.VAC_HARDWAREFAILURE:
				global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
				break;
			case global::NetMessages.Status.VAC_CERTIFICATEFAILURE:
				global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
				break;
			case global::NetMessages.Status.VAC_HARDWAREID:
				global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
				break;
			case global::NetMessages.Status.VAC_HESURLCORRUPT:
				global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
				break;
			case global::NetMessages.Status.VAC_HANDLERCONNFAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
				break;
			case global::NetMessages.Status.VAC_HANDLERINITFAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
				break;
			case global::NetMessages.Status.VAC_HANDLERMODULEFAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
				break;
			case global::NetMessages.Status.VAC_HANDLERBYTETESTFAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
				break;
			case global::NetMessages.Status.VAC_SESSIONIDMISMATCH:
				global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
				break;
			case global::NetMessages.Status.VAC_HWIDCONFIRMFAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
				break;
			case global::NetMessages.Status.VAC_NOEXPIRATIONDATE:
				global::ProtoBuf.ProtoWriter.WriteInt32(55, writer);
				break;
			case global::NetMessages.Status.VAC_BADSTATE:
				global::ProtoBuf.ProtoWriter.WriteInt32(56, writer);
				break;
			case global::NetMessages.Status.VAC_NOUSERINFO:
				global::ProtoBuf.ProtoWriter.WriteInt32(57, writer);
				break;
			case global::NetMessages.Status.VAC_CRITICALERROR:
				global::ProtoBuf.ProtoWriter.WriteInt32(58, writer);
				break;
			case global::NetMessages.Status.TENCENT_FCM_NOT_LOGGED_IN:
				global::ProtoBuf.ProtoWriter.WriteInt32(59, writer);
				break;
			case global::NetMessages.Status.DENIED_ALREADY_LOGGED_IN:
				global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
				break;
			case global::NetMessages.Status.GSLT_DENIED:
				global::ProtoBuf.ProtoWriter.WriteInt32(61, writer);
				break;
			case global::NetMessages.Status.GSLT_OUT_OF_ACCOUNTS:
				global::ProtoBuf.ProtoWriter.WriteInt32(62, writer);
				break;
			case global::NetMessages.Status.UNEXPECTED_FRIEND_CLIENT:
				global::ProtoBuf.ProtoWriter.WriteInt32(63, writer);
				break;
			case global::NetMessages.Status.SERVICE_UNAVAILABLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(64, writer);
				break;
			case global::NetMessages.Status.NOT_LOGGED_ON:
				global::ProtoBuf.ProtoWriter.WriteInt32(65, writer);
				break;
			case global::NetMessages.Status.PENDING:
				global::ProtoBuf.ProtoWriter.WriteInt32(66, writer);
				break;
			case global::NetMessages.Status.UNIVERSE_REQUIRED:
				global::ProtoBuf.ProtoWriter.WriteInt32(67, writer);
				break;
			case global::NetMessages.Status.NOT_FRIENDS:
				global::ProtoBuf.ProtoWriter.WriteInt32(68, writer);
				break;
			case global::NetMessages.Status.LIMITED_USER:
				global::ProtoBuf.ProtoWriter.WriteInt32(69, writer);
				break;
			case global::NetMessages.Status.ACCOUNT_NOT_FOUND:
				global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
				break;
			case global::NetMessages.Status.INVALID_STEAMID:
				global::ProtoBuf.ProtoWriter.WriteInt32(71, writer);
				break;
			case global::NetMessages.Status.INVALID_VOICEKEY:
				global::ProtoBuf.ProtoWriter.WriteInt32(72, writer);
				break;
			case global::NetMessages.Status.BANNED:
				global::ProtoBuf.ProtoWriter.WriteInt32(73, writer);
				break;
			case global::NetMessages.Status.BADFRIENDCODE:
				global::ProtoBuf.ProtoWriter.WriteInt32(74, writer);
				break;
			case global::NetMessages.Status.INVITATIONLIMITREACHED:
				global::ProtoBuf.ProtoWriter.WriteInt32(75, writer);
				break;
			case global::NetMessages.Status.INVITATIONNOEXIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(76, writer);
				break;
			case global::NetMessages.Status.ALREADYALLOCATED:
				global::ProtoBuf.ProtoWriter.WriteInt32(77, writer);
				break;
			case global::NetMessages.Status.STARTING:
				global::ProtoBuf.ProtoWriter.WriteInt32(78, writer);
				break;
			case global::NetMessages.Status.LAUNCHFAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32(79, writer);
				break;
			case global::NetMessages.Status.UPDATING:
				global::ProtoBuf.ProtoWriter.WriteInt32(80, writer);
				break;
			case global::NetMessages.Status.RESTARTING:
				global::ProtoBuf.ProtoWriter.WriteInt32(81, writer);
				break;
			case global::NetMessages.Status.SHUTTINGDOWN:
				global::ProtoBuf.ProtoWriter.WriteInt32(82, writer);
				break;
			case global::NetMessages.Status.INVALIDPASSWORD:
				global::ProtoBuf.ProtoWriter.WriteInt32(83, writer);
				break;
			case global::NetMessages.Status.LOGGEDINELSEWERE:
				global::ProtoBuf.ProtoWriter.WriteInt32(84, writer);
				break;
			case global::NetMessages.Status.INVALIDPROTOCOLVER:
				global::ProtoBuf.ProtoWriter.WriteInt32(85, writer);
				break;
			case global::NetMessages.Status.INVALIDPARAM:
				global::ProtoBuf.ProtoWriter.WriteInt32(86, writer);
				break;
			case global::NetMessages.Status.FILENOTFOUND:
				global::ProtoBuf.ProtoWriter.WriteInt32(87, writer);
				break;
			case global::NetMessages.Status.UNKNOWNSTATE:
				global::ProtoBuf.ProtoWriter.WriteInt32(88, writer);
				break;
			case global::NetMessages.Status.INVALIDNAME:
				global::ProtoBuf.ProtoWriter.WriteInt32(89, writer);
				break;
			case global::NetMessages.Status.INVALIDEMAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32(90, writer);
				break;
			case global::NetMessages.Status.DUPLICATENAME:
				global::ProtoBuf.ProtoWriter.WriteInt32(91, writer);
				break;
			case global::NetMessages.Status.ACCESSDENIED:
				global::ProtoBuf.ProtoWriter.WriteInt32(92, writer);
				break;
			case global::NetMessages.Status.TIMEOUT:
				global::ProtoBuf.ProtoWriter.WriteInt32(93, writer);
				break;
			case global::NetMessages.Status.BANNED_FROM_WEBAPI:
				global::ProtoBuf.ProtoWriter.WriteInt32(94, writer);
				break;
			case global::NetMessages.Status.IPBASED:
				global::ProtoBuf.ProtoWriter.WriteInt32(95, writer);
				break;
			case global::NetMessages.Status.VACBANNED:
				global::ProtoBuf.ProtoWriter.WriteInt32(96, writer);
				break;
			case global::NetMessages.Status.ACCOUNTDISABLED:
				global::ProtoBuf.ProtoWriter.WriteInt32(97, writer);
				break;
			case global::NetMessages.Status.ALIAS_NOT_AVAILABLE:
				global::ProtoBuf.ProtoWriter.WriteInt32(98, writer);
				break;
			case global::NetMessages.Status.SUSPENDED:
				global::ProtoBuf.ProtoWriter.WriteInt32(100, writer);
				break;
			case global::NetMessages.Status.ACCOUNTLIMITREACHED:
				global::ProtoBuf.ProtoWriter.WriteInt32(101, writer);
				break;
			// A Status value that is not listed above, such as an integer cast to the enum, raises
			// an error here rather than writing a number.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
				break;
			}
			// Extension data gathered while reading is written after the known field, so fields
			// this code does not know survive a read-then-write round trip.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads an AmpAcknowledgeMatchResultResponse. The status travels as a varint that is
		/// translated through an explicit table back to the Status enum.
		/// </summary>
		private static global::NetMessages.AmpAcknowledgeMatchResultResponse Read(global::NetMessages.AmpAcknowledgeMatchResultResponse message, global::ProtoBuf.ProtoReader reader)
		{
			// SUCCESS is only the starting value of this local. message.status is assigned only
			// when field 1 is present, so a message without field 1 keeps whatever status the
			// constructor set.
			global::NetMessages.Status status = global::NetMessages.Status.SUCCESS;
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (message == null) {
						var tmp = new global::NetMessages.AmpAcknowledgeMatchResultResponse ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp, reader);
						message = tmp;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null) {
						var tmp1 = new global::NetMessages.AmpAcknowledgeMatchResultResponse ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp1, reader);
						message = tmp1;
					}
					int value = reader.ReadInt32();
					// Wire numbers outside the table fall to the default branch and raise an error
					// instead of yielding a status. That includes 5 to 8, 10, 99, anything above
					// 101, and negatives.
					switch (value)
					{
					case 0:
						status = global::NetMessages.Status.SUCCESS;
						break;
					case 1:
						status = global::NetMessages.Status.DISMISSED;
						break;
					case 2:
						status = global::NetMessages.Status.DENIED;
						break;
					case 3:
						status = global::NetMessages.Status.NOPERM;
						break;
					case 4:
						status = global::NetMessages.Status.UNKNOWN;
						break;
					case 9:
						status = global::NetMessages.Status.BADSESSION;
						break;
					case 11:
						status = global::NetMessages.Status.READONLY;
						break;
					case 12:
						status = global::NetMessages.Status.INCOMPLETE;
						break;
					case 13:
						status = global::NetMessages.Status.DUPLICATE;
						break;
					case 14:
						status = global::NetMessages.Status.INVALID;
						break;
					case 15:
						status = global::NetMessages.Status.BADPASSWORD;
						break;
					case 16:
						status = global::NetMessages.Status.NOTFOUND;
						break;
					case 17:
						status = global::NetMessages.Status.SERVERBUSY;
						break;
					case 18:
						status = global::NetMessages.Status.CODETOOCOMMON;
						break;
					case 19:
						status = global::NetMessages.Status.WRONGVERSION;
						break;
					case 20:
						status = global::NetMessages.Status.INVALIDUNICODE;
						break;
					case 21:
						status = global::NetMessages.Status.ACCOUNTLOCKED;
						break;
					case 22:
						status = global::NetMessages.Status.VAC_NOUSER;
						break;
					case 23:
						status = global::NetMessages.Status.VAC_BADTICKET;
						break;
					case 24:
						status = global::NetMessages.Status.VAC_BANNED;
						break;
					case 25:
						status = global::NetMessages.Status.VAC_ENGINEMISMATCH;
						break;
					case 26:
						status = global::NetMessages.Status.VAC_NETWORKMISMATCH;
						break;
					case 27:
						status = global::NetMessages.Status.VAC_NOMEMORYMODULE;
						break;
					case 28:
						status = global::NetMessages.Status.VAC_HOSTNOMEMORYMODULE;
						break;
					case 29:
						status = global::NetMessages.Status.VAC_FAILEDMEMORYCHECK;
						break;
					case 30:
						status = global::NetMessages.Status.VAC_UNTRUSTEDGAMECOPY;
						break;
					case 31:
						status = global::NetMessages.Status.OTHERLOGONELSEWHERE;
						break;
					case 32:
						status = global::NetMessages.Status.REMOTE_OTHERLOGONELSEWHERE;
						break;
					case 33:
						status = global::NetMessages.Status.REMOTE_OTHERLOGGEDON;
						break;
					case 34:
						status = global::NetMessages.Status.REMOTE_OTHERGAVEUP;
						break;
					case 35:
						status = global::NetMessages.Status.REMOTE_OTHERDISCONNECTED;
						break;
					case 36:
						status = global::NetMessages.Status.REMOTE_OTHERNOCONNECTION;
						break;
					case 37:
						status = global::NetMessages.Status.VAC_CERTNAMEERROR;
						break;
					case 38:
						status = global::NetMessages.Status.VAC_CERTVERSIONWRONG;
						break;
					case 39:
						status = global::NetMessages.Status.VAC_CPUVENDORINVALID;
						break;
					case 40:
						status = global::NetMessages.Status.VAC_CPUFAMILYINVALID;
						break;
					case 41:
						status = global::NetMessages.Status.VAC_CPUUNSUPPORTED;
						break;
					case 42:
						status = global::NetMessages.Status.VAC_NOACCOUNT;
						break;
					case 43:
						status = global::NetMessages.Status.VAC_LICENSENOTOWNED;
						break;
					case 44:
						status = global::NetMessages.Status.VAC_PARAMETERCORRUPTED;
						break;
					case 45:
						status = global::NetMessages.Status.VAC_HARDWAREFAILURE;
						break;
					case 46:
						status = global::NetMessages.Status.VAC_CERTIFICATEFAILURE;
						break;
					case 47:
						status = global::NetMessages.Status.VAC_HARDWAREID;
						break;
					case 48:
						status = global::NetMessages.Status.VAC_HESURLCORRUPT;
						break;
					case 49:
						status = global::NetMessages.Status.VAC_HANDLERCONNFAILED;
						break;
					case 50:
						status = global::NetMessages.Status.VAC_HANDLERINITFAILED;
						break;
					case 51:
						status = global::NetMessages.Status.VAC_HANDLERMODULEFAILED;
						break;
					case 52:
						status = global::NetMessages.Status.VAC_HANDLERBYTETESTFAILED;
						break;
					case 53:
						status = global::NetMessages.Status.VAC_SESSIONIDMISMATCH;
						break;
					case 54:
						status = global::NetMessages.Status.VAC_HWIDCONFIRMFAILED;
						break;
					case 55:
						status = global::NetMessages.Status.VAC_NOEXPIRATIONDATE;
						break;
					case 56:
						status = global::NetMessages.Status.VAC_BADSTATE;
						break;
					case 57:
						status = global::NetMessages.Status.VAC_NOUSERINFO;
						break;
					case 58:
						status = global::NetMessages.Status.VAC_CRITICALERROR;
						break;
					case 59:
						status = global::NetMessages.Status.TENCENT_FCM_NOT_LOGGED_IN;
						break;
					case 60:
						status = global::NetMessages.Status.DENIED_ALREADY_LOGGED_IN;
						break;
					case 61:
						status = global::NetMessages.Status.GSLT_DENIED;
						break;
					case 62:
						status = global::NetMessages.Status.GSLT_OUT_OF_ACCOUNTS;
						break;
					case 63:
						status = global::NetMessages.Status.UNEXPECTED_FRIEND_CLIENT;
						break;
					case 64:
						status = global::NetMessages.Status.SERVICE_UNAVAILABLE;
						break;
					case 65:
						status = global::NetMessages.Status.NOT_LOGGED_ON;
						break;
					case 66:
						status = global::NetMessages.Status.PENDING;
						break;
					case 67:
						status = global::NetMessages.Status.UNIVERSE_REQUIRED;
						break;
					case 68:
						status = global::NetMessages.Status.NOT_FRIENDS;
						break;
					case 69:
						status = global::NetMessages.Status.LIMITED_USER;
						break;
					case 70:
						status = global::NetMessages.Status.ACCOUNT_NOT_FOUND;
						break;
					case 71:
						status = global::NetMessages.Status.INVALID_STEAMID;
						break;
					case 72:
						status = global::NetMessages.Status.INVALID_VOICEKEY;
						break;
					case 73:
						status = global::NetMessages.Status.BANNED;
						break;
					case 74:
						status = global::NetMessages.Status.BADFRIENDCODE;
						break;
					case 75:
						status = global::NetMessages.Status.INVITATIONLIMITREACHED;
						break;
					case 76:
						status = global::NetMessages.Status.INVITATIONNOEXIST;
						break;
					case 77:
						status = global::NetMessages.Status.ALREADYALLOCATED;
						break;
					case 78:
						status = global::NetMessages.Status.STARTING;
						break;
					case 79:
						status = global::NetMessages.Status.LAUNCHFAILED;
						break;
					case 80:
						status = global::NetMessages.Status.UPDATING;
						break;
					case 81:
						status = global::NetMessages.Status.RESTARTING;
						break;
					case 82:
						status = global::NetMessages.Status.SHUTTINGDOWN;
						break;
					case 83:
						status = global::NetMessages.Status.INVALIDPASSWORD;
						break;
					case 84:
						status = global::NetMessages.Status.LOGGEDINELSEWERE;
						break;
					case 85:
						status = global::NetMessages.Status.INVALIDPROTOCOLVER;
						break;
					case 86:
						status = global::NetMessages.Status.INVALIDPARAM;
						break;
					case 87:
						status = global::NetMessages.Status.FILENOTFOUND;
						break;
					case 88:
						status = global::NetMessages.Status.UNKNOWNSTATE;
						break;
					case 89:
						status = global::NetMessages.Status.INVALIDNAME;
						break;
					case 90:
						status = global::NetMessages.Status.INVALIDEMAIL;
						break;
					case 91:
						status = global::NetMessages.Status.DUPLICATENAME;
						break;
					case 92:
						status = global::NetMessages.Status.ACCESSDENIED;
						break;
					case 93:
						status = global::NetMessages.Status.TIMEOUT;
						break;
					case 94:
						status = global::NetMessages.Status.BANNED_FROM_WEBAPI;
						break;
					case 95:
						status = global::NetMessages.Status.IPBASED;
						break;
					case 96:
						status = global::NetMessages.Status.VACBANNED;
						break;
					case 97:
						status = global::NetMessages.Status.ACCOUNTDISABLED;
						break;
					case 98:
						status = global::NetMessages.Status.ALIAS_NOT_AVAILABLE;
						break;
					case 100:
						status = global::NetMessages.Status.SUSPENDED;
						break;
					case 101:
						status = global::NetMessages.Status.ACCOUNTLIMITREACHED;
						break;
					default:
						reader.ThrowEnumException(typeof(global::NetMessages.Status), value);
						break;
					}
					// If field 1 appears more than once, each occurrence overwrites the previous
					// one, so the last one wins.
					message.status = status;
				}
			}
			// A response with no fields still yields a new instance rather than null.
			if (message == null) {
				var tmp2 = new global::NetMessages.AmpAcknowledgeMatchResultResponse ();
				global::ProtoBuf.ProtoReader.NoteObject (tmp2, reader);
				message = tmp2;
			}
			return message;
		}

		/// <summary>
		/// Writes an AmpConversation as a series of nested AmpMessage entries under field 1,
		/// followed by any kept extension data.
		/// </summary>
		private static void Write(global::NetMessages.AmpConversation message, global::ProtoBuf.ProtoWriter writer)
		{
			// Subclasses are rejected for the same reason as in the response Write: only the
			// declared members would be written.
			if (message.GetType() != typeof(global::NetMessages.AmpConversation))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.AmpConversation), message.GetType());
			}
			System.Collections.Generic.List<global::NetMessages.AmpMessage> messages = message.messages;
			// A null list writes no field-1 entries, which gives the same bytes as an empty list.
			if (messages != null)
			{
				foreach (global::NetMessages.AmpMessage tmp in messages)
				{
					// Each message is written as its own length-delimited field 1, not packed, so
					// three messages give three field-1 entries. StartSubItem reserves room for
					// the length and EndSubItem fills it in once the nested bytes are known. The
					// pair must wrap exactly one nested Write.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
					global::Merge.Blade.NetMessagesSerializer.Write(tmp, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Unknown fields kept from an earlier read are appended after all messages.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Reads an AmpConversation. Each field-1 entry is a length-delimited nested AmpMessage;
		/// other fields go to extension data.
		/// </summary>
		private static global::NetMessages.AmpConversation Read(global::NetMessages.AmpConversation message, global::ProtoBuf.ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (message == null) {
						var tmp = new global::NetMessages.AmpConversation ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp, reader);
						message = tmp;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null) {
						var tmp1 = new global::NetMessages.AmpConversation ();
						global::ProtoBuf.ProtoReader.NoteObject (tmp1, reader);
						message = tmp1;
					}
					// The list is taken from the message so that entries read here follow entries
					// already present.
					System.Collections.Generic.List<global::NetMessages.AmpMessage> list = message.messages;
					if (list == null)
					{
						list = new System.Collections.Generic.List<global::NetMessages.AmpMessage>();
					}
					// The inner loop takes a run of consecutive field-1 entries without going back
					// to the outer loop. TryReadFieldHeader consumes the next header only when it
					// carries the same field number, and otherwise leaves it for the outer loop.
					// Entries separated by other fields are picked up by a later pass of the outer
					// loop.
					int num = reader.FieldNumber;
					do
					{
						// StartSubItem reads the length prefix and limits the reader to that many
						// bytes, so the nested Read stops at the end of one AmpMessage. EndSubItem
						// then restores the outer limit. Passing null makes the nested Read build
						// a fresh item for every entry.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::NetMessages.AmpMessage item = global::Merge.Blade.NetMessagesSerializer.Read((global::NetMessages.AmpMessage)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						// Items are added in wire order, so the list order matches the order in
						// which they were written.
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(num));
				}
			}
			// A conversation with no fields at all still yields a new instance rather than null.
			if (message == null) {
				var tmp2 = new global::NetMessages.AmpConversation ();
				global::ProtoBuf.ProtoReader.NoteObject (tmp2, reader);
				message = tmp2;
			}
			return message;
		}
	}
}
