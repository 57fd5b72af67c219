/*
 * Exposes the first label and the first sprite found on this object or its children. Each is
 * looked up on first access and then cached, and while none is found every access searches again.
 */
using UnityEngine;

public class BadgeTextSprite : MonoBehaviour
{
    private UILabel _badgeLabel;
    public UILabel BadgeLabel 
    {
        get
        {
            if (null == _badgeLabel)
            {
                _badgeLabel = GetComponentInChildren<UILabel>();
            }

            return _badgeLabel;
        }
    }

    private UISprite _badgeSprite;
    public UISprite BadgeSprite
    {
        get
        {
            if (null == _badgeSprite)
            {
                _badgeSprite = GetComponentInChildren<UISprite>();
            }

            return _badgeSprite;
        }
    }
}
