/*
 * Turns a string into a row of `ActiveLetter` objects under a freshly created "Pivot" child. It
 * lays the letters out left to right with `_spacing`, then shifts the pivot so the chosen anchor
 * point sits at this object's origin. `Play` runs a named clip on every letter (together or
 * staggered), a timed reveal, or a flow-off. `Explode` launches the letters into their own fall.
 * `SetText` must run before the visibility, layout or play methods, because it builds
 * `_activeLetters`. The reveal coroutines check the shared `IsVisible` flag, so `Stop` or
 * `SetVisible(false)` keeps them from showing more letters.
 */
using System.Collections;
using UnityEngine;

[ExecuteInEditMode]
public class ActiveText : MonoBehaviour
{
//***********************************
// ENUMS
//***********************************

    public enum Action
    {
        /// <summary>
        /// Each value is mapped in `Play` to an animation clip name or a coroutine; `None` does
        /// nothing.
        /// </summary>
        Drop,
        DropThrough,
        EnterFromLeft,
        EnterFromRight,
        RotateX,
        RotateY,
        SkidFromLeft,
        SkidFromRight,
        RevealFromLeft,
        RevealFromRight,
        LeaveToLeft,
        LeaveToRight,
        Flow,
        None
    }

    /// <summary>
    /// Which point of the text block ends up at this object's origin. `Left`, `Center` and `Right`
    /// keep the pivot's current y.
    /// </summary>
    public enum PivotEnum
    {
        TopLeft,
        Top,
        TopRight,
        Left,
        Center,
        Right,
        BottomLeft,
        Bottom,
        BottomRight
    }


//***********************************
// PUBLIC FIELDS
//***********************************

    public string _text;
    public float _spacing;
    /// <summary>
    /// Container for all letters; `SetText` destroys it and builds a new one.
    /// </summary>
    public GameObject _pivot;
    public GameObject _activeLetterPrefab;
    public Action _action;
    public PivotEnum _pivotEnum = PivotEnum.Center;

//***********************************
// PRIVATE FIELDS
//***********************************

    private float _revealSpeed;
    [SerializeField]
    private ActiveLetter[] _activeLetters;
    public bool IsVisible { get; private set; }

    public void SetText(string text)
    {
        _text = text;

        // One `ActiveLetter` per character. If the character lookup yields no `GameObject`, that
        // letter has no glyph and takes the default width.
        _activeLetters = new ActiveLetter[text.Length];

        if (_pivot)
        {
            // Removes the previous letters along with the old pivot before the new text is built.
            NGUITools.Destroy(_pivot);
        }
        _pivot = NGUITools.AddChild(gameObject);
        _pivot.name = "Pivot";

        for (int i = 0; i < text.Length; ++i)
        {
            ActiveLetter letter = NGUITools.AddChild(_pivot, _activeLetterPrefab).GetComponent<ActiveLetter>();
            letter.SetLetter(ActiveCharacterMap.GetPrefabForCharacter(text[i]) as GameObject);
            _activeLetters[i] = letter;
        }

        PlaceLetters();
        // Applies the current visibility to the newly built letters.
        SetVisible(IsVisible);
    }

    public void SetSpacing(float spacing)
    {
        _spacing = spacing;
        PlaceLetters();
    }

    public void SetVisible(bool visible)
    {
        IsVisible = visible;
        foreach (ActiveLetter letter in _activeLetters)
        {
            letter.SetVisible(visible);
        }
    }

    public void Play(Action action, float speed, bool loop)
    {
        // Shows every letter first; the reveal coroutines then hide them again and show them one
        // by one.
        SetVisible(true);
        switch (action)
        {
            case Action.Drop:
                StartCoroutine(AnimateConcurrent("Drop", speed, loop));
                break;
            case Action.DropThrough:
                StartCoroutine(AnimateConcurrent("DropThrough", speed, loop));
                break;
            case Action.EnterFromLeft:
                StartCoroutine(AnimateConcurrent("EnterFromLeft", speed, loop));
                break;
            case Action.EnterFromRight:
                StartCoroutine(AnimateConcurrent("EnterFromRight", speed, loop));
                break;
            case Action.RotateX:
                // `RotateX` is the only clip that plays staggered; every other clip starts on all
                // letters together.
                StartCoroutine(AnimateSequential("RotateX", speed, loop));
                break;
            case Action.RotateY:
                StartCoroutine(AnimateConcurrent("RotateY", speed, loop));
                break;
            case Action.SkidFromLeft:
                StartCoroutine(AnimateConcurrent("SkidFromLeft", speed, loop));
                break;
            case Action.SkidFromRight:
                StartCoroutine(AnimateConcurrent("SkidFromRight", speed, loop));
                break;
            case Action.RevealFromLeft:
                _revealSpeed = (float) 1 / speed;
                StartCoroutine(RevealFromLeft());
                break;
            case Action.RevealFromRight:
                _revealSpeed = (float) 1 / speed;
                StartCoroutine(RevealFromRight());
                break;
            case Action.LeaveToLeft:
                StartCoroutine(AnimateConcurrent("LeaveToLeft", speed, loop));
                break;
            case Action.LeaveToRight:
                StartCoroutine(AnimateConcurrent("LeaveToRight", speed, loop));
                break;
            case Action.Flow:
                // Resets the timer so each `Flow` play runs for its full duration again.
                this.animateFlowTimer = 0;
                StartCoroutine(AnimateFlow());
                break;
            case Action.None:
                break;
        }
    }

    public void Play()
    {
        // The parameterless overloads use the `_action` chosen in the inspector.
        Play(_action, 1.0f, false);
    }

    public void Play(float speed)
    {
        Play(_action, speed, false);
    }

    public void Play(float speed, bool loop)
    {
        Play(_action, speed, loop);
    }

    public void Stop()
    {
        // Only hides the letters. The reveal loops then skip the rest of their letters because
        // `IsVisible` is now false.
        SetVisible(false);
    }


//***********************************
// PRIVATE/PROTECTED METHODS
//***********************************

    private void PlaceLetters()
    {
        float pos = 0;

        // Starts from the total spacing between letters, one gap fewer than the letter count. The
        // loop then adds each letter's width. Example: three letters 0.3 wide with spacing 0.1 at
        // scale 1 land at x 0, 0.4 and 0.8, and `totalWidth` = 0.2 + 0.9 = 1.1.
        float totalWidth = _spacing * (_activeLetters.Length - 1);
        float totalHeight = 0f;
        foreach (ActiveLetter letter in _activeLetters)
        {
            letter.transform.localPosition = new Vector3(pos, letter.transform.localPosition.y,
                letter.transform.localPosition.z);

            // Localize And Adjust for Scale.
            float width = letter.GetWidth() / transform.localScale.x;

            pos += (width + _spacing);
            totalWidth += width;
            // Overwritten on each pass, so the height used for anchoring is the last letter's
            // height.
            totalHeight = letter.GetHeight();
        }

        if (_pivotEnum == PivotEnum.Center)
        {
            // Example: `totalWidth` 1.1 puts the pivot at x = -0.55, centering the row on the
            // origin.
            _pivot.transform.localPosition = new Vector3(-0.5f * (totalWidth), _pivot.transform.localPosition.y,
                _pivot.transform.localPosition.z);
        }
        else if (_pivotEnum == PivotEnum.TopLeft)
        {
            // Lowers the row by its height so its top edge is at the origin; x is kept.
            _pivot.transform.localPosition = new Vector3(_pivot.transform.localPosition.x, -totalHeight,
                _pivot.transform.localPosition.z);
        }
        else if (_pivotEnum == PivotEnum.TopRight)
        {
            _pivot.transform.localPosition = new Vector3(-1.0f * (totalWidth), -totalHeight,
                _pivot.transform.localPosition.z);
        }
        else if (_pivotEnum == PivotEnum.Left)
        {
            // Reassigns the same position, so `Left` leaves the pivot where it is.
            _pivot.transform.localPosition = new Vector3(_pivot.transform.localPosition.x,
                _pivot.transform.localPosition.y, _pivot.transform.localPosition.z);
        }
        else if (_pivotEnum == PivotEnum.Right)
        {
            _pivot.transform.localPosition = new Vector3(-1.0f * (totalWidth), _pivot.transform.localPosition.y,
                _pivot.transform.localPosition.z);
        }
        else if (_pivotEnum == PivotEnum.Top)
        {
            _pivot.transform.localPosition = new Vector3(-0.5f * (totalWidth), -totalHeight,
                _pivot.transform.localPosition.z);
        }
        else if (_pivotEnum == PivotEnum.Bottom)
        {
            // Bottom anchors reset y to 0, so the row sits on the origin.
            _pivot.transform.localPosition = new Vector3(-0.5f * (totalWidth), 0f,
                _pivot.transform.localPosition.z);
        }
        else if (_pivotEnum == PivotEnum.BottomLeft)
        {
            _pivot.transform.localPosition = new Vector3(_pivot.transform.localPosition.x, 0f,
                _pivot.transform.localPosition.z);
        }
        else if (_pivotEnum == PivotEnum.BottomRight)
        {
            _pivot.transform.localPosition = new Vector3(-1.0f * (totalWidth), 0f,
                _pivot.transform.localPosition.z);
        }
    }

    private IEnumerator AnimateConcurrent(string animationName, float speed, bool loop)
    {
        foreach (ActiveLetter letter in _activeLetters)
        {
            letter.PlayAnimation(animationName, speed, loop);
        }

        // Yields once only so the method can run as a coroutine; all letters start in the same
        // frame.
        yield return null;
    }

    private IEnumerator AnimateSequential(string animationName, float speed, bool loop)
    {
        foreach (ActiveLetter letter in _activeLetters)
        {
            letter.PlayAnimation(animationName, speed, loop);
            // 0.05 s stagger between letters; the fifth letter starts 0.2 s after the first.
            yield return new WaitForSeconds(0.05f);
        }
    }

    private IEnumerator RevealFromLeft()
    {
        SetVisible(false);
        // Hides every letter but then marks the text visible. A later `Stop` flips the flag to
        // false, which halts the reveal.
        IsVisible = true;
        foreach (ActiveLetter letter in _activeLetters)
        {
            if (IsVisible)
            {
                letter.SetVisible(true);
                yield return new WaitForSeconds(_revealSpeed);
            }
        }
    }

    private IEnumerator RevealFromRight()
    {
        SetVisible(false);
        IsVisible = true;
        // Same reveal, walking from the last letter to the first.
        for (int i = _activeLetters.Length - 1; i >= 0; --i)
        {
            if (IsVisible)
            {
                _activeLetters[i].SetVisible(true);
                yield return new WaitForSeconds(_revealSpeed);
            }
        }
    }

    public float GetRevealLength()
    {
        // Example: 10 letters at speed 2 gives 10 × 0.5 = 5 s. The result depends on the last
        // reveal speed set in `Play`.
        return _activeLetters.Length * _revealSpeed;
    }

    public void Explode(float speed)
    {
        foreach (ActiveLetter letter in _activeLetters)
        {
            letter.SetVisible(true);
            // Each letter runs its own fall-and-spin simulation in `ActiveLetter.Update` from here
            // on.
            letter.Launch(speed);
        }
    }

    public void SetPivot(PivotEnum pivot)
    {
        // Only stores the anchor; it takes effect at the next `PlaceLetters`, called from
        // `SetText` or `SetSpacing`.
        _pivotEnum = pivot;
    }

    public void SetPosition(Vector2 pos)
    {
        // Maps pixel coordinates (origin top-left, y down, scaled to a 1080-high reference screen)
        // to world x/y at z = 5. `_origFOV` = 10·tan 15° ≈ 2.68 is the half-height. Example: y = 0
        // maps to +2.68, y = 540 maps to 0, and on a 16:9 screen x = 0 maps to about -4.76.
        int _origScreenHeight = 1080;
        int _origScreenWidth = (int) (((float) Screen.width / (float) Screen.height) * _origScreenHeight);
        float _origFOV = 10 * Mathf.Tan((15f * Mathf.PI) / 180f);
        float _origFOV_X = _origFOV * ((float) Screen.width / (float) Screen.height);
        pos.y = (((_origScreenHeight / 2) - pos.y) / (_origScreenHeight / 2)) * _origFOV;
        pos.x = ((pos.x - (_origScreenWidth / 2)) / (_origScreenWidth / 2)) * _origFOV_X;
        transform.position = new Vector3(pos.x, pos.y, 5.0f);
    }

    /// <summary>
    /// Holds the running move coroutine so a new `RePosition` can stop the previous one before
    /// starting.
    /// </summary>
    private Coroutine _moveRoutine;

    public void RePosition(Vector2 newPos)
    {
        // Same pixel-to-world mapping as `SetPosition`; only the final placement differs.
        int _origScreenHeight = 1080;
        int _origScreenWidth = (int) (((float) Screen.width / (float) Screen.height) * _origScreenHeight);
        float _origFOV = 10 * Mathf.Tan((15f * Mathf.PI) / 180f);
        float _origFOV_X = _origFOV * ((float) Screen.width / (float) Screen.height);
        newPos.y = (((_origScreenHeight / 2) - newPos.y) / (_origScreenHeight / 2)) * _origFOV;
        newPos.x = ((newPos.x - (_origScreenWidth / 2)) / (_origScreenWidth / 2)) * _origFOV_X;
        if (_moveRoutine != null)
        {
            StopCoroutine(_moveRoutine);
        }
        _moveRoutine = StartCoroutine(AnimateToPosition(newPos));
    }

    private IEnumerator AnimateToPosition(Vector2 newPos)
    {
        while (true)
        {
            var delta = new
                {
                    x = newPos.x - transform.position.x,
                    y = newPos.y - transform.position.y
                };
            // 0.000625 is 0.025², so the move snaps to the target once it is within 0.025 units.
            if (((delta.x * delta.x) + (delta.y * delta.y)) <= 0.000625f)
            {
                transform.position = new Vector3(newPos.x, newPos.y, 5.0f);
                break;
            }
            // Covers 3 % of the remaining distance per step, easing out toward the target. z is
            // held at 5.
            transform.position = new Vector3(
                transform.position.x + (delta.x * 0.03f),
                transform.position.y + (delta.y * 0.03f),
                5.0f);
            yield return new WaitForSeconds(0.01f);
        }
    }

    public void SetScale(float newScale)
    {
        // x and y scale are set together while z scale is fixed at 0.1. `PlaceLetters` divides by
        // the x scale.
        transform.localScale = new Vector3(newScale, newScale, 0.1f);
    }

    public void SetColor(Color color)
    {
        MeshRenderer[] childRenders = GetComponentsInChildren<MeshRenderer>();
        foreach (MeshRenderer child in childRenders)
        {
            // Affects every `MeshRenderer` beneath this object, including all letter glyphs.
            child.material.SetColor("_Color", color);
        }
    }

    /// <summary>
    /// Accumulates `Time.deltaTime` across `AnimateFlow` resumptions; `Play` resets it.
    /// </summary>
    private float animateFlowTimer;

    private IEnumerator AnimateFlow()
    {
        while (this.animateFlowTimer < 0.5f)
        {
            this.animateFlowTimer += Time.deltaTime;
            Vector3 tmpPos = transform.position;
            // Each step moves the text up 0.02 and back 0.01. The step repeats until about 0.5 s
            // of frame time has passed, then the text hides.
            transform.position = new Vector3(tmpPos.x, tmpPos.y += 0.02f, tmpPos.z += 0.01f);
            yield return new WaitForSeconds(0.01f);
        }

        Stop();
    }
}
