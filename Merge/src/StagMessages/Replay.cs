using System.Collections.Generic;
using ProtoBuf;

namespace StagMessages
{
	/// <summary>
	/// A recorded play: every shot, reload, hit and miss, where it was played, the power-up and the
	/// random seed.
	/// The field numbers were chosen once for this project and are what stored client data is read
	/// with: never change or reuse one.
	/// </summary>
	[ProtoContract(Name = "Replay")]
	public class Replay : IExtensible
	{
		[ProtoMember(1, Name = "shots")]
		public List<Shot> shots { get; } = new List<Shot>();

		[ProtoMember(2, Name = "reloads")]
		public List<Reload> reloads { get; } = new List<Reload>();

		[ProtoMember(3, Name = "hits")]
		public List<Hit> hits { get; } = new List<Hit>();

		[ProtoMember(4, Name = "misses")]
		public List<Miss> misses { get; } = new List<Miss>();

		[ProtoMember(5, Name = "location")]
		public Location location { get; set; }

		/// <summary>
		/// Written only while powerup_idSpecified is true; setting the value makes it true.
		/// </summary>
		[ProtoMember(6, Name = "powerup_id")]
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

		/// <summary>
		/// Written only while random_seedSpecified is true; setting the value makes it true.
		/// </summary>
		[ProtoMember(7, Name = "random_seed")]
		public int random_seed
		{
			get { return _random_seed ?? default(int); }
			set { _random_seed = value; }
		}
		public bool random_seedSpecified
		{
			get { return _random_seed != null; }
			set { if (value == (_random_seed == null)) _random_seed = value ? random_seed : (int?)null; }
		}
		private int? _random_seed;

		private IExtension _extensionData;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref _extensionData, createIfMissing);
		}
	}
}
