using ProtoBuf;

namespace StagMessages
{
	/// <summary>
	/// One played session of a match: its score and the replay that produced it.
	/// The field numbers were chosen once for this project and are what stored client data is read
	/// with: never change or reuse one.
	/// </summary>
	[ProtoContract(Name = "AmpSession")]
	public class AmpSession : IExtensible
	{
		[ProtoMember(1, Name = "score", IsRequired = true)]
		public uint score { get; set; }

		[ProtoMember(2, Name = "replay")]
		public Replay replay { get; set; }

		private IExtension _extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
		}
	}
}
