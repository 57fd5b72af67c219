/*
 * Holds one player's part of a match in memory: the constructor decodes an AmpGameClientData blob
 * into a session list and a few typed ids, the add and remove methods edit the sessions, and
 * ToArray encodes it back for storing in AmpGame.client_data. A null or empty blob yields the
 * defaults from _DefaultInit.
 */
using System;
using System.Collections.Generic;

using Merge.Blade.Network.Stream.Message;

using StagMessages;

public class AmpUserDescription
{
	public List<AmpSessionData> Sessions { get; private set; }
	public AdventureID AdventureId { get; set; }
	public TrekID TrekId { get; set; }
	public List<VersionID> VersionIds { get; set; }
	public PowerUpID? PowerupId { get; set; }

	public AmpUserDescription()
	{
		_DefaultInit();
	}

	public AmpUserDescription(byte[] data)
	{
		_DefaultInit();

		if(data != null && data.Length > 0)
		{
			AmpGameClientData gameClientData = Serializer.DeserializeMessage<AmpGameClientData>(data);
			for(int i = 0; i < gameClientData.sessions.Count; ++i)
			{
				Sessions.Add(new AmpSessionData(gameClientData.sessions[i]));
			}
			// Fields missing from a non-empty blob become value 0 of their enum, not the
			// _DefaultInit defaults.
			AdventureId = (AdventureID)(gameClientData.adventure_typeSpecified ? gameClientData.adventure_type : 0);
			TrekId = (TrekID)(gameClientData.trek_typeSpecified ? gameClientData.trek_type : 0);
			foreach(uint version in gameClientData.stand_version)
			{
				VersionIds.Add((VersionID)version);
			}
			// A missing powerup stays null, and ToArray writes it only when set, so the absence
			// survives a round trip.
			PowerupId = gameClientData.powerup_idSpecified ? (PowerUpID?)(gameClientData.powerup_id) : null;
		}
	}

	public byte[] ToArray()
	{
		AmpGameClientData gameClientData = new AmpGameClientData();
		for(int i = 0; i < Sessions.Count; ++i)
		{
			AmpSession session = new AmpSession();
			Sessions[i].Write(session);
			gameClientData.sessions.Add(session);
		}
		// Adventure and trek types are always written, even when they still hold defaults.
		gameClientData.adventure_type = (uint)AdventureId;
		gameClientData.trek_type = (uint)TrekId;
		foreach(VersionID versionId in VersionIds)
		{
			gameClientData.stand_version.Add((uint)versionId);
		}
		if(PowerupId != null)
		{
			gameClientData.powerup_id = (uint)PowerupId;
		}
		return Serializer.SerializeMessage<AmpGameClientData>(gameClientData);
	}

	/// <summary>
	/// Sessions act as a set: a session already present under Equals is not added again.
	/// </summary>
	public void AddSessionData(AmpSessionData sessionData)
	{
		bool foundMatch = false;
		foreach(AmpSessionData session in Sessions)
		{
			if(session.Equals(sessionData))
			{
				foundMatch = true;
				break;
			}
		}

		if(!foundMatch)
		{
			Sessions.Add(sessionData);
		}
	}

	/// <summary>
	/// Only the first equal entry is removed; an absent session leaves the list unchanged.
	/// </summary>
	public void RemoveSessionData(AmpSessionData sessionData)
	{
		int removeIndex = -1;
		for(int i = 0; i < Sessions.Count; ++i)
		{
			if(sessionData.Equals(Sessions[i]))
			{
				removeIndex = i;
				break;
			}
		}

		if(removeIndex != -1)
		{
			Sessions.RemoveAt(removeIndex);
		}
	}

	/// <summary>
	/// Sums Score over every session; an empty list gives 0.
	/// </summary>
	public uint GetCumulativeScore()
	{
		uint score = 0;

		foreach(AmpSessionData session in Sessions)
		{
			score += session.Score;
		}

		return score;
	}

	private void _DefaultInit()
	{
		Sessions = new List<AmpSessionData>();
		AdventureId = AdventureID.USBeginners;
		TrekId = TrekID.Keyser;
		VersionIds = new List<VersionID>();
		PowerupId = null;
	}
}
