using System.Collections.Generic;
using UnityEngine;

namespace EscapeEngine
{
    /// <summary>
    /// The one game manager, made on first use: transition state, sound, purchases and ads.
    /// </summary>
    public class GameManager
    {
        private static GameManager instance;

        public static GameManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameManager();
                    // Subscribe reads GameManager.Instance, so it runs once the instance is kept.
                    instance.PurchaseProvider.Subscribe();
                }
                return instance;
            }
        }

        /// <summary>
        /// The scene each menu transition returns to.
        /// </summary>
        public Dictionary<TransitionMenuType, string> lastTransition = new Dictionary<TransitionMenuType, string>();
        public bool bIsAdsEnabled = true;

        public GameTransitionState CurrentTransitionState { get; private set; }
        public AudioManager AudioManager { get; private set; }
        public PurchaseHelper PurchaseHelper { get; private set; }
        public PurchaseProvider PurchaseProvider { get; private set; }
        public int CollectedItemsCount { get; set; }
        public int MaxItemsCount { get; private set; }

        private GameManager()
        {
            AudioManager = new AudioManager();
            PurchaseHelper = new PurchaseHelper();
            PurchaseProvider = new PurchaseProvider();
            MaxItemsCount = 10;
        }

        public void SwitchToGameTransitionState(GameTransitionState state)
        {
            CurrentTransitionState = state;
            Debug.Log(":: GameManager :: SwitchToGameTransitionState :: " + state + " ::");
        }
    }
}
