/*
 * Static helpers for nullable-int conversion, recursive activation, layer and renderer changes on
 * object trees, child lookup, animation speed, text truncation, and checks on the trek selected in
 * GameStatus.Instance.
 */
using System;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

public class Utils
{
    /// <summary>
    /// Null maps to -1 and back; an actual -1 therefore comes back as null from
    /// ConvertIntToNullableInt.
    /// </summary>
    public static int ConvertNullableIntToInt(int? i)
    {
        return (i == null ? -1 : (int)i);
    }

    public static int? ConvertIntToNullableInt(int i)
    {
        return i == -1 ? null : (int?)i;
    }

    /// <summary>
    /// Parents are turned on before their children and, in Deactivate, off after them, so each
    /// child changes state while its parent is still active.
    /// </summary>
    private static void Activate(Transform transform)
    {
        transform.gameObject.SetActive(true);
        foreach (Transform child in transform)
        {
            Activate(child);
        }
    }


    private static void Deactivate(Transform transform)
    {
        foreach (Transform child in transform)
        {
            Deactivate(child);
        }

        transform.gameObject.SetActive(false);
    }

    public static void SetActive(GameObject gameObject, bool status)
    {
        // A null object is ignored rather than throwing.
        if ((null == gameObject) || (null == gameObject.transform))
        {
            return;
        }

        if (status)
        {
            Activate(gameObject.transform);
        }
        else
        {
            Deactivate(gameObject.transform);
        }
    }

    public static void SetLayer(GameObject gameObject, int layer)
    {
        if (gameObject != null)
        {
            gameObject.layer = layer;
            // Recurses through every descendant, giving the whole tree the same layer.
            foreach (Transform child in gameObject.transform)
            {
                Utils.SetLayer(child.gameObject, layer);
            }
        }
    }

    public static void SetChild(GameObject parent, GameObject child)
    {
        // Parents the child and resets its local position, rotation and scale, so it takes the
        // parent's placement and size exactly.
        child.transform.parent = parent.transform;
        child.transform.localPosition = Vector3.zero;
        child.transform.localRotation = Quaternion.identity;
        child.transform.localScale = Vector3.one;
    }

    public static void SetVisible(GameObject gameObject, bool visible)
    {
        // Sets every renderer found on the object and below it, without changing any active state.
        foreach (Renderer renderer in gameObject.GetComponentsInChildren<Renderer>())
        {
            renderer.enabled = visible;
        }
    }

    public static GameObject FindChildByPartialName(GameObject searchObject, string searchString)
    {
        // Checks direct children only, in order, with a case-sensitive substring match; the first
        // match wins and null means none matched.
        foreach (Transform child in searchObject.transform)
        {
            if (child.name.Contains(searchString))
            {
                return child.gameObject;
            }
        }

        return null;
    }

    public static void SetAnimationSpeed(GameObject animatedGameObject, float animationSpeed)
    {
        // Does nothing when the object has no legacy Animation component; otherwise sets the speed
        // of each of its animation states.
        if (animatedGameObject.animation)
        {
            foreach (AnimationState anim in animatedGameObject.animation)
            {
                anim.speed = animationSpeed;
            }
        }
    }

    public static Color GetOrangeColorRGB()
    {
        return new Color(1.000f, 0.250f, 0.000f);
    }

    public static bool IsDeerDoe()
    {
        // Each of these four checks reads the trek selected in GameStatus.Instance and is true
        // only for the treks it lists.
        if (GameStatus.Instance._selectedTrek == TrekID.Keyser ||
            GameStatus.Instance._selectedTrek == TrekID.PikeCounty ||
            GameStatus.Instance._selectedTrek == TrekID.MapleRidge ||
            GameStatus.Instance._selectedTrek == TrekID.Hamilton ||
            GameStatus.Instance._selectedTrek == TrekID.Portales ||
            GameStatus.Instance._selectedTrek == TrekID.Marathon ||
            GameStatus.Instance._selectedTrek == TrekID.MDMontana ||
            GameStatus.Instance._selectedTrek == TrekID.MDNebraska ||
            GameStatus.Instance._selectedTrek == TrekID.MDWashington)
        {
            return true;
        }
        return false;
    }

    public static bool IsRamEwe()
    {
        if (GameStatus.Instance._selectedTrek == TrekID.Riggins ||
            GameStatus.Instance._selectedTrek == TrekID.Dubois ||
            GameStatus.Instance._selectedTrek == TrekID.ClarkCounty)
        {
            return true;
        }
        return false;
    }

    public static bool IsBillyNanny()
    {
        if (GameStatus.Instance._selectedTrek == TrekID.MGIdaho ||
            GameStatus.Instance._selectedTrek == TrekID.MGAlaska ||
            GameStatus.Instance._selectedTrek == TrekID.MGBritishColumbia)
        {
            return true;
        }
        return false;
    }

    public static bool IsBullElk()
    {
        if (GameStatus.Instance._selectedTrek == TrekID.Elkview ||
            GameStatus.Instance._selectedTrek == TrekID.BigSky ||
            GameStatus.Instance._selectedTrek == TrekID.Yorkton ||
            GameStatus.Instance._selectedTrek == TrekID.Whitehorse ||
            GameStatus.Instance._selectedTrek == TrekID.FortMcMurray ||
            GameStatus.Instance._selectedTrek == TrekID.Woodlands ||
            GameStatus.Instance._selectedTrek == TrekID.LeafRiver ||
            GameStatus.Instance._selectedTrek == TrekID.YellowKnife ||
            GameStatus.Instance._selectedTrek == TrekID.Aniak ||
            GameStatus.Instance._selectedTrek == TrekID.BisonArizona ||
            GameStatus.Instance._selectedTrek == TrekID.BisonNorthDakota ||
            GameStatus.Instance._selectedTrek == TrekID.BisonMissouri)
        {
            return true;
        }
        return false;
    }

    public static void Log(object message, Object context = null)
    {
        // Messages are dropped outside debug builds.
        if (Debug.isDebugBuild)
        {
            Debug.Log(message, context);
        }
    }

    public static bool IsCurrentEditorScene()
    {
        // Always reports false, whatever scene is open.
        return false;
    }

    public static string StringEllipsisTruncate(string original, int length)
    {
        // Keeps length-3 characters and appends "...", so the result is exactly length long:
        // "Bighorn Ridge" with length 8 gives "Bigho...". Length must be at least 3 when
        // truncation happens, or Substring throws; a null original throws too.
        if (original.Length > length)
        {
            return original.Substring(0, length - 3) + "...";
        }
        else
        {
            return original;
        }
    }

    /// <summary>
    /// Public and writable, so any caller can change this shared limit.
    /// </summary>
    public static int NAMELENGTHBEFOREELLIPSIS = 20;
    
    public static float GhostAlpha
    {
        get { return 0.6f; }
    }

    /// <summary>
    /// Computed once when the class is first used; the property only reads it.
    /// </summary>
    private static float _defualtAspectRatio = 1918f/1080f;
    public static float DefaultAspectRatio
    {
        get { return _defualtAspectRatio; }
    }
}
