using ProtoBuf;

namespace StagMessages
{
	/// <summary>
	/// A shot: when it was fired and the world-space ray it followed.
	/// The field numbers were chosen once for this project and are what stored client data is read
	/// with: never change or reuse one.
	/// </summary>
	[ProtoContract(Name = "Shot")]
	public class Shot : IExtensible
	{
		[ProtoMember(1, Name = "time_offset", IsRequired = true)]
		public float time_offset { get; set; }

		[ProtoMember(2, Name = "origin")]
		public Vector3 origin { get; set; }

		[ProtoMember(3, Name = "direction")]
		public Vector3 direction { get; set; }

		private IExtension _extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
		}
	}
}
