using NetMessages;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Merge.Blade
{
	public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Encodes the response as field 1 (status, varint) followed by zero or more field-2
		/// ratings.
		/// </summary>
		private static void Write(GetRatingsByIdResponse a, ProtoWriter b)
		{
			// Only the exact type is accepted. A subclass would have its extra members dropped by
			// this fixed layout, so it throws instead.
			if (a.GetType() != typeof(GetRatingsByIdResponse))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetRatingsByIdResponse), a.GetType());
			}
			Status status = a.status;
			// The status is always written, even for Ok, so field 1 is present in every encoded
			// response. Example: Ok encodes as the header byte 0x08 ((1 << 3) | 0 for varint)
			// followed by 0x00.
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
			// These wire numbers must match the read switch below and any peer's decoder exactly.
			// Renumbering a case breaks messages already exchanged. Numbers 5 to 8, 10 and 99 have
			// no member, and a status outside these cases throws rather than writing a raw number.
			switch (status)
			{
			case Status.Ok:
			{
				ProtoWriter.WriteInt32(0, b);
				break;
			}
			case Status.InvalidRequest:
			{
				ProtoWriter.WriteInt32(1, b);
				break;
			}
			case Status.RequestTimedOut:
			{
				ProtoWriter.WriteInt32(2, b);
				break;
			}
			case Status.ResourceIdTooLong:
			{
				ProtoWriter.WriteInt32(3, b);
				break;
			}
			case Status.RateLimited:
			{
				ProtoWriter.WriteInt32(4, b);
				break;
			}
			case Status.InternalError:
			{
				ProtoWriter.WriteInt32(9, b);
				break;
			}
			case Status.ResourceNotFound:
			{
				ProtoWriter.WriteInt32(11, b);
				break;
			}
			case Status.PriceExceeded:
			{
				ProtoWriter.WriteInt32(12, b);
				break;
			}
			case Status.InsufficientBalance:
			{
				ProtoWriter.WriteInt32(13, b);
				break;
			}
			case Status.ResourceExists:
			{
				ProtoWriter.WriteInt32(14, b);
				break;
			}
			case Status.PublisherExists:
			{
				ProtoWriter.WriteInt32(15, b);
				break;
			}
			case Status.TransactionFailed:
			{
				ProtoWriter.WriteInt32(16, b);
				break;
			}
			case Status.SorobanUnavailable:
			{
				ProtoWriter.WriteInt32(17, b);
				break;
			}
			case Status.ArgumentInvalid:
			{
				ProtoWriter.WriteInt32(18, b);
				break;
			}
			case Status.ResourceKindMismatch:
			{
				ProtoWriter.WriteInt32(19, b);
				break;
			}
			case Status.ResourceNotOwned:
			{
				ProtoWriter.WriteInt32(20, b);
				break;
			}
			case Status.AmountTooSmall:
			{
				ProtoWriter.WriteInt32(21, b);
				break;
			}
			case Status.TransactionCanceled:
			{
				ProtoWriter.WriteInt32(22, b);
				break;
			}
			case Status.PublishKeyMismatch:
			{
				ProtoWriter.WriteInt32(23, b);
				break;
			}
			case Status.NetworkServerError:
			{
				ProtoWriter.WriteInt32(24, b);
				break;
			}
			case Status.TransactionError:
			{
				ProtoWriter.WriteInt32(25, b);
				break;
			}
			case Status.DuplicateRating:
			{
				ProtoWriter.WriteInt32(26, b);
				break;
			}
			case Status.RatingNotFound:
			{
				ProtoWriter.WriteInt32(27, b);
				break;
			}
			case Status.ResourceDeleted:
			{
				ProtoWriter.WriteInt32(28, b);
				break;
			}
			case Status.ResourceNotDeleted:
			{
				ProtoWriter.WriteInt32(29, b);
				break;
			}
			case Status.DestinationNotFound:
			{
				ProtoWriter.WriteInt32(30, b);
				break;
			}
			case Status.RetirementPriceMissing:
			{
				ProtoWriter.WriteInt32(31, b);
				break;
			}
			case Status.AuctionNotFound:
			{
				ProtoWriter.WriteInt32(32, b);
				break;
			}
			case Status.AuctionOwnedBySeller:
			{
				ProtoWriter.WriteInt32(33, b);
				break;
			}
			case Status.AuctionNotOngoing:
			{
				ProtoWriter.WriteInt32(34, b);
				break;
			}
			case Status.BidTooLow:
			{
				ProtoWriter.WriteInt32(35, b);
				break;
			}
			case Status.AllowanceTooLow:
			{
				ProtoWriter.WriteInt32(36, b);
				break;
			}
			case Status.SellerNotVerified:
			{
				ProtoWriter.WriteInt32(37, b);
				break;
			}
			case Status.CannotBidOwnAuction:
			{
				ProtoWriter.WriteInt32(38, b);
				break;
			}
			case Status.BidNotFound:
			{
				ProtoWriter.WriteInt32(39, b);
				break;
			}
			case Status.AuctionNotExpired:
			{
				ProtoWriter.WriteInt32(40, b);
				break;
			}
			case Status.AuthorTooBlocked:
			{
				ProtoWriter.WriteInt32(41, b);
				break;
			}
			case Status.AuctionUnseller:
			{
				ProtoWriter.WriteInt32(42, b);
				break;
			}
			case Status.AuctionNotPending:
			{
				ProtoWriter.WriteInt32(43, b);
				break;
			}
			case Status.SaleOwnedByBuyer:
			{
				ProtoWriter.WriteInt32(44, b);
				break;
			}
			case Status.SaleNotFound:
			{
				ProtoWriter.WriteInt32(45, b);
				break;
			}
			case Status.SaleOwnedBySeller:
			{
				ProtoWriter.WriteInt32(46, b);
				break;
			}
			case Status.SaleNotPending:
			{
				ProtoWriter.WriteInt32(47, b);
				break;
			}
			case Status.SaleAlreadyOngoing:
			{
				ProtoWriter.WriteInt32(48, b);
				break;
			}
			case Status.SaleConfirmed:
			{
				ProtoWriter.WriteInt32(49, b);
				break;
			}
			case Status.SaleUnderReview:
			{
				ProtoWriter.WriteInt32(50, b);
				break;
			}
			case Status.SaleResolved:
			{
				ProtoWriter.WriteInt32(51, b);
				break;
			}
			case Status.SaleExpired:
			{
				ProtoWriter.WriteInt32(52, b);
				break;
			}
			case Status.SaleCancelled:
			{
				ProtoWriter.WriteInt32(53, b);
				break;
			}
			case Status.SaleFunded:
			{
				ProtoWriter.WriteInt32(54, b);
				break;
			}
			case Status.SaleNotFunded:
			{
				ProtoWriter.WriteInt32(55, b);
				break;
			}
			case Status.ResourceLimitReached:
			{
				ProtoWriter.WriteInt32(56, b);
				break;
			}
			case Status.PublisherNotFound:
			{
				ProtoWriter.WriteInt32(57, b);
				break;
			}
			case Status.CommentsOffset:
			{
				ProtoWriter.WriteInt32(58, b);
				break;
			}
			case Status.CommentsLimit:
			{
				ProtoWriter.WriteInt32(59, b);
				break;
			}
			case Status.CommentsBodyKey:
			{
				ProtoWriter.WriteInt32(60, b);
				break;
			}
			case Status.CommentsPagingToken:
			{
				ProtoWriter.WriteInt32(61, b);
				break;
			}
			case Status.CommentsCreationDate:
			{
				ProtoWriter.WriteInt32(62, b);
				break;
			}
			case Status.CommentsCreationDateKey:
			{
				ProtoWriter.WriteInt32(63, b);
				break;
			}
			case Status.QueryCursor:
			{
				ProtoWriter.WriteInt32(64, b);
				break;
			}
			case Status.QueryDirection:
			{
				ProtoWriter.WriteInt32(65, b);
				break;
			}
			case Status.QueryLimit:
			{
				ProtoWriter.WriteInt32(66, b);
				break;
			}
			case Status.ResourceRatingNotFound:
			{
				ProtoWriter.WriteInt32(67, b);
				break;
			}
			case Status.ResourceRatingOnSelf:
			{
				ProtoWriter.WriteInt32(68, b);
				break;
			}
			case Status.NotFollower:
			{
				ProtoWriter.WriteInt32(69, b);
				break;
			}
			case Status.DestinationInvalid:
			{
				ProtoWriter.WriteInt32(70, b);
				break;
			}
			case Status.InsufficientUsageBalanceForTransferOps:
			{
				ProtoWriter.WriteInt32(71, b);
				break;
			}
			case Status.InsufficientUsageBalanceForBurnOps:
			{
				ProtoWriter.WriteInt32(72, b);
				break;
			}
			case Status.TransactionTimedOut:
			{
				ProtoWriter.WriteInt32(73, b);
				break;
			}
			case Status.InvalidParameterFormat:
			{
				ProtoWriter.WriteInt32(74, b);
				break;
			}
			case Status.InvalidSorobanResponse:
			{
				ProtoWriter.WriteInt32(75, b);
				break;
			}
			case Status.AuctionOperationInProgress:
			{
				ProtoWriter.WriteInt32(76, b);
				break;
			}
			case Status.BalanceNotFound:
			{
				ProtoWriter.WriteInt32(77, b);
				break;
			}
			case Status.RewardsNotFound:
			{
				ProtoWriter.WriteInt32(78, b);
				break;
			}
			case Status.RewardNotFound:
			{
				ProtoWriter.WriteInt32(79, b);
				break;
			}
			case Status.UserNotFound:
			{
				ProtoWriter.WriteInt32(80, b);
				break;
			}
			case Status.AccountNotActivated:
			{
				ProtoWriter.WriteInt32(81, b);
				break;
			}
			case Status.AccountBalanceNotFound:
			{
				ProtoWriter.WriteInt32(82, b);
				break;
			}
			case Status.AccountCreationFailed:
			{
				ProtoWriter.WriteInt32(83, b);
				break;
			}
			case Status.AccountNotFound:
			{
				ProtoWriter.WriteInt32(84, b);
				break;
			}
			case Status.BalanceLocked:
			{
				ProtoWriter.WriteInt32(85, b);
				break;
			}
			case Status.InsufficientAvailableBalance:
			{
				ProtoWriter.WriteInt32(86, b);
				break;
			}
			case Status.PendingTransfersExceeded:
			{
				ProtoWriter.WriteInt32(87, b);
				break;
			}
			case Status.IndexTransferLimitExceeded:
			{
				ProtoWriter.WriteInt32(88, b);
				break;
			}
			case Status.AccountTransferLimitExceeded:
			{
				ProtoWriter.WriteInt32(89, b);
				break;
			}
			case Status.SellerNotFound:
			{
				ProtoWriter.WriteInt32(90, b);
				break;
			}
			case Status.SellerOwnedByPublisher:
			{
				ProtoWriter.WriteInt32(91, b);
				break;
			}
			case Status.BurnDirectionInvalid:
			{
				ProtoWriter.WriteInt32(92, b);
				break;
			}
			case Status.BurnStakeReleaseDayInvalid:
			{
				ProtoWriter.WriteInt32(93, b);
				break;
			}
			case Status.BurnTransferOutNotAllowed:
			{
				ProtoWriter.WriteInt32(94, b);
				break;
			}
			case Status.BurnStakeNotFound:
			{
				ProtoWriter.WriteInt32(95, b);
				break;
			}
			case Status.BurnStakeAlreadyReleased:
			{
				ProtoWriter.WriteInt32(96, b);
				break;
			}
			case Status.BurnStakeStillLocked:
			{
				ProtoWriter.WriteInt32(97, b);
				break;
			}
			case Status.BurnStakeNotOwned:
			{
				ProtoWriter.WriteInt32(98, b);
				break;
			}
			case Status.WalletCreationFailed:
			{
				ProtoWriter.WriteInt32(100, b);
				break;
			}
			case Status.WalletNotFound:
			{
				ProtoWriter.WriteInt32(101, b);
				break;
			}
			default:
			{
				ProtoWriter.ThrowEnumException(b, status);
				break;
			}
			}
			List<Rating> ratings = a.ratings;
			if (ratings != null)
			{
				List<Rating>.Enumerator enumerator = ratings.GetEnumerator();
				while (enumerator.MoveNext())
				{
					Rating current = enumerator.Current;
					// Each rating gets its own field-2 header and length-prefixed body rather than
					// one packed block, so the reader sees a repeated field. A null list and an
					// empty list produce identical bytes.
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					// StartSubItem reserves the length prefix and EndSubItem fills it in once the
					// nested rating is written, so the pair must wrap exactly one Write call.
					SubItemToken token = ProtoWriter.StartSubItem(current, b);
					NetMessagesSerializer.Write(current, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			// Unknown fields captured when this object was read are written back after the known
			// fields, so fields this layout does not know survive a read-write round trip.
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Fields may arrive in any order. When a is not null, they are merged into that existing
		/// object instead of a new one.
		/// </summary>
		private static GetRatingsByIdResponse Read(GetRatingsByIdResponse a, ProtoReader b)
		{
			// Holds the decoded status, which reaches the object only inside the field-1 branch. A
			// message without field 1 therefore leaves a.status as it was.
			Status status = 0;
			while (true)
			{
				int num = b.ReadFieldHeader();
				// A header of zero or less marks the end of the message or of the enclosing
				// sub-item.
				if (num <= 0)
				{
					break;
				}
				if (num != 1)
				{
					if (num != 2)
					{
						// The target is created lazily on the first field and handed to NoteObject
						// before any of its contents are read, so the reader knows the object from
						// the position where it starts.
						if (a == null)
						{
							GetRatingsByIdResponse getRatingsByIdResponse = new GetRatingsByIdResponse();
							ProtoReader.NoteObject(getRatingsByIdResponse, b);
							a = getRatingsByIdResponse;
						}
						// Unrecognised fields are kept on the object so the matching Write can
						// append them again.
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							GetRatingsByIdResponse getRatingsByIdResponse2 = new GetRatingsByIdResponse();
							ProtoReader.NoteObject(getRatingsByIdResponse2, b);
							a = getRatingsByIdResponse2;
						}
						List<Rating> list = a.ratings;
						if (list == null)
						{
							list = new List<Rating>();
						}
						int fieldNumber;
						// Consecutive field-2 entries are consumed in this inner loop.
						// TryReadFieldHeader only advances when the next header carries the same
						// field number. Any other header is left for the outer loop to read.
						do
						{
							List<Rating> list2 = list;
							SubItemToken token = ProtoReader.StartSubItem(b);
							// Passing null makes the rating reader build a fresh object for each
							// entry.
							Rating b2 = NetMessagesSerializer.Read(null, b);
							ProtoReader.EndSubItem(token, b);
							list2.Add(b2);
							fieldNumber = b.FieldNumber;
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (a == null)
					{
						GetRatingsByIdResponse getRatingsByIdResponse3 = new GetRatingsByIdResponse();
						ProtoReader.NoteObject(getRatingsByIdResponse3, b);
						a = getRatingsByIdResponse3;
					}
					int value = b.ReadInt32();
					// This switch is the inverse of the write switch; a status added to one must
					// be added to the other with the same number.
					switch (value)
					{
					case 0:
					{
						status = Status.Ok;
						break;
					}
					case 1:
					{
						status = Status.InvalidRequest;
						break;
					}
					case 2:
					{
						status = Status.RequestTimedOut;
						break;
					}
					case 3:
					{
						status = Status.ResourceIdTooLong;
						break;
					}
					case 4:
					{
						status = Status.RateLimited;
						break;
					}
					case 9:
					{
						status = Status.InternalError;
						break;
					}
					case 11:
					{
						status = Status.ResourceNotFound;
						break;
					}
					case 12:
					{
						status = Status.PriceExceeded;
						break;
					}
					case 13:
					{
						status = Status.InsufficientBalance;
						break;
					}
					case 14:
					{
						status = Status.ResourceExists;
						break;
					}
					case 15:
					{
						status = Status.PublisherExists;
						break;
					}
					case 16:
					{
						status = Status.TransactionFailed;
						break;
					}
					case 17:
					{
						status = Status.SorobanUnavailable;
						break;
					}
					case 18:
					{
						status = Status.ArgumentInvalid;
						break;
					}
					case 19:
					{
						status = Status.ResourceKindMismatch;
						break;
					}
					case 20:
					{
						status = Status.ResourceNotOwned;
						break;
					}
					case 21:
					{
						status = Status.AmountTooSmall;
						break;
					}
					case 22:
					{
						status = Status.TransactionCanceled;
						break;
					}
					case 23:
					{
						status = Status.PublishKeyMismatch;
						break;
					}
					case 24:
					{
						status = Status.NetworkServerError;
						break;
					}
					case 25:
					{
						status = Status.TransactionError;
						break;
					}
					case 26:
					{
						status = Status.DuplicateRating;
						break;
					}
					case 27:
					{
						status = Status.RatingNotFound;
						break;
					}
					case 28:
					{
						status = Status.ResourceDeleted;
						break;
					}
					case 29:
					{
						status = Status.ResourceNotDeleted;
						break;
					}
					case 30:
					{
						status = Status.DestinationNotFound;
						break;
					}
					case 31:
					{
						status = Status.RetirementPriceMissing;
						break;
					}
					case 32:
					{
						status = Status.AuctionNotFound;
						break;
					}
					case 33:
					{
						status = Status.AuctionOwnedBySeller;
						break;
					}
					case 34:
					{
						status = Status.AuctionNotOngoing;
						break;
					}
					case 35:
					{
						status = Status.BidTooLow;
						break;
					}
					case 36:
					{
						status = Status.AllowanceTooLow;
						break;
					}
					case 37:
					{
						status = Status.SellerNotVerified;
						break;
					}
					case 38:
					{
						status = Status.CannotBidOwnAuction;
						break;
					}
					case 39:
					{
						status = Status.BidNotFound;
						break;
					}
					case 40:
					{
						status = Status.AuctionNotExpired;
						break;
					}
					case 41:
					{
						status = Status.AuthorTooBlocked;
						break;
					}
					case 42:
					{
						status = Status.AuctionUnseller;
						break;
					}
					case 43:
					{
						status = Status.AuctionNotPending;
						break;
					}
					case 44:
					{
						status = Status.SaleOwnedByBuyer;
						break;
					}
					case 45:
					{
						status = Status.SaleNotFound;
						break;
					}
					case 46:
					{
						status = Status.SaleOwnedBySeller;
						break;
					}
					case 47:
					{
						status = Status.SaleNotPending;
						break;
					}
					case 48:
					{
						status = Status.SaleAlreadyOngoing;
						break;
					}
					case 49:
					{
						status = Status.SaleConfirmed;
						break;
					}
					case 50:
					{
						status = Status.SaleUnderReview;
						break;
					}
					case 51:
					{
						status = Status.SaleResolved;
						break;
					}
					case 52:
					{
						status = Status.SaleExpired;
						break;
					}
					case 53:
					{
						status = Status.SaleCancelled;
						break;
					}
					case 54:
					{
						status = Status.SaleFunded;
						break;
					}
					case 55:
					{
						status = Status.SaleNotFunded;
						break;
					}
					case 56:
					{
						status = Status.ResourceLimitReached;
						break;
					}
					case 57:
					{
						status = Status.PublisherNotFound;
						break;
					}
					case 58:
					{
						status = Status.CommentsOffset;
						break;
					}
					case 59:
					{
						status = Status.CommentsLimit;
						break;
					}
					case 60:
					{
						status = Status.CommentsBodyKey;
						break;
					}
					case 61:
					{
						status = Status.CommentsPagingToken;
						break;
					}
					case 62:
					{
						status = Status.CommentsCreationDate;
						break;
					}
					case 63:
					{
						status = Status.CommentsCreationDateKey;
						break;
					}
					case 64:
					{
						status = Status.QueryCursor;
						break;
					}
					case 65:
					{
						status = Status.QueryDirection;
						break;
					}
					case 66:
					{
						status = Status.QueryLimit;
						break;
					}
					case 67:
					{
						status = Status.ResourceRatingNotFound;
						break;
					}
					case 68:
					{
						status = Status.ResourceRatingOnSelf;
						break;
					}
					case 69:
					{
						status = Status.NotFollower;
						break;
					}
					case 70:
					{
						status = Status.DestinationInvalid;
						break;
					}
					case 71:
					{
						status = Status.InsufficientUsageBalanceForTransferOps;
						break;
					}
					case 72:
					{
						status = Status.InsufficientUsageBalanceForBurnOps;
						break;
					}
					case 73:
					{
						status = Status.TransactionTimedOut;
						break;
					}
					case 74:
					{
						status = Status.InvalidParameterFormat;
						break;
					}
					case 75:
					{
						status = Status.InvalidSorobanResponse;
						break;
					}
					case 76:
					{
						status = Status.AuctionOperationInProgress;
						break;
					}
					case 77:
					{
						status = Status.BalanceNotFound;
						break;
					}
					case 78:
					{
						status = Status.RewardsNotFound;
						break;
					}
					case 79:
					{
						status = Status.RewardNotFound;
						break;
					}
					case 80:
					{
						status = Status.UserNotFound;
						break;
					}
					case 81:
					{
						status = Status.AccountNotActivated;
						break;
					}
					case 82:
					{
						status = Status.AccountBalanceNotFound;
						break;
					}
					case 83:
					{
						status = Status.AccountCreationFailed;
						break;
					}
					case 84:
					{
						status = Status.AccountNotFound;
						break;
					}
					case 85:
					{
						status = Status.BalanceLocked;
						break;
					}
					case 86:
					{
						status = Status.InsufficientAvailableBalance;
						break;
					}
					case 87:
					{
						status = Status.PendingTransfersExceeded;
						break;
					}
					case 88:
					{
						status = Status.IndexTransferLimitExceeded;
						break;
					}
					case 89:
					{
						status = Status.AccountTransferLimitExceeded;
						break;
					}
					case 90:
					{
						status = Status.SellerNotFound;
						break;
					}
					case 91:
					{
						status = Status.SellerOwnedByPublisher;
						break;
					}
					case 92:
					{
						status = Status.BurnDirectionInvalid;
						break;
					}
					case 93:
					{
						status = Status.BurnStakeReleaseDayInvalid;
						break;
					}
					case 94:
					{
						status = Status.BurnTransferOutNotAllowed;
						break;
					}
					case 95:
					{
						status = Status.BurnStakeNotFound;
						break;
					}
					case 96:
					{
						status = Status.BurnStakeAlreadyReleased;
						break;
					}
					case 97:
					{
						status = Status.BurnStakeStillLocked;
						break;
					}
					case 98:
					{
						status = Status.BurnStakeNotOwned;
						break;
					}
					case 100:
					{
						status = Status.WalletCreationFailed;
						break;
					}
					case 101:
					{
						status = Status.WalletNotFound;
						break;
					}
					default:
					{
						// A wire value with no case, such as 5 or 99, throws instead of being
						// stored as an unnamed enum value.
						b.ThrowEnumException(typeof(Status), value);
						break;
					}
					}
					// If field 1 appears more than once, the last value wins.
					a.status = status;
				}
			}
			// An input with no fields at all still yields a new instance, so this method never
			// returns null.
			if (a == null)
			{
				GetRatingsByIdResponse getRatingsByIdResponse4 = new GetRatingsByIdResponse();
				ProtoReader.NoteObject(getRatingsByIdResponse4, b);
				a = getRatingsByIdResponse4;
			}
			return a;
		}

		/// <summary>
		/// Encodes the request as an optional field 1 holding resource_id, followed by any kept
		/// unknown fields.
		/// </summary>
		private static void Write(GetResourceLatestVersionRequest a, ProtoWriter b)
		{
			// Follows the same exact-type rule as the response writer.
			if (a.GetType() != typeof(GetResourceLatestVersionRequest))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetResourceLatestVersionRequest), a.GetType());
			}
			string resource_id = a.resource_id;
			// Only null skips the field; a zero-length value is still written as field 1.
			if (resource_id != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				ProtoWriter.WriteString(resource_id, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		/// <summary>
		/// Follows the same lazy-create and merge rules as the response reader. Field 1 sets
		/// resource_id and every other field is kept as extension data.
		/// </summary>
		private static GetResourceLatestVersionRequest Read(GetResourceLatestVersionRequest a, ProtoReader b)
		{
			while (true)
			{
				int num = b.ReadFieldHeader();
				if (num <= 0)
				{
					break;
				}
				if (num != 1)
				{
					if (a == null)
					{
						GetResourceLatestVersionRequest getResourceLatestVersionRequest = new GetResourceLatestVersionRequest();
						ProtoReader.NoteObject(getResourceLatestVersionRequest, b);
						a = getResourceLatestVersionRequest;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						GetResourceLatestVersionRequest getResourceLatestVersionRequest2 = new GetResourceLatestVersionRequest();
						ProtoReader.NoteObject(getResourceLatestVersionRequest2, b);
						a = getResourceLatestVersionRequest2;
					}
					// If no string comes back, any resource_id already on a merge target is kept.
					string text = b.ReadString();
					if (text != null)
					{
						a.resource_id = text;
					}
				}
			}
			if (a == null)
			{
				GetResourceLatestVersionRequest getResourceLatestVersionRequest3 = new GetResourceLatestVersionRequest();
				ProtoReader.NoteObject(getResourceLatestVersionRequest3, b);
				a = getResourceLatestVersionRequest3;
			}
			return a;
		}
	}
}
