using System;
using UnityEngine;
using Xunit;

// Cloud save: the save timestamp the local/cloud comparisons read.
public class CloudSaveSlipTests : GameTest
{
	[Fact]
	public void TheComparisonsReadTheTimestampASaveWrites()
	{
		SaveRepository.Instance.Commit();
		string saved = SaveRepository.GetLocalTimeStamp();
		Assert.NotEqual(string.Empty, saved);
		Assert.Equal(saved, SaveRepository.GetCloudTimeStamp());
		Assert.True(SaveRepository.AreLocalAndCloudTimeStampsEqual());

		// Player.SaveTimeStamp's key: the player's save key plus "/TimeStamp".
		PlayerPrefs.SetString("Player_" + NetworkAccount.Instance.StringAccountId + "/TimeStamp", DateTime.Parse(saved).AddDays(1).ToString());
		Assert.False(SaveRepository.AreLocalAndCloudTimeStampsEqual());
		Assert.True(SaveRepository.IsLocalNewer());
	}
}
