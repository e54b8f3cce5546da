/*
 * Drives StartMenuController as the engine would, Start and Update through SendMessage and buttons
 * by direct call, with GameStateTest resetting shared game and host fields around each test.
 * Results are read back from static fields: selected pack, transition state, loaded scene, last
 * sound and quitCalled.
 */
using EscapeEngine.UILogic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace EscapeEngine.Tests
{
    public class StartMenuTests : GameStateTest
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test has its own menu object.
        /// </summary>
        private readonly GameObject menu = new GameObject("StartMenu");
        private readonly StartMenuController startMenu;

        public StartMenuTests()
        {
            startMenu = menu.AddComponent<StartMenuController>();
        }

        [Fact]
        public void StartClearsTheSelectionAndOpensTheMainMenu()
        {
            // Values other than Start's are set first so that its reset can be seen.
            PackConfigManager.Instance.ActualPackIndex = 2;
            PackConfigManager.Instance.ActualLevelIndex = 5;
            GameManager.Instance.SwitchToGameTransitionState(GameTransitionState.OnLevel);
            menu.SendMessage("Start");
            Assert.Equal(-1, PackConfigManager.Instance.ActualPackIndex);
            Assert.Equal(-1, PackConfigManager.Instance.ActualLevelIndex);
            Assert.Equal(GameTransitionState.MainMenu, GameManager.Instance.CurrentTransitionState);
            // Reset cleared lastTransition, so this entry is Start's own.
            Assert.Equal("StartMenu", GameManager.Instance.lastTransition[TransitionMenuType.transition_Bonus]);
        }

        [Fact]
        public void PlayPicksTheHighestOpenPackAndOpensLevelSelection()
        {
            // Packs 0 and 2 are open; Play is expected to pick 2, the higher.
            PackConfigManager.Instance.GetPackByIndex(2).IsPackOpen = true;
            startMenu.OnPlayButtonClick();
            Assert.Equal("Tap the screen", AudioSource.lastPlayed.name);
            Assert.Equal(2, PackConfigManager.Instance.ActualPackIndex);
            Assert.Equal("SelectLevelMenu", SceneManager.loadedScene);

            PackConfigManager.Instance.GetPackByIndex(0).IsPackOpen = false;
            PackConfigManager.Instance.GetPackByIndex(2).IsPackOpen = false;
            // With no pack open, Play should leave the index as set here.
            PackConfigManager.Instance.ActualPackIndex = -1;
            startMenu.OnPlayButtonClick();
            Assert.Equal(-1, PackConfigManager.Instance.ActualPackIndex);
        }

        [Fact]
        public void MenuButtonsLoadTheirSceneAndRecordTheWayBack()
        {
            startMenu.OnBonusButtonClick();
            Assert.Equal("BonusMenu", SceneManager.loadedScene);
            Assert.Equal("StartMenu", GameManager.Instance.lastTransition[TransitionMenuType.transition_Bonus]);
            startMenu.OnMoreGamesButtonClick();
            Assert.Equal("MoreGamesMenu", SceneManager.loadedScene);
            Assert.Equal("StartMenu", GameManager.Instance.lastTransition[TransitionMenuType.transition_MoreGamesAndroid]);
            startMenu.OnOptionsButtonClick();
            Assert.Equal("OptionsMenu", SceneManager.loadedScene);
        }

        [Fact]
        public void EscapeQuitsOnAndroidOnly()
        {
            // Reset left no key pressed, so Android alone must not quit; quitCalled is never
            // cleared within the test, so the true case comes last.
            Application.platform = RuntimePlatform.Android;
            menu.SendMessage("Update");
            Assert.False(Application.quitCalled);
            Input.keyPressedThisFrame = KeyCode.Escape;
            Application.platform = RuntimePlatform.LinuxEditor;
            menu.SendMessage("Update");
            Assert.False(Application.quitCalled);
            Application.platform = RuntimePlatform.Android;
            menu.SendMessage("Update");
            Assert.True(Application.quitCalled);
        }
    }
}
