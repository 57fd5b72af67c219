using System.Collections.Generic;
using ProtoBuf;

namespace StagMessages
{
	/// <summary>
	/// The game's own data of one player in a match, stored whole in AmpGame.client_data: the played
	/// sessions, the adventure and trek, the stand versions and the power-up.
	/// The field numbers were chosen once for this project and are what stored client data is read
	/// with: never change or reuse one.
	/// </summary>
	[ProtoContract(Name = "AmpGameClientData")]
	public class AmpGameClientData : IExtensible
	{
		[ProtoMember(1, Name = "sessions")]
		public List<AmpSession> sessions { get; } = new List<AmpSession>();

		/// <summary>
		/// Written only while adventure_typeSpecified is true; setting the value makes it true.
		/// </summary>
		[ProtoMember(2, Name = "adventure_type")]
		public uint adventure_type
		{
			get { return _adventure_type ?? default(uint); }
			set { _adventure_type = value; }
		}
		public bool adventure_typeSpecified
		{
			get { return _adventure_type != null; }
			set { if (value == (_adventure_type == null)) _adventure_type = value ? adventure_type : (uint?)null; }
		}
		private uint? _adventure_type;

		/// <summary>
		/// Written only while trek_typeSpecified is true; setting the value makes it true.
		/// </summary>
		[ProtoMember(3, Name = "trek_type")]
		public uint trek_type
		{
			get { return _trek_type ?? default(uint); }
			set { _trek_type = value; }
		}
		public bool trek_typeSpecified
		{
			get { return _trek_type != null; }
			set { if (value == (_trek_type == null)) _trek_type = value ? trek_type : (uint?)null; }
		}
		private uint? _trek_type;

		[ProtoMember(4, Name = "stand_version")]
		public List<uint> stand_version { get; } = new List<uint>();

		/// <summary>
		/// Written only while powerup_idSpecified is true; setting the value makes it true.
		/// </summary>
		[ProtoMember(5, Name = "powerup_id")]
		public uint powerup_id
		{
			get { return _powerup_id ?? default(uint); }
			set { _powerup_id = value; }
		}
		public bool powerup_idSpecified
		{
			get { return _powerup_id != null; }
			set { if (value == (_powerup_id == null)) _powerup_id = value ? powerup_id : (uint?)null; }
		}
		private uint? _powerup_id;

		private IExtension _extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
		}
	}
}
