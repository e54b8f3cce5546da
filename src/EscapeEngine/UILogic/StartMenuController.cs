/*
 * Runs the start menu scene. On start it clears the selected pack and level, switches the game
 * manager to the main-menu transition state, records this scene as the bonus menu's last
 * transition and loads the user preferences. Each button handler plays a tap sound and then loads
 * another menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace EscapeEngine.UILogic
{
	public class StartMenuController : MonoBehaviour
	{
		public GameObject startMenu;
		UserPrefs userPrefs;

		// Use this for initialization
		void Start ()
		{
			// Both indexes are reset to -1, so ActualPackIndex stays -1 if OnPlayButtonClick finds
			// no open pack.
			PackConfigManager.Instance.ActualPackIndex = -1;
			PackConfigManager.Instance.ActualLevelIndex = -1;
			GameManager.Instance.SwitchToGameTransitionState (GameTransitionState.MainMenu);
			GameManager.Instance.lastTransition [TransitionMenuType.transition_Bonus] = "StartMenu";
			userPrefs = (UserPrefs)SettingsSystem.UserSettings.Get (typeof(UserPrefs));
		}

		// Update is called once per frame
		void Update ()
		{
			if (Application.platform == RuntimePlatform.Android) {
				// On Android, Unity reports the system back button as Escape, so back quits the
				// app from this menu.
				if (Input.GetKeyDown (KeyCode.Escape)) {
					Application.Quit ();
				}
			}
		}

		public void OnPlayButtonClick ()
		{
			GameManager.Instance.AudioManager.PlaySound ("Tap the screen");

			// Scans from the last pack down, so the highest-index open pack is chosen; with packs
			// 0 and 1 open out of 3, index 1 is chosen.
			for (int i = PackConfigManager.Instance.GetPacksCount() - 1; i >= 0; i--) {
				if (PackConfigManager.Instance.GetPackByIndex (i).IsPackOpen) {
					PackConfigManager.Instance.ActualPackIndex = i;
					break;
				}
			}
			SceneManager.LoadScene("SelectLevelMenu");
		}

		public void OnBonusButtonClick ()
		{
			GameManager.Instance.AudioManager.PlaySound ("Tap the screen");
			GameManager.Instance.lastTransition [TransitionMenuType.transition_Bonus] = "StartMenu";	
			SceneManager.LoadScene("BonusMenu");
		}

		public void OnMoreGamesButtonClick ()
		{
			GameManager.Instance.AudioManager.PlaySound ("Tap the screen");
			// Stores StartMenu under the more-games entry, which is separate from the bonus entry.
			GameManager.Instance.lastTransition [TransitionMenuType.transition_MoreGamesAndroid] = "StartMenu";
			SceneManager.LoadScene("MoreGamesMenu");
		}

		public void OnOptionsButtonClick ()
		{
			GameManager.Instance.AudioManager.PlaySound ("Tap the screen");
			SceneManager.LoadScene("OptionsMenu");
		}
	}
}
