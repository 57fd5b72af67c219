/*
 * Protocol Buffers serialization routines for three message types, built on protobuf-net's
 * ProtoReader and ProtoWriter. The Read method for DownloadResourceResponse walks field headers
 * until the reader reports the end of the message, fills typed fields, translates the wire integer
 * for status into the Status enum, and sends unrecognised fields to extension data. The
 * EndFacebookPublicationRequest pair has no known fields, so both directions only move extension
 * data. The Write method for EndFacebookPublicationResponse emits status as field 1 using the
 * reverse of the same integer table, then the extension data. The two tables must stay in step, or
 * a status written by one side will throw on the other.
 */
namespace Merge.Blade {
	  public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
		  /// <summary>
		  /// Builds or fills a DownloadResourceResponse from the reader. If the caller passes null,
		  /// the object is created lazily when the first field header arrives, or at the end if
		  /// none arrives, so the result is never null. If the caller passes an existing instance,
		  /// fields present on the wire overwrite it and absent fields keep their current values.
		  /// Each case sets the matching Specified flag, except status, which has none here.
		  /// </summary>
		  private static NetMessages.DownloadResourceResponse Read(NetMessages.DownloadResourceResponse attempt, ProtoBuf.ProtoReader source) {
			    // Held outside the loop, so if field 1 appears more than once, only the last
			    // decoded value reaches the object. Its default is only a starting value and is
			    // never stored unless field 1 is actually read.
			    NetMessages.Status status = default(NetMessages.Status);
			    int field;
			    // ReadFieldHeader returns the next field number and returns zero or less at the
			    // end of the message or group. Each iteration must consume that field's payload,
			    // or the next header read would start mid-value.
			    while ((field = source.ReadFieldHeader()) > 0){
				      switch (field) {
				        case 1: {
					          // Every case repeats this creation check because any field may
					          // arrive first. NoteObject registers the new instance with the
					          // reader before any payload is read, so that protobuf-net's object
					          // tracking sees it.
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // The status travels as a plain varint integer and is not cast
					          // directly to the enum. The switch below maps each known wire number
					          // to its enum member, so the wire numbers stay fixed even if the C#
					          // enum's underlying values differ.
					          int value = source.ReadInt32();
					          // The table is sparse. Wire values 0 to 4, 9, 11 to 98, 100 and 101
					          // have members. Any other value, including negatives, falls through
					          // to the default case and throws.
					          switch (value){
					            case 0: {
				                  status = NetMessages.Status.SUCCESS; break;
					            }
					            case 1: {
				                  status = NetMessages.Status.USER_NAME_IS_TOO_SHORT; break;
					            }
					            case 2: {
				                  status = NetMessages.Status.USER_NAME_IS_TOO_LONG; break;
					            }
					            case 3: {
				                  status = NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS; break;
					            }
					            case 4: {
				                  status = NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE; break;
					            }
					            // Wire values 5 through 8 have no case. For example, a peer
					            // sending 6 reaches the default branch and the read fails instead
					            // of producing a status.
					            case 9: {
				                  status = NetMessages.Status.ACCOUNT_ID_IS_INVALID; break;
					            }
					            // Wire value 10 is also absent, so 9 maps to ACCOUNT_ID_IS_INVALID
					            // and the next mapped value is 11.
					            case 11: {
				                  status = NetMessages.Status.OS_VERSION_IS_TOO_SHORT; break;
					            }
					            case 12: {
				                  status = NetMessages.Status.OS_VERSION_IS_TOO_LONG; break;
					            }
					            case 13: {
				                  status = NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS; break;
					            }
					            case 14: {
				                  status = NetMessages.Status.HW_VERSION_IS_TOO_SHORT; break;
					            }
					            case 15: {
				                  status = NetMessages.Status.HW_VERSION_IS_TOO_LONG; break;
					            }
					            case 16: {
				                  status = NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS; break;
					            }
					            case 17: {
				                  status = NetMessages.Status.DEVICE_ID_IS_TOO_SHORT; break;
					            }
					            case 18: {
				                  status = NetMessages.Status.DEVICE_ID_IS_TOO_LONG; break;
					            }
					            case 19: {
				                  status = NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS; break;
					            }
					            case 20: {
				                  status = NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT; break;
					            }
					            case 21: {
				                  status = NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG; break;
					            }
					            case 22: {
				                  status = NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS; break;
					            }
					            case 23: {
				                  status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT; break;
					            }
					            case 24: {
				                  status = NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG; break;
					            }
					            case 25: {
				                  status = NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS; break;
					            }
					            case 26: {
				                  status = NetMessages.Status.FACEBOOK_UID_IS_INVALID; break;
					            }
					            case 27: {
				                  status = NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID; break;
					            }
					            case 28: {
				                  status = NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING; break;
					            }
					            case 29: {
				                  status = NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET; break;
					            }
					            case 30: {
				                  status = NetMessages.Status.FACEBOOK_API_IS_BORKEN; break;
					            }
					            case 31: {
				                  status = NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT; break;
					            }
					            case 32: {
				                  status = NetMessages.Status.EVENT_NAME_IS_TOO_LONG; break;
					            }
					            case 33: {
				                  status = NetMessages.Status.EVENT_DATA_IS_TOO_LARGE; break;
					            }
					            case 34: {
				                  status = NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER; break;
					            }
					            case 35: {
				                  status = NetMessages.Status.GROUP_ID_IS_INVALID; break;
					            }
					            case 36: {
				                  status = NetMessages.Status.INVITATION_CREATION_HAS_FAILED; break;
					            }
					            case 37: {
				                  status = NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED; break;
					            }
					            case 38: {
				                  status = NetMessages.Status.INVITATION_DOES_NOT_EXIST; break;
					            }
					            case 39: {
				                  status = NetMessages.Status.INVITATION_GUEST_IS_HOST; break;
					            }
					            case 40: {
				                  status = NetMessages.Status.RESOURCE_ID_IS_INVALID; break;
					            }
					            case 41: {
				                  status = NetMessages.Status.RESOURCE_VERSION_IS_INVALID; break;
					            }
					            case 42: {
				                  status = NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID; break;
					            }
					            case 43: {
				                  status = NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID; break;
					            }
					            case 44: {
				                  status = NetMessages.Status.RATING_ID_IS_INVALID; break;
					            }
					            case 45: {
				                  status = NetMessages.Status.RATING_FILTER_IS_INVALID; break;
					            }
					            case 46: {
				                  status = NetMessages.Status.RATING_LIMIT_IS_INVALID; break;
					            }
					            case 47: {
				                  status = NetMessages.Status.RATING_ORDER_IS_INVALID; break;
					            }
					            case 48: {
				                  status = NetMessages.Status.RATING_KEY_IS_INVALID; break;
					            }
					            case 49: {
				                  status = NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE; break;
					            }
					            case 50: {
				                  status = NetMessages.Status.RATING_SUBMISSION_IS_CLOSED; break;
					            }
					            case 51: {
				                  status = NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE; break;
					            }
					            case 52: {
				                  status = NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE; break;
					            }
					            case 53: {
				                  status = NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED; break;
					            }
					            case 54: {
				                  status = NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED; break;
					            }
					            case 55: {
				                  status = NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED; break;
                                }
                                // The numbering stays contiguous from 11 through 98. For example,
                                // 57 decodes to COIN_BALANCE_IS_INSUFFICIENT, and the Write method
                                // below encodes that member back to 57.
                                case 56: {
                                  status = NetMessages.Status.TWITTER_API_IS_UNAVAILABLE; break;
                                }
                                case 57: {
                                  status = NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT; break;
                                }
                                case 58: {
                                  status = NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID; break;
                                }
                                case 59: {
                                  status = NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID; break;
                                }
                                case 60: { 
                                  status = NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID; break;
                                }
                                case 61: {
                                  status = NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS; break;
                                }
                                case 62: {
				                  status = NetMessages.Status.REPOSITORY_DATA_NOT_FOUND; break;
					            }
					            case 63: {
				                  status = NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING; break;
					            }
					            case 64: {
				                  status = NetMessages.Status.REPOSITORY_TYPE_CONFLICT; break;
					            }
					            case 65: {
				                  status = NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID; break;
					            }
					            case 66: {
				                  status = NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE; break;
					            }
					            case 67: {
				                  status = NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST; break;
					            }
					            case 68: {
				                  status = NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING; break;
					            }
					            case 69: {
				                  status = NetMessages.Status.TOURNAMENT_NOT_ENTER; break;
					            }
					            case 70: {
				                  status = NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR; break;
					            }
					            case 71: {
				                  status = NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING; break;
					            }
					            case 72: {
				                  status = NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE; break;
					            }
					            case 73: {
				                  status = NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION; break;
					            }
					            case 74: {
				                  status = NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE; break;
					            }
					            case 75: {
				                  status = NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE; break;
					            }
					            case 76: {
				                  status = NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH; break;
					            }
					            case 77: {
				                  status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON; break;
					            }
					            case 78: {
				                  status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA; break;
					            }
					            case 79: {
				                  status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT; break;
					            }
					            case 80: {
				                  status = NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET; break;
					            }
					            case 81: {
				                  status = NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE; break;
					            }
					            case 82: {
				                  status = NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED; break;
					            }
					            case 83: {
				                  status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX; break;
					            }
					            case 84: {
				                  status = NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION; break;
					            }
					            case 85: {
				                  status = NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE; break;
					            }
					            case 86: {
				                  status = NetMessages.Status.FOREIGN_LOGIN_FAILURE; break;
					            }
					            case 87: {
				                  status = NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED; break;
					            }
					            case 88: {
				                  status = NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED; break;
					            }
					            case 89: {
				                  status = NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE; break;
                                }
                                case 90: {
                                  status = NetMessages.Status.AMP_INVALID_MATCH_ID; break;
                                }
                                case 91: {
                                  status = NetMessages.Status.AMP_COIN_ACCOUNT_MISSING; break;
                                }
                                case 92: {
                                  status = NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED; break;
                                }
                                case 93: {
				                  status = NetMessages.Status.AMP_INVALID_MAX_PROGRESS; break;
					            }
					            case 94: {
				                  status = NetMessages.Status.AMP_USER_NAME_MISSING; break;
					            }
					            case 95: {
				                  status = NetMessages.Status.AMP_HAS_NOT_REGISTERED; break;
					            }
					            case 96: {
				                  status = NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT; break;
					            }
					            case 97: {
				                  status = NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID; break;
					            }
					            case 98: {
				                  status = NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED; break;
					            }
					            // Wire value 99 has no case, so the run ends at 98 and resumes at
					            // 100 and 101.
					            case 100: {
				                  status = NetMessages.Status.INVALID_CLIENT_VERSION; break;
					            }
					            case 101: {
				                  status = NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE; break;
					            }
					            // ThrowEnumException raises a protobuf-net exception naming Status
					            // and the offending number. The assignment below is then never
					            // reached, so the object keeps whatever status it had.
					            default: {
				                  source.ThrowEnumException(typeof(NetMessages.Status), value); break;
					            }
					        }
					        // Stored only after a successful mapping. Changing the table means
					        // changing the matching switch in the Write method for
					        // EndFacebookPublicationResponse as well, or round trips break.
					        attempt.status = status;
					    } break;
				        case 2: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // A null result leaves any existing resource_id in place. The
					          // Specified flag is still set to true, so the field counts as
					          // present even when its value was kept.
					          string assignee = source.ReadString();
					          if (assignee != null) attempt.resource_id = assignee;
					          attempt.resource_idSpecified = true;
					    } break;
				        case 3: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // resource_version is read as a signed 32-bit integer. The chunk and
					          // id fields below use unsigned reads, so the signedness here must
					          // match what the writer uses.
					          int field2 = source.ReadInt32();
					          attempt.resource_version = field2;
					          attempt.resource_versionSpecified = true;
					    } break;
				        case 4: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // chunk_index is unsigned, so a value above int.MaxValue, such as
					          // 3000000000, fits without wrapping to a negative number.
					          uint unsignedLocal = source.ReadUInt32();
					          attempt.chunk_index = unsignedLocal;
					          attempt.chunk_indexSpecified = true;
					    } break;
				        case 5: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // chunk_count is read the same way as chunk_index. The code does not
					          // compare the two, so an index at or beyond the count is accepted as
					          // read.
					          uint unsignedLocal = source.ReadUInt32();
					          attempt.chunk_count = unsignedLocal;
					          attempt.chunk_countSpecified = true;
					    } break;
				        case 6: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // AppendBytes concatenates the new payload onto the existing array
					          // instead of replacing it. If attempt.data already holds 4 bytes and
					          // the field carries 3, the result holds 7 bytes. If field 6 appears
					          // twice in one message, the pieces are joined in arrival order.
					          byte[] remove = ProtoBuf.ProtoReader.AppendBytes(attempt.data, source);
					          // A null from AppendBytes leaves the current array untouched.
					          // dataSpecified is set either way.
					          if (remove != null) attempt.data = remove;
					          attempt.dataSpecified = true;
					    } break;
				        case 7: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // chunk_crc32 is stored exactly as received. This method does not
					          // compute or compare any checksum against data.
					          uint unsignedLocal = source.ReadUInt32();
					          attempt.chunk_crc32 = unsignedLocal;
					          attempt.chunk_crc32Specified = true;
					    } break;
				        case 8: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          // download_id uses the same unsigned read as the chunk fields. As
					          // with them, the last occurrence of the field wins.
					          uint unsignedLocal = source.ReadUInt32();
					          attempt.download_id = unsignedLocal;
					          attempt.download_idSpecified = true;
					    } break;
				        // Field numbers above 8, or any number without a case, are kept rather
				        // than dropped. AppendExtensionData consumes the payload into the object's
				        // extension store, so the loop stays aligned and a later Write can re-emit
				        // the field.
				        default: {
					          if (attempt == null) {
						            attempt = new NetMessages.DownloadResourceResponse();
						            ProtoBuf.ProtoReader.NoteObject(attempt, source);
						        }
					          source.AppendExtensionData(attempt); break;
					    }
				    }
			    }
			    // Reached when the stream held no fields and the caller passed null. An empty
			    // message still yields a fresh, registered object rather than null.
			    if (attempt == null) {
				      attempt = new NetMessages.DownloadResourceResponse();
				      ProtoBuf.ProtoReader.NoteObject(attempt, source);
				  }
			    return attempt;
			}
		
		  /// <summary>
		  /// Serializes an EndFacebookPublicationRequest. The message defines no known fields, so
		  /// the only output is whatever extension data the object carries. An object read from an
		  /// empty stream therefore writes nothing.
		  /// </summary>
		  private static void Write(NetMessages.EndFacebookPublicationRequest request, ProtoBuf.ProtoWriter dest) {
			    // The exact-type check rejects derived classes, because this method knows only
			    // this type's layout and would silently drop any extra members a subclass adds.
			    if (request.GetType() != typeof(NetMessages.EndFacebookPublicationRequest)) {
				      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.EndFacebookPublicationRequest), request.GetType());
				  }
			    // Re-emits any unknown fields captured when the object was read. This lets fields
			    // this model does not know survive a read-then-write round trip.
			    ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
			}
		  /// <summary>
		  /// Reads an EndFacebookPublicationRequest. It follows the same lazy-creation pattern as
		  /// the reader above, but has no switch, because the message has no known field numbers.
		  /// </summary>
		  private static NetMessages.EndFacebookPublicationRequest Read(NetMessages.EndFacebookPublicationRequest attempt, ProtoBuf.ProtoReader source) {
			    int field;
			    while ((field = source.ReadFieldHeader()) > 0){
				      // The creation check sits inside the loop so that the instance exists before
				      // the first payload is stored. When the caller passes an object, it is used
				      // as is.
				      if (attempt == null) {
					        attempt = new NetMessages.EndFacebookPublicationRequest();
					        ProtoBuf.ProtoReader.NoteObject(attempt, source);
					    }
				      // Every field, whatever its number, goes to extension data. For example, a
				      // field 1 sent by a newer peer is kept verbatim rather than interpreted.
				      source.AppendExtensionData(attempt);
				  }
			    // Covers an empty message with a null argument, so the method never returns null.
			    if (attempt == null) {
				      attempt = new NetMessages.EndFacebookPublicationRequest();
				      ProtoBuf.ProtoReader.NoteObject(attempt, source);
				  }
			    return attempt;
			}
		  /// <summary>
		  /// Serializes an EndFacebookPublicationResponse. status is always written as field 1,
		  /// regardless of any Specified flag, followed by the object's extension data. Only exact
		  /// instances of this type are accepted.
		  /// </summary>
		  private static void Write(NetMessages.EndFacebookPublicationResponse request, ProtoBuf.ProtoWriter dest) {
			    // Same exact-type guard as the request writer, so a subclass cannot be written
			    // through this path.
			    if (request.GetType() != typeof(NetMessages.EndFacebookPublicationResponse)) {
				      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NetMessages.EndFacebookPublicationResponse), request.GetType());
				  }
			    // The header is written before the switch runs. If the value has no mapping, the
			    // default case throws after field 1's header is already in dest.
			    NetMessages.Status field2 = request.status;
			    // The Variant wire type matches the ReadInt32 used by the status readers. The
			    // integer follows directly after this header.
			    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			    switch (field2){
			      // Each case writes a fixed wire number that mirrors the decoding table in the
			      // Read method for DownloadResourceResponse. For example, SUCCESS is written as 0
			      // and INVALID_CLIENT_VERSION as 100.
			      case NetMessages.Status.SUCCESS: {
			            ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				    }
			      case NetMessages.Status.USER_NAME_IS_TOO_SHORT: {
			            ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				    }
			      case NetMessages.Status.USER_NAME_IS_TOO_LONG: {
			            ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
				    }
			      case NetMessages.Status.USER_NAME_HAS_ILLEGAL_CHARACTERS: {
			            ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
				    }
			      case NetMessages.Status.USER_NAME_FILTER_IS_NOT_AVAILABLE: {
			            ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
				    }
			      // The wire number jumps from 4 to 9 here and from 9 to 11 below. Writers and
			      // readers skip the same numbers, so 5 to 8 and 10 never appear on the wire from
			      // this code.
			      case NetMessages.Status.ACCOUNT_ID_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
				    }
			      case NetMessages.Status.OS_VERSION_IS_TOO_SHORT: {
			            ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
				    }
			      case NetMessages.Status.OS_VERSION_IS_TOO_LONG: {
			            ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
				    }
			      case NetMessages.Status.OS_VERSION_HAS_ILLEGAL_CHARACTERS: {
			            ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
				    }
			      case NetMessages.Status.HW_VERSION_IS_TOO_SHORT: {
			            ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
				    }
			      case NetMessages.Status.HW_VERSION_IS_TOO_LONG: {
			            ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
				    }
			      case NetMessages.Status.HW_VERSION_HAS_ILLEGAL_CHARACTERS: {
			            ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
				    }
			      case NetMessages.Status.DEVICE_ID_IS_TOO_SHORT: {
			            ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
				    }
			      case NetMessages.Status.DEVICE_ID_IS_TOO_LONG: {
			            ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
				    }
			      case NetMessages.Status.DEVICE_ID_HAS_ILLEGAL_CHARACTERS: {
			            ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
				    }
			      case NetMessages.Status.PRODUCT_NAME_IS_TOO_SHORT: {
			            ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
				    }
			      case NetMessages.Status.PRODUCT_NAME_IS_TOO_LONG: {
			            ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
				    }
			      case NetMessages.Status.PRODUCT_NAME_HAS_ILLEGAL_CHARACTERS: {
			            ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
				    }
			      case NetMessages.Status.PRODUCT_VERSION_IS_TOO_SHORT: {
			            ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
				    }
			      case NetMessages.Status.PRODUCT_VERSION_IS_TOO_LONG: {
			            ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
				    }
			      case NetMessages.Status.PRODUCT_VERSION_HAS_ILLEGAL_CHARACTERS: {
			            ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
				    }
			      case NetMessages.Status.FACEBOOK_UID_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
				    }
			      case NetMessages.Status.FACEBOOK_SESSION_KEY_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
				    }
			      case NetMessages.Status.FACEBOOK_REQUIRED_PERMISSION_IS_MISSING: {
			            ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
				    }
			      case NetMessages.Status.FACEBOOK_ACCOUNT_IS_NOT_SET: {
			            ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
				    }
			      case NetMessages.Status.FACEBOOK_API_IS_BORKEN: {
			            ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
				    }
			      case NetMessages.Status.EVENT_IS_INVALID_FOR_PRODUCT: {
			            ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
				    }
			      case NetMessages.Status.EVENT_NAME_IS_TOO_LONG: {
			            ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
				    }
			      case NetMessages.Status.EVENT_DATA_IS_TOO_LARGE: {
			            ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
				    }
			      case NetMessages.Status.ACCOUNT_IS_NOT_A_GROUP_MEMBER: {
			            ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
				    }
			      case NetMessages.Status.GROUP_ID_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
				    }
			      case NetMessages.Status.INVITATION_CREATION_HAS_FAILED: {
			            ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
				    }
			      case NetMessages.Status.INVITATION_HAS_BEEN_ANSWERED: {
			            ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
				    }
			      case NetMessages.Status.INVITATION_DOES_NOT_EXIST: {
			            ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
				    }
			      case NetMessages.Status.INVITATION_GUEST_IS_HOST: {
			            ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
				    }
			      case NetMessages.Status.RESOURCE_ID_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
				    }
			      case NetMessages.Status.RESOURCE_VERSION_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
				    }
			      case NetMessages.Status.DOWNLOAD_AUTHORIZATION_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
				    }
			      case NetMessages.Status.REQUESTED_BYTE_INDEX_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
				    }
			      case NetMessages.Status.RATING_ID_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
				    }
			      case NetMessages.Status.RATING_FILTER_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
				    }
			      case NetMessages.Status.RATING_LIMIT_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
				    }
			      case NetMessages.Status.RATING_ORDER_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
				    }
			      case NetMessages.Status.RATING_KEY_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
				    }
			      case NetMessages.Status.RATING_COUNTS_ARE_NOT_AVAILABLE: {
			            ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
				    }
			      case NetMessages.Status.RATING_SUBMISSION_IS_CLOSED: {
			            ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
				    }
			      case NetMessages.Status.RATING_VALUE_IS_OUT_OF_RANGE: {
			            ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
				    }
			      case NetMessages.Status.RATING_COUNTS_MUST_BE_ZERO_OR_POSITIVE: {
			            ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
				    }
			      case NetMessages.Status.RATING_COUNTS_ARE_ALREADY_SUBMITTED: {
			            ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
				    }
			      case NetMessages.Status.RATING_TOO_FEW_COUNTS_WERE_SUBMITTED: {
			            ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
				    }
			      case NetMessages.Status.RATING_TOO_MANY_COUNTS_WERE_SUBMITTED: {
			            ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
				    }
			      // Entries must remain one-to-one with the reader. If two members wrote the same
			      // number, the reader would turn both back into a single member.
			      case NetMessages.Status.TWITTER_API_IS_UNAVAILABLE: {
			            ProtoBuf.ProtoWriter.WriteInt32(56, dest); break;
				    }
			      case NetMessages.Status.COIN_BALANCE_IS_INSUFFICIENT: {
			            ProtoBuf.ProtoWriter.WriteInt32(57, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_SCHEDULE_GENRE_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(58, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_SCHEDULE_NAME_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(59, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_SCHEDULE_TIME_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(60, dest); break;
				    }
			      case NetMessages.Status.ACCOUNT_ID_ALREADY_EXISTS: {
			            ProtoBuf.ProtoWriter.WriteInt32(61, dest); break;
				    }
			      case NetMessages.Status.REPOSITORY_DATA_NOT_FOUND: {
			            ProtoBuf.ProtoWriter.WriteInt32(62, dest); break;
				    }
			      case NetMessages.Status.REPOSITORY_ATTRIBUTES_MISSING: {
			            ProtoBuf.ProtoWriter.WriteInt32(63, dest); break;
				    }
			      case NetMessages.Status.REPOSITORY_TYPE_CONFLICT: {
			            ProtoBuf.ProtoWriter.WriteInt32(64, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_SCHEDULE_ID_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(65, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_SCHEDULE_NOT_ACTIVE: {
			            ProtoBuf.ProtoWriter.WriteInt32(66, dest); break;
				    }
			      case NetMessages.Status.REPOSITORY_YOU_ALREADY_HAVE_LATEST: {
			            ProtoBuf.ProtoWriter.WriteInt32(67, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_PLAYER_RECORD_MISSING: {
			            ProtoBuf.ProtoWriter.WriteInt32(68, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_NOT_ENTER: {
			            ProtoBuf.ProtoWriter.WriteInt32(69, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_CONFIG_SYNTAX_ERROR: {
			            ProtoBuf.ProtoWriter.WriteInt32(70, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_CONFIG_FIELD_MISSING: {
			            ProtoBuf.ProtoWriter.WriteInt32(71, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_CONFIG_INVALID_VALUE: {
			            ProtoBuf.ProtoWriter.WriteInt32(72, dest); break;
				    }
			      case NetMessages.Status.TOURNAMENT_CONFIG_WRONG_ACTION: {
			            ProtoBuf.ProtoWriter.WriteInt32(73, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_SERVER_IS_NOT_AVAILABLE: {
			            ProtoBuf.ProtoWriter.WriteInt32(74, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_SERVER_HAS_BAD_CERTIFICATE: {
			            ProtoBuf.ProtoWriter.WriteInt32(75, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_SERVER_RETURNS_GIBBERISH: {
			            ProtoBuf.ProtoWriter.WriteInt32(76, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_JSON: {
			            ProtoBuf.ProtoWriter.WriteInt32(77, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT_DATA: {
			            ProtoBuf.ProtoWriter.WriteInt32(78, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_RECEIPT: {
			            ProtoBuf.ProtoWriter.WriteInt32(79, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_APPLE_REJECTS_SHARED_SECRET: {
			            ProtoBuf.ProtoWriter.WriteInt32(80, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_APPLE_SERVER_IS_NOT_AVAILABLE: {
			            ProtoBuf.ProtoWriter.WriteInt32(81, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_SUBSCRIPTION_IS_EXPIRED: {
			            ProtoBuf.ProtoWriter.WriteInt32(82, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_SANDBOX: {
			            ProtoBuf.ProtoWriter.WriteInt32(83, dest); break;
				    }
			      case NetMessages.Status.VALIDATOR_RECEIPT_CAME_FROM_PRODUCTION: {
			            ProtoBuf.ProtoWriter.WriteInt32(84, dest); break;
				    }
			      case NetMessages.Status.FOREIGN_CREATE_ACCOUNT_FAILURE: {
			            ProtoBuf.ProtoWriter.WriteInt32(85, dest); break;
				    }
			      case NetMessages.Status.FOREIGN_LOGIN_FAILURE: {
			            ProtoBuf.ProtoWriter.WriteInt32(86, dest); break;
				    }
			      case NetMessages.Status.NOTIFICATION_NEW_SWITCH_SETTINGS_ADDED: {
			            ProtoBuf.ProtoWriter.WriteInt32(87, dest); break;
				    }
			      case NetMessages.Status.ACCOUNT_NEW_TOKEN_ADDED: {
			            ProtoBuf.ProtoWriter.WriteInt32(88, dest); break;
				    }
			      case NetMessages.Status.NOTIFICATION_INVALID_SCHEDULE: {
			            ProtoBuf.ProtoWriter.WriteInt32(89, dest); break;
				    }
			      case NetMessages.Status.AMP_INVALID_MATCH_ID: {
			            ProtoBuf.ProtoWriter.WriteInt32(90, dest); break;
				    }
			      case NetMessages.Status.AMP_COIN_ACCOUNT_MISSING: {
			            ProtoBuf.ProtoWriter.WriteInt32(91, dest); break;
				    }
			      case NetMessages.Status.AMP_MATCH_RECORD_ALREADY_POSTED: {
			            ProtoBuf.ProtoWriter.WriteInt32(92, dest); break;
				    }
			      case NetMessages.Status.AMP_INVALID_MAX_PROGRESS: {
			            ProtoBuf.ProtoWriter.WriteInt32(93, dest); break;
				    }
			      case NetMessages.Status.AMP_USER_NAME_MISSING: {
			            ProtoBuf.ProtoWriter.WriteInt32(94, dest); break;
				    }
			      case NetMessages.Status.AMP_HAS_NOT_REGISTERED: {
			            ProtoBuf.ProtoWriter.WriteInt32(95, dest); break;
				    }
			      case NetMessages.Status.AMP_HIT_ACTIVE_GAME_LIMIT: {
			            ProtoBuf.ProtoWriter.WriteInt32(96, dest); break;
				    }
			      case NetMessages.Status.AMP_CHALLENGE_ACCOUNT_ID_IS_INVALID: {
			            ProtoBuf.ProtoWriter.WriteInt32(97, dest); break;
				    }
			      case NetMessages.Status.AMP_PROGRESS_ALREADY_UPDATED: {
			            ProtoBuf.ProtoWriter.WriteInt32(98, dest); break;
				    }
			      // The number 99 is skipped, matching the gap in the reader. The last two entries
			      // are 100 and 101.
			      case NetMessages.Status.INVALID_CLIENT_VERSION: {
			            ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
				    }
			      case NetMessages.Status.SUCCESS_NUM_DAYS_TO_EXPIRE: {
			            ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
				    }
			      // Any Status value without a case, such as an integer cast into the enum, makes
			      // ThrowEnumException raise an exception naming that value. Extension data is
			      // then not written.
			      default: {
			            ProtoBuf.ProtoWriter.ThrowEnumException(dest, field2); break;
				    }
			    }
			    // Extension data comes after field 1, so unknown fields kept from an earlier read
			    // are re-emitted following the status. Together with the status, this is the
			    // entire output of the method.
			    ProtoBuf.ProtoWriter.AppendExtensionData(request, dest);
			}
	  }
}
