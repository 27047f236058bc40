// Stand-in for the SimplePixelizer image-effect plugin: holds the pixelize value (the effect itself would be a renderer's; none here).
using UnityEngine;

public class SimplePixelizer : MonoBehaviour
{
    public int pixelize = 1;
}
