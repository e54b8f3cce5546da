using System;
using Billing;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The game's one instances and the engine's host fields are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EscapeEngine.Tests
{
    /// <summary>
    /// Puts the game and the engine's host fields back to a new game's state before and after each test.
    /// </summary>
    public abstract class GameStateTest : IDisposable
    {
        protected GameStateTest()
        {
            Reset();
        }

        public void Dispose()
        {
            Reset();
        }

        private static void Reset()
        {
            for (int i = 0; i < PackConfigManager.Instance.GetPacksCount(); i++)
            {
                PackConfigManager.Instance.GetPackByIndex(i).IsPackOpen = i == 0;
            }
            GameManager.Instance.bIsAdsEnabled = true;
            GameManager.Instance.CollectedItemsCount = 0;
            GameManager.Instance.lastTransition.Clear();
            GameManager.Instance.PurchaseProvider.Subscribe();
            SettingsSystem.ApplicationSettings.Set(new AppSettings());
            AppStore.paid = false;
            Application.platform = RuntimePlatform.LinuxEditor;
            Application.quitCalled = false;
            Input.keyPressedThisFrame = KeyCode.None;
            SceneManager.loadedScene = null;
            AudioSource.lastPlayed = null;
        }
    }
}
