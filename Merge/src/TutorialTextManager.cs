using UnityEngine;

[System.Serializable]
public class TutorialText
{
	//inspector assigned
	public TutorialTextID _tutorialTextID; //id for referencing everything
	public string _text;
}

/// <summary>
/// Texts and ids are assigned in the Unity inspector; the first entry with a matching id wins.
/// </summary>
public class TutorialTextManager : MonoBehaviour
{
    public TutorialText[] _tutorialTexts;

    //developer functions
    public string GetTutorialText(TutorialTextID id)
    {
        foreach (TutorialText tutorialText in _tutorialTexts)
        {
            if (tutorialText._tutorialTextID == id)
            {
                //Special case replacing a tag to a new line
                return tutorialText._text.Replace("\\n","\n");
            }
        }
        // An unknown id yields an empty string rather than null.
        return string.Empty;
    }
}
