/*
 * Swings the target about its starting local position along a sine wave, scaled by max minus min.
 */
using UnityEngine;

public class SpriteMaskExample06Translator : MonoBehaviour
{
    public Transform target;
    public Vector2 min;
    public Vector2 max;

    private Vector2 basePosition;
    private Vector2 deltaPosition;

    private void Start()
    {
        basePosition = target.localPosition;
        deltaPosition = max - min;
    }

    private void Update()
    {
        float t = Mathf.Sin(Time.time);
        Vector2 position = deltaPosition;

        // With span (2,1), the offset runs from (-2,-1) to (2,1), and z becomes 0.
        position.Scale(new Vector2(t, t));
        target.localPosition = basePosition + position;
    }
}
