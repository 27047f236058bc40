/*
 * Each frame stretches the target along one axis while squashing the other.
 */
using UnityEngine;

public class SpriteMaskExample06Scaller : MonoBehaviour
{
    public Transform target;

    private void Update()
    {
        float scale = 0.2f * Mathf.Sin(Time.time);

        // The scale swings within 0.2 either way, so x runs 0.8–1.2 opposite y, and z is zeroed.
        target.localScale = new Vector3(1 - scale, 1 + scale, 0);
    }
}
