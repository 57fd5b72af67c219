#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006
namespace Merge.Blade
{
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a Status as field 1, using fixed wire numbers that must match the switch in the
        /// Read overload below exactly. The numbers are not contiguous: 5 to 8, 10 and 99 are not
        /// used. A new Status member needs a branch here and a case there, or it throws on write
        /// and on read.
        /// </summary>
        private static void Write(global::NetMessages.Status obj, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Worked example: Ready is written as tag byte 0x08 (field 1, varint) followed by
            // 0x09. Every number here is at most 101, so each value fits in one varint byte.
            if (obj == global::NetMessages.Status.Success) ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            else if (obj == global::NetMessages.Status.Error) ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            else if (obj == global::NetMessages.Status.Loading) ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            else if (obj == global::NetMessages.Status.Default) ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            else if (obj == global::NetMessages.Status.Listening) ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            else if (obj == global::NetMessages.Status.Ready) ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            else if (obj == global::NetMessages.Status.WrongPassword) ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            else if (obj == global::NetMessages.Status.Banned) ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            else if (obj == global::NetMessages.Status.AlreadyConnected) ProtoBuf.ProtoWriter.WriteInt32(13, dest);
            else if (obj == global::NetMessages.Status.Full) ProtoBuf.ProtoWriter.WriteInt32(14, dest);
            else if (obj == global::NetMessages.Status.InvalidName) ProtoBuf.ProtoWriter.WriteInt32(15, dest);
            else if (obj == global::NetMessages.Status.InvalidPayload) ProtoBuf.ProtoWriter.WriteInt32(16, dest);
            else if (obj == global::NetMessages.Status.GameIsRunning) ProtoBuf.ProtoWriter.WriteInt32(17, dest);
            else if (obj == global::NetMessages.Status.ArchiveDownloadFailed) ProtoBuf.ProtoWriter.WriteInt32(18, dest);
            else if (obj == global::NetMessages.Status.ArchiveExtractFailed) ProtoBuf.ProtoWriter.WriteInt32(19, dest);
            else if (obj == global::NetMessages.Status.GameStartFailed) ProtoBuf.ProtoWriter.WriteInt32(20, dest);
            else if (obj == global::NetMessages.Status.GameEnded) ProtoBuf.ProtoWriter.WriteInt32(21, dest);
            else if (obj == global::NetMessages.Status.GameStarted) ProtoBuf.ProtoWriter.WriteInt32(22, dest);
            else if (obj == global::NetMessages.Status.GameCodeChanged) ProtoBuf.ProtoWriter.WriteInt32(23, dest);
            else if (obj == global::NetMessages.Status.GameLocked) ProtoBuf.ProtoWriter.WriteInt32(24, dest);
            else if (obj == global::NetMessages.Status.Uploading) ProtoBuf.ProtoWriter.WriteInt32(25, dest);
            else if (obj == global::NetMessages.Status.ArchiveUpdated) ProtoBuf.ProtoWriter.WriteInt32(26, dest);
            else if (obj == global::NetMessages.Status.ArchiveNotFound) ProtoBuf.ProtoWriter.WriteInt32(27, dest);
            else if (obj == global::NetMessages.Status.ArchiveTooLarge) ProtoBuf.ProtoWriter.WriteInt32(28, dest);
            else if (obj == global::NetMessages.Status.Connecting) ProtoBuf.ProtoWriter.WriteInt32(29, dest);
            else if (obj == global::NetMessages.Status.Disconnected) ProtoBuf.ProtoWriter.WriteInt32(30, dest);
            else if (obj == global::NetMessages.Status.Connected) ProtoBuf.ProtoWriter.WriteInt32(31, dest);
            else if (obj == global::NetMessages.Status.Accepted) ProtoBuf.ProtoWriter.WriteInt32(32, dest);
            else if (obj == global::NetMessages.Status.LoggingIn) ProtoBuf.ProtoWriter.WriteInt32(33, dest);
            else if (obj == global::NetMessages.Status.LoggedIn) ProtoBuf.ProtoWriter.WriteInt32(34, dest);
            else if (obj == global::NetMessages.Status.LoggingOut) ProtoBuf.ProtoWriter.WriteInt32(35, dest);
            else if (obj == global::NetMessages.Status.ProfileRegister) ProtoBuf.ProtoWriter.WriteInt32(36, dest);
            else if (obj == global::NetMessages.Status.ProfileLogin) ProtoBuf.ProtoWriter.WriteInt32(37, dest);
            else if (obj == global::NetMessages.Status.ProfileLogout) ProtoBuf.ProtoWriter.WriteInt32(38, dest);
            else if (obj == global::NetMessages.Status.ProfileRefresh) ProtoBuf.ProtoWriter.WriteInt32(39, dest);
            else if (obj == global::NetMessages.Status.ProfileRegisterSucceeded) ProtoBuf.ProtoWriter.WriteInt32(40, dest);
            else if (obj == global::NetMessages.Status.ProfileRegisterFailed) ProtoBuf.ProtoWriter.WriteInt32(41, dest);
            else if (obj == global::NetMessages.Status.ProfileLoginSucceeded) ProtoBuf.ProtoWriter.WriteInt32(42, dest);
            else if (obj == global::NetMessages.Status.ProfileLoginFailed) ProtoBuf.ProtoWriter.WriteInt32(43, dest);
            else if (obj == global::NetMessages.Status.ProfileLogoutSucceeded) ProtoBuf.ProtoWriter.WriteInt32(44, dest);
            else if (obj == global::NetMessages.Status.ProfileLogoutFailed) ProtoBuf.ProtoWriter.WriteInt32(45, dest);
            else if (obj == global::NetMessages.Status.ProfileRefreshSucceeded) ProtoBuf.ProtoWriter.WriteInt32(46, dest);
            else if (obj == global::NetMessages.Status.ProfileRefreshFailed) ProtoBuf.ProtoWriter.WriteInt32(47, dest);
            else if (obj == global::NetMessages.Status.SubmitRating) ProtoBuf.ProtoWriter.WriteInt32(48, dest);
            else if (obj == global::NetMessages.Status.SubmitComment) ProtoBuf.ProtoWriter.WriteInt32(49, dest);
            else if (obj == global::NetMessages.Status.SetGameMetaRemote) ProtoBuf.ProtoWriter.WriteInt32(50, dest);
            else if (obj == global::NetMessages.Status.SetGameMetaRemoteSucceeded) ProtoBuf.ProtoWriter.WriteInt32(51, dest);
            else if (obj == global::NetMessages.Status.SetGameMetaRemoteFailed) ProtoBuf.ProtoWriter.WriteInt32(52, dest);
            else if (obj == global::NetMessages.Status.AdminSetTags) ProtoBuf.ProtoWriter.WriteInt32(53, dest);
            else if (obj == global::NetMessages.Status.AdminSetTagsFailed) ProtoBuf.ProtoWriter.WriteInt32(54, dest);
            else if (obj == global::NetMessages.Status.AdminSetTagsSucceeded) ProtoBuf.ProtoWriter.WriteInt32(55, dest);
            else if (obj == global::NetMessages.Status.AdminSubmitApplication) ProtoBuf.ProtoWriter.WriteInt32(56, dest);
            else if (obj == global::NetMessages.Status.AdminSubmitApplicationFailed) ProtoBuf.ProtoWriter.WriteInt32(57, dest);
            else if (obj == global::NetMessages.Status.AdminSubmitApplicationSucceeded) ProtoBuf.ProtoWriter.WriteInt32(58, dest);
            else if (obj == global::NetMessages.Status.AdminSubmitInteraction) ProtoBuf.ProtoWriter.WriteInt32(59, dest);
            else if (obj == global::NetMessages.Status.AdminSubmitInteractionFailed) ProtoBuf.ProtoWriter.WriteInt32(60, dest);
            else if (obj == global::NetMessages.Status.AdminSubmitInteractionSucceeded) ProtoBuf.ProtoWriter.WriteInt32(61, dest);
            else if (obj == global::NetMessages.Status.FetchGameMeta) ProtoBuf.ProtoWriter.WriteInt32(62, dest);
            else if (obj == global::NetMessages.Status.FetchGameMetaFailed) ProtoBuf.ProtoWriter.WriteInt32(63, dest);
            else if (obj == global::NetMessages.Status.FetchGameMetaSucceeded) ProtoBuf.ProtoWriter.WriteInt32(64, dest);
            else if (obj == global::NetMessages.Status.FetchUserMeta) ProtoBuf.ProtoWriter.WriteInt32(65, dest);
            else if (obj == global::NetMessages.Status.FetchUserMetaFailed) ProtoBuf.ProtoWriter.WriteInt32(66, dest);
            else if (obj == global::NetMessages.Status.FetchUserMetaSucceeded) ProtoBuf.ProtoWriter.WriteInt32(67, dest);
            else if (obj == global::NetMessages.Status.FetchComments) ProtoBuf.ProtoWriter.WriteInt32(68, dest);
            else if (obj == global::NetMessages.Status.FetchCommentsFailed) ProtoBuf.ProtoWriter.WriteInt32(69, dest);
            else if (obj == global::NetMessages.Status.FetchCommentsSucceeded) ProtoBuf.ProtoWriter.WriteInt32(70, dest);
            else if (obj == global::NetMessages.Status.SetIgnoredUsers) ProtoBuf.ProtoWriter.WriteInt32(71, dest);
            else if (obj == global::NetMessages.Status.SetIgnoredUsersFailed) ProtoBuf.ProtoWriter.WriteInt32(72, dest);
            else if (obj == global::NetMessages.Status.SetIgnoredUsersSucceeded) ProtoBuf.ProtoWriter.WriteInt32(73, dest);
            else if (obj == global::NetMessages.Status.SubmitModerationReport) ProtoBuf.ProtoWriter.WriteInt32(74, dest);
            else if (obj == global::NetMessages.Status.SubmitModerationReportFailed) ProtoBuf.ProtoWriter.WriteInt32(75, dest);
            else if (obj == global::NetMessages.Status.SubmitModerationReportSucceeded) ProtoBuf.ProtoWriter.WriteInt32(76, dest);
            else if (obj == global::NetMessages.Status.FetchModerators) ProtoBuf.ProtoWriter.WriteInt32(77, dest);
            else if (obj == global::NetMessages.Status.FetchModeratorsFailed) ProtoBuf.ProtoWriter.WriteInt32(78, dest);
            else if (obj == global::NetMessages.Status.FetchModeratorsSucceeded) ProtoBuf.ProtoWriter.WriteInt32(79, dest);
            else if (obj == global::NetMessages.Status.FetchApplications) ProtoBuf.ProtoWriter.WriteInt32(80, dest);
            else if (obj == global::NetMessages.Status.FetchApplicationsFailed) ProtoBuf.ProtoWriter.WriteInt32(81, dest);
            else if (obj == global::NetMessages.Status.FetchApplicationsSucceeded) ProtoBuf.ProtoWriter.WriteInt32(82, dest);
            else if (obj == global::NetMessages.Status.FetchInteractions) ProtoBuf.ProtoWriter.WriteInt32(83, dest);
            else if (obj == global::NetMessages.Status.FetchInteractionsFailed) ProtoBuf.ProtoWriter.WriteInt32(84, dest);
            else if (obj == global::NetMessages.Status.FetchInteractionsSucceeded) ProtoBuf.ProtoWriter.WriteInt32(85, dest);
            else if (obj == global::NetMessages.Status.FetchRatings) ProtoBuf.ProtoWriter.WriteInt32(86, dest);
            else if (obj == global::NetMessages.Status.FetchRatingsFailed) ProtoBuf.ProtoWriter.WriteInt32(87, dest);
            else if (obj == global::NetMessages.Status.FetchRatingsSucceeded) ProtoBuf.ProtoWriter.WriteInt32(88, dest);
            else if (obj == global::NetMessages.Status.FetchLogs) ProtoBuf.ProtoWriter.WriteInt32(89, dest);
            else if (obj == global::NetMessages.Status.FetchLogsFailed) ProtoBuf.ProtoWriter.WriteInt32(90, dest);
            else if (obj == global::NetMessages.Status.FetchLogsSucceeded) ProtoBuf.ProtoWriter.WriteInt32(91, dest);
            else if (obj == global::NetMessages.Status.MakeModerator) ProtoBuf.ProtoWriter.WriteInt32(92, dest);
            else if (obj == global::NetMessages.Status.MakeModeratorFailed) ProtoBuf.ProtoWriter.WriteInt32(93, dest);
            else if (obj == global::NetMessages.Status.MakeModeratorSucceeded) ProtoBuf.ProtoWriter.WriteInt32(94, dest);
            else if (obj == global::NetMessages.Status.RemoveModerator) ProtoBuf.ProtoWriter.WriteInt32(95, dest);
            else if (obj == global::NetMessages.Status.RemoveModeratorFailed) ProtoBuf.ProtoWriter.WriteInt32(96, dest);
            else if (obj == global::NetMessages.Status.RemoveModeratorSucceeded) ProtoBuf.ProtoWriter.WriteInt32(97, dest);
            else if (obj == global::NetMessages.Status.InvalidPassword) ProtoBuf.ProtoWriter.WriteInt32(98, dest);
            else if (obj == global::NetMessages.Status.SubmitRatingCounts) ProtoBuf.ProtoWriter.WriteInt32(100, dest);
            else if (obj == global::NetMessages.Status.FetchRatingCounts) ProtoBuf.ProtoWriter.WriteInt32(101, dest);
            else ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        }

        /// <summary>
        /// The obj argument is ignored, and the result comes only from the wire value. Unlike
        /// Write, this does not read a field header; the caller has already consumed it, and only
        /// the varint value is read here.
        /// </summary>
        private static global::NetMessages.Status Read(global::NetMessages.Status obj, ProtoBuf.ProtoReader source)
        {
            global::NetMessages.Status result = default(global::NetMessages.Status);
            int value = source.ReadInt32();
            switch (value)
            {
                case 0: result = global::NetMessages.Status.Success; break;
                case 1: result = global::NetMessages.Status.Error; break;
                case 2: result = global::NetMessages.Status.Loading; break;
                case 3: result = global::NetMessages.Status.Default; break;
                case 4: result = global::NetMessages.Status.Listening; break;
                case 9: result = global::NetMessages.Status.Ready; break;
                case 11: result = global::NetMessages.Status.WrongPassword; break;
                case 12: result = global::NetMessages.Status.Banned; break;
                case 13: result = global::NetMessages.Status.AlreadyConnected; break;
                case 14: result = global::NetMessages.Status.Full; break;
                case 15: result = global::NetMessages.Status.InvalidName; break;
                case 16: result = global::NetMessages.Status.InvalidPayload; break;
                case 17: result = global::NetMessages.Status.GameIsRunning; break;
                case 18: result = global::NetMessages.Status.ArchiveDownloadFailed; break;
                case 19: result = global::NetMessages.Status.ArchiveExtractFailed; break;
                case 20: result = global::NetMessages.Status.GameStartFailed; break;
                case 21: result = global::NetMessages.Status.GameEnded; break;
                case 22: result = global::NetMessages.Status.GameStarted; break;
                case 23: result = global::NetMessages.Status.GameCodeChanged; break;
                case 24: result = global::NetMessages.Status.GameLocked; break;
                case 25: result = global::NetMessages.Status.Uploading; break;
                case 26: result = global::NetMessages.Status.ArchiveUpdated; break;
                case 27: result = global::NetMessages.Status.ArchiveNotFound; break;
                case 28: result = global::NetMessages.Status.ArchiveTooLarge; break;
                case 29: result = global::NetMessages.Status.Connecting; break;
                case 30: result = global::NetMessages.Status.Disconnected; break;
                case 31: result = global::NetMessages.Status.Connected; break;
                case 32: result = global::NetMessages.Status.Accepted; break;
                case 33: result = global::NetMessages.Status.LoggingIn; break;
                case 34: result = global::NetMessages.Status.LoggedIn; break;
                case 35: result = global::NetMessages.Status.LoggingOut; break;
                case 36: result = global::NetMessages.Status.ProfileRegister; break;
                case 37: result = global::NetMessages.Status.ProfileLogin; break;
                case 38: result = global::NetMessages.Status.ProfileLogout; break;
                case 39: result = global::NetMessages.Status.ProfileRefresh; break;
                case 40: result = global::NetMessages.Status.ProfileRegisterSucceeded; break;
                case 41: result = global::NetMessages.Status.ProfileRegisterFailed; break;
                case 42: result = global::NetMessages.Status.ProfileLoginSucceeded; break;
                case 43: result = global::NetMessages.Status.ProfileLoginFailed; break;
                case 44: result = global::NetMessages.Status.ProfileLogoutSucceeded; break;
                case 45: result = global::NetMessages.Status.ProfileLogoutFailed; break;
                case 46: result = global::NetMessages.Status.ProfileRefreshSucceeded; break;
                case 47: result = global::NetMessages.Status.ProfileRefreshFailed; break;
                case 48: result = global::NetMessages.Status.SubmitRating; break;
                case 49: result = global::NetMessages.Status.SubmitComment; break;
                case 50: result = global::NetMessages.Status.SetGameMetaRemote; break;
                case 51: result = global::NetMessages.Status.SetGameMetaRemoteSucceeded; break;
                case 52: result = global::NetMessages.Status.SetGameMetaRemoteFailed; break;
                case 53: result = global::NetMessages.Status.AdminSetTags; break;
                case 54: result = global::NetMessages.Status.AdminSetTagsFailed; break;
                case 55: result = global::NetMessages.Status.AdminSetTagsSucceeded; break;
                case 56: result = global::NetMessages.Status.AdminSubmitApplication; break;
                case 57: result = global::NetMessages.Status.AdminSubmitApplicationFailed; break;
                case 58: result = global::NetMessages.Status.AdminSubmitApplicationSucceeded; break;
                case 59: result = global::NetMessages.Status.AdminSubmitInteraction; break;
                case 60: result = global::NetMessages.Status.AdminSubmitInteractionFailed; break;
                case 61: result = global::NetMessages.Status.AdminSubmitInteractionSucceeded; break;
                case 62: result = global::NetMessages.Status.FetchGameMeta; break;
                case 63: result = global::NetMessages.Status.FetchGameMetaFailed; break;
                case 64: result = global::NetMessages.Status.FetchGameMetaSucceeded; break;
                case 65: result = global::NetMessages.Status.FetchUserMeta; break;
                case 66: result = global::NetMessages.Status.FetchUserMetaFailed; break;
                case 67: result = global::NetMessages.Status.FetchUserMetaSucceeded; break;
                case 68: result = global::NetMessages.Status.FetchComments; break;
                case 69: result = global::NetMessages.Status.FetchCommentsFailed; break;
                case 70: result = global::NetMessages.Status.FetchCommentsSucceeded; break;
                case 71: result = global::NetMessages.Status.SetIgnoredUsers; break;
                case 72: result = global::NetMessages.Status.SetIgnoredUsersFailed; break;
                case 73: result = global::NetMessages.Status.SetIgnoredUsersSucceeded; break;
                case 74: result = global::NetMessages.Status.SubmitModerationReport; break;
                case 75: result = global::NetMessages.Status.SubmitModerationReportFailed; break;
                case 76: result = global::NetMessages.Status.SubmitModerationReportSucceeded; break;
                case 77: result = global::NetMessages.Status.FetchModerators; break;
                case 78: result = global::NetMessages.Status.FetchModeratorsFailed; break;
                case 79: result = global::NetMessages.Status.FetchModeratorsSucceeded; break;
                case 80: result = global::NetMessages.Status.FetchApplications; break;
                case 81: result = global::NetMessages.Status.FetchApplicationsFailed; break;
                case 82: result = global::NetMessages.Status.FetchApplicationsSucceeded; break;
                case 83: result = global::NetMessages.Status.FetchInteractions; break;
                case 84: result = global::NetMessages.Status.FetchInteractionsFailed; break;
                case 85: result = global::NetMessages.Status.FetchInteractionsSucceeded; break;
                case 86: result = global::NetMessages.Status.FetchRatings; break;
                case 87: result = global::NetMessages.Status.FetchRatingsFailed; break;
                case 88: result = global::NetMessages.Status.FetchRatingsSucceeded; break;
                case 89: result = global::NetMessages.Status.FetchLogs; break;
                case 90: result = global::NetMessages.Status.FetchLogsFailed; break;
                case 91: result = global::NetMessages.Status.FetchLogsSucceeded; break;
                case 92: result = global::NetMessages.Status.MakeModerator; break;
                case 93: result = global::NetMessages.Status.MakeModeratorFailed; break;
                case 94: result = global::NetMessages.Status.MakeModeratorSucceeded; break;
                case 95: result = global::NetMessages.Status.RemoveModerator; break;
                case 96: result = global::NetMessages.Status.RemoveModeratorFailed; break;
                case 97: result = global::NetMessages.Status.RemoveModeratorSucceeded; break;
                case 98: result = global::NetMessages.Status.InvalidPassword; break;
                case 100: result = global::NetMessages.Status.SubmitRatingCounts; break;
                case 101: result = global::NetMessages.Status.FetchRatingCounts; break;
                // Wire numbers with no case, such as 5 to 8, 10, 99 or anything above 101, throw
                // instead of producing an unnamed enum value.
                default: source.ThrowEnumException(typeof(global::NetMessages.Status), value); break;
            }
            return result;
        }

        /// <summary>
        /// Writes a StringAttribute as field 1 (key) and field 2 (value), both length-delimited
        /// strings, followed by any retained unknown fields.
        /// </summary>
        private static void Write(global::NetMessages.StringAttribute obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived type's extra members would not be
            // written, so it is rejected rather than silently truncated.
            if (obj.GetType() != typeof(global::NetMessages.StringAttribute)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.StringAttribute), obj.GetType());
            string tmp;
            tmp = obj.key;
            // A null key is omitted entirely, so on read null and absent cannot be told apart. An
            // empty string is non-null and is still written, as a zero-length field.
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
            tmp = obj.value;
            // The same rule as for key applies: null is skipped and an empty string is written.
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
            // Unknown fields captured during an earlier read are written back last, so data from a
            // newer schema survives a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads into obj when one is passed, merging into its current values; otherwise it creates
        /// a new instance on the first field. It never returns null.
        /// </summary>
        private static global::NetMessages.StringAttribute Read(global::NetMessages.StringAttribute obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // The instance is created lazily here, in every case and again after the
                        // loop, so whichever field arrives first creates it exactly once.
                        // NoteObject registers it with the reader before any field is filled in.
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.StringAttribute();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        {
                            var tmp = source.ReadString();
                            // A null from ReadString leaves the existing key unchanged. If field 1
                            // appears more than once, the last occurrence wins.
                            if (tmp != null) obj.key = tmp;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.StringAttribute();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        {
                            var tmp = source.ReadString();
                            // The same rule as for key applies: a null keeps the current value,
                            // and a repeated field 2 is overwritten by the last one.
                            if (tmp != null) obj.value = tmp;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.StringAttribute();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        // Unrecognized field numbers are kept as extension data instead of being
                        // dropped, so Write can emit them again.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // Input with no fields at all still produces a fresh, empty StringAttribute rather
            // than null.
            if (obj == null)
            {
                var __ret = new global::NetMessages.StringAttribute();
                ProtoBuf.ProtoReader.NoteObject(__ret, source);
                obj = __ret;
            }
            return obj;
        }

        /// <summary>
        /// Writes id as field 1 and each element of rcounts as its own field 2 sub-message,
        /// followed by any retained unknown fields.
        /// </summary>
        private static void Write(global::NetMessages.SubmitRatingCountsRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted, for the same reason as StringAttribute: a
            // subclass's extra members would be lost.
            if (obj.GetType() != typeof(global::NetMessages.SubmitRatingCountsRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.SubmitRatingCountsRequest), obj.GetType());
            int tmp = obj.id;
            // id is written unconditionally, with no check for zero. An id of 0 still costs two
            // bytes on the wire: 0x08 0x00.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            System.Collections.Generic.List<global::NetMessages.RatingCount> list = obj.rcounts;
            // A null list writes nothing. An empty list also writes nothing, so on read both cases
            // look like no field 2 at all.
            if (list != null) {
                foreach (var item in list) {
                    // Each element gets its own field-2 header; the list is not packed.
                    // StartSubItem and EndSubItem make each element a length-delimited
                    // sub-message, and the token must be passed back unchanged to close the right
                    // one.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads into obj when one is passed, otherwise it creates an instance on the first field.
        /// The result is never null, even for empty input.
        /// </summary>
        private static global::NetMessages.SubmitRatingCountsRequest Read(global::NetMessages.SubmitRatingCountsRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.SubmitRatingCountsRequest();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        {
                            int tmp = source.ReadInt32();
                            // A repeated field 1 overwrites id, so the last occurrence wins.
                            obj.id = tmp;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.SubmitRatingCountsRequest();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        {
                            var list = obj.rcounts;
                            if (list == null) list = new System.Collections.Generic.List<global::NetMessages.RatingCount>();
                            // fieldNumber is taken back from the reader so the loop below compares
                            // against the header just read, which is 2.
                            fieldNumber = source.FieldNumber;
                            // The body runs once for the header already consumed by the outer
                            // loop. TryReadFieldHeader then consumes the next header only if it is
                            // also field 2, so a run of consecutive elements is read here and any
                            // other field is left for the outer loop.
                            do
                            {
                                // Each element is a length-delimited sub-message. Its token must
                                // be handed back to EndSubItem so the reader resumes right after
                                // that element.
                                var tok2 = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the RatingCount overload build a new instance
                                // for every element instead of merging into an earlier one.
                                var newItem = Read((global::NetMessages.RatingCount)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(tok2, source);
                                // Elements are added in wire order, so the written list order is
                                // preserved.
                                list.Add(newItem);
                            } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            var __ret = new global::NetMessages.SubmitRatingCountsRequest();
                            ProtoBuf.ProtoReader.NoteObject(__ret, source);
                            obj = __ret;
                        }
                        // Unrecognized field numbers are kept as extension data so they are
                        // written back out by Write.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // Input with no fields at all still yields an instance whose id keeps its constructed
            // value.
            if (obj == null)
            {
                var __ret = new global::NetMessages.SubmitRatingCountsRequest();
                ProtoBuf.ProtoReader.NoteObject(__ret, source);
                obj = __ret;
            }
            return obj;
        }
    }}
#pragma warning restore CS3021
#pragma warning restore IDE1006
