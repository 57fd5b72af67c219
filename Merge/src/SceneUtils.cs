/*
 * Maps each TrekID to the name of its scene, written as "a", an adventure number, "t" and a trek
 * number, and maps a name back by trying every TrekID until GetScene produces that name.
 */
using System;
using UnityEngine;

public class SceneUtils
{
    public static string GetScene(TrekID trek)
    {
        switch (trek)
        {
            case TrekID.Keyser:
                return "a1t1";
            case TrekID.PikeCounty:
                return "a1t2";
            case TrekID.MapleRidge:
                return "a1t3";
            case TrekID.Elkview:
                return "a2t1";
            case TrekID.BigSky:
                return "a2t2";
            case TrekID.Yorkton:
                return "a2t3";
            case TrekID.Hamilton:
                return "a3t1";
            case TrekID.Portales:
                return "a3t2";
            case TrekID.Marathon:
                return "a3t3";
            case TrekID.Riggins:
                return "a4t1";
            case TrekID.Dubois:
                return "a4t2";
            case TrekID.ClarkCounty:
                return "a4t3";
            case TrekID.Whitehorse:
                return "a5t1";
            case TrekID.FortMcMurray:
                return "a5t2";
            case TrekID.Woodlands:
                return "a5t3";
            case TrekID.LeafRiver:
                return "a6t1";
            case TrekID.YellowKnife:
                return "a6t2";
            case TrekID.Aniak:
                return "a6t3";
            case TrekID.MDWashington:
                return "a7t1";
            case TrekID.MDMontana:
                return "a7t2";
            case TrekID.MDNebraska:
                return "a7t3";
            case TrekID.BisonArizona:
                return "a8t1";
            case TrekID.BisonMissouri:
                return "a8t2";
            case TrekID.BisonNorthDakota:
                return "a8t3";
            case TrekID.MGIdaho:
                return "a9t1";
            case TrekID.MGBritishColumbia:
                return "a9t2";
            case TrekID.MGAlaska:
                return "a9t3";
            // Unlisted values log an error and fall back to the first trek's scene name, so the
            // method never returns null.
            default:
                Debug.LogError("Unknown TrekID!!!!");
                return "a1t1";
        }
    }

    public static TrekID GetTrekFromSceneName(string trekSceneName)
    {
        // Casts each index from 0 to count-1 to TrekID, so it can only find treks whose values run
        // consecutively from zero; each try runs the switch in GetScene, so the search grows
        // linearly with the number of treks.
        for (int i = 0; i < Enum<TrekID>.GetValuesCount(); i++)
        {
            if (GetScene((TrekID)i) == trekSceneName)
            {
                return (TrekID)i;
            }
        }

        // A name matching no trek, null included, logs an error and returns Keyser, the same trek
        // that the fallback in GetScene points to.
        Debug.LogError("Scene Name Does Not Match any known trek!!!");
        return TrekID.Keyser;
    }
}
