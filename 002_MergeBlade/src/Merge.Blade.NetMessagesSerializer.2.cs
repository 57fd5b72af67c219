namespace Merge.Blade
{
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System;
  using System.Runtime.CompilerServices;

#pragma warning disable 1591, 0612, 3021
  public sealed partial class NetMessagesSerializer : TypeModel
  {
    /// <summary>
    /// Writes fields 1 to 8 in ascending field order, then any extension data. Status is always
    /// written because it has no Specified flag. Every other field is written only when its
    /// Specified flag is set.
    /// </summary>
    private static void Write(global::NetMessages.DownloadResourceResponse obj, ProtoWriter dest)
    {
      // Only the exact type is accepted. This writer knows just these eight fields, so any extra
      // members of a subclass would otherwise be dropped without notice.
      if (obj.GetType() != typeof(global::NetMessages.DownloadResourceResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::NetMessages.DownloadResourceResponse), obj.GetType());

      	// Field 1 is emitted even when status is Pending. That case writes 0, so a value equal to
      	// the default still goes on the wire.
      	ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
      	global::NetMessages.Status val2 = obj.status;
      	// Each case writes an explicit wire number rather than the enum's underlying value. The
      	// numbers are not contiguous: 5 to 8, 10 and 99 are absent. Readers map these exact
      	// numbers back, so changing one alters the meaning of data already sent.
      	switch (val2) {
      		case NetMessages.Status.Pending: ProtoWriter.WriteInt32((int)0, dest);break;
      		case NetMessages.Status.Downloading: ProtoWriter.WriteInt32((int)1, dest);break;
      		case NetMessages.Status.Completed: ProtoWriter.WriteInt32((int)2, dest);break;
      		case NetMessages.Status.Succeeded: ProtoWriter.WriteInt32((int)3, dest);break;
      		case NetMessages.Status.Failed: ProtoWriter.WriteInt32((int)4, dest);break;
      		case NetMessages.Status.Canceled: ProtoWriter.WriteInt32((int)9, dest);break;
      		case NetMessages.Status.Destination_PathDoesNotExist: ProtoWriter.WriteInt32((int)11, dest);break;
      		case NetMessages.Status.Destination_NotMutable: ProtoWriter.WriteInt32((int)12, dest);break;
      		case NetMessages.Status.Destination_DoesNotExist: ProtoWriter.WriteInt32((int)13, dest);break;
      		case NetMessages.Status.Destination_IncorrectObjectType: ProtoWriter.WriteInt32((int)14, dest);break;
      		case NetMessages.Status.Destination_version_hash_mismatch: ProtoWriter.WriteInt32((int)15, dest);break;
      		case NetMessages.Status.Destination_mutable_flag_mismatch: ProtoWriter.WriteInt32((int)16, dest);break;
      		case NetMessages.Status.Destination_store_mismatch: ProtoWriter.WriteInt32((int)17, dest);break;
      		case NetMessages.Status.Destination_exists: ProtoWriter.WriteInt32((int)18, dest);break;
      		case NetMessages.Status.Source_does_not_exist: ProtoWriter.WriteInt32((int)19, dest);break;
      		case NetMessages.Status.Source_not_mutable: ProtoWriter.WriteInt32((int)20, dest);break;
      		case NetMessages.Status.Source_version_out_of_range: ProtoWriter.WriteInt32((int)21, dest);break;
      		case NetMessages.Status.Source_locked: ProtoWriter.WriteInt32((int)22, dest);break;
      		case NetMessages.Status.Source_parent_does_not_exist: ProtoWriter.WriteInt32((int)23, dest);break;
      		case NetMessages.Status.Source_parent_not_mutable: ProtoWriter.WriteInt32((int)24, dest);break;
      		case NetMessages.Status.Source_parent_incorrect_object_type: ProtoWriter.WriteInt32((int)25, dest);break;
      		case NetMessages.Status.Source_content_type_not_matching: ProtoWriter.WriteInt32((int)26, dest);break;
      		case NetMessages.Status.Source_version_hash_mismatch: ProtoWriter.WriteInt32((int)27, dest);break;
      		case NetMessages.Status.Source_no_data: ProtoWriter.WriteInt32((int)28, dest);break;
      		case NetMessages.Status.Already_downloading: ProtoWriter.WriteInt32((int)29, dest);break;
      		case NetMessages.Status.Already_downloading_to_somewhere_else: ProtoWriter.WriteInt32((int)30, dest);break;
      		case NetMessages.Status.Already_being_copied_from: ProtoWriter.WriteInt32((int)31, dest);break;
      		case NetMessages.Status.Already_being_linked_from: ProtoWriter.WriteInt32((int)32, dest);break;
      		case NetMessages.Status.Already_being_copied_or_linked_from: ProtoWriter.WriteInt32((int)33, dest);break;
      		case NetMessages.Status.Already_being_copied_or_linked_to: ProtoWriter.WriteInt32((int)34, dest);break;
      		case NetMessages.Status.Concurrency_limit_hit: ProtoWriter.WriteInt32((int)35, dest);break;
      		case NetMessages.Status.App_not_authenticated: ProtoWriter.WriteInt32((int)36, dest);break;
      		case NetMessages.Status.Json_parsing_unknown_exception: ProtoWriter.WriteInt32((int)37, dest);break;
      		case NetMessages.Status.Json_parsing_parse_error: ProtoWriter.WriteInt32((int)38, dest);break;
      		case NetMessages.Status.Json_parsing_incomplete: ProtoWriter.WriteInt32((int)39, dest);break;
      		case NetMessages.Status.Json_parsing_invalid_resource_id_system_name: ProtoWriter.WriteInt32((int)40, dest);break;
      		case NetMessages.Status.Json_parsing_invalid_dependency_resource_id_system_name: ProtoWriter.WriteInt32((int)41, dest);break;
      		case NetMessages.Status.Json_parsing_invalid_content_type_uri: ProtoWriter.WriteInt32((int)42, dest);break;
      		case NetMessages.Status.Json_parsing_invalid_type_id: ProtoWriter.WriteInt32((int)43, dest);break;
      		case NetMessages.Status.Json_parsing_invalid_version_type: ProtoWriter.WriteInt32((int)44, dest);break;
      		case NetMessages.Status.Unsupported_version_type: ProtoWriter.WriteInt32((int)45, dest);break;
      		case NetMessages.Status.Index_lookup_failure: ProtoWriter.WriteInt32((int)46, dest);break;
      		case NetMessages.Status.Index_insertion_failure: ProtoWriter.WriteInt32((int)47, dest);break;
      		case NetMessages.Status.Index_local_version_count_mismatch: ProtoWriter.WriteInt32((int)48, dest);break;
      		case NetMessages.Status.Index_local_version_listing_mismatch: ProtoWriter.WriteInt32((int)49, dest);break;
      		case NetMessages.Status.Index_future_version_mismatch: ProtoWriter.WriteInt32((int)50, dest);break;
      		case NetMessages.Status.Index_past_version_mismatch: ProtoWriter.WriteInt32((int)51, dest);break;
      		case NetMessages.Status.Index_marker_is_type_not_indexed: ProtoWriter.WriteInt32((int)52, dest);break;
      		case NetMessages.Status.Tag_invalid_key: ProtoWriter.WriteInt32((int)53, dest);break;
      		case NetMessages.Status.Tag_insertion_failure: ProtoWriter.WriteInt32((int)54, dest);break;
      		case NetMessages.Status.New_version_of_not_mutable: ProtoWriter.WriteInt32((int)55, dest);break;
      		case NetMessages.Status.New_version_of_does_not_exist: ProtoWriter.WriteInt32((int)56, dest);break;
      		case NetMessages.Status.New_version_version_hash_mismatch: ProtoWriter.WriteInt32((int)57, dest);break;
      		case NetMessages.Status.New_version_source_not_found: ProtoWriter.WriteInt32((int)58, dest);break;
      		case NetMessages.Status.New_version_already_exists: ProtoWriter.WriteInt32((int)59, dest);break;
      		case NetMessages.Status.New_version_dependencies_missing: ProtoWriter.WriteInt32((int)60, dest);break;
      		case NetMessages.Status.New_version_dependencies_wrong_version: ProtoWriter.WriteInt32((int)61, dest);break;
      		case NetMessages.Status.New_version_dependencies_not_immutable: ProtoWriter.WriteInt32((int)62, dest);break;
      		case NetMessages.Status.New_version_no_dependency_match: ProtoWriter.WriteInt32((int)63, dest);break;
      		case NetMessages.Status.New_version_payload_not_found: ProtoWriter.WriteInt32((int)64, dest);break;
      		case NetMessages.Status.New_version_payload_description_not_found: ProtoWriter.WriteInt32((int)65, dest);break;
      		case NetMessages.Status.New_version_payload_error: ProtoWriter.WriteInt32((int)66, dest);break;
      		case NetMessages.Status.New_version_dependencies_not_found: ProtoWriter.WriteInt32((int)67, dest);break;
      		case NetMessages.Status.New_version_declared_payload_size_incorrect: ProtoWriter.WriteInt32((int)68, dest);break;
      		case NetMessages.Status.New_version_symlink_not_immutable: ProtoWriter.WriteInt32((int)69, dest);break;
      		case NetMessages.Status.Payload_failed_to_parse: ProtoWriter.WriteInt32((int)70, dest);break;
      		case NetMessages.Status.Payload_parse_step_failure: ProtoWriter.WriteInt32((int)71, dest);break;
      		case NetMessages.Status.Payload_file_name_not_recognized: ProtoWriter.WriteInt32((int)72, dest);break;
      		case NetMessages.Status.Payload_invalid_file_system: ProtoWriter.WriteInt32((int)73, dest);break;
      		case NetMessages.Status.Payload_invalid_file_struct: ProtoWriter.WriteInt32((int)74, dest);break;
      		case NetMessages.Status.Type_lookup_failure: ProtoWriter.WriteInt32((int)75, dest);break;
      		case NetMessages.Status.Type_not_found: ProtoWriter.WriteInt32((int)76, dest);break;
      		case NetMessages.Status.Type_not_unique: ProtoWriter.WriteInt32((int)77, dest);break;
      		case NetMessages.Status.File_create_create_sub_dir_error: ProtoWriter.WriteInt32((int)78, dest);break;
      		case NetMessages.Status.File_create_open_error: ProtoWriter.WriteInt32((int)79, dest);break;
      		case NetMessages.Status.File_create_write_error: ProtoWriter.WriteInt32((int)80, dest);break;
      		case NetMessages.Status.File_create_hash_mismatch: ProtoWriter.WriteInt32((int)81, dest);break;
      		case NetMessages.Status.File_create_store_mismatch: ProtoWriter.WriteInt32((int)82, dest);break;
      		case NetMessages.Status.Region_transfer_source_input_variation_missing: ProtoWriter.WriteInt32((int)83, dest);break;
      		case NetMessages.Status.Region_transfer_source_output_variation_missing: ProtoWriter.WriteInt32((int)84, dest);break;
      		case NetMessages.Status.Region_transfer_target_input_variation_missing: ProtoWriter.WriteInt32((int)85, dest);break;
      		case NetMessages.Status.Region_transfer_target_output_variation_missing: ProtoWriter.WriteInt32((int)86, dest);break;
      		case NetMessages.Status.Region_transfer_input_convertor_missing: ProtoWriter.WriteInt32((int)87, dest);break;
      		case NetMessages.Status.Region_transfer_input_convertor_failed: ProtoWriter.WriteInt32((int)88, dest);break;
      		case NetMessages.Status.Region_transfer_output_convertor_missing: ProtoWriter.WriteInt32((int)89, dest);break;
      		case NetMessages.Status.Region_transfer_output_convertor_failed: ProtoWriter.WriteInt32((int)90, dest);break;
      		case NetMessages.Status.Region_transfer_transform_unknown: ProtoWriter.WriteInt32((int)91, dest);break;
      		case NetMessages.Status.Region_transfer_transform_failed: ProtoWriter.WriteInt32((int)92, dest);break;
      		case NetMessages.Status.Region_transfer_source_file_missing: ProtoWriter.WriteInt32((int)93, dest);break;
      		case NetMessages.Status.Region_transfer_source_file_unknown: ProtoWriter.WriteInt32((int)94, dest);break;
      		case NetMessages.Status.Region_transfer_result_size_mismatch: ProtoWriter.WriteInt32((int)95, dest);break;
      		case NetMessages.Status.Region_transfer_result_upload_failed: ProtoWriter.WriteInt32((int)96, dest);break;
      		case NetMessages.Status.Service_timeout: ProtoWriter.WriteInt32((int)97, dest);break;
      		case NetMessages.Status.Blade_initializing: ProtoWriter.WriteInt32((int)98, dest);break;
      		case NetMessages.Status.Invalid_parameter: ProtoWriter.WriteInt32((int)100, dest);break;
      		case NetMessages.Status.Data_load_failure: ProtoWriter.WriteInt32((int)101, dest);break;
      		// Any value without a case, such as an integer cast to Status, throws here. The field
      		// 1 header has already been written at this point.
      		default: ProtoWriter.ThrowEnumException(dest, val2); break;
      		
      	}
      	// Both conditions must hold. With resource_idSpecified true and resource_id null, field 2
      	// is simply omitted.
      	if(obj.resource_idSpecified)
      	{
      		string val3 = obj.resource_id;
      		if (val3 != null)
      		{
      			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      			ProtoWriter.WriteString(val3, dest);
      		}
      	}
      	// resource_version is signed and goes out as an Int32 varint. A negative value is
      	// sign-extended, so it takes 10 bytes while small positive values take 1 or 2.
      	if(obj.resource_versionSpecified)
      	{
      		int val4 = obj.resource_version;
      		ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
      		ProtoWriter.WriteInt32(val4, dest);
      	}
      	// Unsigned varints use 7 bits per byte. For example, 127 takes 1 byte, 300 takes 2 bytes
      	// (0xAC 0x02), and the largest uint takes 5 bytes.
      	if(obj.chunk_indexSpecified)
      	{
      		uint val5 = obj.chunk_index;
      		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
      		ProtoWriter.WriteUInt32(val5, dest);
      	}
      	if(obj.chunk_countSpecified)
      	{
      		uint val6 = obj.chunk_count;
      		ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
      		ProtoWriter.WriteUInt32(val6, dest);
      	}
      	// Same rule as resource_id: a null array is skipped even when dataSpecified is true. A
      	// non-null empty array is still written as a header followed by length 0.
      	if(obj.dataSpecified)
      	{
      		byte[] val7 = obj.data;
      		if (val7 != null)
      		{
      			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
      			ProtoWriter.WriteBytes(val7, dest);
      		}
      	}
      	if(obj.chunk_crc32Specified)
      	{
      		uint val8 = obj.chunk_crc32;
      		// The checksum is written as fixed 4 bytes in little-endian order, whatever its value.
      		// A varint would need 5 bytes for any value of 2^28 or more, and checksum values
      		// spread across the full 32-bit range.
      		ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
      		ProtoWriter.WriteUInt32(val8, dest);
      	}
      	// download_id is written last among the known fields. Keeping the ascending order makes
      	// the output match what a field-ordered protobuf writer produces.
      	if(obj.download_idSpecified)
      	{
      		uint val9 = obj.download_id;
      		ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, dest);
      		ProtoWriter.WriteUInt32(val9, dest);
      	}
        // Unknown fields kept from an earlier deserialization are appended after all known fields.
        // This lets a message read from a newer peer round-trip without losing data.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
  
#pragma warning restore 1591, 0612, 3021

}
