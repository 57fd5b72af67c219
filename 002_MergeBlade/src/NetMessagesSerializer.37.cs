using System;
using NetMessages;
using ProtoBuf;
using ProtoBuf.Meta;
	
namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
	{
			
			/// <summary>
			/// Writes a RepositoryGetDataResponse as field 1 status, field 2 key, field 3 version
			/// and field 4 dataMap, then any unknown fields it kept. Status and version are always
			/// written, even when zero. Key and dataMap are left out when null.
			/// </summary>
			private static void Write(RepositoryGetDataResponse instance, ProtoWriter dest)
			{
				// Only the exact type is accepted. A subclass would carry members this method
				// never writes, so it fails here instead of losing them.
				if (instance.GetType() != typeof(RepositoryGetDataResponse)) ThrowUnexpectedSubtype(typeof(RepositoryGetDataResponse), instance.GetType());
				Status val = instance.status;
				// The header is written before the status is checked. If the status is not listed
				// below, the throw leaves a header with no value, so the caller must discard the
				// whole output.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				// Each status has an explicit wire number, and this table must stay in step with
				// the one in Read. The numbers skip 5 to 8, 10 and 99, so none of these may be
				// written or read.
				switch (val)
				{
				case Status.OK:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case Status.FORBIDDEN:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case Status.MISSING:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case Status.USERDNE:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case Status.SERVERERROR:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case Status.NONMONOTONIC:
					ProtoWriter.WriteInt32(9, dest);
					break;
				case Status.OBSOLETE_KEY:
					ProtoWriter.WriteInt32(11, dest);
					break;
				case Status.RETRY:
					ProtoWriter.WriteInt32(12, dest);
					break;
				case Status.DATA_STALE:
					ProtoWriter.WriteInt32(13, dest);
					break;
				case Status.PAYMENT_DUE:
					ProtoWriter.WriteInt32(14, dest);
					break;
				case Status.UNDERWRITING:
					ProtoWriter.WriteInt32(15, dest);
					break;
				case Status.UNSUPPORTED_FEATURE:
					ProtoWriter.WriteInt32(16, dest);
					break;
				case Status.ERR_NOT_FOUND:
					ProtoWriter.WriteInt32(17, dest);
					break;
				case Status.ERR_BUSY:
					ProtoWriter.WriteInt32(18, dest);
					break;
				case Status.ERR_NOT_READY:
					ProtoWriter.WriteInt32(19, dest);
					break;
				case Status.ERR_EXPIRED:
					ProtoWriter.WriteInt32(20, dest);
					break;
				case Status.ERR_MALFORMED_REQUEST:
					ProtoWriter.WriteInt32(21, dest);
					break;
				case Status.ERR_MALFORMED_RESPONSE:
					ProtoWriter.WriteInt32(22, dest);
					break;
				case Status.ERR_TIMEOUT:
					ProtoWriter.WriteInt32(23, dest);
					break;
				case Status.ERR_MISSING_DATA:
					ProtoWriter.WriteInt32(24, dest);
					break;
				case Status.ERR_INVALID_PARAMETERS:
					ProtoWriter.WriteInt32(25, dest);
					break;
				case Status.ERR_UNSUPPORTED:
					ProtoWriter.WriteInt32(26, dest);
					break;
				case Status.ERR_PAYMENT_DUE:
					ProtoWriter.WriteInt32(27, dest);
					break;
				case Status.ERR_SYNC_DELAYED:
					ProtoWriter.WriteInt32(28, dest);
					break;
				case Status.ERR_DB_REQUEST_DELAYED:
					ProtoWriter.WriteInt32(29, dest);
					break;
				case Status.NOT_IMPLEMENTED:
					ProtoWriter.WriteInt32(30, dest);
					break;
				case Status.ERR_BUILD_OUT_OF_DATE:
					ProtoWriter.WriteInt32(31, dest);
					break;
				case Status.ERR_BUILD_SUPPORT_ENDING:
					ProtoWriter.WriteInt32(32, dest);
					break;
				case Status.ERR_DEVICE_NOT_ACTIVATED:
					ProtoWriter.WriteInt32(33, dest);
					break;
				case Status.ERR_TEMPORARY:
					ProtoWriter.WriteInt32(34, dest);
					break;
				case Status.ERR_NOT_A_BETA_TESTER:
					ProtoWriter.WriteInt32(35, dest);
					break;
				case Status.ERR_NOT_A_BROKER_QA:
					ProtoWriter.WriteInt32(36, dest);
					break;
				case Status.ERR_PERMISSION_DENIED:
					ProtoWriter.WriteInt32(37, dest);
					break;
				case Status.ERR_AUTHENTICATION_FAILED:
					ProtoWriter.WriteInt32(38, dest);
					break;
				case Status.ERR_AUTHORIZATION_FAILED:
					ProtoWriter.WriteInt32(39, dest);
					break;
				case Status.ERR_TOO_MANY_USERS:
					ProtoWriter.WriteInt32(40, dest);
					break;
				case Status.ERR_INVALID_SIGNATURE:
					ProtoWriter.WriteInt32(41, dest);
					break;
				case Status.ERR_OUT_OF_DATE:
					ProtoWriter.WriteInt32(42, dest);
					break;
				case Status.ERR_NO_LONGER_BETA_TESTER:
					ProtoWriter.WriteInt32(43, dest);
					break;
				case Status.ERR_NO_LONGER_BROKER_QA:
					ProtoWriter.WriteInt32(44, dest);
					break;
				case Status.ERR_INVALID_VERSION:
					ProtoWriter.WriteInt32(45, dest);
					break;
				case Status.ERR_TOO_OLD:
					ProtoWriter.WriteInt32(46, dest);
					break;
				case Status.ERR_IS_BETA_TESTER:
					ProtoWriter.WriteInt32(47, dest);
					break;
				case Status.ERR_IS_BROKER_QA:
					ProtoWriter.WriteInt32(48, dest);
					break;
				case Status.ERR_INVALID_RECEIPT_VERSION:
					ProtoWriter.WriteInt32(49, dest);
					break;
				case Status.ERR_RECEIPT_VERSION_MISMATCH:
					ProtoWriter.WriteInt32(50, dest);
					break;
				case Status.ERR_INVALID_RECEIPT_SIGNATURE:
					ProtoWriter.WriteInt32(51, dest);
					break;
				case Status.ERR_TOO_SOON:
					ProtoWriter.WriteInt32(52, dest);
					break;
				case Status.ERR_OVER_LIMIT:
					ProtoWriter.WriteInt32(53, dest);
					break;
				case Status.ERR_NOT_FOUND_SINCE_LAST_UPDATE:
					ProtoWriter.WriteInt32(54, dest);
					break;
				case Status.ERR_NO_DATA:
					ProtoWriter.WriteInt32(55, dest);
					break;
				case Status.ERR_ITEM_EXPIRED:
					ProtoWriter.WriteInt32(56, dest);
					break;
				case Status.ERR_ITEM_DEACTIVATED:
					ProtoWriter.WriteInt32(57, dest);
					break;
				case Status.ERR_MAX_SLOTS_SELECTED:
					ProtoWriter.WriteInt32(58, dest);
					break;
				case Status.ERR_MAX_SLOTS_SELECTED_VISIBILITY:
					ProtoWriter.WriteInt32(59, dest);
					break;
				case Status.ERR_TRUSTED:
					ProtoWriter.WriteInt32(60, dest);
					break;
				case Status.ERR_UNTRUSTED:
					ProtoWriter.WriteInt32(61, dest);
					break;
				case Status.ERR_FILTERED:
					ProtoWriter.WriteInt32(62, dest);
					break;
				case Status.ERR_VIDEO_RATE_LIMITED:
					ProtoWriter.WriteInt32(63, dest);
					break;
				case Status.ERR_INVALID_CONTENTID:
					ProtoWriter.WriteInt32(64, dest);
					break;
				case Status.ERR_DUPLICATE_CATEGORY:
					ProtoWriter.WriteInt32(65, dest);
					break;
				case Status.ERR_DUPLICATE_EMAIL:
					ProtoWriter.WriteInt32(66, dest);
					break;
				case Status.ERR_DUPLICATE_INTRO:
					ProtoWriter.WriteInt32(67, dest);
					break;
				case Status.ERR_DUPLICATE_KEY:
					ProtoWriter.WriteInt32(68, dest);
					break;
				case Status.ERR_DUPLICATE_MESSAGEID:
					ProtoWriter.WriteInt32(69, dest);
					break;
				case Status.ERR_DUPLICATE_NAME:
					ProtoWriter.WriteInt32(70, dest);
					break;
				case Status.ERR_DUPLICATE_POSITION:
					ProtoWriter.WriteInt32(71, dest);
					break;
				case Status.ERR_DUPLICATE_PRIMARY_KEY:
					ProtoWriter.WriteInt32(72, dest);
					break;
				case Status.ERR_INVALID:
					ProtoWriter.WriteInt32(73, dest);
					break;
				case Status.ERR_INVALID_API_VERSION:
					ProtoWriter.WriteInt32(74, dest);
					break;
				case Status.ERR_INVALID_APP:
					ProtoWriter.WriteInt32(75, dest);
					break;
				case Status.ERR_INVALID_BALANCE_TYPE:
					ProtoWriter.WriteInt32(76, dest);
					break;
				case Status.ERR_INVALID_CARRIER:
					ProtoWriter.WriteInt32(77, dest);
					break;
				case Status.ERR_INVALID_CATEGORY:
					ProtoWriter.WriteInt32(78, dest);
					break;
				case Status.ERR_INVALID_CODE:
					ProtoWriter.WriteInt32(79, dest);
					break;
				case Status.ERR_INVALID_CREDENTIALS:
					ProtoWriter.WriteInt32(80, dest);
					break;
				case Status.ERR_INVALID_DATE:
					ProtoWriter.WriteInt32(81, dest);
					break;
				case Status.ERR_INVALID_DOMAIN:
					ProtoWriter.WriteInt32(82, dest);
					break;
				case Status.ERR_INVALID_EMAIL:
					ProtoWriter.WriteInt32(83, dest);
					break;
				case Status.ERR_INVALID_KEY:
					ProtoWriter.WriteInt32(84, dest);
					break;
				case Status.ERR_INVALID_LANGUAGE_CODE:
					ProtoWriter.WriteInt32(85, dest);
					break;
				case Status.ERR_INVALID_MESSAGEID:
					ProtoWriter.WriteInt32(86, dest);
					break;
				case Status.ERR_INVALID_POSTAL_CODE:
					ProtoWriter.WriteInt32(87, dest);
					break;
				case Status.ERR_INVALID_SESSION:
					ProtoWriter.WriteInt32(88, dest);
					break;
				case Status.ERR_INVALID_STATE:
					ProtoWriter.WriteInt32(89, dest);
					break;
				case Status.ERR_INVALID_URL:
					ProtoWriter.WriteInt32(90, dest);
					break;
				case Status.ERR_INVALID_USER:
					ProtoWriter.WriteInt32(91, dest);
					break;
				case Status.ERR_INVALID_VALUE:
					ProtoWriter.WriteInt32(92, dest);
					break;
				case Status.ERR_MISSING_DOMAIN:
					ProtoWriter.WriteInt32(93, dest);
					break;
				case Status.ERR_MISSING_EMAIL:
					ProtoWriter.WriteInt32(94, dest);
					break;
				case Status.ERR_MISSING_KEY:
					ProtoWriter.WriteInt32(95, dest);
					break;
				case Status.ERR_MISSING_REQUIRED_PARAM:
					ProtoWriter.WriteInt32(96, dest);
					break;
				case Status.ERR_MISSING_STATE:
					ProtoWriter.WriteInt32(97, dest);
					break;
				case Status.ERR_MISSING_URL:
					ProtoWriter.WriteInt32(98, dest);
					break;
				case Status.MULTIPLE_VALUES:
					ProtoWriter.WriteInt32(100, dest);
					break;
				case Status.ERR_DUPLICATE_PRODUCT_FEATURE:
					ProtoWriter.WriteInt32(101, dest);
					break;
				// Any Status value not listed above fails the whole write instead of sending a
				// number the reader would reject.
				default:
					ProtoWriter.ThrowEnumException(dest, val);
					break;
				}
				// A null key is omitted. An empty string is not null, so it is still written as a
				// zero-length field.
				string key = instance.key;
				if (key != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(key, dest);
				}
				int version = instance.version;
				// Version is written even when it is 0, so the reader always sees field 3 from
				// this writer.
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(version, dest);
				
				Map dataMap = instance.dataMap;
				if (dataMap != null)
				{
					// The map is a nested, length-prefixed message. StartSubItem must come before
					// the Map overload of Write and EndSubItem after it, so the length covers
					// exactly the map's bytes.
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(dataMap, dest);
					Write(dataMap, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
				// Unknown fields captured by Read go out last, after the known fields, so data
				// from a newer peer survives a read and write round trip.
				ProtoWriter.AppendExtensionData(instance, dest);
			}
			/// <summary>
			/// Reads fields until the end marker. A null instance is created on the first field
			/// seen, or at the end if there were none, so an empty message still returns a new
			/// object. When instance is passed in, its fields are updated in place. Repeated scalar
			/// fields keep the last value.
			/// </summary>
			private static RepositoryGetDataResponse Read(RepositoryGetDataResponse instance, ProtoReader source)
			{
				while (true)
				{
					switch (source.ReadFieldHeader())
					{
					case 1:
						{
							if (instance == null)
							{
								RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
								// The new object is registered with the reader before any field is
								// filled in, the same way in every branch below.
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							int statusValue = source.ReadInt32();
							// Wire numbers map back to Status by the same table Write uses.
							switch (statusValue)
							{
							case 0:
								instance.status = Status.OK;
								break;
							case 1:
								instance.status = Status.FORBIDDEN;
								break;
							case 2:
								instance.status = Status.MISSING;
								break;
							case 3:
								instance.status = Status.USERDNE;
								break;
							case 4:
								instance.status = Status.SERVERERROR;
								break;
							case 9:
								instance.status = Status.NONMONOTONIC;
								break;
							case 11:
								instance.status = Status.OBSOLETE_KEY;
								break;
							case 12:
								instance.status = Status.RETRY;
								break;
							case 13:
								instance.status = Status.DATA_STALE;
								break;
							case 14:
								instance.status = Status.PAYMENT_DUE;
								break;
							case 15:
								instance.status = Status.UNDERWRITING;
								break;
							case 16:
								instance.status = Status.UNSUPPORTED_FEATURE;
								break;
							case 17:
								instance.status = Status.ERR_NOT_FOUND;
								break;
							case 18:
								instance.status = Status.ERR_BUSY;
								break;
							case 19:
								instance.status = Status.ERR_NOT_READY;
								break;
							case 20:
								instance.status = Status.ERR_EXPIRED;
								break;
							case 21:
								instance.status = Status.ERR_MALFORMED_REQUEST;
								break;
							case 22:
								instance.status = Status.ERR_MALFORMED_RESPONSE;
								break;
							case 23:
								instance.status = Status.ERR_TIMEOUT;
								break;
							case 24:
								instance.status = Status.ERR_MISSING_DATA;
								break;
							case 25:
								instance.status = Status.ERR_INVALID_PARAMETERS;
								break;
							case 26:
								instance.status = Status.ERR_UNSUPPORTED;
								break;
							case 27:
								instance.status = Status.ERR_PAYMENT_DUE;
								break;
							case 28:
								instance.status = Status.ERR_SYNC_DELAYED;
								break;
							case 29:
								instance.status = Status.ERR_DB_REQUEST_DELAYED;
								break;
							case 30:
								instance.status = Status.NOT_IMPLEMENTED;
								break;
							case 31:
								instance.status = Status.ERR_BUILD_OUT_OF_DATE;
								break;
							case 32:
								instance.status = Status.ERR_BUILD_SUPPORT_ENDING;
								break;
							case 33:
								instance.status = Status.ERR_DEVICE_NOT_ACTIVATED;
								break;
							case 34:
								instance.status = Status.ERR_TEMPORARY;
								break;
							case 35:
								instance.status = Status.ERR_NOT_A_BETA_TESTER;
								break;
							case 36:
								instance.status = Status.ERR_NOT_A_BROKER_QA;
								break;
							case 37:
								instance.status = Status.ERR_PERMISSION_DENIED;
								break;
							case 38:
								instance.status = Status.ERR_AUTHENTICATION_FAILED;
								break;
							case 39:
								instance.status = Status.ERR_AUTHORIZATION_FAILED;
								break;
							case 40:
								instance.status = Status.ERR_TOO_MANY_USERS;
								break;
							case 41:
								instance.status = Status.ERR_INVALID_SIGNATURE;
								break;
							case 42:
								instance.status = Status.ERR_OUT_OF_DATE;
								break;
							case 43:
								instance.status = Status.ERR_NO_LONGER_BETA_TESTER;
								break;
							case 44:
								instance.status = Status.ERR_NO_LONGER_BROKER_QA;
								break;
							case 45:
								instance.status = Status.ERR_INVALID_VERSION;
								break;
							case 46:
								instance.status = Status.ERR_TOO_OLD;
								break;
							case 47:
								instance.status = Status.ERR_IS_BETA_TESTER;
								break;
							case 48:
								instance.status = Status.ERR_IS_BROKER_QA;
								break;
							case 49:
								instance.status = Status.ERR_INVALID_RECEIPT_VERSION;
								break;
							case 50:
								instance.status = Status.ERR_RECEIPT_VERSION_MISMATCH;
								break;
							case 51:
								instance.status = Status.ERR_INVALID_RECEIPT_SIGNATURE;
								break;
							case 52:
								instance.status = Status.ERR_TOO_SOON;
								break;
							case 53:
								instance.status = Status.ERR_OVER_LIMIT;
								break;
							case 54:
								instance.status = Status.ERR_NOT_FOUND_SINCE_LAST_UPDATE;
								break;
							case 55:
								instance.status = Status.ERR_NO_DATA;
								break;
							case 56:
								instance.status = Status.ERR_ITEM_EXPIRED;
								break;
							case 57:
								instance.status = Status.ERR_ITEM_DEACTIVATED;
								break;
							case 58:
								instance.status = Status.ERR_MAX_SLOTS_SELECTED;
								break;
							case 59:
								instance.status = Status.ERR_MAX_SLOTS_SELECTED_VISIBILITY;
								break;
							case 60:
								instance.status = Status.ERR_TRUSTED;
								break;
							case 61:
								instance.status = Status.ERR_UNTRUSTED;
								break;
							case 62:
								instance.status = Status.ERR_FILTERED;
								break;
							case 63:
								instance.status = Status.ERR_VIDEO_RATE_LIMITED;
								break;
							case 64:
								instance.status = Status.ERR_INVALID_CONTENTID;
								break;
							case 65:
								instance.status = Status.ERR_DUPLICATE_CATEGORY;
								break;
							case 66:
								instance.status = Status.ERR_DUPLICATE_EMAIL;
								break;
							case 67:
								instance.status = Status.ERR_DUPLICATE_INTRO;
								break;
							case 68:
								instance.status = Status.ERR_DUPLICATE_KEY;
								break;
							case 69:
								instance.status = Status.ERR_DUPLICATE_MESSAGEID;
								break;
							case 70:
								instance.status = Status.ERR_DUPLICATE_NAME;
								break;
							case 71:
								instance.status = Status.ERR_DUPLICATE_POSITION;
								break;
							case 72:
								instance.status = Status.ERR_DUPLICATE_PRIMARY_KEY;
								break;
							case 73:
								instance.status = Status.ERR_INVALID;
								break;
							case 74:
								instance.status = Status.ERR_INVALID_API_VERSION;
								break;
							case 75:
								instance.status = Status.ERR_INVALID_APP;
								break;
							case 76:
								instance.status = Status.ERR_INVALID_BALANCE_TYPE;
								break;
							case 77:
								instance.status = Status.ERR_INVALID_CARRIER;
								break;
							case 78:
								instance.status = Status.ERR_INVALID_CATEGORY;
								break;
							case 79:
								instance.status = Status.ERR_INVALID_CODE;
								break;
							case 80:
								instance.status = Status.ERR_INVALID_CREDENTIALS;
								break;
							case 81:
								instance.status = Status.ERR_INVALID_DATE;
								break;
							case 82:
								instance.status = Status.ERR_INVALID_DOMAIN;
								break;
							case 83:
								instance.status = Status.ERR_INVALID_EMAIL;
								break;
							case 84:
								instance.status = Status.ERR_INVALID_KEY;
								break;
							case 85:
								instance.status = Status.ERR_INVALID_LANGUAGE_CODE;
								break;
							case 86:
								instance.status = Status.ERR_INVALID_MESSAGEID;
								break;
							case 87:
								instance.status = Status.ERR_INVALID_POSTAL_CODE;
								break;
							case 88:
								instance.status = Status.ERR_INVALID_SESSION;
								break;
							case 89:
								instance.status = Status.ERR_INVALID_STATE;
								break;
							case 90:
								instance.status = Status.ERR_INVALID_URL;
								break;
							case 91:
								instance.status = Status.ERR_INVALID_USER;
								break;
							case 92:
								instance.status = Status.ERR_INVALID_VALUE;
								break;
							case 93:
								instance.status = Status.ERR_MISSING_DOMAIN;
								break;
							case 94:
								instance.status = Status.ERR_MISSING_EMAIL;
								break;
							case 95:
								instance.status = Status.ERR_MISSING_KEY;
								break;
							case 96:
								instance.status = Status.ERR_MISSING_REQUIRED_PARAM;
								break;
							case 97:
								instance.status = Status.ERR_MISSING_STATE;
								break;
							case 98:
								instance.status = Status.ERR_MISSING_URL;
								break;
							case 100:
								instance.status = Status.MULTIPLE_VALUES;
								break;
							case 101:
								instance.status = Status.ERR_DUPLICATE_PRODUCT_FEATURE;
								break;
							// An unknown status number is not kept as an extension. It fails the
							// whole message, so a peer sending a newer code cannot be read here.
							default:
								source.ThrowEnumException(typeof(Status), statusValue);
								break;
							}
							continue;
						}
					case 2:
						{
							if (instance == null)
							{
								RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							string text = source.ReadString();
							// A null result leaves any key already on the instance as it was.
							if (text != null)
							{
								instance.key = text;
							}
							continue;
						}
					case 3:
						if (instance == null)
						{
							RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						instance.version = source.ReadInt32();
						continue;
					
					case 4:
						{
							if (instance == null)
							{
								RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							// The existing map is passed in so that a repeated field 4 merges into
							// the same Map instead of replacing it.
							Map existingValue = instance.dataMap;
							SubItemToken token = ProtoReader.StartSubItem(source);
							Map val = Read(existingValue, source);
							ProtoReader.EndSubItem(token, source);
							Map val2 = val;
							// Only a non-null result is stored, so an existing map is never
							// cleared by this step.
							if (val2 != null)
							{
								instance.dataMap = val2;
							}
							continue;
						}
					default:
						{
							if (instance == null)
							{
								RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							// Field numbers this type does not know are stored on the instance.
							// Write then re-emits them unchanged.
							source.AppendExtensionData(instance);
							continue;
						}
					// ReadFieldHeader returns 0 at the end of the message or sub-item. This is the
					// only way out of the loop. Its place after default in the switch does not
					// change which case runs.
					case 0:
						{
							if (instance == null)
							{
								RepositoryGetDataResponse obj = new RepositoryGetDataResponse();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							return instance;
						}
					}
				}
			}
			
			/// <summary>
			/// Writes a RepositoryGetRawDataRequest as field 1 version, always written even when 0,
			/// followed by any unknown fields kept from an earlier read.
			/// </summary>
			private static void Write(RepositoryGetRawDataRequest instance, ProtoWriter dest)
			{
				// As above, only the exact type is accepted, so subclass members are never
				// silently dropped.
				if (instance.GetType() != typeof(RepositoryGetRawDataRequest)) ThrowUnexpectedSubtype(typeof(RepositoryGetRawDataRequest), instance.GetType());
				int version = instance.version;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(version, dest);
				ProtoWriter.AppendExtensionData(instance, dest);
			}
			/// <summary>
			/// Same pattern as the response reader. The instance is created lazily, a repeated
			/// field 1 keeps its last value, and unknown fields are kept as extension data. An
			/// empty message yields a new object with default version.
			/// </summary>
			private static RepositoryGetRawDataRequest Read(RepositoryGetRawDataRequest instance, ProtoReader source)
			{
				while (true)
				{
					switch (source.ReadFieldHeader())
					{
					case 1:
						if (instance == null)
						{
							RepositoryGetRawDataRequest obj = new RepositoryGetRawDataRequest();
							ProtoReader.NoteObject(obj, source);
							instance = obj;
						}
						instance.version = source.ReadInt32();
						continue;
					default:
						{
							if (instance == null)
							{
								RepositoryGetRawDataRequest obj = new RepositoryGetRawDataRequest();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							// Kept so that Write can send these fields back unchanged.
							source.AppendExtensionData(instance);
							continue;
						}
					// End of input for this message. An instance is returned even if no field was
					// read.
					case 0:
						{
							if (instance == null)
							{
								RepositoryGetRawDataRequest obj = new RepositoryGetRawDataRequest();
								ProtoReader.NoteObject(obj, source);
								instance = obj;
							}
							return instance;
						}
					}
				}
			}
	}
}
