using UnityEngine;

public class SpriteMaskExample07DestroyBlood : MonoBehaviour
{

    private float startTime;
    public SpriteRenderer sr;

    // Use this for initialization
    void Start()
    {
        startTime = Time.time;
    }

    // Update is called once per frame
    void Update()
    {
        // t reaches 1 after 3 seconds, so at 1.5 s the alpha is 0.5. The colour is always forced
        // to white, and only the alpha fades.
        float t = (Time.time - startTime) / 3;

        if (t > 1)
        {
            // Stops further Update calls before Destroy takes effect.
            enabled = false;
            Destroy(gameObject);
        }
        else
        {
            sr.color = new Color(1, 1, 1, 1 - t);
        }
    }
}
