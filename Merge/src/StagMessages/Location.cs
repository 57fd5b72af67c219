using ProtoBuf;

namespace StagMessages
{
	/// <summary>
	/// Where a replay was played: adventure, trek, stand, stand version and bonus game ids.
	/// The field numbers were chosen once for this project and are what stored client data is read
	/// with: never change or reuse one.
	/// </summary>
	[ProtoContract(Name = "Location")]
	public class Location : IExtensible
	{
		[ProtoMember(1, Name = "adventure_id", IsRequired = true)]
		public uint adventure_id { get; set; }

		[ProtoMember(2, Name = "trek_id", IsRequired = true)]
		public uint trek_id { get; set; }

		[ProtoMember(3, Name = "stand_id", IsRequired = true)]
		public uint stand_id { get; set; }

		[ProtoMember(4, Name = "version_id", IsRequired = true)]
		public uint version_id { get; set; }

		[ProtoMember(5, Name = "bonus_id", IsRequired = true)]
		public uint bonus_id { get; set; }

		private IExtension _extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
		}
	}
}
