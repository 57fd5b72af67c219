namespace Merge.Blade {
	  public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
		  private static NetMessages.DownloadResourceResponse Read(NetMessages.DownloadResourceResponse attempt, ProtoBuf.ProtoReader source) {
			    // Holds the last decoded status. If field 1 occurs more than once, each occurrence
			    // overwrites attempt.status, so the last one on the wire wins. Until field 1
			    // arrives, attempt.status keeps whatever the passed-in object already had.
			    NetMessages.Status status = default(NetMessages.Status);
			    int field;
			    // ReadFieldHeader returns 0 at the end of the message or stream, which ends the
			    // loop. Every positive field number is handled exactly once per occurrence, in
			    // wire order.
			    while ((field = source.ReadFieldHeader()) > 0){
				      switch (field) {
				        case 1: {
					          // The message object is created only when the first field arrives,
					          // so an instance passed in by the caller is filled in place rather
					          // than replaced. NoteObject registers the new instance with the
					          // reader right after creation, before any field is stored, so
					          // reference tracking sees it at once.
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // The status is read as a signed 32-bit varint to match WriteInt32
					          // on the writing side. A negative value hits the default branch and
					          // throws.
					          int value = source.ReadInt32();
					          // Wire numbers map one to one onto Status members and must match the
					          // Write switch below, or a status will not read back as the one
					          // written. The numbering has gaps: 5 to 8, 10 and 99 have no member.
					          // Example: 9 reads as SendLogFailed, while 7 falls to the default
					          // branch.
					          switch (value){
					            case 0: {
				                  status = NetMessages.Status.Ok; break;
					            }
					            case 1: {
				                  status = NetMessages.Status.WrongProtocolVersion; break;
					            }
					            case 2: {
				                  status = NetMessages.Status.InternalServerError; break;
					            }
					            case 3: {
				                  status = NetMessages.Status.AccessDenied; break;
					            }
					            case 4: {
				                  status = NetMessages.Status.RetrieveOutfitFailed; break;
					            }
					            case 9: {
				                  status = NetMessages.Status.SendLogFailed; break;
					            }
					            case 11: {
				                  status = NetMessages.Status.InvalidArgument; break;
					            }
					            case 12: {
				                  status = NetMessages.Status.InvalidUserId; break;
					            }
					            case 13: {
				                  status = NetMessages.Status.InvalidToken; break;
					            }
					            case 14: {
				                  status = NetMessages.Status.IpfeedCreateLobbyFailed; break;
					            }
					            case 15: {
				                  status = NetMessages.Status.IpfeedGetLobbyFailed; break;
					            }
					            case 16: {
				                  status = NetMessages.Status.IpfeedDelLobbyFailed; break;
					            }
					            case 17: {
				                  status = NetMessages.Status.IpfeedCreatePlayerFailed; break;
					            }
					            case 18: {
				                  status = NetMessages.Status.IpfeedGetPlayerFailed; break;
					            }
					            case 19: {
				                  status = NetMessages.Status.IpfeedDelPlayerFailed; break;
					            }
					            case 20: {
				                  status = NetMessages.Status.IpfeedJoinLobbyFailed; break;
					            }
					            case 21: {
				                  status = NetMessages.Status.IpfeedLeaveLobbyFailed; break;
					            }
					            case 22: {
				                  status = NetMessages.Status.IpfeedSetAckFailed; break;
					            }
					            case 23: {
				                  status = NetMessages.Status.IpfeedGetPresenceFailed; break;
					            }
					            case 24: {
				                  status = NetMessages.Status.IpfeedSetPresenceFailed; break;
					            }
					            case 25: {
				                  status = NetMessages.Status.IpfeedSetFilterFailed; break;
					            }
					            case 26: {
				                  status = NetMessages.Status.IpfeedDelFilterFailed; break;
					            }
					            case 27: {
				                  status = NetMessages.Status.IpfeedGetNotificationsFailed; break;
					            }
					            case 28: {
				                  status = NetMessages.Status.IpfeedDelNotificationFailed; break;
					            }
					            case 29: {
				                  status = NetMessages.Status.IpfeedMaxNumLobbiesReached; break;
					            }
					            case 30: {
				                  status = NetMessages.Status.IpfeedLobbiesAlreadyExist; break;
					            }
					            case 31: {
				                  status = NetMessages.Status.IpfeedInvalidText; break;
					            }
					            case 32: {
				                  status = NetMessages.Status.IpfeedLobbyStateNotSet; break;
					            }
					            case 33: {
				                  status = NetMessages.Status.IpfeedPlayerNotInLobby; break;
					            }
					            case 34: {
				                  status = NetMessages.Status.IpfeedLobbyFull; break;
					            }
					            case 35: {
				                  status = NetMessages.Status.IpfeedResourceNotFound; break;
					            }
					            case 36: {
				                  status = NetMessages.Status.IpfeedAlreadyJoined; break;
					            }
					            case 37: {
				                  status = NetMessages.Status.IpfeedPlayerHasOpenLobby; break;
					            }
					            case 38: {
				                  status = NetMessages.Status.IpfeedNameNotAllowed; break;
					            }
					            case 39: {
				                  status = NetMessages.Status.IpfeedFromDeviceOffline; break;
					            }
					            case 40: {
				                  status = NetMessages.Status.IpfeedToDeviceOffline; break;
					            }
					            case 41: {
				                  status = NetMessages.Status.IpfeedChallengeNotAllowed; break;
					            }
					            case 42: {
				                  status = NetMessages.Status.IpfeedFromDeviceBlocked; break;
					            }
					            case 43: {
				                  status = NetMessages.Status.IpfeedToDeviceBlocked; break;
					            }
					            case 44: {
				                  status = NetMessages.Status.IpfeedChallengeTokenNotAllowed; break;
					            }
					            case 45: {
				                  status = NetMessages.Status.IpfeedNotificationAlreadyExists; break;
					            }
					            case 46: {
				                  status = NetMessages.Status.IpfeedMessageTooLarge; break;
					            }
					            case 47: {
				                  status = NetMessages.Status.IpfeedPresenceNotAllowed; break;
					            }
					            case 48: {
				                  status = NetMessages.Status.IpfeedSetUserDeviceAffiliateFailed; break;
					            }
					            case 49: {
				                  status = NetMessages.Status.IpfeedRegisterNameFailed; break;
					            }
					            case 50: {
				                  status = NetMessages.Status.IpfeedGetNameFailed; break;
					            }
					            case 51: {
				                  status = NetMessages.Status.IpfeedNameNotFound; break;
					            }
					            case 52: {
				                  status = NetMessages.Status.IpfeedSetPasswordCriteriaFailed; break;
					            }
					            case 53: {
				                  status = NetMessages.Status.IpfeedGetPasswordCriteriaFailed; break;
					            }
					            case 54: {
				                  status = NetMessages.Status.IpfeedSignatureRequired; break;
					            }
					            case 55: {
				                  status = NetMessages.Status.IpfeedValidateSignatureFailed; break;
                                }
                                case 56: {
                                  status = NetMessages.Status.IpfeedNoAccountCredentialsExist; break;
                                }
                                case 57: {
                                  status = NetMessages.Status.IpfeedAccountNotConfirmed; break;
                                }
                                case 58: {
                                  status = NetMessages.Status.IpfeedAccountAlreadyExists; break;
                                }
                                case 59: {
                                  status = NetMessages.Status.IpfeedAccountDeviceNotFound; break;
                                }
                                case 60: { 
                                  status = NetMessages.Status.IpfeedCannotVerifyPassword; break;
                                }
                                case 61: {
                                  status = NetMessages.Status.IpfeedPasswordCriteriaNotMet; break;
                                }
                                case 62: {
				                  status = NetMessages.Status.IpfeedPlayerHasOpenMatch; break;
					            }
					            case 63: {
				                  status = NetMessages.Status.XpromoGameBanned; break;
					            }
					            case 64: {
				                  status = NetMessages.Status.XpromoPlayerBanned; break;
					            }
					            case 65: {
				                  status = NetMessages.Status.XpromoInvalidMethod; break;
					            }
					            case 66: {
				                  status = NetMessages.Status.XpromoPlayerRoomNotFound; break;
					            }
					            case 67: {
				                  status = NetMessages.Status.XpromoPlayerRoomNotOwner; break;
					            }
					            case 68: {
				                  status = NetMessages.Status.XpromoPlayerRoomMemberNotFound; break;
					            }
					            case 69: {
				                  status = NetMessages.Status.XpromoPlayerRoomInviteNotFound; break;
					            }
					            case 70: {
				                  status = NetMessages.Status.XpromoPlayerRoomInviteDeclined; break;
					            }
					            case 71: {
				                  status = NetMessages.Status.XpromoPlayerRoomInviteExpired; break;
					            }
					            case 72: {
				                  status = NetMessages.Status.XpromoPlayerRoomMemberDataNotFound; break;
					            }
					            case 73: {
				                  status = NetMessages.Status.XpromoPlayerHiveNotFound; break;
					            }
					            case 74: {
				                  status = NetMessages.Status.XpromoPlayerHiveNotOwner; break;
					            }
					            case 75: {
				                  status = NetMessages.Status.XpromoPlayerHiveMemberNotFound; break;
					            }
					            case 76: {
				                  status = NetMessages.Status.XpromoPlayerHiveJoinRequestNotFound; break;
					            }
					            case 77: {
				                  status = NetMessages.Status.XpromoPlayerHiveJoinRequestRequestDeclined; break;
					            }
					            case 78: {
				                  status = NetMessages.Status.XpromoPlayerHiveRequestToJoinExpired; break;
					            }
					            case 79: {
				                  status = NetMessages.Status.XpromoPlayerHiveMemberDataNotFound; break;
					            }
					            case 80: {
				                  status = NetMessages.Status.XpromoInvalidRequest; break;
					            }
					            case 81: {
				                  status = NetMessages.Status.XpromoDatabaseError; break;
					            }
					            case 82: {
				                  status = NetMessages.Status.XpromoCampaignError; break;
					            }
					            case 83: {
				                  status = NetMessages.Status.XpromoThisProductionMachineNotAllowed; break;
					            }
					            case 84: {
				                  status = NetMessages.Status.XpromoPlayerRoomMemberNotPending; break;
					            }
					            case 85: {
				                  status = NetMessages.Status.XpromoPlayerRoomMemberInactive; break;
					            }
					            case 86: {
				                  status = NetMessages.Status.XpromoPlayerRoomMemberAlreadyInvited; break;
					            }
					            case 87: {
				                  status = NetMessages.Status.XpromoPlayerRoomMemberDeclinedInvite; break;
					            }
					            case 88: {
				                  status = NetMessages.Status.XpromoPlayerRoomMemberAlreadyInvitedGame; break;
					            }
					            case 89: {
				                  status = NetMessages.Status.XpromoPlayerRoomMemberAlreadyJoinedGame; break;
                                }
                                case 90: {
                                  status = NetMessages.Status.IpfeedFriendNotFound; break;
                                }
                                case 91: {
                                  status = NetMessages.Status.IpfeedFriendAlreadyExists; break;
                                }
                                case 92: {
                                  status = NetMessages.Status.IpfeedCannotAddYourselfAsFriend; break;
                                }
                                case 93: {
				                  status = NetMessages.Status.IpfeedListNotFound; break;
					            }
					            case 94: {
				                  status = NetMessages.Status.XpromoGameAlreadyRegistered; break;
					            }
					            case 95: {
				                  status = NetMessages.Status.XpromoGameTypeMismatch; break;
					            }
					            case 96: {
				                  status = NetMessages.Status.XpromoGameNotFound; break;
					            }
					            case 97: {
				                  status = NetMessages.Status.XpromoGameNotOwner; break;
					            }
					            case 98: {
				                  status = NetMessages.Status.XpromoPlayerRoomMemberAlreadyInGame; break;
					            }
					            case 100: {
				                  status = NetMessages.Status.IpfeedListItemNotFound; break;
					            }
					            case 101: {
				                  status = NetMessages.Status.IpfeedListReadError; break;
					            }
					            // A number with no Status member ends the read with an exception
					            // instead of keeping a fallback, so a reply carrying a status code
					            // newer than this mapping fails to deserialize as a whole.
					            default: {
				                  source.ThrowEnumException(typeof(NetMessages.Status), value); break;
					            }
					        }
					        // The status is copied into the object only after it has been decoded,
					        // so an exception for an unmapped number leaves attempt.status
					        // unchanged.
					        attempt.status = status;
					    } break;
				        case 2: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          string assignee = source.ReadString();
					          // A null string leaves resource_id as it was, but
					          // resource_idSpecified is set on the next line regardless. After any
					          // field 2, the flag reads true even if the value was not replaced.
					          if (assignee != null) attempt.resource_id = assignee;
					          attempt.resource_idSpecified = true;
					    } break;
				        case 3: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // resource_version is a signed 32-bit varint, while the chunk and id
					          // fields below are unsigned. The sender must use the matching
					          // encoding, or negative or large values are misread.
					          int field2 = source.ReadInt32();
					          attempt.resource_version = field2;
					          attempt.resource_versionSpecified = true;
					    } break;
				        case 4: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // chunk_index is read as an unsigned varint. The reader does not
					          // compare it with chunk_count, so nothing here guarantees that index
					          // is below count.
					          uint unsignedLocal = source.ReadUInt32();
					          attempt.chunk_index = unsignedLocal;
					          attempt.chunk_indexSpecified = true;
					    } break;
				        case 5: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // chunk_count is stored as sent. The reader does not check a zero
					          // count, nor a count of less than one.
					          uint unsignedLocal = source.ReadUInt32();
					          attempt.chunk_count = unsignedLocal;
					          attempt.chunk_countSpecified = true;
					    } break;
				        case 6: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // AppendBytes is handed the current data array, so a second field 6
					          // in the same message extends the bytes already read instead of
					          // replacing them. Example: two field-6 entries of 3 and 5 bytes
					          // leave data at 8 bytes. dataSpecified is set even when the field
					          // carries zero bytes.
					          byte[] remove = ProtoBuf.ProtoReader.AppendBytes(attempt.data, source);
					          if (remove != null) attempt.data = remove;
					          attempt.dataSpecified = true;
					    } break;
				        case 7: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // chunk_crc32 arrives as a varint-encoded uint32, not a fixed 4-byte
					          // value. The reader stores it as given and checks no data against
					          // it.
					          uint unsignedLocal = source.ReadUInt32();
					          attempt.chunk_crc32 = unsignedLocal;
					          attempt.chunk_crc32Specified = true;
					    } break;
				        case 8: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // download_id is read as an unsigned varint; it is stored as given
					          // and not matched against any earlier request here.
					          uint unsignedLocal = source.ReadUInt32();
					          attempt.download_id = unsignedLocal;
					          attempt.download_idSpecified = true;
					    } break;
				        // Field numbers this reader does not know are kept as extension data on
				        // the object. Write methods emit them again through AppendExtensionData,
				        // so a round trip keeps fields added by a newer peer.
				        default: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          source.AppendExtensionData(attempt); break;
					    }
				    }
			    }
			    // Empty input, with no field header before the end, still yields a fresh empty
			    // response rather than null, so callers never have to check the result for null.
			    if (attempt == null) {
				      attempt = new NetMessages.DownloadResourceResponse();
				      ProtoBuf.ProtoReader.NoteObject(attempt, source);
				  }
			    return attempt;
			}
		
		  private static void Write(NetMessages.EndFacebookPublicationRequest request, ProtoBuf.ProtoWriter dest) {
			    // Only the exact type is accepted. A derived instance is rejected with an
			    // exception instead of being written as the base type, which would drop the fields
			    // the subclass adds.
			    if (request.GetType() != typeof(NetMessages.EndFacebookPublicationRequest)) {
				      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.EndFacebookPublicationRequest), request.GetType());
				  }
			    // This request has no known fields, so its encoded form is only the extension data
			    // it carried in. A request created fresh writes as an empty message.
			    ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
			}
		  private static NetMessages.EndFacebookPublicationRequest Read(NetMessages.EndFacebookPublicationRequest attempt, ProtoBuf.ProtoReader source) {
			    int field;
			    // Every field of this request goes to extension data, because it declares none.
			    // Creation is still deferred until the first field, as in the other readers.
			    while ((field = source.ReadFieldHeader()) > 0){
				      if (attempt == null) {
					        attempt = new NetMessages.EndFacebookPublicationRequest();
					        ProtoBuf.ProtoReader.NoteObject(attempt, source);
					    }
				      source.AppendExtensionData(attempt);
				  }
			    // As with the download reply, an empty message returns a new empty instance
			    // instead of null.
			    if (attempt == null) {
				      attempt = new NetMessages.EndFacebookPublicationRequest();
				      ProtoBuf.ProtoReader.NoteObject(attempt, source);
				  }
			    return attempt;
			}
		  private static void Write(NetMessages.EndFacebookPublicationResponse request, ProtoBuf.ProtoWriter dest) {
			    // The exact-type check guards this response the same way as the request above.
			    if (request.GetType() != typeof(NetMessages.EndFacebookPublicationResponse)) {
				      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.EndFacebookPublicationResponse), request.GetType());
				  }
			    NetMessages.Status field2 = request.status;
			    // Field 1 is always written, including for Ok, which encodes as 0. The output
			    // therefore always carries an explicit status, and the reader above always sees
			    // field 1.
			    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			    // These numbers must stay identical to the read mapping, including the gaps at 5
			    // to 8, 10 and 99. Example: IpfeedListItemNotFound writes 100 and reads back from
			    // 100.
			    switch (field2){
			      case NetMessages.Status.Ok: {
			            ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				    }
			      case NetMessages.Status.WrongProtocolVersion: {
			            ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				    }
			      case NetMessages.Status.InternalServerError: {
			            ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
				    }
			      case NetMessages.Status.AccessDenied: {
			            ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
				    }
			      case NetMessages.Status.RetrieveOutfitFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
				    }
			      case NetMessages.Status.SendLogFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
				    }
			      case NetMessages.Status.InvalidArgument: {
			            ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
				    }
			      case NetMessages.Status.InvalidUserId: {
			            ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
				    }
			      case NetMessages.Status.InvalidToken: {
			            ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
				    }
			      case NetMessages.Status.IpfeedCreateLobbyFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
				    }
			      case NetMessages.Status.IpfeedGetLobbyFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
				    }
			      case NetMessages.Status.IpfeedDelLobbyFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
				    }
			      case NetMessages.Status.IpfeedCreatePlayerFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
				    }
			      case NetMessages.Status.IpfeedGetPlayerFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
				    }
			      case NetMessages.Status.IpfeedDelPlayerFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
				    }
			      case NetMessages.Status.IpfeedJoinLobbyFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
				    }
			      case NetMessages.Status.IpfeedLeaveLobbyFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
				    }
			      case NetMessages.Status.IpfeedSetAckFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
				    }
			      case NetMessages.Status.IpfeedGetPresenceFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
				    }
			      case NetMessages.Status.IpfeedSetPresenceFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
				    }
			      case NetMessages.Status.IpfeedSetFilterFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
				    }
			      case NetMessages.Status.IpfeedDelFilterFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
				    }
			      case NetMessages.Status.IpfeedGetNotificationsFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
				    }
			      case NetMessages.Status.IpfeedDelNotificationFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
				    }
			      case NetMessages.Status.IpfeedMaxNumLobbiesReached: {
			            ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
				    }
			      case NetMessages.Status.IpfeedLobbiesAlreadyExist: {
			            ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
				    }
			      case NetMessages.Status.IpfeedInvalidText: {
			            ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
				    }
			      case NetMessages.Status.IpfeedLobbyStateNotSet: {
			            ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
				    }
			      case NetMessages.Status.IpfeedPlayerNotInLobby: {
			            ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
				    }
			      case NetMessages.Status.IpfeedLobbyFull: {
			            ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
				    }
			      case NetMessages.Status.IpfeedResourceNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
				    }
			      case NetMessages.Status.IpfeedAlreadyJoined: {
			            ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
				    }
			      case NetMessages.Status.IpfeedPlayerHasOpenLobby: {
			            ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
				    }
			      case NetMessages.Status.IpfeedNameNotAllowed: {
			            ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
				    }
			      case NetMessages.Status.IpfeedFromDeviceOffline: {
			            ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
				    }
			      case NetMessages.Status.IpfeedToDeviceOffline: {
			            ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
				    }
			      case NetMessages.Status.IpfeedChallengeNotAllowed: {
			            ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
				    }
			      case NetMessages.Status.IpfeedFromDeviceBlocked: {
			            ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
				    }
			      case NetMessages.Status.IpfeedToDeviceBlocked: {
			            ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
				    }
			      case NetMessages.Status.IpfeedChallengeTokenNotAllowed: {
			            ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
				    }
			      case NetMessages.Status.IpfeedNotificationAlreadyExists: {
			            ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
				    }
			      case NetMessages.Status.IpfeedMessageTooLarge: {
			            ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
				    }
			      case NetMessages.Status.IpfeedPresenceNotAllowed: {
			            ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
				    }
			      case NetMessages.Status.IpfeedSetUserDeviceAffiliateFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
				    }
			      case NetMessages.Status.IpfeedRegisterNameFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
				    }
			      case NetMessages.Status.IpfeedGetNameFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
				    }
			      case NetMessages.Status.IpfeedNameNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
				    }
			      case NetMessages.Status.IpfeedSetPasswordCriteriaFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
				    }
			      case NetMessages.Status.IpfeedGetPasswordCriteriaFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
				    }
			      case NetMessages.Status.IpfeedSignatureRequired: {
			            ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
				    }
			      case NetMessages.Status.IpfeedValidateSignatureFailed: {
			            ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
				    }
			      case NetMessages.Status.IpfeedNoAccountCredentialsExist: {
			            ProtoBuf.ProtoWriter.WriteInt32(56, dest); break;
				    }
			      case NetMessages.Status.IpfeedAccountNotConfirmed: {
			            ProtoBuf.ProtoWriter.WriteInt32(57, dest); break;
				    }
			      case NetMessages.Status.IpfeedAccountAlreadyExists: {
			            ProtoBuf.ProtoWriter.WriteInt32(58, dest); break;
				    }
			      case NetMessages.Status.IpfeedAccountDeviceNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(59, dest); break;
				    }
			      case NetMessages.Status.IpfeedCannotVerifyPassword: {
			            ProtoBuf.ProtoWriter.WriteInt32(60, dest); break;
				    }
			      case NetMessages.Status.IpfeedPasswordCriteriaNotMet: {
			            ProtoBuf.ProtoWriter.WriteInt32(61, dest); break;
				    }
			      case NetMessages.Status.IpfeedPlayerHasOpenMatch: {
			            ProtoBuf.ProtoWriter.WriteInt32(62, dest); break;
				    }
			      case NetMessages.Status.XpromoGameBanned: {
			            ProtoBuf.ProtoWriter.WriteInt32(63, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerBanned: {
			            ProtoBuf.ProtoWriter.WriteInt32(64, dest); break;
				    }
			      case NetMessages.Status.XpromoInvalidMethod: {
			            ProtoBuf.ProtoWriter.WriteInt32(65, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(66, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomNotOwner: {
			            ProtoBuf.ProtoWriter.WriteInt32(67, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomMemberNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(68, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomInviteNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(69, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomInviteDeclined: {
			            ProtoBuf.ProtoWriter.WriteInt32(70, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomInviteExpired: {
			            ProtoBuf.ProtoWriter.WriteInt32(71, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomMemberDataNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(72, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerHiveNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(73, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerHiveNotOwner: {
			            ProtoBuf.ProtoWriter.WriteInt32(74, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerHiveMemberNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(75, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerHiveJoinRequestNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(76, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerHiveJoinRequestRequestDeclined: {
			            ProtoBuf.ProtoWriter.WriteInt32(77, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerHiveRequestToJoinExpired: {
			            ProtoBuf.ProtoWriter.WriteInt32(78, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerHiveMemberDataNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(79, dest); break;
				    }
			      case NetMessages.Status.XpromoInvalidRequest: {
			            ProtoBuf.ProtoWriter.WriteInt32(80, dest); break;
				    }
			      case NetMessages.Status.XpromoDatabaseError: {
			            ProtoBuf.ProtoWriter.WriteInt32(81, dest); break;
				    }
			      case NetMessages.Status.XpromoCampaignError: {
			            ProtoBuf.ProtoWriter.WriteInt32(82, dest); break;
				    }
			      case NetMessages.Status.XpromoThisProductionMachineNotAllowed: {
			            ProtoBuf.ProtoWriter.WriteInt32(83, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomMemberNotPending: {
			            ProtoBuf.ProtoWriter.WriteInt32(84, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomMemberInactive: {
			            ProtoBuf.ProtoWriter.WriteInt32(85, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomMemberAlreadyInvited: {
			            ProtoBuf.ProtoWriter.WriteInt32(86, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomMemberDeclinedInvite: {
			            ProtoBuf.ProtoWriter.WriteInt32(87, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomMemberAlreadyInvitedGame: {
			            ProtoBuf.ProtoWriter.WriteInt32(88, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomMemberAlreadyJoinedGame: {
			            ProtoBuf.ProtoWriter.WriteInt32(89, dest); break;
				    }
			      case NetMessages.Status.IpfeedFriendNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(90, dest); break;
				    }
			      case NetMessages.Status.IpfeedFriendAlreadyExists: {
			            ProtoBuf.ProtoWriter.WriteInt32(91, dest); break;
				    }
			      case NetMessages.Status.IpfeedCannotAddYourselfAsFriend: {
			            ProtoBuf.ProtoWriter.WriteInt32(92, dest); break;
				    }
			      case NetMessages.Status.IpfeedListNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(93, dest); break;
				    }
			      case NetMessages.Status.XpromoGameAlreadyRegistered: {
			            ProtoBuf.ProtoWriter.WriteInt32(94, dest); break;
				    }
			      case NetMessages.Status.XpromoGameTypeMismatch: {
			            ProtoBuf.ProtoWriter.WriteInt32(95, dest); break;
				    }
			      case NetMessages.Status.XpromoGameNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(96, dest); break;
				    }
			      case NetMessages.Status.XpromoGameNotOwner: {
			            ProtoBuf.ProtoWriter.WriteInt32(97, dest); break;
				    }
			      case NetMessages.Status.XpromoPlayerRoomMemberAlreadyInGame: {
			            ProtoBuf.ProtoWriter.WriteInt32(98, dest); break;
				    }
			      case NetMessages.Status.IpfeedListItemNotFound: {
			            ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
				    }
			      case NetMessages.Status.IpfeedListReadError: {
			            ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
				    }
			      // A Status value outside the listed members throws here. The field-1 header has
			      // already been written, so the destination then holds a header with no value
			      // after it.
			      default: {
			            ProtoBuf.ProtoWriter.ThrowEnumException(dest, field2); break;
				    }
			    }
			    // Extension data goes after the status field, so unknown fields taken from an
			    // incoming message follow the known one on output.
			    ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
			}
	  }
}
