// Stand-in for NGUI's UICamera (NGUI is served by no package registry): only the flag the
// gameplay actions set.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public static bool IsInverseTouchActive;
}
