/*
 * Runs the settings screen, which has three tabs: FAQ, about and reset. On each tab click, the
 * previous tab button's colors are reverted, the new one is highlighted, and its panel replaces
 * currentScreen. The FAQ buttons fill one shared answer panel with fixed text. The reset tab can
 * wipe the saved progress and reload the Home scene, or save a new player name and briefly show a
 * confirmation.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;


public class SettingsManager : MonoBehaviour
{

		public GameObject faq;
		public GameObject about;
		public GameObject reset;
		public GameObject settingsScreen;
		public GameObject answerScreen;
		public GameObject confirmReset;
		public GameObject innerReset;
		public GameObject nameChange;
		public Image faqBg;
		public Image aboutBg;
		public Image resetBg;
		public Text faqText;
		public Text aboutText;
		public Text resetText;
		public Text answerText;
		public Text inputText;
		public SerializeData serializeData;
		public MessageManager messageManager;
		/// <summary>
		/// This is the panel shown now; every tab handler hides it before replacing it, so Start
		/// must set it first.
		/// </summary>
		private GameObject currentScreen;
		/// <summary>
		/// lastText and lastBg hold the highlighted tab button so the next click can restore its
		/// default colors.
		/// </summary>
		private Text lastText;
		private Image lastBg;


		// Use this for initialization
		private void Start ()
		{
				lastText = faqText;
				lastBg = faqBg;
				ChangeColorAndText (faqBg, faqText);
				currentScreen = faq;
				about.SetActive (false);
				reset.SetActive (false);
		}

		private void ChangeColorAndText (Image BG, Text buttonText)
		{
				// A pink background with white text marks the selected tab; RevertColorAndText
				// restores a white background and near-opaque black text.
				BG.color = new Color32 (255, 83, 165, 255);
				buttonText.color = new Color32 (255, 255, 255, 255);
		}

		private void RevertColorAndText (Image BG, Text buttonText)
		{
				BG.color = new Color32 (255, 255, 255, 255);
				buttonText.color = new Color32 (0, 0, 0, 223);
		}

		public void OnFAQClick ()
		{
				RevertColorAndText (lastBg, lastText);
				lastBg = faqBg;
				lastText = faqText;
				ChangeColorAndText (faqBg, faqText);
				currentScreen.SetActive (false);
				currentScreen = faq;
				currentScreen.SetActive (true);
		}

		public void OnAboutClick ()
		{
				RevertColorAndText (lastBg, lastText);
				lastBg = aboutBg;
				lastText = aboutText;
				ChangeColorAndText (aboutBg, aboutText);
				currentScreen.SetActive (false);
				currentScreen = about;
				currentScreen.SetActive (true);
		}

		public void OnResetButton ()
		{
				confirmReset.SetActive (true);
		}

		public void OnYesReset ()
		{
				OnReset ();
				// The reset is saved before the Home scene starts loading, so the new scene reads
				// the cleared data.
				StartCoroutine (LoadScene ());
		}

		public void OnCancelReset ()
		{
				confirmReset.SetActive (false);
		}

		public void OnEnter ()
		{
				innerReset.SetActive (false);
				nameChange.SetActive (true);
				// confirmReset also hosts the name-change message: the inner reset content is
				// hidden and the nameChange panel is shown inside it.
				confirmReset.SetActive (true);
				serializeData.playerName = inputText.text;
				serializeData.Save ();
				// Refreshes the message panels so they show the new player name right away.
				messageManager.SetPanels ();
				StartCoroutine (NameChanged ());
		}

		private IEnumerator NameChanged ()
		{
				innerReset.SetActive (false);
				nameChange.SetActive (true);
				confirmReset.SetActive (true);
				// After 2 seconds the dialog returns to its reset state; OnOuterNameChanged does
				// the same at once when the user clicks outside.
				yield return new WaitForSeconds (2.0f);
				confirmReset.SetActive (false);
				innerReset.SetActive (true);
				nameChange.SetActive (false);
		}

		public void OnOuterNameChanged ()
		{
				confirmReset.SetActive (false);
				innerReset.SetActive (true);
				nameChange.SetActive (false);
		}

		private void OnReset ()
		{
				// Replaces each saved collection with a new empty one and resets the scalar
				// fields, then writes everything with one Save.
				serializeData.conversations = new Dictionary<string, System.DateTime> ();
				serializeData.savedNames = new Dictionary<string, string> ();
				serializeData.usedConvos = new List<string> ();
				serializeData.convoOrder = new List<string> ();
				serializeData.membersCalled = new List<string> ();
				serializeData.membersTexted = new List<string> ();
				serializeData.playerName = string.Empty;
				serializeData.bias = string.Empty;
				serializeData.biasWrecker = string.Empty;
				// The wallpaper goes back to "wp8" rather than to an empty string like the other
				// text fields.
				serializeData.homeWallpaper = "wp8";
				serializeData.messageScreenWallpaper = string.Empty;
				serializeData.ringtone = string.Empty;
				serializeData.intro = false;
				serializeData.convoNumber = 0;
				serializeData.phoneOrder = new List<string>();
				serializeData.Save ();
		}

		private IEnumerator LoadScene ()
		{
				AsyncOperation operation = SceneManager.LoadSceneAsync ("Home");
				innerReset.SetActive (false);
				// Waits one frame at a time until loading finishes; the inner reset panel stays
				// hidden meanwhile.
				while (!operation.isDone) {
						yield return null;
				}
		}

		public void OnResetGame ()
		{
				RevertColorAndText (lastBg, lastText);
				lastBg = resetBg;
				lastText = resetText;
				ChangeColorAndText (resetBg, resetText);
				currentScreen.SetActive (false);
				currentScreen = reset;
				currentScreen.SetActive (true);
		}

		public void OnGoBack ()
		{
				settingsScreen.SetActive (false);
		}

		private void SetAnswerScreen (string answer)
		{
				answerText.text = answer;
				// All FAQ answers share this one panel; OnOuterClick hides it.
				answerScreen.SetActive (true);
		}

		public void OnOuterClick ()
		{
				answerScreen.SetActive (false);
		}

		public void OnWhen ()
		{
				SetAnswerScreen ("When the main message screen says \"Game over\" then you've reached the end of the game! Keep in mind you can replay as many times as you want and you should try out with different combos of bias or bias wrecker");
		}

		public void OnWhy ()
		{
				SetAnswerScreen (
				"I'm sorry you thought it was too short, but please understand that all the conversations I wrote plus the ones my friend wrote combined make like 30 pages. Can you imagine writing a 30 page essay?! I'm just one fangirl YOU KNOW? I'm not some company aksjdnvkn so y'all plz go ez on me with the one star reviews and the emails TT");
		}

		public void OnNumbers ()
		{
				SetAnswerScreen ("1. No. The numbers are based on the members' names (ex: J-I-M-I-N = 5-4-6-4-6). Please don't try calling.\n\n2. No. The phone calls wouldn't be possible without fake subs. My super apologies if you can understand Korean!");
		}

		public void OnReal ()
		{
				SetAnswerScreen ("Unfortunately, it's too difficult to publish to iPhone's App Store. So this game is exclusive to Android ♡");
		}

		public void OnHow ()
		{
				SetAnswerScreen ("I made both BTS Messenger apps in Unity and used C# as the programming language... I got a lot of emails asking for help but, you see, it's very difficult for me to help unless it issomething very specific (rather than broad \"how do I get started/how do I do this\" questions)... So I hope you can understand.");
		}

		public void OnWhatHappens ()
		{
				SetAnswerScreen ("You can buy hearts in the shop (rly ez). You can also click the watch ad app on the home page to get 3 hearts (per ad). Or you can message the members yourself through contacts (you get hearts when you pick certain responses). And then there's the game app which is a fun fast way to win hearts (the faster you win the game, the more hearts you get)");
		}
}
