using System;

namespace EscapeEngine
{
    /// <summary>
    /// Base of the gameplay actions; an action overrides the Invoke it needs and reports success.
    /// </summary>
    [Serializable]
    public class GameplayAction
    {
        #region Constructors
        public GameplayAction()
        {
        }
        #endregion

        #region Invoke
        public virtual bool Invoke()
        {
            return false;
        }

        /// <summary>
        /// An action that overrides only Invoke() runs it when given data too.
        /// </summary>
        public virtual bool Invoke(object[] data)
        {
            return Invoke();
        }
        #endregion
    }
}
