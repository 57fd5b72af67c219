using System;
using NetMessages;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Merge.Blade
{
	public sealed class NetMessagesSerializer : TypeModel
	{
		/// <summary>
		/// Reads into the instance passed in, merging over its values, or creates one only when the
		/// first field arrives or at the end. Field 1 is the status; every other field is copied
		/// into extension data so it is written back out unchanged.
		/// </summary>
		private static AnswerInvitationResponse Read(AnswerInvitationResponse instance, ProtoReader source)
		{
			// This local carries the last decoded status across loop passes, so if field 1 appears
			// more than once the last one wins. If field 1 never appears, instance.status keeps
			// whatever the instance already held, not this default.
			Status status = default(Status);
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						AnswerInvitationResponse answerInvitationResponse = new AnswerInvitationResponse();
						// Registers the new object with the reader before any field is stored into
						// it, as protobuf-net expects for object tracking.
						ProtoReader.NoteObject(answerInvitationResponse, source);
						instance = answerInvitationResponse;
					}
					// Keeps the raw bytes of fields this model does not know, so newer peers' data
					// survives a round trip.
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						AnswerInvitationResponse answerInvitationResponse = new AnswerInvitationResponse();
						ProtoReader.NoteObject(answerInvitationResponse, source);
						instance = answerInvitationResponse;
					}
					int value = source.ReadInt32();
					// Wire numbers 5 to 8, 10 and 99 have no Status member here, so a peer sending
					// them fails the whole read. This table must stay identical to the one in the
					// AuthorizeFacebookAccountResponse writer, or a status written by one side
					// decodes as a different member on the other.
					switch (value)
					{
						case 0:
							status = Status.Succeed;
							break;
						case 1:
							status = Status.Failed;
							break;
						case 2:
							status = Status.UnknownError;
							break;
						case 3:
							status = Status.NotAuthorized;
							break;
						case 4:
							status = Status.InvalidArgument;
							break;
						case 9:
							status = Status.ArgumentMissing;
							break;
						case 11:
							status = Status.InvalidArgumentType;
							break;
						case 12:
							status = Status.ArgumentDuplicated;
							break;
						case 13:
							status = Status.ConcurrentRequestsSent;
							break;
						case 14:
							status = Status.CommunicationError;
							break;
						case 15:
							status = Status.InternalServerError;
							break;
						case 16:
							status = Status.SessionIdNotFound;
							break;
						case 17:
							status = Status.InvalidPassOrTokenKey;
							break;
						case 18:
							status = Status.UnsupportedMethod;
							break;
						case 19:
							status = Status.WrongGameId;
							break;
						case 20:
							status = Status.TokenNotExpired;
							break;
						case 21:
							status = Status.RefreshTokenNotFound;
							break;
						case 22:
							status = Status.TokenExpired;
							break;
						case 23:
							status = Status.RequestExpired;
							break;
						case 24:
							status = Status.EmailAlreadyExists;
							break;
						case 25:
							status = Status.UserNameAlreadyExists;
							break;
						case 26:
							status = Status.InvalidPasswordFormat;
							break;
						case 27:
							status = Status.InvalidEmailFormat;
							break;
						case 28:
							status = Status.InvalidUsernameLength;
							break;
						case 29:
							status = Status.FailedToCreateAccount;
							break;
						case 30:
							status = Status.AccountNotFound;
							break;
						case 31:
							status = Status.InvalidCredentials;
							break;
						case 32:
							status = Status.TooManyFailedAttempts;
							break;
						case 33:
							status = Status.FailedToCreateSession;
							break;
						case 34:
							status = Status.TokenNotFound;
							break;
						case 35:
							status = Status.InvalidParametersCombination;
							break;
						case 36:
							status = Status.TokenAlreadyConfirmed;
							break;
						case 37:
							status = Status.RequiredParameterEmpty;
							break;
						case 38:
							status = Status.ConfigurationError;
							break;
						case 39:
							status = Status.FacebookGraphError;
							break;
						case 40:
							status = Status.FacebookUserAlreadyExists;
							break;
						case 41:
							status = Status.LinkAccountTokenExpired;
							break;
						case 42:
							status = Status.LinkAccountTokenDoesNotExist;
							break;
						case 43:
							status = Status.LinkAccountTokenNotFound;
							break;
						case 44:
							status = Status.FacebookNotRegisteredToGame;
							break;
						case 45:
							status = Status.TargetNotRegisteredToGame;
							break;
						case 46:
							status = Status.UnknownConnectType;
							break;
						case 47:
							status = Status.DatamodelNotFound;
							break;
						case 48:
							status = Status.XsdVersionMismatch;
							break;
						case 49:
							status = Status.InvalidDatamodelTechnicalId;
							break;
						case 50:
							status = Status.UsernameDoesNotExist;
							break;
						case 51:
							status = Status.DatavalueNameNotAllowed;
							break;
						case 52:
							status = Status.EmailConfirmationRequired;
							break;
						case 53:
							status = Status.UserAlreadyAuthenticated;
							break;
						case 54:
							status = Status.GoogleUserAlreadyExists;
							break;
						case 55:
							status = Status.InquiresNotEnoughParameters;
							break;
						case 56:
							status = Status.DatavalueNotFound;
							break;
						case 57:
							status = Status.AnonymousUserNotFound;
							break;
						case 58:
							status = Status.AnonymousUserAlreadyExists;
							break;
						case 59:
							status = Status.UnableToConnect;
							break;
						case 60:
							status = Status.SocialRequestNameAlreadyExists;
							break;
						case 61:
							status = Status.SocialRequestNameNotFound;
							break;
						case 62:
							status = Status.ProtocolVersionMismatch;
							break;
						case 63:
							status = Status.ConnectionRefused;
							break;
						case 64:
							status = Status.CannotConnect;
							break;
						case 65:
							status = Status.SocialRequestDuplicatedValidUID;
							break;
						case 66:
							status = Status.FailedToQueryMissingProperty;
							break;
						case 67:
							status = Status.MeritRankInvalidRankedEntity;
							break;
						case 68:
							status = Status.MeritRankInvalidTimeRange;
							break;
						case 69:
							status = Status.MeritRankInvalidRankingCriteria;
							break;
						case 70:
							status = Status.MeritRankNotFoundRankedEntity;
							break;
						case 71:
							status = Status.MeritRankInvalidProperty;
							break;
						case 72:
							status = Status.MeritRankingPropertyNotFound;
							break;
						case 73:
							status = Status.MeritRankingPropertyUint32;
							break;
						case 74:
							status = Status.MeritRankingNotEnoughBoards;
							break;
						case 75:
							status = Status.MeritRankInvalidRankingType;
							break;
						case 76:
							status = Status.MeritRankingPropertyMustBeDefault;
							break;
						case 77:
							status = Status.CannotQueryRankingBoard;
							break;
						case 78:
							status = Status.SuspiciousCheatingProposal;
							break;
						case 79:
							status = Status.ObsoleteClientVersion;
							break;
						case 80:
							status = Status.InvalidPassword;
							break;
						case 81:
							status = Status.NotAuthenticated;
							break;
						case 82:
							status = Status.InvalidEmail;
							break;
						case 83:
							status = Status.InvalidUserNameSize;
							break;
						case 84:
							status = Status.InvalidGamerPictureId;
							break;
						case 85:
							status = Status.TokenTooEarly;
							break;
						case 86:
							status = Status.EmailTypeNotFound;
							break;
						case 87:
							status = Status.EmailNotFound;
							break;
						case 88:
							status = Status.EmailAlreadyExistsWithCurrentUser;
							break;
						case 89:
							status = Status.EmailIsThirdPartyEmail;
							break;
						case 90:
							status = Status.RoomCodeAlreadyExists;
							break;
						case 91:
							status = Status.RoomCodeDoesNotExist;
							break;
						case 92:
							status = Status.StorageCommunicationError;
							break;
						case 93:
							status = Status.SaveGameNotInMemory;
							break;
						case 94:
							status = Status.GamerPictureNotFound;
							break;
						case 95:
							status = Status.LinkAccountNotAllowed;
							break;
						case 96:
							status = Status.SaveGameNotFound;
							break;
						case 97:
							status = Status.LastModifiedVersionMismatch;
							break;
						case 98:
							status = Status.ServerOverloaded;
							break;
						case 100:
							status = Status.DevFieldCannotBeSet;
							break;
						case 101:
							status = Status.SocialRequestDeletionFailed;
							break;
						default:
							// An unmapped status number is rejected instead of being kept as
							// extension data, unlike an unknown field number.
							source.ThrowEnumException(typeof(Status), value);
							break;
					}
					instance.status = status;
				}
			}
			// An empty payload still produces an instance, so a null input never comes back as
			// null.
			if (instance == null)
			{
				AnswerInvitationResponse answerInvitationResponse = new AnswerInvitationResponse();
				ProtoReader.NoteObject(answerInvitationResponse, source);
				instance = answerInvitationResponse;
			}
			return instance;
		}

		/// <summary>
		/// Writes field 1 as a length-delimited string only when authentication is non-null, then
		/// the retained unknown fields.
		/// </summary>
		private static void Write(Authenticate instance, ProtoWriter dest)
		{
			// Only the exact type is accepted. A subclass could carry members this writer cannot
			// encode, so it is rejected rather than silently cut down.
			if (instance.GetType() != typeof(Authenticate))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Authenticate), instance.GetType());
			}
			string text = instance.authentication;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			// Unknown fields are appended after the known ones, so a message read from another
			// version goes back out with its extra fields intact.
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		private static Authenticate Read(Authenticate instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						Authenticate authenticate = new Authenticate();
						ProtoReader.NoteObject(authenticate, source);
						instance = authenticate;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						Authenticate authenticate2 = new Authenticate();
						ProtoReader.NoteObject(authenticate2, source);
						instance = authenticate2;
					}
					string text = source.ReadString();
					// A null result leaves the existing value in place, so merging into an
					// instance does not clear an authentication already set.
					if (text != null)
					{
						instance.authentication = text;
					}
				}
			}
			if (instance == null)
			{
				Authenticate authenticate = new Authenticate();
				ProtoReader.NoteObject(authenticate, source);
				instance = authenticate;
			}
			return instance;
		}

		/// <summary>
		/// This request has no known fields. Its whole content is the retained extension data, so
		/// whatever a peer sent is written back as it came.
		/// </summary>
		private static void Write(AuthorizeFacebookAccountRequest instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(AuthorizeFacebookAccountRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AuthorizeFacebookAccountRequest), instance.GetType());
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Every field, whatever its number, goes to extension data. An empty payload still yields
		/// a fresh instance.
		/// </summary>
		private static AuthorizeFacebookAccountRequest Read(AuthorizeFacebookAccountRequest instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (instance == null)
				{
					AuthorizeFacebookAccountRequest authorizeFacebookAccountRequest = new AuthorizeFacebookAccountRequest();
					ProtoReader.NoteObject(authorizeFacebookAccountRequest, source);
					instance = authorizeFacebookAccountRequest;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				AuthorizeFacebookAccountRequest authorizeFacebookAccountRequest = new AuthorizeFacebookAccountRequest();
				ProtoReader.NoteObject(authorizeFacebookAccountRequest, source);
				instance = authorizeFacebookAccountRequest;
			}
			return instance;
		}

		private static void Write(AuthorizeFacebookAccountResponse instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(AuthorizeFacebookAccountResponse))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(AuthorizeFacebookAccountResponse), instance.GetType());
			}
			Status status = instance.status;
			// Field 1 is written on every call, even for Succeed, so the reader always sees an
			// explicit status. Example: DevFieldCannotBeSet goes out as header byte 0x08 (field 1,
			// varint) followed by 100 as the single byte 0x64.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// Maps each member to its fixed wire number. Keep it in step with the table in the
			// AnswerInvitationResponse reader above.
			switch (status)
			{
				case Status.Succeed:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case Status.Failed:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case Status.UnknownError:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case Status.NotAuthorized:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case Status.InvalidArgument:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case Status.ArgumentMissing:
					ProtoWriter.WriteInt32(9, dest);
					break;
				case Status.InvalidArgumentType:
					ProtoWriter.WriteInt32(11, dest);
					break;
				case Status.ArgumentDuplicated:
					ProtoWriter.WriteInt32(12, dest);
					break;
				case Status.ConcurrentRequestsSent:
					ProtoWriter.WriteInt32(13, dest);
					break;
				case Status.CommunicationError:
					ProtoWriter.WriteInt32(14, dest);
					break;
				case Status.InternalServerError:
					ProtoWriter.WriteInt32(15, dest);
					break;
				case Status.SessionIdNotFound:
					ProtoWriter.WriteInt32(16, dest);
					break;
				case Status.InvalidPassOrTokenKey:
					ProtoWriter.WriteInt32(17, dest);
					break;
				case Status.UnsupportedMethod:
					ProtoWriter.WriteInt32(18, dest);
					break;
				case Status.WrongGameId:
					ProtoWriter.WriteInt32(19, dest);
					break;
				case Status.TokenNotExpired:
					ProtoWriter.WriteInt32(20, dest);
					break;
				case Status.RefreshTokenNotFound:
					ProtoWriter.WriteInt32(21, dest);
					break;
				case Status.TokenExpired:
					ProtoWriter.WriteInt32(22, dest);
					break;
				case Status.RequestExpired:
					ProtoWriter.WriteInt32(23, dest);
					break;
				case Status.EmailAlreadyExists:
					ProtoWriter.WriteInt32(24, dest);
					break;
				case Status.UserNameAlreadyExists:
					ProtoWriter.WriteInt32(25, dest);
					break;
				case Status.InvalidPasswordFormat:
					ProtoWriter.WriteInt32(26, dest);
					break;
				case Status.InvalidEmailFormat:
					ProtoWriter.WriteInt32(27, dest);
					break;
				case Status.InvalidUsernameLength:
					ProtoWriter.WriteInt32(28, dest);
					break;
				case Status.FailedToCreateAccount:
					ProtoWriter.WriteInt32(29, dest);
					break;
				case Status.AccountNotFound:
					ProtoWriter.WriteInt32(30, dest);
					break;
				case Status.InvalidCredentials:
					ProtoWriter.WriteInt32(31, dest);
					break;
				case Status.TooManyFailedAttempts:
					ProtoWriter.WriteInt32(32, dest);
					break;
				case Status.FailedToCreateSession:
					ProtoWriter.WriteInt32(33, dest);
					break;
				case Status.TokenNotFound:
					ProtoWriter.WriteInt32(34, dest);
					break;
				case Status.InvalidParametersCombination:
					ProtoWriter.WriteInt32(35, dest);
					break;
				case Status.TokenAlreadyConfirmed:
					ProtoWriter.WriteInt32(36, dest);
					break;
				case Status.RequiredParameterEmpty:
					ProtoWriter.WriteInt32(37, dest);
					break;
				case Status.ConfigurationError:
					ProtoWriter.WriteInt32(38, dest);
					break;
				case Status.FacebookGraphError:
					ProtoWriter.WriteInt32(39, dest);
					break;
				case Status.FacebookUserAlreadyExists:
					ProtoWriter.WriteInt32(40, dest);
					break;
				case Status.LinkAccountTokenExpired:
					ProtoWriter.WriteInt32(41, dest);
					break;
				case Status.LinkAccountTokenDoesNotExist:
					ProtoWriter.WriteInt32(42, dest);
					break;
				case Status.LinkAccountTokenNotFound:
					ProtoWriter.WriteInt32(43, dest);
					break;
				case Status.FacebookNotRegisteredToGame:
					ProtoWriter.WriteInt32(44, dest);
					break;
				case Status.TargetNotRegisteredToGame:
					ProtoWriter.WriteInt32(45, dest);
					break;
				case Status.UnknownConnectType:
					ProtoWriter.WriteInt32(46, dest);
					break;
				case Status.DatamodelNotFound:
					ProtoWriter.WriteInt32(47, dest);
					break;
				case Status.XsdVersionMismatch:
					ProtoWriter.WriteInt32(48, dest);
					break;
				case Status.InvalidDatamodelTechnicalId:
					ProtoWriter.WriteInt32(49, dest);
					break;
				case Status.UsernameDoesNotExist:
					ProtoWriter.WriteInt32(50, dest);
					break;
				case Status.DatavalueNameNotAllowed:
					ProtoWriter.WriteInt32(51, dest);
					break;
				case Status.EmailConfirmationRequired:
					ProtoWriter.WriteInt32(52, dest);
					break;
				case Status.UserAlreadyAuthenticated:
					ProtoWriter.WriteInt32(53, dest);
					break;
				case Status.GoogleUserAlreadyExists:
					ProtoWriter.WriteInt32(54, dest);
					break;
				case Status.InquiresNotEnoughParameters:
					ProtoWriter.WriteInt32(55, dest);
					break;
				case Status.DatavalueNotFound:
					ProtoWriter.WriteInt32(56, dest);
					break;
				case Status.AnonymousUserNotFound:
					ProtoWriter.WriteInt32(57, dest);
					break;
				case Status.AnonymousUserAlreadyExists:
					ProtoWriter.WriteInt32(58, dest);
					break;
				case Status.UnableToConnect:
					ProtoWriter.WriteInt32(59, dest);
					break;
				case Status.SocialRequestNameAlreadyExists:
					ProtoWriter.WriteInt32(60, dest);
					break;
				case Status.SocialRequestNameNotFound:
					ProtoWriter.WriteInt32(61, dest);
					break;
				case Status.ProtocolVersionMismatch:
					ProtoWriter.WriteInt32(62, dest);
					break;
				case Status.ConnectionRefused:
					ProtoWriter.WriteInt32(63, dest);
					break;
				case Status.CannotConnect:
					ProtoWriter.WriteInt32(64, dest);
					break;
				case Status.SocialRequestDuplicatedValidUID:
					ProtoWriter.WriteInt32(65, dest);
					break;
				case Status.FailedToQueryMissingProperty:
					ProtoWriter.WriteInt32(66, dest);
					break;
				case Status.MeritRankInvalidRankedEntity:
					ProtoWriter.WriteInt32(67, dest);
					break;
				case Status.MeritRankInvalidTimeRange:
					ProtoWriter.WriteInt32(68, dest);
					break;
				case Status.MeritRankInvalidRankingCriteria:
					ProtoWriter.WriteInt32(69, dest);
					break;
				case Status.MeritRankNotFoundRankedEntity:
					ProtoWriter.WriteInt32(70, dest);
					break;
				case Status.MeritRankInvalidProperty:
					ProtoWriter.WriteInt32(71, dest);
					break;
				case Status.MeritRankingPropertyNotFound:
					ProtoWriter.WriteInt32(72, dest);
					break;
				case Status.MeritRankingPropertyUint32:
					ProtoWriter.WriteInt32(73, dest);
					break;
				case Status.MeritRankingNotEnoughBoards:
					ProtoWriter.WriteInt32(74, dest);
					break;
				case Status.MeritRankInvalidRankingType:
					ProtoWriter.WriteInt32(75, dest);
					break;
				case Status.MeritRankingPropertyMustBeDefault:
					ProtoWriter.WriteInt32(76, dest);
					break;
				case Status.CannotQueryRankingBoard:
					ProtoWriter.WriteInt32(77, dest);
					break;
				case Status.SuspiciousCheatingProposal:
					ProtoWriter.WriteInt32(78, dest);
					break;
				case Status.ObsoleteClientVersion:
					ProtoWriter.WriteInt32(79, dest);
					break;
				case Status.InvalidPassword:
					ProtoWriter.WriteInt32(80, dest);
					break;
				case Status.NotAuthenticated:
					ProtoWriter.WriteInt32(81, dest);
					break;
				case Status.InvalidEmail:
					ProtoWriter.WriteInt32(82, dest);
					break;
				case Status.InvalidUserNameSize:
					ProtoWriter.WriteInt32(83, dest);
					break;
				case Status.InvalidGamerPictureId:
					ProtoWriter.WriteInt32(84, dest);
					break;
				case Status.TokenTooEarly:
					ProtoWriter.WriteInt32(85, dest);
					break;
				case Status.EmailTypeNotFound:
					ProtoWriter.WriteInt32(86, dest);
					break;
				case Status.EmailNotFound:
					ProtoWriter.WriteInt32(87, dest);
					break;
				case Status.EmailAlreadyExistsWithCurrentUser:
					ProtoWriter.WriteInt32(88, dest);
					break;
				case Status.EmailIsThirdPartyEmail:
					ProtoWriter.WriteInt32(89, dest);
					break;
				case Status.RoomCodeAlreadyExists:
					ProtoWriter.WriteInt32(90, dest);
					break;
				case Status.RoomCodeDoesNotExist:
					ProtoWriter.WriteInt32(91, dest);
					break;
				case Status.StorageCommunicationError:
					ProtoWriter.WriteInt32(92, dest);
					break;
				case Status.SaveGameNotInMemory:
					ProtoWriter.WriteInt32(93, dest);
					break;
				case Status.GamerPictureNotFound:
					ProtoWriter.WriteInt32(94, dest);
					break;
				case Status.LinkAccountNotAllowed:
					ProtoWriter.WriteInt32(95, dest);
					break;
				case Status.SaveGameNotFound:
					ProtoWriter.WriteInt32(96, dest);
					break;
				case Status.LastModifiedVersionMismatch:
					ProtoWriter.WriteInt32(97, dest);
					break;
				case Status.ServerOverloaded:
					ProtoWriter.WriteInt32(98, dest);
					break;
				case Status.DevFieldCannotBeSet:
					ProtoWriter.WriteInt32(100, dest);
					break;
				case Status.SocialRequestDeletionFailed:
					ProtoWriter.WriteInt32(101, dest);
					break;
				default:
					// A Status value outside this table, such as one cast from an int, stops the
					// write rather than sending an unknown number.
					ProtoWriter.ThrowEnumException(dest, status);
					break;
			}
			// is_authorized is sent only when its Specified flag is set, so false and absent stay
			// distinguishable on the wire.
			if (instance.is_authorizedSpecified)
			{
				bool is_authorized = instance.is_authorized;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(is_authorized, dest);
			}
			// oauth_url needs both the Specified flag and a non-null value. A flagged null is left
			// out entirely.
			if (instance.oauth_urlSpecified)
			{
				string oauth_url = instance.oauth_url;
				if (oauth_url != null)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(oauth_url, dest);
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
}
