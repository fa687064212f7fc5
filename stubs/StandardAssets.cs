// Stand-in for Unity's Standard Assets (UnityStandardAssets.CrossPlatformInput), not Unity's code:
// the tilt input's angle and the mobile control rig that turns its controls on and off.
using UnityEngine;

namespace UnityStandardAssets.CrossPlatformInput
{
    public class TiltInput : MonoBehaviour
    {
        public float fullTiltAngle = 25f;
    }

    public class MobileControlRig : MonoBehaviour
    {
        void EnableControlRig(bool enabled)
        {
            foreach (Transform t in transform) t.gameObject.SetActive(enabled);
        }
    }
}
