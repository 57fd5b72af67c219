/*
 * Endless lumberjack mode: a round ends only on the last camera, once its animation has stopped
 * and every target is hit, with a flag that keeps rounds from overlapping. After the first round,
 * the screen fades to black while the target and tree groups are reset, the targets are sped up
 * and revived, the trees are reactivated and the camera advances. The target starter is activated
 * only after the fade clears and swiping resumes.
 */
using UnityEngine;
using System.Collections;

public class BonusGameEndlessLumberjack : BonusGameEndless 
{
    public BonusFadeInOut _fadeInOut;

	// Use this for initialization
	public void Start () 
    {
        _fadeInOut.Show(false);
    }
	
    public override void CheckGenerateNewIEntities()
    {
        int cameraIndex = _bonusGameState.GetCameraIndex();
        if (_targetsTotal == _bonusGameState.TotalTargetsHit() && cameraIndex == _bonusGameState._mainCameras.Length - 1 && !_bonusGameState._mainCameras[cameraIndex].transform.parent.animation.isPlaying && !_generatingNewIEntities)
        {
            _generatingNewIEntities = true;
            IncreaseSpeed();
            IncreaseLaunchTime();
            StartCoroutine(GenerateNewIEntities());
        }
    }

    public override IEnumerator GenerateNewIEntities()
    {
        // The previous total is zero only on the first call, which then just sets the total
        // without fading.
        int _oldTargetsTotal = _targetsTotal;
        _targetsTotal += _targetsTotalEachRound;
        if (_oldTargetsTotal != 0)
        {
            _swipePaused = true;
            _fadeInOut.Show(true);
            _fadeInOut.FadeInBlack();
            yield return new WaitForSeconds(0.75f);
            LumberjackTargetGroup[] lumberTargetGroups = FindObjectsOfType(typeof(LumberjackTargetGroup)) as LumberjackTargetGroup[];
            foreach (LumberjackTargetGroup lumberTargetGroup in lumberTargetGroups)
            {
                lumberTargetGroup.Reset();
            }
            LumberjackTreeGroup[] treeTargetGroups = FindObjectsOfType(typeof(LumberjackTreeGroup)) as LumberjackTreeGroup[];
            foreach (LumberjackTreeGroup treeTargetGroup in treeTargetGroups)
            {
                treeTargetGroup.Reset();
            }
            // Keeps the last TargetStarter in the list so it starts only after the screen is
            // visible again.
            TargetStarter starter = null;
            foreach (IEntity ie in _bonusGameState._playingIEntities)
            {
                Target newTarget = ie.GetComponent<Target>();
                if (null != newTarget)
                {
                    // Each target must also carry a BonusEntity component here.
                    ie.GetComponent<BonusEntity>().SpeedUp(_targetSpeed, _launchTime);
                    newTarget.OnRevive();
                    ie.Activate();
                    continue;
                }
                // A non-target entity may match more than one of these casts and then gets each
                // matching step.
                BonusEntity be = ie as BonusEntity;
                if (be != null)
                {
                    be.SpeedUp(_targetSpeed, _launchTime);
                }
                LumberjackTree tree = ie as LumberjackTree;
                if (tree != null)
                {
                    tree.Activate();
                }
                TargetStarter tempStarter = ie as TargetStarter;
                if (tempStarter != null)
                {
                    starter = tempStarter;
                }
            }
            // Advances the camera unless it is already on camera 0.
            if (_bonusGameState.GetCameraIndex() != 0)
            {
                _bonusGameState.NextCamera();
            }
            yield return new WaitForSeconds(0.05f);
            _fadeInOut.FadeOutBlack();
            yield return new WaitForSeconds(0.75f);
            _fadeInOut.Show(false);
            _swipePaused = false;
            if(starter != null)
            {
                starter.Activate();
            }
        }
        // Cleared on both paths, including the first round, so the next check can start another
        // round.
        _generatingNewIEntities = false;
        yield return null;
    }

    public override void ResetCameraSpecialCase()
    {
        _bonusGameState.SetCameraIndex(0);
        ActiveCamera(0);
    }
}
