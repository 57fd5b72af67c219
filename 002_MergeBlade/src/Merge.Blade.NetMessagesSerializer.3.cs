using System;
using ProtoBuf.Meta;
namespace Merge.Blade {
public sealed partial class NetMessagesSerializer : TypeModel {
private static global::NetMessages.GetRouteRequest Read(global::NetMessages.GetRouteRequest @object, global::ProtoBuf.ProtoReader source)
{
	int fieldNumber;
	// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, so this
	// loop stops exactly at the message boundary.
	while((fieldNumber = source.ReadFieldHeader())>0) {
		switch (fieldNumber)
		{
			case 1: { 
				// The instance is created only once a field arrives. NoteObject registers it with
				// the reader, so reference tracking sees the same object that is returned.
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteRequest(), source); }
				// The current client_info is passed to Read, so incoming fields merge into an
				// existing object instead of discarding it.
				var tmp = @object.client_info;
				// StartSubItem and EndSubItem must stay paired around the nested Read. Without
				// that pairing the reader loses the sub-item's length boundary and misreads the
				// following fields.
				var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
				var newObject = Read(tmp, source);
				global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
				// If Read returns null, the old value is kept, so a missing sub-object never
				// clears client_info.
				if (newObject != null) { @object.client_info = newObject; }
				break; }
			default: {
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteRequest(), source); }
				// Unknown field numbers are kept as extension data instead of being dropped.
				// Writing the object out again puts them back, so fields from newer peers survive
				// a round trip.
				source.AppendExtensionData(@object);
				break; }
		} // switch fieldNumber
	} // while read fields
	// A message with no fields still yields a fresh, registered instance, so callers never receive
	// null.
	if(@object == null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteRequest(), source); }
	return @object;
}
				/// <summary>
				/// Writes a GetRouteResponse. Field 1 is the status varint, field 2 is the optional
				/// server sub-message, and extension data follows.
				/// </summary>
				private static void Write(global::NetMessages.GetRouteResponse instance, global::ProtoBuf.ProtoWriter dest) {
					
		// Only the exact type is accepted. A subclass would carry members this writer knows
		// nothing about, so it throws instead of silently losing them.
		if(instance.GetType() != typeof(global::NetMessages.GetRouteResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetRouteResponse), instance.GetType()); }
		{var tmp = instance.status;
		// Status is always written, even when it is Ok. For example, Timeout goes out as the
		// header byte 0x08 ((1 << 3) | varint wire type 0) followed by 0x0F.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		// This table fixes each status to an explicit wire number, independent of the enum's
		// declared order. The read table in the Read method below must list the same pairs, or
		// values change meaning across the wire.
		switch(tmp)
		{
		case global::NetMessages.Status.Ok: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
		case global::NetMessages.Status.AccessTokenInvalid: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
		case global::NetMessages.Status.Closed: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
		case global::NetMessages.Status.FeatureAvailabilityRestricted: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
		case global::NetMessages.Status.LegacyVersion: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
		// The wire numbers skip 5 to 8 and 10. No status is sent with those values.
		case global::NetMessages.Status.MaintenanceBeingPerformed: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
		case global::NetMessages.Status.DeviceAccessTokenInvalid: global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest); break;
		case global::NetMessages.Status.InvalidParameter: global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest); break;
		case global::NetMessages.Status.UnsupportedPlatform: global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest); break;
		case global::NetMessages.Status.UnknownError: global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest); break;
		case global::NetMessages.Status.Timeout: global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest); break;
		case global::NetMessages.Status.TargetAccessTokenInvalid: global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest); break;
		case global::NetMessages.Status.DeviceIdIsEmpty: global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest); break;
		case global::NetMessages.Status.InvalidVersion: global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest); break;
		case global::NetMessages.Status.EnumParseFailed: global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest); break;
		case global::NetMessages.Status.BalanceNotEnough: global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest); break;
		case global::NetMessages.Status.UserNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest); break;
		case global::NetMessages.Status.ProfileNameLengthLimited: global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest); break;
		case global::NetMessages.Status.NeedNicknameCheck: global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest); break;
		case global::NetMessages.Status.RouteInvalid: global::ProtoBuf.ProtoWriter.WriteInt32((int)24, dest); break;
		case global::NetMessages.Status.MemoFormatInvalid: global::ProtoBuf.ProtoWriter.WriteInt32((int)25, dest); break;
		case global::NetMessages.Status.MemoLengthLimited: global::ProtoBuf.ProtoWriter.WriteInt32((int)26, dest); break;
		case global::NetMessages.Status.FriendOverflow: global::ProtoBuf.ProtoWriter.WriteInt32((int)27, dest); break;
		case global::NetMessages.Status.PaymentCanceled: global::ProtoBuf.ProtoWriter.WriteInt32((int)28, dest); break;
		case global::NetMessages.Status.InvalidMemo: global::ProtoBuf.ProtoWriter.WriteInt32((int)29, dest); break;
		case global::NetMessages.Status.EmptyFeedItems: global::ProtoBuf.ProtoWriter.WriteInt32((int)30, dest); break;
		case global::NetMessages.Status.BoardMessageLengthLimited: global::ProtoBuf.ProtoWriter.WriteInt32((int)31, dest); break;
		case global::NetMessages.Status.ToplistNameLengthLimited: global::ProtoBuf.ProtoWriter.WriteInt32((int)32, dest); break;
		case global::NetMessages.Status.ToplistLengthLimited: global::ProtoBuf.ProtoWriter.WriteInt32((int)33, dest); break;
		case global::NetMessages.Status.MaintenanceBeforehand: global::ProtoBuf.ProtoWriter.WriteInt32((int)34, dest); break;
		case global::NetMessages.Status.BalanceConfigError: global::ProtoBuf.ProtoWriter.WriteInt32((int)35, dest); break;
		case global::NetMessages.Status.BadgeOfSkin: global::ProtoBuf.ProtoWriter.WriteInt32((int)36, dest); break;
		case global::NetMessages.Status.UpdateBlackList: global::ProtoBuf.ProtoWriter.WriteInt32((int)37, dest); break;
		case global::NetMessages.Status.AlreadyReceive: global::ProtoBuf.ProtoWriter.WriteInt32((int)38, dest); break;
		case global::NetMessages.Status.NotInMaintenance: global::ProtoBuf.ProtoWriter.WriteInt32((int)39, dest); break;
		case global::NetMessages.Status.UnityComplete: global::ProtoBuf.ProtoWriter.WriteInt32((int)40, dest); break;
		case global::NetMessages.Status.LackCondition: global::ProtoBuf.ProtoWriter.WriteInt32((int)41, dest); break;
		case global::NetMessages.Status.AlreadyOpenUnityRoad: global::ProtoBuf.ProtoWriter.WriteInt32((int)42, dest); break;
		case global::NetMessages.Status.AlreadyExistDeviceId: global::ProtoBuf.ProtoWriter.WriteInt32((int)43, dest); break;
		case global::NetMessages.Status.EquipmentFull: global::ProtoBuf.ProtoWriter.WriteInt32((int)44, dest); break;
		case global::NetMessages.Status.NotMobileDevice: global::ProtoBuf.ProtoWriter.WriteInt32((int)45, dest); break;
		case global::NetMessages.Status.NotPcDevice: global::ProtoBuf.ProtoWriter.WriteInt32((int)46, dest); break;
		case global::NetMessages.Status.InvalidSecurityCheck: global::ProtoBuf.ProtoWriter.WriteInt32((int)47, dest); break;
		case global::NetMessages.Status.NotAllowedProfileName: global::ProtoBuf.ProtoWriter.WriteInt32((int)48, dest); break;
		case global::NetMessages.Status.NickNameTooLong: global::ProtoBuf.ProtoWriter.WriteInt32((int)49, dest); break;
		case global::NetMessages.Status.AchievementNotComplete: global::ProtoBuf.ProtoWriter.WriteInt32((int)50, dest); break;
		case global::NetMessages.Status.CannotExchangeBonusPoint: global::ProtoBuf.ProtoWriter.WriteInt32((int)51, dest); break;
		case global::NetMessages.Status.SignatureInvalid: global::ProtoBuf.ProtoWriter.WriteInt32((int)52, dest); break;
		case global::NetMessages.Status.ExistUnregisteredFriend: global::ProtoBuf.ProtoWriter.WriteInt32((int)53, dest); break;
		case global::NetMessages.Status.MemoDelayed: global::ProtoBuf.ProtoWriter.WriteInt32((int)54, dest); break;
		case global::NetMessages.Status.NoneUser: global::ProtoBuf.ProtoWriter.WriteInt32((int)55, dest); break;
		case global::NetMessages.Status.MaintenanceServerNotStop: global::ProtoBuf.ProtoWriter.WriteInt32((int)56, dest); break;
		case global::NetMessages.Status.ShopDelisted: global::ProtoBuf.ProtoWriter.WriteInt32((int)57, dest); break;
		case global::NetMessages.Status.SlangNotExchange: global::ProtoBuf.ProtoWriter.WriteInt32((int)58, dest); break;
		case global::NetMessages.Status.TimerTouchChalengeFail: global::ProtoBuf.ProtoWriter.WriteInt32((int)59, dest); break;
		case global::NetMessages.Status.UseChat: global::ProtoBuf.ProtoWriter.WriteInt32((int)60, dest); break;
		case global::NetMessages.Status.WrongStagePlay: global::ProtoBuf.ProtoWriter.WriteInt32((int)61, dest); break;
		case global::NetMessages.Status.InvalidWhitelist: global::ProtoBuf.ProtoWriter.WriteInt32((int)62, dest); break;
		case global::NetMessages.Status.UsableNickname: global::ProtoBuf.ProtoWriter.WriteInt32((int)63, dest); break;
		case global::NetMessages.Status.HasNotPromotionCode: global::ProtoBuf.ProtoWriter.WriteInt32((int)64, dest); break;
		case global::NetMessages.Status.EventItemExchangeNotExpired: global::ProtoBuf.ProtoWriter.WriteInt32((int)65, dest); break;
		case global::NetMessages.Status.PromotionCodeInvalid: global::ProtoBuf.ProtoWriter.WriteInt32((int)66, dest); break;
		case global::NetMessages.Status.PromotionCodePeriodExpired: global::ProtoBuf.ProtoWriter.WriteInt32((int)67, dest); break;
		case global::NetMessages.Status.ClosedAggregatePeriod: global::ProtoBuf.ProtoWriter.WriteInt32((int)68, dest); break;
		case global::NetMessages.Status.InvalidRepeatAggregate: global::ProtoBuf.ProtoWriter.WriteInt32((int)69, dest); break;
		case global::NetMessages.Status.LackPremiumLevel: global::ProtoBuf.ProtoWriter.WriteInt32((int)70, dest); break;
		case global::NetMessages.Status.DelisedMileageItem: global::ProtoBuf.ProtoWriter.WriteInt32((int)71, dest); break;
		case global::NetMessages.Status.NotIncludedPreRegister: global::ProtoBuf.ProtoWriter.WriteInt32((int)72, dest); break;
		case global::NetMessages.Status.PreContractLastStepError: global::ProtoBuf.ProtoWriter.WriteInt32((int)73, dest); break;
		case global::NetMessages.Status.AlreadyOpen: global::ProtoBuf.ProtoWriter.WriteInt32((int)74, dest); break;
		case global::NetMessages.Status.UnchangeBadge: global::ProtoBuf.ProtoWriter.WriteInt32((int)75, dest); break;
		case global::NetMessages.Status.TitleNotFound: global::ProtoBuf.ProtoWriter.WriteInt32((int)76, dest); break;
		case global::NetMessages.Status.WrongTitle: global::ProtoBuf.ProtoWriter.WriteInt32((int)77, dest); break;
		case global::NetMessages.Status.LackOfRank: global::ProtoBuf.ProtoWriter.WriteInt32((int)78, dest); break;
		case global::NetMessages.Status.AlreadyUpgradedRank: global::ProtoBuf.ProtoWriter.WriteInt32((int)79, dest); break;
		case global::NetMessages.Status.AlreadyOpenByOtherNetwork: global::ProtoBuf.ProtoWriter.WriteInt32((int)80, dest); break;
		case global::NetMessages.Status.NotExistDevice: global::ProtoBuf.ProtoWriter.WriteInt32((int)81, dest); break;
		case global::NetMessages.Status.NotExistAuthenticationInfo: global::ProtoBuf.ProtoWriter.WriteInt32((int)82, dest); break;
		case global::NetMessages.Status.DifferentAuthentication: global::ProtoBuf.ProtoWriter.WriteInt32((int)83, dest); break;
		case global::NetMessages.Status.ErsServerIsBusy: global::ProtoBuf.ProtoWriter.WriteInt32((int)84, dest); break;
		case global::NetMessages.Status.SocialNotInited: global::ProtoBuf.ProtoWriter.WriteInt32((int)85, dest); break;
		case global::NetMessages.Status.AlreadyInitedSocial: global::ProtoBuf.ProtoWriter.WriteInt32((int)86, dest); break;
		case global::NetMessages.Status.TacoPlusInvalidAccessKey: global::ProtoBuf.ProtoWriter.WriteInt32((int)87, dest); break;
		case global::NetMessages.Status.TacoPlusInitialUsed: global::ProtoBuf.ProtoWriter.WriteInt32((int)88, dest); break;
		case global::NetMessages.Status.TacoPlusInvalidArgument: global::ProtoBuf.ProtoWriter.WriteInt32((int)89, dest); break;
		case global::NetMessages.Status.NotProperAccessAccessToken: global::ProtoBuf.ProtoWriter.WriteInt32((int)90, dest); break;
		case global::NetMessages.Status.LockingClick: global::ProtoBuf.ProtoWriter.WriteInt32((int)91, dest); break;
		case global::NetMessages.Status.AlreadyWisper: global::ProtoBuf.ProtoWriter.WriteInt32((int)92, dest); break;
		case global::NetMessages.Status.AlreadyRegisterAnonymousReward: global::ProtoBuf.ProtoWriter.WriteInt32((int)93, dest); break;
		case global::NetMessages.Status.VerifyReceiptFailed: global::ProtoBuf.ProtoWriter.WriteInt32((int)94, dest); break;
		case global::NetMessages.Status.TacoInvalidSignature: global::ProtoBuf.ProtoWriter.WriteInt32((int)95, dest); break;
		case global::NetMessages.Status.NotExistItem: global::ProtoBuf.ProtoWriter.WriteInt32((int)96, dest); break;
		case global::NetMessages.Status.ExceedMaxPurchasedCandy: global::ProtoBuf.ProtoWriter.WriteInt32((int)97, dest); break;
		case global::NetMessages.Status.DuplicatedRequestId: global::ProtoBuf.ProtoWriter.WriteInt32((int)98, dest); break;
		// No status is sent as 99. The numbering goes straight from 98 to 100.
		case global::NetMessages.Status.NotPassedUnitySeason: global::ProtoBuf.ProtoWriter.WriteInt32((int)100, dest); break;
		case global::NetMessages.Status.NotIn4CutEmblemFilter: global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest); break;
		// A Status value missing from this table, such as a newly added member or a cast integer,
		// aborts the write with an exception. Nothing partial is emitted for field 1.
		default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.status); break; }
}
{var tmp = instance.server; 
// A null server is left off the wire entirely. The reader then leaves its own server value
// untouched.
if(tmp!=null) {
	// The header byte here is 0x12, that is (2 << 3) | length-delimited wire type 2.
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
	// StartSubItem reserves the length prefix for the nested message, and EndSubItem fills it in
	// once the nested Write has finished.
	var sub = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
	 Write(tmp, dest);
	global::ProtoBuf.ProtoWriter.EndSubItem(sub, dest);
}}
// Extension data captured during reading is written last, after the known fields.
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
private static global::NetMessages.GetRouteResponse Read(global::NetMessages.GetRouteResponse @object, global::ProtoBuf.ProtoReader source)
{
	int fieldNumber;
	while((fieldNumber = source.ReadFieldHeader())>0) {
		switch (fieldNumber)
		{
			case 1: { 
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteResponse(), source); }
				// If field 1 appears more than once, each occurrence overwrites status, so the
				// last value wins.
				var value = source.ReadInt32();
				// This must mirror the write table exactly, with the same numbers and the same
				// gaps at 5 to 8, 10 and 99.
				switch (value)
				{
				case (int)0: @object.status = global::NetMessages.Status.Ok; break;
				case (int)1: @object.status = global::NetMessages.Status.AccessTokenInvalid; break;
				case (int)2: @object.status = global::NetMessages.Status.Closed; break;
				case (int)3: @object.status = global::NetMessages.Status.FeatureAvailabilityRestricted; break;
				case (int)4: @object.status = global::NetMessages.Status.LegacyVersion; break;
				case (int)9: @object.status = global::NetMessages.Status.MaintenanceBeingPerformed; break;
				case (int)11: @object.status = global::NetMessages.Status.DeviceAccessTokenInvalid; break;
				case (int)12: @object.status = global::NetMessages.Status.InvalidParameter; break;
				case (int)13: @object.status = global::NetMessages.Status.UnsupportedPlatform; break;
				case (int)14: @object.status = global::NetMessages.Status.UnknownError; break;
				case (int)15: @object.status = global::NetMessages.Status.Timeout; break;
				case (int)16: @object.status = global::NetMessages.Status.TargetAccessTokenInvalid; break;
				case (int)17: @object.status = global::NetMessages.Status.DeviceIdIsEmpty; break;
				case (int)18: @object.status = global::NetMessages.Status.InvalidVersion; break;
				case (int)19: @object.status = global::NetMessages.Status.EnumParseFailed; break;
				case (int)20: @object.status = global::NetMessages.Status.BalanceNotEnough; break;
				case (int)21: @object.status = global::NetMessages.Status.UserNotFound; break;
				case (int)22: @object.status = global::NetMessages.Status.ProfileNameLengthLimited; break;
				case (int)23: @object.status = global::NetMessages.Status.NeedNicknameCheck; break;
				case (int)24: @object.status = global::NetMessages.Status.RouteInvalid; break;
				case (int)25: @object.status = global::NetMessages.Status.MemoFormatInvalid; break;
				case (int)26: @object.status = global::NetMessages.Status.MemoLengthLimited; break;
				case (int)27: @object.status = global::NetMessages.Status.FriendOverflow; break;
				case (int)28: @object.status = global::NetMessages.Status.PaymentCanceled; break;
				case (int)29: @object.status = global::NetMessages.Status.InvalidMemo; break;
				case (int)30: @object.status = global::NetMessages.Status.EmptyFeedItems; break;
				case (int)31: @object.status = global::NetMessages.Status.BoardMessageLengthLimited; break;
				case (int)32: @object.status = global::NetMessages.Status.ToplistNameLengthLimited; break;
				case (int)33: @object.status = global::NetMessages.Status.ToplistLengthLimited; break;
				case (int)34: @object.status = global::NetMessages.Status.MaintenanceBeforehand; break;
				case (int)35: @object.status = global::NetMessages.Status.BalanceConfigError; break;
				case (int)36: @object.status = global::NetMessages.Status.BadgeOfSkin; break;
				case (int)37: @object.status = global::NetMessages.Status.UpdateBlackList; break;
				case (int)38: @object.status = global::NetMessages.Status.AlreadyReceive; break;
				case (int)39: @object.status = global::NetMessages.Status.NotInMaintenance; break;
				case (int)40: @object.status = global::NetMessages.Status.UnityComplete; break;
				case (int)41: @object.status = global::NetMessages.Status.LackCondition; break;
				case (int)42: @object.status = global::NetMessages.Status.AlreadyOpenUnityRoad; break;
				case (int)43: @object.status = global::NetMessages.Status.AlreadyExistDeviceId; break;
				case (int)44: @object.status = global::NetMessages.Status.EquipmentFull; break;
				case (int)45: @object.status = global::NetMessages.Status.NotMobileDevice; break;
				case (int)46: @object.status = global::NetMessages.Status.NotPcDevice; break;
				case (int)47: @object.status = global::NetMessages.Status.InvalidSecurityCheck; break;
				case (int)48: @object.status = global::NetMessages.Status.NotAllowedProfileName; break;
				case (int)49: @object.status = global::NetMessages.Status.NickNameTooLong; break;
				case (int)50: @object.status = global::NetMessages.Status.AchievementNotComplete; break;
				case (int)51: @object.status = global::NetMessages.Status.CannotExchangeBonusPoint; break;
				case (int)52: @object.status = global::NetMessages.Status.SignatureInvalid; break;
				case (int)53: @object.status = global::NetMessages.Status.ExistUnregisteredFriend; break;
				case (int)54: @object.status = global::NetMessages.Status.MemoDelayed; break;
				case (int)55: @object.status = global::NetMessages.Status.NoneUser; break;
				case (int)56: @object.status = global::NetMessages.Status.MaintenanceServerNotStop; break;
				case (int)57: @object.status = global::NetMessages.Status.ShopDelisted; break;
				case (int)58: @object.status = global::NetMessages.Status.SlangNotExchange; break;
				case (int)59: @object.status = global::NetMessages.Status.TimerTouchChalengeFail; break;
				case (int)60: @object.status = global::NetMessages.Status.UseChat; break;
				case (int)61: @object.status = global::NetMessages.Status.WrongStagePlay; break;
				case (int)62: @object.status = global::NetMessages.Status.InvalidWhitelist; break;
				case (int)63: @object.status = global::NetMessages.Status.UsableNickname; break;
				case (int)64: @object.status = global::NetMessages.Status.HasNotPromotionCode; break;
				case (int)65: @object.status = global::NetMessages.Status.EventItemExchangeNotExpired; break;
				case (int)66: @object.status = global::NetMessages.Status.PromotionCodeInvalid; break;
				case (int)67: @object.status = global::NetMessages.Status.PromotionCodePeriodExpired; break;
				case (int)68: @object.status = global::NetMessages.Status.ClosedAggregatePeriod; break;
				case (int)69: @object.status = global::NetMessages.Status.InvalidRepeatAggregate; break;
				case (int)70: @object.status = global::NetMessages.Status.LackPremiumLevel; break;
				case (int)71: @object.status = global::NetMessages.Status.DelisedMileageItem; break;
				case (int)72: @object.status = global::NetMessages.Status.NotIncludedPreRegister; break;
				case (int)73: @object.status = global::NetMessages.Status.PreContractLastStepError; break;
				case (int)74: @object.status = global::NetMessages.Status.AlreadyOpen; break;
				case (int)75: @object.status = global::NetMessages.Status.UnchangeBadge; break;
				case (int)76: @object.status = global::NetMessages.Status.TitleNotFound; break;
				case (int)77: @object.status = global::NetMessages.Status.WrongTitle; break;
				case (int)78: @object.status = global::NetMessages.Status.LackOfRank; break;
				case (int)79: @object.status = global::NetMessages.Status.AlreadyUpgradedRank; break;
				case (int)80: @object.status = global::NetMessages.Status.AlreadyOpenByOtherNetwork; break;
				case (int)81: @object.status = global::NetMessages.Status.NotExistDevice; break;
				case (int)82: @object.status = global::NetMessages.Status.NotExistAuthenticationInfo; break;
				case (int)83: @object.status = global::NetMessages.Status.DifferentAuthentication; break;
				case (int)84: @object.status = global::NetMessages.Status.ErsServerIsBusy; break;
				case (int)85: @object.status = global::NetMessages.Status.SocialNotInited; break;
				case (int)86: @object.status = global::NetMessages.Status.AlreadyInitedSocial; break;
				case (int)87: @object.status = global::NetMessages.Status.TacoPlusInvalidAccessKey; break;
				case (int)88: @object.status = global::NetMessages.Status.TacoPlusInitialUsed; break;
				case (int)89: @object.status = global::NetMessages.Status.TacoPlusInvalidArgument; break;
				case (int)90: @object.status = global::NetMessages.Status.NotProperAccessAccessToken; break;
				case (int)91: @object.status = global::NetMessages.Status.LockingClick; break;
				case (int)92: @object.status = global::NetMessages.Status.AlreadyWisper; break;
				case (int)93: @object.status = global::NetMessages.Status.AlreadyRegisterAnonymousReward; break;
				case (int)94: @object.status = global::NetMessages.Status.VerifyReceiptFailed; break;
				case (int)95: @object.status = global::NetMessages.Status.TacoInvalidSignature; break;
				case (int)96: @object.status = global::NetMessages.Status.NotExistItem; break;
				case (int)97: @object.status = global::NetMessages.Status.ExceedMaxPurchasedCandy; break;
				case (int)98: @object.status = global::NetMessages.Status.DuplicatedRequestId; break;
				case (int)100: @object.status = global::NetMessages.Status.NotPassedUnitySeason; break;
				case (int)101: @object.status = global::NetMessages.Status.NotIn4CutEmblemFilter; break;
				// Any unlisted number throws instead of being stored. A status number added on the
				// sending side therefore makes the whole message unreadable here until this table
				// learns it.
				default: source.ThrowEnumException(typeof(global::NetMessages.Status), value); break;
				}
				break; }
			case 2: { 
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteResponse(), source); }
				// The current server is handed to Read, so repeated or partial field 2 data merges
				// into the existing object.
				var tmp = @object.server;
				var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
				var newObject = Read(tmp, source);
				global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
				// A null result keeps the previous server value rather than clearing it.
				if (newObject != null) { @object.server = newObject; }
				break; }
			default: {
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteResponse(), source); }
				// Unknown fields are preserved as extension data for the next write.
				source.AppendExtensionData(@object);
				break; }
		} // switch fieldNumber
	} // while read fields
	// An empty message still produces a registered, non-null instance.
	if(@object == null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetRouteResponse(), source); }
	return @object;
}
				/// <summary>
				/// GetServerVersionRequest has no known fields. Its only output is any extension
				/// data it carried in, so a fresh instance writes zero bytes.
				/// </summary>
				private static void Write(global::NetMessages.GetServerVersionRequest instance, global::ProtoBuf.ProtoWriter dest) {
					
		// Subclasses are rejected for the same reason as in the other writers: their extra members
		// would otherwise be dropped without notice.
		if(instance.GetType() != typeof(global::NetMessages.GetServerVersionRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetServerVersionRequest), instance.GetType()); }
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
/// <summary>
/// Every field of a GetServerVersionRequest is unknown to this reader, so all incoming data ends up
/// as extension data.
/// </summary>
private static global::NetMessages.GetServerVersionRequest Read(global::NetMessages.GetServerVersionRequest @object, global::ProtoBuf.ProtoReader source)
{
	int fieldNumber;
	while((fieldNumber = source.ReadFieldHeader())>0) {
		switch (fieldNumber)
		{
			// The switch has only the default branch. It still creates the instance on the first
			// field, so the extension data has an object to attach to.
			default: {
				if(@object==null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetServerVersionRequest(), source); }
				source.AppendExtensionData(@object);
				break; }
		} // switch fieldNumber
	} // while read fields
	// With no fields at all, a fresh instance is still returned, so callers never get null.
	if(@object == null) { global::ProtoBuf.ProtoReader.NoteObject(@object = new global::NetMessages.GetServerVersionRequest(), source); }
	return @object;
}
				/// <summary>
				/// Writes a GetServerVersionResponse. Its only known field is version, as field 1.
				/// </summary>
				private static void Write(global::NetMessages.GetServerVersionResponse instance, global::ProtoBuf.ProtoWriter dest) {
					
		if(instance.GetType() != typeof(global::NetMessages.GetServerVersionResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetServerVersionResponse), instance.GetType()); }
{var tmp = instance.version; 
// A null version is omitted entirely. An empty string is still written, as header 0x0A followed by
// a zero length byte.
if(tmp!=null) {
	// Wire type String is length-delimited. WriteString writes the byte length ahead of the text.
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
	global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
}}
// Preserved extension data goes after version, matching the order used by the other writers.
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
}
}
