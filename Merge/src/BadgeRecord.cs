/*
 * Serializable pair of a badge ID and whether that badge is unlocked.
 */
using System;

[Serializable]
public class BadgeRecord {
	public BadgeID _badgeID;
	public bool _isUnlocked;

	public BadgeRecord() {
	}

	public BadgeRecord(BadgeID badgeID, bool isUnlocked) {
		_badgeID = badgeID;
		_isUnlocked = isUnlocked;
	}
}
