using ProtoBuf;

namespace StagMessages
{
	/// <summary>
	/// Facebook ids of the two players of a challenge, stored in AmpGame.client_match_data and
	/// AmpTokenMatchTicket.client_data.
	/// The field numbers were chosen once for this project and are what stored client data is read
	/// with: never change or reuse one.
	/// </summary>
	[ProtoContract(Name = "AmpFacebookInfo")]
	public class AmpFacebookInfo : IExtensible
	{
		[ProtoMember(1, Name = "my_id")]
		public string my_id { get; set; }

		[ProtoMember(2, Name = "opponent_id")]
		public string opponent_id { get; set; }

		private IExtension _extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
		}
	}
}
