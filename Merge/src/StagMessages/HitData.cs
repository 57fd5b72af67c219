using ProtoBuf;

namespace StagMessages
{
	/// <summary>
	/// Where and how a target was hit (see TargetHit.Write).
	/// The field numbers were chosen once for this project and are what stored client data is read
	/// with: never change or reuse one.
	/// </summary>
	[ProtoContract(Name = "HitData")]
	public class HitData : IExtensible
	{
		[ProtoMember(1, Name = "point")]
		public Vector3 point { get; set; }

		[ProtoMember(2, Name = "distance", IsRequired = true)]
		public float distance { get; set; }

		[ProtoMember(3, Name = "hit_location", IsRequired = true)]
		public uint hit_location { get; set; }

		[ProtoMember(4, Name = "left_right_direction", IsRequired = true)]
		public uint left_right_direction { get; set; }

		[ProtoMember(5, Name = "full_direction", IsRequired = true)]
		public uint full_direction { get; set; }

		[ProtoMember(6, Name = "moving", IsRequired = true)]
		public bool moving { get; set; }

		[ProtoMember(7, Name = "barycentric_coordinate")]
		public Vector3 barycentric_coordinate { get; set; }

		[ProtoMember(8, Name = "triangle_index", IsRequired = true)]
		public int triangle_index { get; set; }

		private IExtension _extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
		}
	}
}
