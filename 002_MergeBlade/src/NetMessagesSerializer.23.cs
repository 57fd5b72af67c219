namespace Merge.Blade {
    
    
    public sealed partial class NetMessagesSerializer : ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Reads one GetMyRatingCountsByFilterResponse from the current message. Field 1 holds the
        /// status as a varint number. Field 2 holds repeated length-delimited SubmittedCount
        /// sub-messages. Every other field number is kept as extension data. When an instance is
        /// passed in, fields are read into it; when it is null, one is created on the first field
        /// or at the end.
        /// </summary>
        private static global::NetMessages.GetMyRatingCountsByFilterResponse Read(
                global::NetMessages.GetMyRatingCountsByFilterResponse instance, global::ProtoBuf.ProtoReader source) {
            // Starts at the default Status value. It is assigned to the instance only when field 1
            // is present, so a message without field 1 leaves the instance's status untouched.
            global::NetMessages.Status var_status = default(global::NetMessages.Status);
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop. Each positive result is a field number.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The comparison is cast to object so that reference equality with null is
                        // tested and any == operator on the message type is bypassed. The same
                        // pattern appears at every creation point.
                        if ((object)instance == null) {
                            instance = new global::NetMessages.GetMyRatingCountsByFilterResponse();
                            // Each newly created instance is registered with the reader right
                            // after construction, at every point where one is created.
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int enumVal = source.ReadInt32();
                        // Wire numbers map to Status members through this explicit table. The
                        // numbers are not contiguous: 5 to 8, 10 and 99 have no case. Any number
                        // without a case, including a negative one, reaches the default branch and
                        // aborts the read. The value is not stored and not kept as extension data.
                        switch (enumVal) {
                            case 0:
                                var_status = global::NetMessages.Status.Ok;
                                break;
                            case 1:
                                var_status = global::NetMessages.Status.Error;
                                break;
                            case 2:
                                var_status = global::NetMessages.Status.BzidIsEmpty;
                                break;
                            case 3:
                                var_status = global::NetMessages.Status.BzidIsGuid;
                                break;
                            case 4:
                                var_status = global::NetMessages.Status.AuthTokenIsNullOrEmpty;
                                break;
                            case 9:
                                var_status = global::NetMessages.Status.BzidIsNotGuidAndNotInt;
                                break;
                            case 11:
                                var_status = global::NetMessages.Status.CompileUnitIsEmpty;
                                break;
                            case 12:
                                var_status = global::NetMessages.Status.CompileUnitIsNotValid;
                                break;
                            case 13:
                                var_status = global::NetMessages.Status.NormalizedNameIsEmpty;
                                break;
                            case 14:
                                var_status = global::NetMessages.Status.NormalizedNameIsNotEmpty;
                                break;
                            case 15:
                                var_status = global::NetMessages.Status.NormalizedNameIsNotValid;
                                break;
                            case 16:
                                var_status = global::NetMessages.Status.BzidIsInvalid;
                                break;
                            case 17:
                                var_status = global::NetMessages.Status.Stub;
                                break;
                            case 18:
                                var_status = global::NetMessages.Status.VersionIsEmpty;
                                break;
                            case 19:
                                var_status = global::NetMessages.Status.VersionIsNotValid;
                                break;
                            case 20:
                                var_status = global::NetMessages.Status.DuplicatedRating;
                                break;
                            case 21:
                                var_status = global::NetMessages.Status.PointsIsEmpty;
                                break;
                            case 22:
                                var_status = global::NetMessages.Status.PointsIsNotValid;
                                break;
                            case 23:
                                var_status = global::NetMessages.Status.SenderDeviceIdIsEmpty;
                                break;
                            case 24:
                                var_status = global::NetMessages.Status.AuthTokenIsEmpty;
                                break;
                            case 25:
                                var_status = global::NetMessages.Status.BzidIsNotInt;
                                break;
                            case 26:
                                var_status = global::NetMessages.Status.StartDateIsEmpty;
                                break;
                            case 27:
                                var_status = global::NetMessages.Status.StartDateIsNotValid;
                                break;
                            case 28:
                                var_status = global::NetMessages.Status.EndDateIsEmpty;
                                break;
                            case 29:
                                var_status = global::NetMessages.Status.EndDateIsNotValid;
                                break;
                            case 30:
                                var_status = global::NetMessages.Status.ValueIsEmpty;
                                break;
                            case 31:
                                var_status = global::NetMessages.Status.ValueIsNotValid;
                                break;
                            case 32:
                                var_status = global::NetMessages.Status.FilterTypeIsNotValid;
                                break;
                            case 33:
                                var_status = global::NetMessages.Status.CompileUnitOrFilterTypeAreNotValid;
                                break;
                            case 34:
                                var_status = global::NetMessages.Status.BzIdIsInvalid;
                                break;
                            case 35:
                                var_status = global::NetMessages.Status.DisplayNameIsEmpty;
                                break;
                            case 36:
                                var_status = global::NetMessages.Status.DisplayNameIsNotValid;
                                break;
                            case 37:
                                var_status = global::NetMessages.Status.NotforpublishingIsEmpty;
                                break;
                            case 38:
                                var_status = global::NetMessages.Status.NotforpublishingIsNotValid;
                                break;
                            case 39:
                                var_status = global::NetMessages.Status.PlacementxIsEmpty;
                                break;
                            case 40:
                                var_status = global::NetMessages.Status.PlacementxIsNotValid;
                                break;
                            case 41:
                                var_status = global::NetMessages.Status.PlacementyIsEmpty;
                                break;
                            case 42:
                                var_status = global::NetMessages.Status.PlacementyIsNotValid;
                                break;
                            case 43:
                                var_status = global::NetMessages.Status.AuthorNicknameIsEmpty;
                                break;
                            case 44:
                                var_status = global::NetMessages.Status.AuthorNicknameIsNotValid;
                                break;
                            case 45:
                                var_status = global::NetMessages.Status.ArchetypeIsEmpty;
                                break;
                            case 46:
                                var_status = global::NetMessages.Status.ArchetypeIsAlreadyExists;
                                break;
                            case 47:
                                var_status = global::NetMessages.Status.AuthorBzIdIsEmpty;
                                break;
                            case 48:
                                var_status = global::NetMessages.Status.AuthorBzIdIsNotValid;
                                break;
                            case 49:
                                var_status = global::NetMessages.Status.TileNameIsEmpty;
                                break;
                            case 50:
                                var_status = global::NetMessages.Status.TileNameIsNotValid;
                                break;
                            case 51:
                                var_status = global::NetMessages.Status.SubmittedTimeIsEmpty;
                                break;
                            case 52:
                                var_status = global::NetMessages.Status.SubmittedTimeIsNotValid;
                                break;
                            case 53:
                                var_status = global::NetMessages.Status.FirstElementIdIsEmpty;
                                break;
                            case 54:
                                var_status = global::NetMessages.Status.FirstElementIdIsLessThanZero;
                                break;
                            case 55:
                                var_status = global::NetMessages.Status.SecondElementIdIsEmpty;
                                break;
                            case 56:
                                var_status = global::NetMessages.Status.SecondElementIdIsLessThanZero;
                                break;
                            case 57:
                                var_status = global::NetMessages.Status.BzIdIsEmpty;
                                break;
                            case 58:
                                var_status = global::NetMessages.Status.BzIdIsLessThanZero;
                                break;
                            case 59:
                                var_status = global::NetMessages.Status.CompileUnitAndReferenceIdAreNotMatch;
                                break;
                            case 60:
                                var_status = global::NetMessages.Status.IdIsEmpty;
                                break;
                            case 61:
                                var_status = global::NetMessages.Status.IdIsLessThanZero;
                                break;
                            case 62:
                                var_status = global::NetMessages.Status.GuidIsEmpty;
                                break;
                            case 63:
                                var_status = global::NetMessages.Status.CompileUnitAndRequestIdAreNotMatch;
                                break;
                            case 64:
                                var_status = global::NetMessages.Status.ElementIdIsEmpty;
                                break;
                            case 65:
                                var_status = global::NetMessages.Status.ElementIdIsLessThanZero;
                                break;
                            case 66:
                                var_status = global::NetMessages.Status.InvalidNumberOfFirstElementPages;
                                break;
                            case 67:
                                var_status = global::NetMessages.Status.InvalidNumberOfSecondElementPages;
                                break;
                            case 68:
                                var_status = global::NetMessages.Status.BzIdIsNotValid;
                                break;
                            case 69:
                                var_status = global::NetMessages.Status.ElementIdIsNotValid;
                                break;
                            case 70:
                                var_status = global::NetMessages.Status.CompileUnitAndElementIdAreNotMatch;
                                break;
                            case 71:
                                var_status = global::NetMessages.Status.NameIsEmpty;
                                break;
                            case 72:
                                var_status = global::NetMessages.Status.TypeIsEmpty;
                                break;
                            case 73:
                                var_status = global::NetMessages.Status.ValueIsLessOrEqualToZero;
                                break;
                            case 74:
                                var_status = global::NetMessages.Status.CompileUnitAndTargetIdAreNotMatch;
                                break;
                            case 75:
                                var_status = global::NetMessages.Status.NameIsNotValid;
                                break;
                            case 76:
                                var_status = global::NetMessages.Status.SourceTypeIsEmpty;
                                break;
                            case 77:
                                var_status = global::NetMessages.Status.CatalogTypeIsEmpty;
                                break;
                            case 78:
                                var_status = global::NetMessages.Status.NormalizedNameIsNotFromCatalog;
                                break;
                            case 79:
                                var_status = global::NetMessages.Status.SummIsEmpty;
                                break;
                            case 80:
                                var_status = global::NetMessages.Status.SummIsNotValid;
                                break;
                            case 81:
                                var_status = global::NetMessages.Status.AchievementValueIsEmpty;
                                break;
                            case 82:
                                var_status = global::NetMessages.Status.AchievementValueIsNotValid;
                                break;
                            case 83:
                                var_status = global::NetMessages.Status.CookieIsEmpty;
                                break;
                            case 84:
                                var_status = global::NetMessages.Status.CookieIsNotValid;
                                break;
                            case 85:
                                var_status = global::NetMessages.Status.SenderDeviceIdIsNotValid;
                                break;
                            case 86:
                                var_status = global::NetMessages.Status.UnknownCompileUnit;
                                break;
                            case 87:
                                var_status = global::NetMessages.Status.RequestedParameterIsEmpty;
                                break;
                            case 88:
                                var_status = global::NetMessages.Status.RequestedParameterIsWrong;
                                break;
                            case 89:
                                var_status = global::NetMessages.Status.Duplicate;
                                break;
                            case 90:
                                var_status = global::NetMessages.Status.BzAndAuthenticationServiceIdsAreNotMatch;
                                break;
                            case 91:
                                var_status = global::NetMessages.Status.WrongLogin;
                                break;
                            case 92:
                                var_status = global::NetMessages.Status.WrongPassword;
                                break;
                            case 93:
                                var_status = global::NetMessages.Status.NameAlreadyExist;
                                break;
                            case 94:
                                var_status = global::NetMessages.Status.GuidAlreadyExist;
                                break;
                            case 95:
                                var_status = global::NetMessages.Status.WrongServiceIdUsingGuid;
                                break;
                            case 96:
                                var_status = global::NetMessages.Status.PasswordIsEmpty;
                                break;
                            case 97:
                                var_status = global::NetMessages.Status.PlatformIsEmpty;
                                break;
                            case 98:
                                var_status = global::NetMessages.Status.PortIsEmpty;
                                break;
                            case 100:
                                var_status = global::NetMessages.Status.EmailIsNotValid;
                                break;
                            case 101:
                                var_status = global::NetMessages.Status.NumberOfFirstElementPagesIsLessThanZero;
                                break;
                            default:
                                // ThrowEnumException throws, so the break is never reached and the
                                // assignment below is not made for an unknown number.
                                source.ThrowEnumException(typeof(global::NetMessages.Status), enumVal);
                                break;
                        }
                        // If field 1 appears more than once, each occurrence overwrites the
                        // status, so the last one wins.
                        instance.status = var_status;
                        continue;
                    case 2:
                        if ((object)instance == null) {
                            instance = new global::NetMessages.GetMyRatingCountsByFilterResponse();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // When the instance already carries a list, new items are appended to it.
                        // Merging into an existing message therefore extends the list rather than
                        // replacing it.
                        global::System.Collections.Generic.List<global::NetMessages.SubmittedCount> __scounts_list = instance.scounts;
                        if ((__scounts_list == null)) {
                            __scounts_list = new global::System.Collections.Generic.List<global::NetMessages.SubmittedCount>();
                        }
                        // The field number is captured so this loop keeps reading SubmittedCount
                        // items while the next header repeats field 2, without going back through
                        // the outer switch. If another field sits between two field 2 items, the
                        // outer loop reaches case 2 again and adds the rest to the same list.
                        int num2 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<global::NetMessages.SubmittedCount> __scounts_list_item_collection = __scounts_list;
                            // StartSubItem reads the length prefix and confines the nested Read to
                            // that many bytes. EndSubItem then returns the reader to the parent
                            // message. Each item must be opened and closed in this order, or the
                            // following fields are misread.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a new SubmittedCount for
                            // every item rather than merging into a shared one.
                            global::NetMessages.SubmittedCount __scounts_list_item_collection_item = global::Merge.Blade.NetMessagesSerializer.Read((global::NetMessages.SubmittedCount)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            __scounts_list_item_collection.Add(__scounts_list_item_collection_item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    default:
                        if ((object)instance == null) {
                            instance = new global::NetMessages.GetMyRatingCountsByFilterResponse();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The unread field is stored on the instance in raw form. Write emits it
                        // again after the known fields, so fields this code does not know survive
                        // a read and write round trip. The break returns to the outer loop.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Empty input, with no fields at all, still yields a new empty instance. The method
            // never returns null.
            if ((object)instance == null) {
                instance = new global::NetMessages.GetMyRatingCountsByFilterResponse();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a GetMyRatingCountsByIdRequest. Each id goes out as its own field 1 varint,
        /// followed by any extension data.
        /// </summary>
        private static void Write(global::NetMessages.GetMyRatingCountsByIdRequest instance, global::ProtoBuf.ProtoWriter dest) {
            // The instance must not be null, because GetType on a null reference throws
            // NullReferenceException before any bytes are written.
            global::System.Type t = ((object)instance).GetType();
            // Only the exact type is accepted. An instance of a derived type throws here instead
            // of being written as its base type.
            if ((t != typeof(global::NetMessages.GetMyRatingCountsByIdRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetMyRatingCountsByIdRequest), t);
            }
            // A null list writes no field 1 at all, and so does an empty one. The reader cannot
            // tell the two apart.
            global::System.Collections.Generic.List<int> __ids_list = instance.ids;
            if ((__ids_list != null)) {
                // Enumerating with List.GetEnumerator throws InvalidOperationException if the list
                // is changed while it is being written.
                global::System.Collections.Generic.List<int>.Enumerator __ids_list_item_enumerator = __ids_list.GetEnumerator();
                try {
                    for (
                    ; __ids_list_item_enumerator.MoveNext(); ) {
                        int __ids_list_item = __ids_list_item_enumerator.Current;
                        // Each id gets its own header. The header is (1 << 3) | 0 = 8, so id 300
                        // is written as 08 AC 02. A negative id is sign-extended to a 10-byte
                        // varint.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
                        ProtoBuf.ProtoWriter.WriteInt32(__ids_list_item, dest);
                    }
                }
                finally {
                    ((global::System.IDisposable)(__ids_list_item_enumerator)).Dispose();
                }
            }
            // Extension data collected when the instance was read is appended after the known
            // fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a GetMyRatingCountsByIdRequest. Ids under field 1 may be packed or unpacked. Other
        /// fields are kept as extension data. As with the response reader, a null instance is
        /// created lazily and empty input yields an empty instance.
        /// </summary>
        private static global::NetMessages.GetMyRatingCountsByIdRequest Read(
                global::NetMessages.GetMyRatingCountsByIdRequest instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if ((object)instance == null) {
                            instance = new global::NetMessages.GetMyRatingCountsByIdRequest();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        global::System.Collections.Generic.List<int> __ids_list = instance.ids;
                        if ((__ids_list == null)) {
                            __ids_list = new global::System.Collections.Generic.List<int>();
                        }
                        // Field 1 is accepted in both repeated forms. Packed form has wire type
                        // String: one header and one length, then bare varints. For example, ids
                        // 1, 2, 3 packed are 0A 03 01 02 03. Unpacked form repeats the header for
                        // each value: 08 01 08 02 08 03. The writer only produces the unpacked
                        // form.
                        if ((source.WireType == ProtoBuf.WireType.String)) {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the packed block.
                            // Each remaining varint is read as one id.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Varint, source)) {
                                __ids_list.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        else {
                            // Unpacked form: the value under the header just read is taken, and
                            // then each following value whose header repeats the same field
                            // number. TryReadFieldHeader consumes a header only when its number
                            // matches, so the first header of another field is left for the outer
                            // loop.
                            int num2 = source.FieldNumber;
                            do {
                                __ids_list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(num2));
                        }
                        continue;
                    default:
                        if ((object)instance == null) {
                            instance = new global::NetMessages.GetMyRatingCountsByIdRequest();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Any field other than 1 is preserved as raw extension data and written
                        // back by Write.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // When the input holds no fields, a new empty instance is returned rather than null.
            if ((object)instance == null) {
                instance = new global::NetMessages.GetMyRatingCountsByIdRequest();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a GetMyRatingCountsByIdResponse. The status goes out as field 1 and is always
        /// written. Each SubmittedCount follows as a length-delimited field 2, then extension data
        /// comes last.
        /// </summary>
        private static void Write(global::NetMessages.GetMyRatingCountsByIdResponse instance, global::ProtoBuf.ProtoWriter dest) {
            // As in the request Write, the instance must be non-null and of exactly this type, or
            // the method throws before writing anything.
            global::System.Type t = ((object)instance).GetType();
            if ((t != typeof(global::NetMessages.GetMyRatingCountsByIdResponse))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.GetMyRatingCountsByIdResponse), t);
            }
            global::NetMessages.Status __status = instance.status;
            // The header goes out before the value and is never skipped, so even Ok is sent. Ok is
            // written as 08 00: header (1 << 3) | 0 = 8, then the varint 0. A receiver therefore
            // always sees the status explicitly and does not rely on a default.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
            // Each status member is written under the number listed here. The Read table for
            // Status must list the same numbers, or a value would round-trip to a different member
            // or fail. A new Status member needs a case added in both switches. Without one,
            // writing it ends in ThrowEnumException.
            switch (__status) {
                case global::NetMessages.Status.Ok:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), dest);
                    break;
                case global::NetMessages.Status.Error:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
                    break;
                case global::NetMessages.Status.BzidIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), dest);
                    break;
                case global::NetMessages.Status.BzidIsGuid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), dest);
                    break;
                case global::NetMessages.Status.AuthTokenIsNullOrEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), dest);
                    break;
                case global::NetMessages.Status.BzidIsNotGuidAndNotInt:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(9)), dest);
                    break;
                case global::NetMessages.Status.CompileUnitIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(11)), dest);
                    break;
                case global::NetMessages.Status.CompileUnitIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(12)), dest);
                    break;
                case global::NetMessages.Status.NormalizedNameIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(13)), dest);
                    break;
                case global::NetMessages.Status.NormalizedNameIsNotEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(14)), dest);
                    break;
                case global::NetMessages.Status.NormalizedNameIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(15)), dest);
                    break;
                case global::NetMessages.Status.BzidIsInvalid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(16)), dest);
                    break;
                case global::NetMessages.Status.Stub:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(17)), dest);
                    break;
                case global::NetMessages.Status.VersionIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(18)), dest);
                    break;
                case global::NetMessages.Status.VersionIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(19)), dest);
                    break;
                case global::NetMessages.Status.DuplicatedRating:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(20)), dest);
                    break;
                case global::NetMessages.Status.PointsIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(21)), dest);
                    break;
                case global::NetMessages.Status.PointsIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(22)), dest);
                    break;
                case global::NetMessages.Status.SenderDeviceIdIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(23)), dest);
                    break;
                case global::NetMessages.Status.AuthTokenIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(24)), dest);
                    break;
                case global::NetMessages.Status.BzidIsNotInt:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(25)), dest);
                    break;
                case global::NetMessages.Status.StartDateIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(26)), dest);
                    break;
                case global::NetMessages.Status.StartDateIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(27)), dest);
                    break;
                case global::NetMessages.Status.EndDateIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(28)), dest);
                    break;
                case global::NetMessages.Status.EndDateIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(29)), dest);
                    break;
                case global::NetMessages.Status.ValueIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(30)), dest);
                    break;
                case global::NetMessages.Status.ValueIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(31)), dest);
                    break;
                case global::NetMessages.Status.FilterTypeIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(32)), dest);
                    break;
                case global::NetMessages.Status.CompileUnitOrFilterTypeAreNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(33)), dest);
                    break;
                case global::NetMessages.Status.BzIdIsInvalid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(34)), dest);
                    break;
                case global::NetMessages.Status.DisplayNameIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(35)), dest);
                    break;
                case global::NetMessages.Status.DisplayNameIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(36)), dest);
                    break;
                case global::NetMessages.Status.NotforpublishingIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(37)), dest);
                    break;
                case global::NetMessages.Status.NotforpublishingIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(38)), dest);
                    break;
                case global::NetMessages.Status.PlacementxIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(39)), dest);
                    break;
                case global::NetMessages.Status.PlacementxIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(40)), dest);
                    break;
                case global::NetMessages.Status.PlacementyIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(41)), dest);
                    break;
                case global::NetMessages.Status.PlacementyIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(42)), dest);
                    break;
                case global::NetMessages.Status.AuthorNicknameIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(43)), dest);
                    break;
                case global::NetMessages.Status.AuthorNicknameIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(44)), dest);
                    break;
                case global::NetMessages.Status.ArchetypeIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(45)), dest);
                    break;
                case global::NetMessages.Status.ArchetypeIsAlreadyExists:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(46)), dest);
                    break;
                case global::NetMessages.Status.AuthorBzIdIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(47)), dest);
                    break;
                case global::NetMessages.Status.AuthorBzIdIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(48)), dest);
                    break;
                case global::NetMessages.Status.TileNameIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(49)), dest);
                    break;
                case global::NetMessages.Status.TileNameIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(50)), dest);
                    break;
                case global::NetMessages.Status.SubmittedTimeIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(51)), dest);
                    break;
                case global::NetMessages.Status.SubmittedTimeIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(52)), dest);
                    break;
                case global::NetMessages.Status.FirstElementIdIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(53)), dest);
                    break;
                case global::NetMessages.Status.FirstElementIdIsLessThanZero:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(54)), dest);
                    break;
                case global::NetMessages.Status.SecondElementIdIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(55)), dest);
                    break;
                case global::NetMessages.Status.SecondElementIdIsLessThanZero:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(56)), dest);
                    break;
                case global::NetMessages.Status.BzIdIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(57)), dest);
                    break;
                case global::NetMessages.Status.BzIdIsLessThanZero:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(58)), dest);
                    break;
                case global::NetMessages.Status.CompileUnitAndReferenceIdAreNotMatch:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(59)), dest);
                    break;
                case global::NetMessages.Status.IdIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(60)), dest);
                    break;
                case global::NetMessages.Status.IdIsLessThanZero:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(61)), dest);
                    break;
                case global::NetMessages.Status.GuidIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(62)), dest);
                    break;
                case global::NetMessages.Status.CompileUnitAndRequestIdAreNotMatch:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(63)), dest);
                    break;
                case global::NetMessages.Status.ElementIdIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(64)), dest);
                    break;
                case global::NetMessages.Status.ElementIdIsLessThanZero:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(65)), dest);
                    break;
                case global::NetMessages.Status.InvalidNumberOfFirstElementPages:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(66)), dest);
                    break;
                case global::NetMessages.Status.InvalidNumberOfSecondElementPages:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(67)), dest);
                    break;
                case global::NetMessages.Status.BzIdIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(68)), dest);
                    break;
                case global::NetMessages.Status.ElementIdIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(69)), dest);
                    break;
                case global::NetMessages.Status.CompileUnitAndElementIdAreNotMatch:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(70)), dest);
                    break;
                case global::NetMessages.Status.NameIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(71)), dest);
                    break;
                case global::NetMessages.Status.TypeIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(72)), dest);
                    break;
                case global::NetMessages.Status.ValueIsLessOrEqualToZero:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(73)), dest);
                    break;
                case global::NetMessages.Status.CompileUnitAndTargetIdAreNotMatch:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(74)), dest);
                    break;
                case global::NetMessages.Status.NameIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(75)), dest);
                    break;
                case global::NetMessages.Status.SourceTypeIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(76)), dest);
                    break;
                case global::NetMessages.Status.CatalogTypeIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(77)), dest);
                    break;
                case global::NetMessages.Status.NormalizedNameIsNotFromCatalog:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(78)), dest);
                    break;
                case global::NetMessages.Status.SummIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(79)), dest);
                    break;
                case global::NetMessages.Status.SummIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(80)), dest);
                    break;
                case global::NetMessages.Status.AchievementValueIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(81)), dest);
                    break;
                case global::NetMessages.Status.AchievementValueIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(82)), dest);
                    break;
                case global::NetMessages.Status.CookieIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(83)), dest);
                    break;
                case global::NetMessages.Status.CookieIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(84)), dest);
                    break;
                case global::NetMessages.Status.SenderDeviceIdIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(85)), dest);
                    break;
                case global::NetMessages.Status.UnknownCompileUnit:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(86)), dest);
                    break;
                case global::NetMessages.Status.RequestedParameterIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(87)), dest);
                    break;
                case global::NetMessages.Status.RequestedParameterIsWrong:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(88)), dest);
                    break;
                case global::NetMessages.Status.Duplicate:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(89)), dest);
                    break;
                case global::NetMessages.Status.BzAndAuthenticationServiceIdsAreNotMatch:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(90)), dest);
                    break;
                case global::NetMessages.Status.WrongLogin:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(91)), dest);
                    break;
                case global::NetMessages.Status.WrongPassword:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(92)), dest);
                    break;
                case global::NetMessages.Status.NameAlreadyExist:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(93)), dest);
                    break;
                case global::NetMessages.Status.GuidAlreadyExist:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(94)), dest);
                    break;
                case global::NetMessages.Status.WrongServiceIdUsingGuid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(95)), dest);
                    break;
                case global::NetMessages.Status.PasswordIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(96)), dest);
                    break;
                case global::NetMessages.Status.PlatformIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(97)), dest);
                    break;
                case global::NetMessages.Status.PortIsEmpty:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(98)), dest);
                    break;
                case global::NetMessages.Status.EmailIsNotValid:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(100)), dest);
                    break;
                case global::NetMessages.Status.NumberOfFirstElementPagesIsLessThanZero:
                    ProtoBuf.ProtoWriter.WriteInt32(((int)(101)), dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, __status);
                    break;
            }
            // A null list and an empty list both write no field 2.
            global::System.Collections.Generic.List<global::NetMessages.SubmittedCount> __scounts_list = instance.scounts;
            if ((__scounts_list != null)) {
                global::System.Collections.Generic.List<global::NetMessages.SubmittedCount>.Enumerator __scounts_list_item_enumerator = __scounts_list.GetEnumerator();
                try {
                    for (
                    ; __scounts_list_item_enumerator.MoveNext(); ) {
                        global::NetMessages.SubmittedCount __scounts_list_item = __scounts_list_item_enumerator.Current;
                        // Field 2 uses wire type String, meaning length-delimited, so the header
                        // byte is (2 << 3) | 2 = 0x12. Each item is written as a separate field 2
                        // entry rather than in packed form, because sub-messages cannot be packed.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                        // StartSubItem and EndSubItem must bracket the nested Write in this order.
                        // The length prefix of the sub-message is only known once its contents
                        // have been written, and EndSubItem completes it.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(__scounts_list_item, dest);
                        global::Merge.Blade.NetMessagesSerializer.Write(__scounts_list_item, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally {
                    ((global::System.IDisposable)(__scounts_list_item_enumerator)).Dispose();
                }
            }
            // Extension data retained from reading goes out last, after field 2.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
