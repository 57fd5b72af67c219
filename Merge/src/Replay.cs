/*
 * Replay records one round of play as four time-stamped event lists (shots, reloads, hits, misses)
 * plus the power-up, location and random seed, and converts it to and from StagMessages network
 * messages. Each nested event type follows the same pattern: a constructor that reads its message,
 * a Write that fills a fresh message, and a field-by-field Equals. During play the Add methods
 * append events. Replay.Write walks each list in index order and appends to the message, and the
 * message constructor reads the lists back in that same order, so a round trip keeps event order.
 */
using System.Collections.Generic;
using UnityEngine;

public class Replay
{
	public class Shot
	{
		public Shot(float time, Ray ray)
		{
			TimeOffset = time;
			ShotRay = ray;
		}

		/// <summary>
		/// The ray is rebuilt from the message's separate x, y and z components, and Unity's Ray
		/// constructor normalizes the direction.
		/// </summary>
		public Shot(StagMessages.Shot shot)
		{
			TimeOffset = shot.time_offset;
			ShotRay = new Ray(new Vector3(shot.origin.x, shot.origin.y, shot.origin.z)
								, new Vector3(shot.direction.x, shot.direction.y, shot.direction.z));
		}

		public float TimeOffset { get; private set; }
		public Ray ShotRay { get; private set; }

		/// <summary>
		/// Fresh origin and direction messages are allocated on each call, replacing whatever the
		/// passed shot held before.
		/// </summary>
		public void Write(StagMessages.Shot shot)
		{
			shot.time_offset = TimeOffset;
			shot.origin = new StagMessages.Vector3();
			shot.origin.x = ShotRay.origin.x;
			shot.origin.y = ShotRay.origin.y;
			shot.origin.z = ShotRay.origin.z;
			shot.direction = new StagMessages.Vector3();
			shot.direction.x = ShotRay.direction.x;
			shot.direction.y = ShotRay.direction.y;
			shot.direction.z = ShotRay.direction.z;
		}

		/// <summary>
		/// The time is compared exactly as a float, while both ray vectors use Unity's Vector3 ==,
		/// which tolerates very small differences; a null argument throws.
		/// </summary>
		public bool Equals(Shot shot)
		{
			return (TimeOffset.Equals(shot.TimeOffset) && (ShotRay.direction == shot.ShotRay.direction && ShotRay.origin == shot.ShotRay.origin));
		}
	}

	public class Reload
	{
		public Reload(float time)
		{
			TimeOffset = time;
		}

		public Reload(StagMessages.Reload reload)
		{
			TimeOffset = reload.time_offset;
		}

		public float TimeOffset{ get; private set; }

		public void Write(StagMessages.Reload reload)
		{
			reload.time_offset = TimeOffset;
		}

		public bool Equals(Reload reload)
		{
			return TimeOffset.Equals(reload.TimeOffset);
		}
	}

	public class Hit
	{
		public Hit(float time, TargetHit targetHit, string entityName, string colliderName)
		{
			TimeOffset = time;
			TargetHit = targetHit;
			EntityName = entityName;
			ColliderName = colliderName;
		}

		public Hit(StagMessages.Hit hit)
		{
			TimeOffset = hit.time_offset;
			TargetHit = new TargetHit(hit.hit_data);
			EntityName = hit.entity_name;
			ColliderName = hit.collider_name;
		}

		public float TimeOffset { get; private set; }
		public TargetHit TargetHit { get; private set; }
		public string EntityName { get; private set; }
		public string ColliderName { get; private set; }

		public void Write(StagMessages.Hit hit)
		{
			hit.time_offset = TimeOffset;
			hit.hit_data = new StagMessages.HitData();
			// The hit data message is created first so TargetHit.Write has an object to fill.
			TargetHit.Write(hit.hit_data);
			hit.entity_name = EntityName;
			hit.collider_name = ColliderName;
		}

		public bool Equals(Hit hit)
		{
			return (TimeOffset.Equals(hit.TimeOffset) && TargetHit.Equals(hit.TargetHit)
				&& EntityName == hit.EntityName && ColliderName == hit.ColliderName);
		}
	}

	public class Miss
	{
		public Miss(float time)
		{
			TimeOffset = time;
		}

		public Miss(StagMessages.Miss miss)
		{
			TimeOffset = miss.time_offset;
		}

		public float TimeOffset { get; private set; }

		public void Write(StagMessages.Miss miss)
		{
			miss.time_offset = TimeOffset;			
		}

		public bool Equals(Miss miss)
		{
			return (TimeOffset.Equals(miss.TimeOffset));
		}
	}

	/// <summary>
	/// Holds either a regular stand (Adventure, Trek, Stand and Version set, Bonus -1) or a bonus
	/// location (Bonus set, the other four -1).
	/// </summary>
	public class LocationType
	{
		public LocationType(int adventure, int trek, int stand, int version)
		{
			Adventure = adventure;
			Trek = trek;
			Stand = stand;
			Version = version;
			Bonus = -1;
		}

		public LocationType(int bonus)
		{
			Bonus = bonus;
			Adventure = -1;
			Trek = -1;
			Stand = -1;
			Version = -1;
		}

		public LocationType(StagMessages.Location location)
		{
			Adventure = (int)location.adventure_id;
			Trek = (int)location.trek_id;
			Stand = (int)location.stand_id;
			Version = (int)location.version_id;
			Bonus = (int)location.bonus_id;
		}

		public int Adventure { get; private set; }
		public int Trek { get; private set; }
		public int Stand { get; private set; }
		public int Version { get; private set; }

		public int Bonus { get; private set; }

		/// <summary>
		/// Any Bonus other than -1 counts as a bonus location, so the bonus constructor gives true
		/// unless it is passed -1.
		/// </summary>
		public bool IsBonusType()
		{
			return Bonus != -1;
		}

		/// <summary>
		/// In the default unchecked context -1 casts to uint.MaxValue, and the message constructor
		/// casts it back to -1, so the sentinel survives a round trip.
		/// </summary>
		public void Write(StagMessages.Location location)
		{
			location.adventure_id = (uint)Adventure;
			location.trek_id = (uint)Trek;
			location.stand_id = (uint)Stand;
			location.version_id = (uint)Version;
			location.bonus_id = (uint)Bonus;
		}

		public bool Equals(LocationType lType)
		{
			// Guards only the argument; a null Location on this instance is not checked.
			if(lType == null) return false;

			return (Adventure == lType.Adventure && Trek == lType.Trek && Stand == lType.Stand && Version == lType.Version && Bonus == lType.Bonus);
		}
	}

	/// <summary>
	/// Starts with empty lists, no power-up, seed 0 and bonus location 0. _DefaultInit leaves
	/// Location null, so it has to be assigned afterwards.
	/// </summary>
	public Replay()
	{
		_DefaultInit();

		Location = new LocationType(0);
	}

	/// <summary>
	/// Each message list is copied into the matching wrapper list in index order.
	/// </summary>
	public Replay(StagMessages.Replay replay)
	{
		_DefaultInit();

		// Shots
		for( int shotCursor = 0; shotCursor < replay.shots.Count; ++shotCursor )
		{
			Shots.Add( new Shot( replay.shots[shotCursor] ) );
		}

		// Reloads
		for (int reloadCursor = 0; reloadCursor < replay.reloads.Count; ++reloadCursor)
		{
			Reloads.Add(new Reload(replay.reloads[reloadCursor]));
		}

		// Hits
		for (int hitCursor = 0; hitCursor < replay.hits.Count; ++hitCursor)
		{
			Hits.Add(new Hit( replay.hits[hitCursor] ) );
		}

		// Misses
		for (int missCursor = 0; missCursor < replay.misses.Count; ++missCursor)
		{
			Misses.Add(new Miss( replay.misses[missCursor] ) );
		}

		// Optional fields: powerup_idSpecified chooses between a PowerUpID and null, and an
		// unspecified random seed falls back to 0.
		PowerupId = replay.powerup_idSpecified ? (PowerUpID?)(PowerUpID)replay.powerup_id : null;
		Location = new LocationType(replay.location);
		RandomSeed = replay.random_seedSpecified ? replay.random_seed : 0;
	}

	public List<Shot> Shots { get; private set; }
	public List<Reload> Reloads { get; private set; }
	public List<Hit> Hits { get; private set; }
	public List<Miss> Misses { get; private set; }
	public PowerUpID? PowerupId { get; set; }
	public LocationType Location { get; set; }
	public int RandomSeed { get; set; }


	/// <summary>
	/// Counts and scalar fields are checked first, so the element loops below can index both
	/// replays without going out of range. Two null PowerupIds count as equal. Only element
	/// mismatches are logged.
	/// </summary>
	public bool Equals(Replay replay)
	{
		// Check local datum equality
		if (Shots.Count != replay.Shots.Count || 
			Reloads.Count != replay.Reloads.Count ||
			Hits.Count != replay.Hits.Count || 
			Misses.Count != replay.Misses.Count ||
			PowerupId != replay.PowerupId ||
			Location.Equals(replay.Location) == false ||
			RandomSeed != replay.RandomSeed)
		{
			return false;
		}
		
		// Check Subclass equality
		for (int i = 0; i < replay.Shots.Count; i++)
		{
			if(replay.Shots[i].Equals(Shots[i]) == false )
			{  
				Debug.LogError("Shots Dont Equal");
				
				return false;
			}
		}
		for (int i = 0; i < replay.Reloads.Count; i++)
		{
			if (replay.Reloads[i].Equals(Reloads[i]) == false)
			{
				Debug.LogError("Reloads Dont Equal");
				return false;
			}
		}
		for (int i = 0; i < replay.Hits.Count; i++)
		{
			if (replay.Hits[i].Equals(Hits[i]) == false)
			{
				Debug.LogError("Hits Dont Equal");
				return false;
			}
		}
		for (int i = 0; i < replay.Misses.Count; i++)
		{
			if (replay.Misses[i].Equals(Misses[i]) == false)
			{
				Debug.LogError("Misses Dont Equal");
				return false;
			}
		}
		
		// Yay
		return true;
	}

	/// <summary>
	/// Converts the screen position through Camera.main at call time, so the stored ray depends on
	/// the camera pose when the shot is taken.
	/// </summary>
	public void AddShot( float time, Vector3 screenPosition )
	{
		Shots.Add( new Shot( time, Camera.main.ScreenPointToRay(screenPosition) ));
	}

	public void AddReload( float time )
	{
		Reloads.Add( new Reload( time ) );
	}

	public void AddHit( float time, TargetHit targetHit, string entityName, string colliderName )
	{
		Hits.Add(  new Hit( time, targetHit, entityName, colliderName ) );
	}

	public void AddMiss( float time )
	{
		Misses.Add( new Miss( time ) );
	}

	/// <summary>
	/// Appends to whatever the message lists already hold instead of clearing them first.
	/// </summary>
	public void Write( StagMessages.Replay replay )
	{
		// Shots
		for( int shotCursor = 0; shotCursor < Shots.Count; ++shotCursor )
		{
			StagMessages.Shot shot = new StagMessages.Shot();
			Shots[shotCursor].Write( shot );
			replay.shots.Add( shot );
		}

		// Reloads
		for( int reloadCursor = 0; reloadCursor < Reloads.Count; ++reloadCursor )
		{
			StagMessages.Reload reload = new StagMessages.Reload();
			Reloads[reloadCursor].Write( reload );
			replay.reloads.Add( reload );
		}

		// Hits
		for( int hitCursor = 0; hitCursor < Hits.Count; ++hitCursor )
		{
			StagMessages.Hit hit = new StagMessages.Hit();
			Hits[hitCursor].Write( hit );
			replay.hits.Add( hit );
		}

		// Misses
		for( int missCursor = 0; missCursor < Misses.Count; ++missCursor )
		{
			StagMessages.Miss miss = new StagMessages.Miss();
			Misses[missCursor].Write( miss );
			replay.misses.Add( miss );
		}

		// With no power-up the message's powerup_id is left untouched.
		if( PowerupId != null )
		{
			replay.powerup_id = (uint)PowerupId;
		}

		// Locatoin
		replay.location = new StagMessages.Location();
		Location.Write( replay.location );

		// Random Seed
		replay.random_seed = RandomSeed;
	}

	/// <summary>
	/// Shared reset used by both constructors before they fill in their data.
	/// </summary>
	private void _DefaultInit()
	{
		Shots = new List<Shot>();
		Reloads = new List<Reload>();
		Hits = new List<Hit>();
		Misses = new List<Miss>();
		PowerupId = null;
		Location = null;
		RandomSeed = 0;
	}
}
