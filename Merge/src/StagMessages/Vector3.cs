using ProtoBuf;

namespace StagMessages
{
	/// <summary>
	/// A point or direction in world space.
	/// The field numbers were chosen once for this project and are what stored client data is read
	/// with: never change or reuse one.
	/// </summary>
	[ProtoContract(Name = "Vector3")]
	public class Vector3 : IExtensible
	{
		[ProtoMember(1, Name = "x", IsRequired = true)]
		public float x { get; set; }

		[ProtoMember(2, Name = "y", IsRequired = true)]
		public float y { get; set; }

		[ProtoMember(3, Name = "z", IsRequired = true)]
		public float z { get; set; }

		private IExtension _extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
		}
	}
}
