/*
 * Swaps the positions of two GameplayObjects, taking each from its serialized field when set and
 * otherwise from the invocation data, and returns whether the swap ran.
 */
using System;
using UnityEngine;

namespace EscapeEngine
{
    /// <summary>
    /// Exchange position of two GameplayObjects.
    /// </summary>
    [Serializable]
    public class ExchangePosition : GameplayAction
    {
        #region Public Params
        [SerializeField]
        public GameplayObject ActionObject1;
        [SerializeField]
        public GameplayObject ActionObject2;
        #endregion

        #region Constructors
        public ExchangePosition() : base()
        {
        }
        #endregion

        public override bool Invoke(object[] data)
        {
            // Both data entries are read and cast even when the fields will replace them, so data
            // needs at least two elements castable to GameplayObject.
            GameplayObject obj1 = (GameplayObject)data[0];
            GameplayObject obj2 = (GameplayObject)data[1];
            if (ActionObject1 != null)
            {
                obj1 = ActionObject1;
            }
            if (ActionObject2 != null)
            {
                obj2 = ActionObject2;
            }
            // Only obj1 has to be active; failing any check returns false without moving either
            // object.
            if (obj1 == null || obj2 == null || obj1.Equals(null) || obj2.Equals(null) || !obj1.IsActive)
            {
                return false;
            }
            Debug.Log(String.Format("ACTION! ExchangePosition: {0} <-> {1}", obj1.gameObject.name, obj2.gameObject.name));
            obj1.ExchangePosition(obj2);
            return true;
        }
        
    }
}
