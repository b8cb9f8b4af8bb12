/*
 * Insets a UI RectTransform's left or right edge by a serialized amount, based on screen
 * orientation. Awake caches the transform and orientation, the first OnEnable records the starting
 * offsets, and Update reapplies the inset when the orientation changes while the notch flag is
 * set.
 */
using UnityEngine;

[RequireComponent(typeof(RectTransform))]
public class NotchAdjuster:MonoBehaviour
{
    [SerializeField]
    private float _notchSize;

    private bool _hasNotch;
    private ScreenOrientation _currentOrientation;
    private RectTransform _rectTransform;
    private bool _initialized;
    private Vector2 _initialOffsetMin;
    private Vector2 _initialOffsetMax;

    void Awake ()
    {
        _rectTransform = (RectTransform) transform;
        _currentOrientation = Screen.orientation;

        _hasNotch = false;
    }

    void OnEnable ()
    {
        if (!_initialized)
        {
            _initialized = true;
            // Captured only once, so each inset starts from the original layout instead of
            // stacking on the previous one.
            _initialOffsetMin = _rectTransform.offsetMin;
            _initialOffsetMax = _rectTransform.offsetMax;

            if (_hasNotch)
            {
                ApplyNotchIndentation();
            }
        }
    }

    void Update()
    {
        ScreenOrientation deviceOrientation = Screen.orientation;

        if (_hasNotch && _currentOrientation != deviceOrientation)
        {
            _currentOrientation = deviceOrientation;
            ApplyNotchIndentation();
        }
    }

    private void ApplyNotchIndentation ()
    {
        // Example: a notch size of 40 in LandscapeLeft moves offsetMin.x from 0 to 40, while any
        // other orientation moves offsetMax.x from 0 to -40.
        Vector2 newOffsetMin = _initialOffsetMin;
        Vector2 newOffsetMax = _initialOffsetMax;

        if (_currentOrientation == ScreenOrientation.LandscapeLeft)
        {
            newOffsetMin.x += _notchSize;
        }
        else
        {
            newOffsetMax.x -= _notchSize;
        }

        _rectTransform.offsetMin = newOffsetMin;
        _rectTransform.offsetMax = newOffsetMax;
    }
}
