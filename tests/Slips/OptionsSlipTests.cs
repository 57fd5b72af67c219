using UnityEngine;
using Xunit;

// Options (settings): the audio volumes are saved through SaveRepository and read back on the next launch.
public class OptionsSlipTests : GameTest
{
	[Fact]
	public void VolumesSurviveASaveAndARelaunch()
	{
		Settings.Instance.AudioVolumeBgm = 0.5f;
		Settings.Instance.AudioVolumeSfx = 0.25f;
		Settings.Instance.AudioVolumeVo = 0.75f;
		SaveRepository.Instance.Commit();

		EngineHost.Reset();
		EngineHost.PersistentDataPath = DataPath;
		Assert.Equal(0.5f, Settings.Instance.AudioVolumeBgm);
		Assert.Equal(0.25f, Settings.Instance.AudioVolumeSfx);
		Assert.Equal(0.75f, Settings.Instance.AudioVolumeVo);
	}
}
