using ProtoBuf;

namespace StagMessages
{
	/// <summary>
	/// A shot that hit a target: when, where on the target, and the names of the entity and collider
	/// hit.
	/// The field numbers were chosen once for this project and are what stored client data is read
	/// with: never change or reuse one.
	/// </summary>
	[ProtoContract(Name = "Hit")]
	public class Hit : IExtensible
	{
		[ProtoMember(1, Name = "time_offset", IsRequired = true)]
		public float time_offset { get; set; }

		[ProtoMember(2, Name = "hit_data")]
		public HitData hit_data { get; set; }

		[ProtoMember(3, Name = "entity_name")]
		public string entity_name { get; set; }

		[ProtoMember(4, Name = "collider_name")]
		public string collider_name { get; set; }

		private IExtension _extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
		}
	}
}
