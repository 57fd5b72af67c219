namespace Merge.Blade 
{
	public sealed partial class NetMessagesSerializer : global::ProtoBuf.Meta.TypeModel
	{

		/// <summary>
		/// This loop reads fields until ReadFieldHeader returns 0 at the end of the message. Field
		/// 1 is the status, field 2 is the repeated SubmittedCount entries, and any other field is
		/// kept as extension data. If field 1 appears twice, the last status wins.
		/// </summary>
		private static global::NetMessages.GetMyRatingCountsByIdResponse Read(global::NetMessages.GetMyRatingCountsByIdResponse value, global::ProtoBuf.ProtoReader source)
		{
			// This starts at the enum's default so the variable is definitely assigned before the
			// switch below.
			global::NetMessages.Status _status = default(global::NetMessages.Status);
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							// The target is created only when the first field arrives. NoteObject
							// registers it with the reader before any nested data is read, as
							// protobuf-net requires when it tracks object references.
							if(((object)value) == null)
							{
								global::NetMessages.GetMyRatingCountsByIdResponse __value = new global::NetMessages.GetMyRatingCountsByIdResponse();
								global::ProtoBuf.ProtoReader.NoteObject(__value, source);
								value = __value;
							}
							int token = source.ReadInt32();
							// Only the listed Status members are accepted, the same list the
							// status writer below handles. Any other integer reaches
							// ThrowEnumException, which raises an exception instead of storing an
							// unknown status.
							switch (token)
							{
								case (int)global::NetMessages.Status.IMeANiceStatus:
								case (int)global::NetMessages.Status.CCNestDebility:
								case (int)global::NetMessages.Status.UnrehearsedFixture:
								case (int)global::NetMessages.Status.AsynchronousOutcries:
								case (int)global::NetMessages.Status.FatigueSunderings:
								case (int)global::NetMessages.Status.CounterproductiveUnaccepted:
								case (int)global::NetMessages.Status.WonThisNomination:
								case (int)global::NetMessages.Status.AssumingConvenientsName:
								case (int)global::NetMessages.Status.ForeknowsCarelessInnards:
								case (int)global::NetMessages.Status.FaroesHouseFires:
								case (int)global::NetMessages.Status.DevaluesTransectionalLandfall:
								case (int)global::NetMessages.Status.StatutorianSupernovae:
								case (int)global::NetMessages.Status.QuenchesDelicaciesSenselessly:
								case (int)global::NetMessages.Status.TreatingIdleFluoridationMitochondrion:
								case (int)global::NetMessages.Status.SpoofDiabolicalPickySanitizer:
								case (int)global::NetMessages.Status.GiveThisSheepASeat:
								case (int)global::NetMessages.Status.MapRewriteMasqueradesStopPressRavage:
								case (int)global::NetMessages.Status.NambiaEspressoSometimes:
								case (int)global::NetMessages.Status.GuardupHypertexts:
								case (int)global::NetMessages.Status.DoMysteriouslyAdviseUnreceivingAweSet:
								case (int)global::NetMessages.Status.SchemeUrinatesHoneywellWindow:
								case (int)global::NetMessages.Status.PreoccupiesSettledCaloricNawab:
								case (int)global::NetMessages.Status.UnsaneUnhandHeartlessSedativeJitterbugger:
								case (int)global::NetMessages.Status.DutiesViolableNursery:
								case (int)global::NetMessages.Status.DeodorantOvergrowthFletchers:
								case (int)global::NetMessages.Status.DidntOverratesOilmanCheckedMessily:
								case (int)global::NetMessages.Status.CrateringOrderableVociferousTackle:
								case (int)global::NetMessages.Status.HubbubExitedDiffusersUnscrawled:
								case (int)global::NetMessages.Status.ZeroSuppressionBeleaguersCoitus:
								case (int)global::NetMessages.Status.MoorcockObsoletedMajorCalendared:
								case (int)global::NetMessages.Status.EffectiveContraltoTyphoons:
								case (int)global::NetMessages.Status.ScrensBenevolenceHydrolysesWästerGlobules:
								case (int)global::NetMessages.Status.PatronizeLatteMacadamizedImprimaturs:
								case (int)global::NetMessages.Status.DiscourteousRipperAssembleCaltropsGalipotsDrumheads:
								case (int)global::NetMessages.Status.FoulborneSnortingParensLaudatory:
								case (int)global::NetMessages.Status.BushelingCarbonationTripodsReprising:
								case (int)global::NetMessages.Status.ReassigningEchoedLeninistPestiferous:
								case (int)global::NetMessages.Status.SpangHatboxDistractingEwesApeak:
								case (int)global::NetMessages.Status.DiplomatFusanBaptismalPresentments:
								case (int)global::NetMessages.Status.IllusorinessSlalomingKalsomineSubawards:
								case (int)global::NetMessages.Status.BlubberingSeasoningsFestalMessagingsDyers:
								case (int)global::NetMessages.Status.DefendsRazzedCrocodileLumpers:
								case (int)global::NetMessages.Status.UnimaginableRampartingHungary:
								case (int)global::NetMessages.Status.MarginalizationDegeneracyNavigation:
								case (int)global::NetMessages.Status.SpurtsFoulardAnecdoteCheka:
								case (int)global::NetMessages.Status.DespoilBallpointsWithdrawingHydrogenated:
								case (int)global::NetMessages.Status.VitalizingRondoIceboatDarkeningMissettings:
								case (int)global::NetMessages.Status.SpindryWyomingIrritatedKindles:
								case (int)global::NetMessages.Status.UnpurifiedDiabolicalnessSolaceSafetyPin:
								case (int)global::NetMessages.Status.FloughGoScoldedTurbojet:
								case (int)global::NetMessages.Status.MelodyAlteratedPutscher:
								case (int)global::NetMessages.Status.StaunchOccurringGeiger:
								case (int)global::NetMessages.Status.ConjugatedZamboniHolbornCelluloid:
								case (int)global::NetMessages.Status.NoTherapyCensureMuskellunge:
								case (int)global::NetMessages.Status.RisottoAmnestyingMealies:
								case (int)global::NetMessages.Status.FreqBeltSources:
								case (int)global::NetMessages.Status.FrigidnessHarlotBewitchContortionist:
								case (int)global::NetMessages.Status.IndexingsNovaeSystolic:
								case (int)global::NetMessages.Status.FloriculturalGarbanzoSpermatozoidParaplegias:
								case (int)global::NetMessages.Status.DishiWickedlyGooneybird:
								case (int)global::NetMessages.Status.HickeySlidewayPainstakingness:
								case (int)global::NetMessages.Status.PartonChorographyRevile:
								case (int)global::NetMessages.Status.AgonyCornetoBesoms:
								case (int)global::NetMessages.Status.FoxtrotSmilesBakuIndia:
								case (int)global::NetMessages.Status.NihilisticHusbandryFizzledWholeheartedness:
								case (int)global::NetMessages.Status.NepheliteTecunsehElysianly:
								case (int)global::NetMessages.Status.ValenceMisuseCalvino:
								case (int)global::NetMessages.Status.MudroomsGarbageThyristorDecennary:
								case (int)global::NetMessages.Status.YokedVividlyDuikers:
								case (int)global::NetMessages.Status.CarsickVocabularyReconfigurationsSortable:
								case (int)global::NetMessages.Status.ZydecoSplashGroschensBudgetwise:
								case (int)global::NetMessages.Status.NonsyntacticalWinningGreenleaf:
								case (int)global::NetMessages.Status.AbuleparabolaManometries:
								case (int)global::NetMessages.Status.BrisketAbstractionalGosport:
								case (int)global::NetMessages.Status.MirrorError:
								case (int)global::NetMessages.Status.MainsailDodecanse:
								case (int)global::NetMessages.Status.DefanCellarsCoachmanship:
								case (int)global::NetMessages.Status.TemperatingCornetsUnitizing:
								case (int)global::NetMessages.Status.ShadenfreudeInternuncioDegaussed:
								case (int)global::NetMessages.Status.CocklandEarliestImpaleSpectated:
								case (int)global::NetMessages.Status.DisenchantsUndispatchedImplementVassalage:
								case (int)global::NetMessages.Status.FlintinessTruncationTailships:
								case (int)global::NetMessages.Status.QuadrangleTechnologicalBonefish:
								case (int)global::NetMessages.Status.StatusCriticalSubscripting:
								case (int)global::NetMessages.Status.MoistensVampingHorizontal:
								case (int)global::NetMessages.Status.ArtisanatToterIlokano:
								case (int)global::NetMessages.Status.RackesIrrelevanceAggress:
								case (int)global::NetMessages.Status.PrimogenitorWithdrawersNoBiggie:
								case (int)global::NetMessages.Status.PiratingSuborbitalElitism:
								case (int)global::NetMessages.Status.TerrorizerStuntingManicurist:
								case (int)global::NetMessages.Status.CalendarCurvilinearDulce:
								case (int)global::NetMessages.Status.UnderwingNettlesomeUnderpinnings:
								case (int)global::NetMessages.Status.SemanticGrowerHusbandedDigestibilities:
								case (int)global::NetMessages.Status.SplutterMoneyBagsParthia:
								case (int)global::NetMessages.Status.PageNotFound:
								case (int)global::NetMessages.Status.AppReviewsRequireTpgUpdating:
									_status = (global::NetMessages.Status)token;
									break;
								default:
									source.ThrowEnumException(typeof(global::NetMessages.Status), token);
									break;
							}
							
							value.status = (global::NetMessages.Status)_status;
							continue;
						}
					case 2:
						{
							if(((object)value) == null)
							{
								global::NetMessages.GetMyRatingCountsByIdResponse __value = new global::NetMessages.GetMyRatingCountsByIdResponse();
								global::ProtoBuf.ProtoReader.NoteObject(__value, source);
								value = __value;
							}
							global::System.Collections.Generic.List<global::NetMessages.SubmittedCount> tmp = value.scounts;
							if(tmp == null)
							{
								tmp = new global::System.Collections.Generic.List<global::NetMessages.SubmittedCount>();
							}

                            // This is captured before the loop because TryReadFieldHeader only
                            // consumes the next header when it carries this same field number.
                            // Consecutive elements, such as three field-2 entries in a row, are
                            // read in one pass. An element that follows a different field
                            // re-enters case 2 on a later iteration.
                            int field = source.FieldNumber;
							do {
							    // Each element is a length-delimited sub-message. StartSubItem
							    // limits the reader to its declared length, and EndSubItem checks
							    // that exactly that much was consumed before the next header is
							    // read.
							    global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
							    // Passing null makes the nested Read create a fresh SubmittedCount
							    // for every element, so no two entries share an instance.
							    global::NetMessages.SubmittedCount item = global::Merge.Blade.NetMessagesSerializer.Read((global::NetMessages.SubmittedCount)null, source);
							    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
							    tmp.Add(item);
                            } while (source.TryReadFieldHeader(field));

							continue;
						}
					default:
						{
							if(((object)value) == null)
							{
								global::NetMessages.GetMyRatingCountsByIdResponse __value = new global::NetMessages.GetMyRatingCountsByIdResponse();
								global::ProtoBuf.ProtoReader.NoteObject(__value, source);
								value = __value;
							}
							// Unknown fields are kept on the object instead of being dropped, so a
							// later write of the same type can append them again through
							// AppendExtensionData. The break only leaves the switch, and the loop
							// goes on to the next header.
							source.AppendExtensionData(value);
							break;
						}
				}
			}
			// Empty input, with no field headers at all, still yields a new instance and never
			// null, even when the caller passed null.
			if(((object)value) == null)
			{
				global::NetMessages.GetMyRatingCountsByIdResponse __value = new global::NetMessages.GetMyRatingCountsByIdResponse();
				global::ProtoBuf.ProtoReader.NoteObject(__value, source);
				value = __value;
			}
			return value;
		}

		/// <summary>
		/// This writes field 1 and then any stored extension data. There is no default-value skip,
		/// so an id of 0 is still written.
		/// </summary>
		private static void Write(global::NetMessages.GetRatingCountSumsRequest value, global::ProtoBuf.ProtoWriter dest)
		{
			// This is an exact-type check. A subclass instance is rejected because this writer
			// only knows the fields of GetRatingCountSumsRequest.
			if(((object)value).GetType()!=typeof(global::NetMessages.GetRatingCountSumsRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetRatingCountSumsRequest), ((object)value).GetType());
			int num = value.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// The id is varint-encoded. A small non-negative id takes one byte, for example 5
			// becomes 0x05. A negative id is sign-extended to 64 bits and takes ten bytes.
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			// Extension data captured on read is written after the known fields, so unknown fields
			// keep their values but not their original position in the message.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}

		/// <summary>
		/// This follows the same lazy-creation pattern as the other readers. If field 1 appears
		/// more than once, the last value wins.
		/// </summary>
		private static global::NetMessages.GetRatingCountSumsRequest Read(global::NetMessages.GetRatingCountSumsRequest value, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						{
							if(((object)value) == null)
							{
								global::NetMessages.GetRatingCountSumsRequest __value = new global::NetMessages.GetRatingCountSumsRequest();
								global::ProtoBuf.ProtoReader.NoteObject(__value, source);
								value = __value;
							}
							// The id is read as a plain varint int32, which matches the writer's
							// encoding.
							int __tmp = source.ReadInt32();
							value.id = __tmp;
							continue;
						}
					default:
						{
							if(((object)value) == null)
							{
								global::NetMessages.GetRatingCountSumsRequest __value = new global::NetMessages.GetRatingCountSumsRequest();
								global::ProtoBuf.ProtoReader.NoteObject(__value, source);
								value = __value;
							}
							source.AppendExtensionData(value);
							break;
						}
				}
			}
			if(((object)value) == null)
			{
				global::NetMessages.GetRatingCountSumsRequest __value = new global::NetMessages.GetRatingCountSumsRequest();
				global::ProtoBuf.ProtoReader.NoteObject(__value, source);
				value = __value;
			}
			return value;
		}

		/// <summary>
		/// The wire order is fixed: status as field 1 always comes first, then one field-2 entry
		/// per rcounts element, then extension data.
		/// </summary>
		private static void Write(global::NetMessages.GetRatingCountSumsResponse value, global::ProtoBuf.ProtoWriter dest)
		{
			if(((object)value).GetType()!=typeof(global::NetMessages.GetRatingCountSumsResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetRatingCountSumsResponse), ((object)value).GetType());
			// Status is written even when it holds its default value, because there is no zero
			// check before the header.
			global::NetMessages.Status _status = value.status;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Each status is written as the literal wire number in its case, not as a cast of the
			// enum. The readers accept a token by comparing it with the enum's integer value, so a
			// status only round-trips while the literal here equals that enum value. The numbers
			// skip 5 to 8, 10 and 99, and no case emits them.
			switch ((int)_status)
			{
				case (int)global::NetMessages.Status.IMeANiceStatus:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
					break;
				case (int)global::NetMessages.Status.CCNestDebility:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				case (int)global::NetMessages.Status.UnrehearsedFixture:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				case (int)global::NetMessages.Status.AsynchronousOutcries:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
					break;
				case (int)global::NetMessages.Status.FatigueSunderings:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
					break;
				case (int)global::NetMessages.Status.CounterproductiveUnaccepted:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
					break;
				case (int)global::NetMessages.Status.WonThisNomination:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
					break;
				case (int)global::NetMessages.Status.AssumingConvenientsName:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
					break;
				case (int)global::NetMessages.Status.ForeknowsCarelessInnards:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
					break;
				case (int)global::NetMessages.Status.FaroesHouseFires:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
					break;
				case (int)global::NetMessages.Status.DevaluesTransectionalLandfall:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
					break;
				case (int)global::NetMessages.Status.StatutorianSupernovae:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
					break;
				case (int)global::NetMessages.Status.QuenchesDelicaciesSenselessly:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
					break;
				case (int)global::NetMessages.Status.TreatingIdleFluoridationMitochondrion:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
					break;
				case (int)global::NetMessages.Status.SpoofDiabolicalPickySanitizer:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
					break;
				case (int)global::NetMessages.Status.GiveThisSheepASeat:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
					break;
				case (int)global::NetMessages.Status.MapRewriteMasqueradesStopPressRavage:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
					break;
				case (int)global::NetMessages.Status.NambiaEspressoSometimes:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
					break;
				case (int)global::NetMessages.Status.GuardupHypertexts:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
					break;
				case (int)global::NetMessages.Status.DoMysteriouslyAdviseUnreceivingAweSet:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
					break;
				case (int)global::NetMessages.Status.SchemeUrinatesHoneywellWindow:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
					break;
				case (int)global::NetMessages.Status.PreoccupiesSettledCaloricNawab:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
					break;
				case (int)global::NetMessages.Status.UnsaneUnhandHeartlessSedativeJitterbugger:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
					break;
				case (int)global::NetMessages.Status.DutiesViolableNursery:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
					break;
				case (int)global::NetMessages.Status.DeodorantOvergrowthFletchers:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
					break;
				case (int)global::NetMessages.Status.DidntOverratesOilmanCheckedMessily:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
					break;
				case (int)global::NetMessages.Status.CrateringOrderableVociferousTackle:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
					break;
				case (int)global::NetMessages.Status.HubbubExitedDiffusersUnscrawled:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
					break;
				case (int)global::NetMessages.Status.ZeroSuppressionBeleaguersCoitus:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
					break;
				case (int)global::NetMessages.Status.MoorcockObsoletedMajorCalendared:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
					break;
				case (int)global::NetMessages.Status.EffectiveContraltoTyphoons:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
					break;
				case (int)global::NetMessages.Status.ScrensBenevolenceHydrolysesWästerGlobules:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
					break;
				case (int)global::NetMessages.Status.PatronizeLatteMacadamizedImprimaturs:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
					break;
				case (int)global::NetMessages.Status.DiscourteousRipperAssembleCaltropsGalipotsDrumheads:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
					break;
				case (int)global::NetMessages.Status.FoulborneSnortingParensLaudatory:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
					break;
				case (int)global::NetMessages.Status.BushelingCarbonationTripodsReprising:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
					break;
				case (int)global::NetMessages.Status.ReassigningEchoedLeninistPestiferous:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
					break;
				case (int)global::NetMessages.Status.SpangHatboxDistractingEwesApeak:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
					break;
				case (int)global::NetMessages.Status.DiplomatFusanBaptismalPresentments:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
					break;
				case (int)global::NetMessages.Status.IllusorinessSlalomingKalsomineSubawards:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
					break;
				case (int)global::NetMessages.Status.BlubberingSeasoningsFestalMessagingsDyers:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
					break;
				case (int)global::NetMessages.Status.DefendsRazzedCrocodileLumpers:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
					break;
				case (int)global::NetMessages.Status.UnimaginableRampartingHungary:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
					break;
				case (int)global::NetMessages.Status.MarginalizationDegeneracyNavigation:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
					break;
				case (int)global::NetMessages.Status.SpurtsFoulardAnecdoteCheka:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
					break;
				case (int)global::NetMessages.Status.DespoilBallpointsWithdrawingHydrogenated:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
					break;
				case (int)global::NetMessages.Status.VitalizingRondoIceboatDarkeningMissettings:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
					break;
				case (int)global::NetMessages.Status.SpindryWyomingIrritatedKindles:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
					break;
				case (int)global::NetMessages.Status.UnpurifiedDiabolicalnessSolaceSafetyPin:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
					break;
				case (int)global::NetMessages.Status.FloughGoScoldedTurbojet:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
					break;
				case (int)global::NetMessages.Status.MelodyAlteratedPutscher:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
					break;
				case (int)global::NetMessages.Status.StaunchOccurringGeiger:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)56, dest);
					break;
				case (int)global::NetMessages.Status.ConjugatedZamboniHolbornCelluloid:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)57, dest);
					break;
				case (int)global::NetMessages.Status.NoTherapyCensureMuskellunge:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)58, dest);
					break;
				case (int)global::NetMessages.Status.RisottoAmnestyingMealies:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)59, dest);
					break;
				case (int)global::NetMessages.Status.FreqBeltSources:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)60, dest);
					break;
				case (int)global::NetMessages.Status.FrigidnessHarlotBewitchContortionist:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)61, dest);
					break;
				case (int)global::NetMessages.Status.IndexingsNovaeSystolic:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)62, dest);
					break;
				case (int)global::NetMessages.Status.FloriculturalGarbanzoSpermatozoidParaplegias:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)63, dest);
					break;
				case (int)global::NetMessages.Status.DishiWickedlyGooneybird:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)64, dest);
					break;
				case (int)global::NetMessages.Status.HickeySlidewayPainstakingness:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)65, dest);
					break;
				case (int)global::NetMessages.Status.PartonChorographyRevile:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)66, dest);
					break;
				case (int)global::NetMessages.Status.AgonyCornetoBesoms:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)67, dest);
					break;
				case (int)global::NetMessages.Status.FoxtrotSmilesBakuIndia:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)68, dest);
					break;
				case (int)global::NetMessages.Status.NihilisticHusbandryFizzledWholeheartedness:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)69, dest);
					break;
				case (int)global::NetMessages.Status.NepheliteTecunsehElysianly:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)70, dest);
					break;
				case (int)global::NetMessages.Status.ValenceMisuseCalvino:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)71, dest);
					break;
				case (int)global::NetMessages.Status.MudroomsGarbageThyristorDecennary:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)72, dest);
					break;
				case (int)global::NetMessages.Status.YokedVividlyDuikers:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)73, dest);
					break;
				case (int)global::NetMessages.Status.CarsickVocabularyReconfigurationsSortable:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)74, dest);
					break;
				case (int)global::NetMessages.Status.ZydecoSplashGroschensBudgetwise:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)75, dest);
					break;
				case (int)global::NetMessages.Status.NonsyntacticalWinningGreenleaf:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)76, dest);
					break;
				case (int)global::NetMessages.Status.AbuleparabolaManometries:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)77, dest);
					break;
				case (int)global::NetMessages.Status.BrisketAbstractionalGosport:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)78, dest);
					break;
				case (int)global::NetMessages.Status.MirrorError:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)79, dest);
					break;
				case (int)global::NetMessages.Status.MainsailDodecanse:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)80, dest);
					break;
				case (int)global::NetMessages.Status.DefanCellarsCoachmanship:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)81, dest);
					break;
				case (int)global::NetMessages.Status.TemperatingCornetsUnitizing:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)82, dest);
					break;
				case (int)global::NetMessages.Status.ShadenfreudeInternuncioDegaussed:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)83, dest);
					break;
				case (int)global::NetMessages.Status.CocklandEarliestImpaleSpectated:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)84, dest);
					break;
				case (int)global::NetMessages.Status.DisenchantsUndispatchedImplementVassalage:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)85, dest);
					break;
				case (int)global::NetMessages.Status.FlintinessTruncationTailships:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)86, dest);
					break;
				case (int)global::NetMessages.Status.QuadrangleTechnologicalBonefish:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)87, dest);
					break;
				case (int)global::NetMessages.Status.StatusCriticalSubscripting:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)88, dest);
					break;
				case (int)global::NetMessages.Status.MoistensVampingHorizontal:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)89, dest);
					break;
				case (int)global::NetMessages.Status.ArtisanatToterIlokano:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)90, dest);
					break;
				case (int)global::NetMessages.Status.RackesIrrelevanceAggress:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)91, dest);
					break;
				case (int)global::NetMessages.Status.PrimogenitorWithdrawersNoBiggie:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)92, dest);
					break;
				case (int)global::NetMessages.Status.PiratingSuborbitalElitism:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)93, dest);
					break;
				case (int)global::NetMessages.Status.TerrorizerStuntingManicurist:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)94, dest);
					break;
				case (int)global::NetMessages.Status.CalendarCurvilinearDulce:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)95, dest);
					break;
				case (int)global::NetMessages.Status.UnderwingNettlesomeUnderpinnings:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)96, dest);
					break;
				case (int)global::NetMessages.Status.SemanticGrowerHusbandedDigestibilities:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)97, dest);
					break;
				case (int)global::NetMessages.Status.SplutterMoneyBagsParthia:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)98, dest);
					break;
				case (int)global::NetMessages.Status.PageNotFound:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
					break;
				case (int)global::NetMessages.Status.AppReviewsRequireTpgUpdating:
					global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
					break;
				// A status not listed above, including an undefined integer cast to Status, throws
				// here instead of being written. The field 1 header is already in the stream when
				// this happens.
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)_status);
					break;
			}
			// A null rcounts writes nothing for field 2, which is the same output as an empty
			// list.
			if(value.rcounts != null)
			{
				foreach(var item in value.rcounts)
				{
					// WireType.String marks a length-delimited field. StartSubItem and EndSubItem
					// write the length prefix around the nested message, so the header has to be
					// written before StartSubItem.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					global::Merge.Blade.NetMessagesSerializer.Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
	}
}
