/*
 * Each frame turns one set of transforms positively about z and the other negatively, at the same
 * rate.
 */
using UnityEngine;

public class SpriteMaskExample06Rotator : MonoBehaviour
{
    public Transform[] clockwise;
    public Transform[] counterclockwise;

    private void Update()
    {
        // Gives 10 degrees per second, so at 60 fps each step is about 0.17 degrees.
        float speed = (Time.deltaTime * 10f);

        for (int i = 0; i < clockwise.Length; ++i)
        {
            clockwise[i].Rotate(0, 0, speed);
        }

        for (int i = 0; i < counterclockwise.Length; ++i)
        {
            counterclockwise[i].Rotate(0, 0, -speed);
        }
    }
}
