namespace Merge.Blade
{
	using pb = global::ProtoBuf;
	using pbc = global::ProtoBuf.Meta;
	using sc = global::System.ComponentModel;
	using pcc = global::System.Collections.Generic;

	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Reads a BeginFacebookPublicationResponse from the current message. An existing obj is
		/// filled in place; otherwise one is created the first time a field arrives, or at the end
		/// if the message is empty.
		/// </summary>
		private static global::NetMessages.BeginFacebookPublicationResponse Read(global::NetMessages.BeginFacebookPublicationResponse obj,
			global::ProtoBuf.ProtoReader reader)
		{
			// This local only holds the decoded value. obj.status is assigned only when field 1 is
			// present, so a reply without field 1 keeps whatever status the instance already had.
			global::NetMessages.Status status = default(global::NetMessages.Status);

			int field;
			// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may
			// arrive in any order.
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						// The instance is registered with the reader through NoteObject before any
						// field is stored on it. Every branch repeats this block so that whichever
						// field comes first creates the object.
						if (obj == null) 
						{
							var instance = new global::NetMessages.BeginFacebookPublicationResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var rawValue = reader.ReadInt32();
						// Each wire number is mapped to its Status member explicitly rather than
						// cast, so only the numbers listed below are accepted. The numbers 5 to 8,
						// 10 and 99, and any negative value, land in the default branch. A new
						// Status member needs its own case here, or replies carrying it fail to
						// read.
						switch (rawValue) 
						{
							case 0:
								status = global::NetMessages.Status.Success;
								break;
							case 1:
								status = global::NetMessages.Status.EngineError;
								break;
							case 2:
								status = global::NetMessages.Status.MalformedRequest;
								break;
							case 3:
								status = global::NetMessages.Status.NotAuthenticated;
								break;
							case 4:
								status = global::NetMessages.Status.IncompatiableProtocolVersion;
								break;
							case 9:
								status = global::NetMessages.Status.ProfileNotFound;
								break;
							case 11:
								status = global::NetMessages.Status.NotConnected;
								break;
							case 12:
								status = global::NetMessages.Status.FailedToConnectToEngine;
								break;
							case 13:
								status = global::NetMessages.Status.FailedToAllocateAccountId;
								break;
							case 14:
								status = global::NetMessages.Status.AlreadyAuthenticated;
								break;
							case 15:
								status = global::NetMessages.Status.ExceededMaxRequestsPerClient;
								break;
							case 16:
								status = global::NetMessages.Status.InvalidRequest;
								break;
							case 17:
								status = global::NetMessages.Status.InsufficientCoins;
								break;
							case 18:
								status = global::NetMessages.Status.InvalidTag;
								break;
							case 19:
								status = global::NetMessages.Status.MatchIsFull;
								break;
							case 20:
								status = global::NetMessages.Status.HuntAlreadyStarted;
								break;
							case 21:
								status = global::NetMessages.Status.GameInPlay;
								break;
							case 22:
								status = global::NetMessages.Status.ServiceError;
								break;
							case 23:
								status = global::NetMessages.Status.X360AuthFailed;
								break;
							case 24:
								status = global::NetMessages.Status.AuthMessageDataTooLarge;
								break;
							case 25:
								status = global::NetMessages.Status.InvalidTransactionId;
								break;
							case 26:
								status = global::NetMessages.Status.InvalidProductId;
								break;
							case 27:
								status = global::NetMessages.Status.ProfileBanned;
								break;
							case 28:
								status = global::NetMessages.Status.ServiceUnavailable;
								break;
							case 29:
								status = global::NetMessages.Status.MismatchedHuntServer;
								break;
							case 30:
								status = global::NetMessages.Status.X360AchievementFullReport;
								break;
							case 31:
								status = global::NetMessages.Status.X360AchievementIncrementalReport;
								break;
							case 32:
								status = global::NetMessages.Status.InvalidPuid;
								break;
							case 33:
								status = global::NetMessages.Status.MissingConstraint;
								break;
							case 34:
								status = global::NetMessages.Status.InvalidView;
								break;
							case 35:
								status = global::NetMessages.Status.InvalidModelId;
								break;
							case 36:
								status = global::NetMessages.Status.LeaderboardDoesNotExist;
								break;
							case 37:
								status = global::NetMessages.Status.ColumnDoesNotExist;
								break;
							case 38:
								status = global::NetMessages.Status.InvalidColumnType;
								break;
							case 39:
								status = global::NetMessages.Status.NoSearchResults;
								break;
							case 40:
								status = global::NetMessages.Status.InternalError;
								break;
							case 41:
								status = global::NetMessages.Status.BadParameterValue;
								break;
							case 42:
								status = global::NetMessages.Status.InvalidResumeAttachment;
								break;
							case 43:
								status = global::NetMessages.Status.PerResumeServiceProviderException;
								break;
							case 44:
								status = global::NetMessages.Status.NoResumeStored;
								break;
							case 45:
								status = global::NetMessages.Status.DuplicateResumeStored;
								break;
							case 46:
								status = global::NetMessages.Status.ConditionalWriteFailed;
								break;
							case 47:
								status = global::NetMessages.Status.PickExpired;
								break;
							case 48:
								status = global::NetMessages.Status.EventCompleted;
								break;
							case 49:
								status = global::NetMessages.Status.SteamNotLoggedIn;
								break;
							case 50:
								status = global::NetMessages.Status.UnknownAppId;
								break;
							case 51:
								status = global::NetMessages.Status.ServerThisVersionNoLongerSupported;
								break;
							case 52:
								status = global::NetMessages.Status.NotInitialized;
								break;
							case 53:
								status = global::NetMessages.Status.EventClosed;
								break;
							case 54:
								status = global::NetMessages.Status.NoPick;
								break;
							case 55:
								status = global::NetMessages.Status.CanCreateMatchSucceeded;
								break;
							case 56:
								status = global::NetMessages.Status.CanCreateMatchErrorDataServiceUnavailable;
								break;
							case 57:
								status = global::NetMessages.Status.CanCreateMatchErrorNoMatchmakerServer;
								break;
							case 58:
								status = global::NetMessages.Status.InvalidCoupon;
								break;
							case 59:
								status = global::NetMessages.Status.InvalidCoupon_NoTxAvailable;
								break;
							case 60:
								status = global::NetMessages.Status.InvalidCoupon_NoCouponId;
								break;
							case 61:
								status = global::NetMessages.Status.InvalidCoupon_NoOnlineUser;
								break;
							case 62:
								status = global::NetMessages.Status.InvalidCoupon_NoMasterUser;
								break;
							case 63:
								status = global::NetMessages.Status.InvalidMasterUserName;
								break;
							case 64:
								status = global::NetMessages.Status.InvalidOnlineUserName;
								break;
							case 65:
								status = global::NetMessages.Status.InvalidCoupon_MasterUserSuspended;
								break;
							case 66:
								status = global::NetMessages.Status.InvalidCoupon_OnlineUserSuspended;
								break;
							case 67:
								status = global::NetMessages.Status.InvalidCoupon_CouponSuspended;
								break;
							case 68:
								status = global::NetMessages.Status.InvalidCoupon_NoCardInfo;
								break;
							case 69:
								status = global::NetMessages.Status.MismatchedSessionID;
								break;
							case 70:
								status = global::NetMessages.Status.InvalidEmail;
								break;
							case 71:
								status = global::NetMessages.Status.InvalidPassword;
								break;
							case 72:
								status = global::NetMessages.Status.RateLimited;
								break;
							case 73:
								status = global::NetMessages.Status.InvalidBirthdate;
								break;
							case 74:
								status = global::NetMessages.Status.InvalidUserName;
								break;
							case 75:
								status = global::NetMessages.Status.PasswordTooShort;
								break;
							case 76:
								status = global::NetMessages.Status.EmailRequired;
								break;
							case 77:
								status = global::NetMessages.Status.PasswordRequired;
								break;
							case 78:
								status = global::NetMessages.Status.UserNameRequired;
								break;
							case 79:
								status = global::NetMessages.Status.BirthdateRequired;
								break;
							case 80:
								status = global::NetMessages.Status.UserNameTooShort;
								break;
							case 81:
								status = global::NetMessages.Status.InvalidCharsInUserName;
								break;
							case 82:
								status = global::NetMessages.Status.InvalidCharsInEmail;
								break;
							case 83:
								status = global::NetMessages.Status.EmailTooLong;
								break;
							case 84:
								status = global::NetMessages.Status.EmailTooShort;
								break;
							case 85:
								status = global::NetMessages.Status.EmailInvalidLength;
								break;
							case 86:
								status = global::NetMessages.Status.EmailInvalidCharacter;
								break;
							case 87:
								status = global::NetMessages.Status.EmailMissingDomain;
								break;
							case 88:
								status = global::NetMessages.Status.EmailInvalidDomain;
								break;
							case 89:
								status = global::NetMessages.Status.EmailInvalidTLD;
								break;
							case 90:
								status = global::NetMessages.Status.PasswordTooLong;
								break;
							case 91:
								status = global::NetMessages.Status.PasswordInvalidLength;
								break;
							case 92:
								status = global::NetMessages.Status.UserNameTooLong;
								break;
							case 93:
								status = global::NetMessages.Status.UserNameInvalidLength;
								break;
							case 94:
								status = global::NetMessages.Status.MissingBasicInfo;
								break;
							case 95:
								status = global::NetMessages.Status.EngineThisVersionNoLongerSupported;
								break;
							case 96:
								status = global::NetMessages.Status.PurchaseManagerNotActive;
								break;
							case 97:
								status = global::NetMessages.Status.UserNameTaken;
								break;
							case 98:
								status = global::NetMessages.Status.CanCreateGameSucceeded;
								break;
							case 100:
								status = global::NetMessages.Status.ApplicationIdZero;
								break;
							case 101:
								status = global::NetMessages.Status.ResumeSlotManagerNotActive;
								break;
							default:
								// An unlisted number throws instead of being stored as an
								// undeclared enum value. The whole read stops, including any field
								// that would have followed.
								reader.ThrowEnumException(typeof(global::NetMessages.Status), rawValue);
								break;
						}

						// If field 1 repeats, the last occurrence wins, as protobuf expects for
						// singular fields.
						obj.status = status;
						break;
					}
					case 2:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.BeginFacebookPublicationResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// A null from ReadString leaves the previous permission in place.
						var text = reader.ReadString(); if (text != null) obj.permission = text;
						// The flag is set whenever field 2 is present, even if the string is
						// empty. Its presence on the wire is what the flag records.
						obj.permissionSpecified = true;
						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.BeginFacebookPublicationResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// Fields this model does not know are kept as extension data. The matching
						// Write methods append them again, so a message passed through this code
						// keeps them.
						reader.AppendExtensionData(obj);
						break;
					}
				}

			// An empty message still yields a non-null instance, so callers never receive null for
			// a zero-length body.
			if (obj == null) 
			{
				var instance = new global::NetMessages.BeginFacebookPublicationResponse();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// Writes a BoolAttribute. With key "ab" and value true, the bytes are 0A 02 61 62 10 01:
		/// tag 0x0A is (1&lt;&lt;3)|2 for a string, and tag 0x10 is (2&lt;&lt;3)|0 for a varint.
		/// </summary>
		private static void Write(global::NetMessages.BoolAttribute obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted. A derived instance throws instead of being written
			// silently as its base type, which would drop its extra members.
			if (!(obj.GetType() == typeof(global::NetMessages.BoolAttribute)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.BoolAttribute), obj.GetType());

				{
					// A null key writes nothing, so a reader sees the key as absent and keeps its
					// own value.
					if (obj.key != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.key, writer);
					}
				}
				{
					// value has no presence flag and is always written, including false (10 00).
					// This lets a reader tell an explicit false from an older value left on a
					// reused instance.
					bool fieldValue = obj.value;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
					global::ProtoBuf.ProtoWriter.WriteBoolean(fieldValue, writer);
				}
			// Extension data goes after the known fields. Readers accept fields in any order, so
			// this placement is not required by the format.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// When field 2 is missing, value stays as it was on the passed-in or newly constructed
		/// instance.
		/// </summary>
		private static global::NetMessages.BoolAttribute Read(global::NetMessages.BoolAttribute obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.BoolAttribute();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var text = reader.ReadString(); if (text != null) obj.key = text;
						break;
					}
					case 2:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.BoolAttribute();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						bool flag = reader.ReadBoolean();
						obj.value = flag;
						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.BoolAttribute();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.BoolAttribute();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		private static void Write(global::NetMessages.CancelDownloadRequest obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CancelDownloadRequest)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CancelDownloadRequest), obj.GetType());

				{
					// download_id is always written, even when it is 0. As a varint, 0 takes one
					// byte, while 4294967295 takes five.
					uint fieldValue = obj.download_id;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
					global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::NetMessages.CancelDownloadRequest Read(global::NetMessages.CancelDownloadRequest obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CancelDownloadRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						uint downloadId = reader.ReadUInt32();
						obj.download_id = downloadId;
						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CancelDownloadRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CancelDownloadRequest();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// CancelDownloadResponse has no fields of its own. Only extension data is written, so a
		/// plain instance encodes to zero bytes.
		/// </summary>
		private static void Write(global::NetMessages.CancelDownloadResponse obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CancelDownloadResponse)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CancelDownloadResponse), obj.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Every field in this message is unknown to the model, so each one goes to extension data.
		/// </summary>
		private static global::NetMessages.CancelDownloadResponse Read(global::NetMessages.CancelDownloadResponse obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CancelDownloadResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CancelDownloadResponse();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// Writes ClientInfo. Each optional field is written only when its Specified flag is true
		/// and, for strings, the value is also non-null. A flag that is true over a null string
		/// writes nothing.
		/// </summary>
		private static void Write(global::NetMessages.ClientInfo obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.ClientInfo)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.ClientInfo), obj.GetType());
				if (obj.os_versionSpecified)
				{
					if (obj.os_version != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.os_version, writer);
					}
				}
				if (obj.hw_versionSpecified)
				{
					if (obj.hw_version != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.hw_version, writer);
					}
				}
				if (obj.device_idSpecified)
				{
					if (obj.device_id != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.device_id, writer);
					}
				}
				if (obj.product_nameSpecified)
				{
					if (obj.product_name != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.product_name, writer);
					}
				}
				{
					// product_version has no Specified flag. It is written whenever it is
					// non-null, and an empty string is still written, as 2A 00.
					if (obj.product_version != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.product_version, writer);
					}
				}
				if (obj.user_nameSpecified)
				{
					if (obj.user_name != null) 
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(obj.user_name, writer);
					}
				}
				// account_id depends only on its flag, so an account id of 0 is sent when the flag
				// is set. Its tag is 0x38, from (7<<3)|0.
				if (obj.account_idSpecified)
				{
					uint fieldValue = obj.account_id;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, writer);
					global::ProtoBuf.ProtoWriter.WriteUInt32(fieldValue, writer);
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reading sets the matching Specified flag for each field present. A ClientInfo read and
		/// written again therefore emits the same optional fields it received.
		/// </summary>
		private static global::NetMessages.ClientInfo Read(global::NetMessages.ClientInfo obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var text = reader.ReadString(); if (text != null) obj.os_version = text;
						obj.os_versionSpecified = true;
						break;
					}
					case 2:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var text = reader.ReadString(); if (text != null) obj.hw_version = text;
						obj.hw_versionSpecified = true;
						break;
					}
					case 3:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var text = reader.ReadString(); if (text != null) obj.device_id = text;
						obj.device_idSpecified = true;
						break;
					}
					case 4:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var text = reader.ReadString(); if (text != null) obj.product_name = text;
						obj.product_nameSpecified = true;
						break;
					}
					case 5:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// Field 5 has no flag to set, matching the Write method.
						var text = reader.ReadString(); if (text != null) obj.product_version = text;
						break;
					}
					case 6:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						var text = reader.ReadString(); if (text != null) obj.user_name = text;
						obj.user_nameSpecified = true;
						break;
					}
					case 7:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						// Read as unsigned, so values up to 4294967295 round-trip without going
						// negative.
						uint accountId = reader.ReadUInt32();
						obj.account_id = accountId;
						obj.account_idSpecified = true;
						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.ClientInfo();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.ClientInfo();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		/// <summary>
		/// CoinBalanceRequest carries no fields. An instance with no extension data encodes to an
		/// empty body.
		/// </summary>
		private static void Write(global::NetMessages.CoinBalanceRequest obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CoinBalanceRequest)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CoinBalanceRequest), obj.GetType());
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::NetMessages.CoinBalanceRequest Read(global::NetMessages.CoinBalanceRequest obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinBalanceRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CoinBalanceRequest();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		private static void Write(global::NetMessages.CoinBalanceResponse obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CoinBalanceResponse)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CoinBalanceResponse), obj.GetType());

				{
					// balance is signed and written as a plain int32 varint, not zigzag. For
					// example, 100 takes 1 byte and 300 takes 2, but any negative balance, such as
					// -1, is sign-extended to 10 bytes.
					int fieldValue = obj.balance;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32(fieldValue, writer);
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::NetMessages.CoinBalanceResponse Read(global::NetMessages.CoinBalanceResponse obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinBalanceResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						int balance = reader.ReadInt32();
						obj.balance = balance;
						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinBalanceResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CoinBalanceResponse();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		private static void Write(global::NetMessages.CoinConfirmTransactionRequest obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CoinConfirmTransactionRequest)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CoinConfirmTransactionRequest), obj.GetType());
				// Each transaction id is written as its own field-1 entry, because repeated
				// strings cannot be packed. Ids "a" and "b" become 0A 01 61 0A 01 62. A null list
				// and an empty list both write nothing.
				if (obj.transaction_ids != null)
				{
					pcc::List<string> list = obj.transaction_ids;

					foreach (string item in list)
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(item, writer);
					}
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::NetMessages.CoinConfirmTransactionRequest Read(global::NetMessages.CoinConfirmTransactionRequest obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinConfirmTransactionRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						pcc::List<string> list = obj.transaction_ids;

						if (list == null)
							list = new pcc::List<string>();

						// The first string is already positioned, so the do-while reads it before
						// checking for more. TryReadFieldHeader then consumes only directly
						// following headers with the same field number. A repeat that appears
						// after another field re-enters case 1 from the outer loop.
						int fieldNumber = reader.FieldNumber;
						do
						{ list.Add(reader.ReadString()); }
						while (reader.TryReadFieldHeader(fieldNumber));

						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinConfirmTransactionRequest();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CoinConfirmTransactionRequest();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
		private static void Write(global::NetMessages.CoinConfirmTransactionResponse obj,
			global::ProtoBuf.ProtoWriter writer)
		{
			if (!(obj.GetType() == typeof(global::NetMessages.CoinConfirmTransactionResponse)))
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.CoinConfirmTransactionResponse), obj.GetType());
				// Uses the same layout as the request: one field-1 entry per id, in list order.
				if (obj.transaction_ids != null)
				{
					pcc::List<string> list = obj.transaction_ids;

					foreach (string item in list)
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
						global::ProtoBuf.ProtoWriter.WriteString(item, writer);
					}
				}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::NetMessages.CoinConfirmTransactionResponse Read(global::NetMessages.CoinConfirmTransactionResponse obj,
			global::ProtoBuf.ProtoReader reader)
		{

			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
				switch (field)
				{
					case 1:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinConfirmTransactionResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						pcc::List<string> list = obj.transaction_ids;

						if (list == null)
							list = new pcc::List<string>();

						// Consecutive field-1 entries are taken in a single pass, and their wire
						// order is kept.
						int fieldNumber = reader.FieldNumber;
						do
						{ list.Add(reader.ReadString()); }
						while (reader.TryReadFieldHeader(fieldNumber));

						break;
					}
					default:
					{
						if (obj == null) 
						{
							var instance = new global::NetMessages.CoinConfirmTransactionResponse();
							global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
							obj = instance;
						}
						reader.AppendExtensionData(obj);
						break;
					}
				}

			if (obj == null) 
			{
				var instance = new global::NetMessages.CoinConfirmTransactionResponse();
				global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
				obj = instance;
			}
			return obj;
		}
	}
}

#pragma warning restore 1591, 0612
