/*
 * Holds a serialized array of badges, each tied to an adventure, a shape and an unlock rule, and
 * looks them up by adventure slot or by badge id.
 */
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

[System.Serializable]
public class Badge {
  public BadgeUnlockRule UnlockRule {
    get {
      return _unlockRule;
    }
  }

  public enum BadgeShape {
    Circle,
    Diamond,
    Hex,
    Square,
    Triangle
  }

  public BadgeID _badgeID;
  public AdventureID _adventureID;
  public string _description;
  public string _unlockedDescription;
  public BadgeShape _badgeShape;
  public BadgeUnlockRule _unlockRule;
}

[System.Serializable]
public class BadgeData {

  // BadgeData's methods.
  public Badge GetBadge(AdventureID advID, int badgeIndexInAdventure) {
    // Badges sit in blocks of ten per adventure, so adventure 2, index 3 maps to array slot 23; a
    // slot outside the array logs and returns null.
    int badgeIndex = ((int)advID) * 10 + badgeIndexInAdventure;
    if (badgeIndex >= 0 && badgeIndex < _badges.Length) {
      return _badges[badgeIndex];
    }

    Debug.Log("Badge Index Out of Bound.");
    return null;
  }

  public Badge GetBadge(BadgeID badgeID) {
    // Linear scan that returns the first match, or null if none is found.
    foreach (var badge in _badges) {
      if (badge._badgeID == badgeID) {
        return badge;
      }
    }

    return null;
  }

  public IEnumerable GetBadges(AdventureID advID) {
    // The query is lazy and re-runs on each enumeration, yielding this adventure's badges sorted
    // by id.
    return _badges.Where(badge => badge._adventureID == advID).OrderBy(badge => badge._badgeID);
  }

  public int GetNumBadges() {
    return _badges.Length;
  }

  // BadgeData's serialized fields.
  public Badge[] _badges;
}
