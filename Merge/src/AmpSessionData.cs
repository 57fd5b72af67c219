using System;
using StagMessages;

/// <summary>
/// Defines information about an AMP mode session.
/// </summary>
public class AmpSessionData
{
    /// <summary>
    /// Starts as an empty session with score 0.
    /// </summary>
    public AmpSessionData()
    {
        this.Score = 0;
        this.Replay = new Replay();
    }

    public AmpSessionData(uint score, Replay replay)
    {
        this.Score = score;
        this.Replay = replay;
    }

    public AmpSessionData(AmpSession session)
    {
        this.Score = session.score;
        // Copies the message replay into a new Replay instead of keeping the message object.
        this.Replay = new Replay(session.replay);
    }

    /// <summary>
    /// Gets the score of the AMP session.
    /// </summary>
    public uint Score { get; private set; }

    /// <summary>
    /// Gets the replay of the AMP session.
    /// </summary>
    public Replay Replay { get; private set; }

    public void Write(AmpSession session)
    {
        session.score = Score;
        // Always writes a fresh replay message, replacing any replay that was already set.
        session.replay = new StagMessages.Replay();
        this.Replay.Write(session.replay);
    }

    /// <summary>
    /// Compares replay and score only. It overloads Equals and does not override object.Equals, so
    /// hashing is unchanged.
    /// </summary>
    public bool Equals(AmpSessionData aSData)
    {
        return Replay.Equals(aSData.Replay) && Score == aSData.Score;
    }
}
