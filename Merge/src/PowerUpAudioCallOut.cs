/// <summary>
/// When the player is using power-ups, plays the voice call-out for the first entry of the player's
/// power-up array and skips a null first entry. GetPowerUpCallOutName maps each handled PowerUpID
/// to a sound name and returns an empty string for any other ID. PlayPowerUpAudio treats that empty
/// string as nothing to play, and it only voices slot 0.
/// </summary>
public class PowerUpAudioCallOut
{
    public static void PlayPowerUpAudio()
    {
        if (GameStatus.Instance.Player.IsUsingPowerUps)
        {
            PowerUpID?[] powerUps = GameStatus.Instance.Player.GetPowerUps();

            if (powerUps[0] != null)
            {
                string callOutName = GetPowerUpCallOutName((PowerUpID)powerUps[0]);
                if (callOutName != string.Empty)
                {
                    AudioManager.Instance.PlaySound(callOutName);
                }
            }
        }
    }

    public static string GetPowerUpCallOutName(PowerUpID powerUp)
    {
        switch (powerUp)
        {
            case PowerUpID.BigBuckCall:
                return "BigBuckCallVoice";
            case PowerUpID.DoeTag:
                return "DoeTagVoice";
            case PowerUpID.Marksman:
                return "MarksmanVoice";
            case PowerUpID.MultiplierBonus:
                return "MultiplierVoice";
            case PowerUpID.NoDoes:
                return "NoDoesVoice";
            case PowerUpID.NoReload:
                return "NoReloadVoice";
            case PowerUpID.OneShotKill:
                return "OneShotKillVoice";
            case PowerUpID.Pathfinder:
                return "PathfinderVoice";
        }

        return string.Empty;
    }
}
