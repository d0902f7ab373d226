// Stand-in for the camera follow script: only the target the scripts set; it moves no camera.
using UnityEngine;

public class SmoothFollow : MonoBehaviour
{
    public Transform target;
}
