/*
 * Inspector-editable data for Facebook share posts: a prompt text containing a %coinReward
 * placeholder, and an array of PostInfo entries that each pair an event type with its message,
 * picture, caption and repeat setting.
 */
using UnityEngine;

[System.Serializable]
public class FacebookPostInfo : MonoBehaviour
{
    /// <summary> The game events that can be shared on Facebook. </summary>
    public enum EventType
    {
        StartedPlaying,
        HunterHero,
        EarnedBadge,
        UnlockedBonusGame,
        MarksmanAward,
        EarnedGoldStar,
        WonChallenge,
        FirstTournament,
        WonTournament
    }
    
    public enum Repeat
    {
        Once,
        Multiple
    }
    
    public string _postPrompt = "\n\nShare this with your friends on Facebook and earn %coinReward coins!";
    /// <summary>
    /// The array length comes from Enum&lt;EventType&gt;.GetValuesCount(), and each entry names its
    /// own event in _postType.
    /// </summary>
    public PostInfo[] _postInfos = new PostInfo[Enum<EventType>.GetValuesCount()];
    
    [System.Serializable]
    public class PostInfo
    {
        public EventType _postType;
        
        public string _inGameMessage;
        public string _picture;
        public string _caption;
        
        public Repeat _repeat;
    }
}
