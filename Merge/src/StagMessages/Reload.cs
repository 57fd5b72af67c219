using ProtoBuf;

namespace StagMessages
{
	/// <summary>
	/// A reload and when it happened.
	/// The field numbers were chosen once for this project and are what stored client data is read
	/// with: never change or reuse one.
	/// </summary>
	[ProtoContract(Name = "Reload")]
	public class Reload : IExtensible
	{
		[ProtoMember(1, Name = "time_offset", IsRequired = true)]
		public float time_offset { get; set; }

		private IExtension _extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
		}
	}
}
