using System;
using UnityEngine;

namespace EscapeEngine
{
    /// <summary>
    /// Deactivates touches if camera is on inverse position (behind your back)
    /// </summary>
    [Serializable]
    public class DeactivateInverseCameraTouches : GameplayAction
    {
        #region Constructors
        public DeactivateInverseCameraTouches() : base()
        {
        }
        #endregion

        public override bool Invoke()
        {
            Debug.LogWarning("ACTION! Activate inverse touches on camera");
            // The flag is set through the UICamera type rather than an instance, so it applies to
            // every camera using it. This always reports success.
            UICamera.IsInverseTouchActive = false;
            return true;
        }
        
    }
}
