/*
 * Drives a phone dialer: each digit button appends its object name to the dialed text, flashes a
 * heart and rebuilds the list of members whose stored number starts with the dialed digits. When
 * there is a match, a preview of the alphabetically first member is shown. The call button either
 * opens an unknown-number popup or passes the member's code name to the call managers through
 * static fields and then loads the call scene. A second call path checks the saved heart count and
 * spends hearts before calling.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System.Collections.Generic;


public class PhoneManager : MonoBehaviour
{

		public GameObject phoneScreen;
		public Image heart1;
		public Image heart2;
		public Image heart3;
		public Image heart4;
		public Image heart5;
		public Image heart6;
		public Image heart7;
		public Image heart8;
		public Image heart9;
		public Image heart0;
		public Text numberDialed;
		public AudioSource dialSound;
		public GameObject unknownNumberPopup;
		public AudioSource errorSound;
		public GameObject piggyGifUnknownNumber;
		public Text unknownNumberText;
		public GameObject memberPreview;
		public Image memberImage;
		public Text memberName;
		public Text currentDial;
		public Text memberNumber;
		/// <summary>
		/// Holds the member keys whose number begins with the dialed text, sorted; index 0 drives
		/// the preview and every call handler.
		/// </summary>
		private List<string> matches = new List<string> ();
		private Dictionary<string, string> names = new Dictionary<string, string> () {
				{"Jungkook", "J U N G K O O K"},
				{"Hoseok", "H O S E O K"},
				{"Namjoon", "N A M J O O N"},
				{"Taehyung", "T A E H Y U N G"},
				{"Seokjin", "S E O K J I N"},
				{"Yoongi", "Y O O N G I"},
				{"Jimin", "J I M I N"}
		};
		/// <summary>
		/// All four dictionaries use the same member keys; codeNames gives the id that is passed to
		/// the call scene and stored in membersCalled.
		/// </summary>
		private Dictionary<string, string> codeNames = new Dictionary<string, string> () {
				{"Jungkook", "JK"},
				{"Hoseok", "JH"},
				{"Namjoon", "RM"},
				{"Taehyung", "V"},
				{"Seokjin", "JIN"},
				{"Yoongi", "SUGA"},
				{"Jimin", "JM"}
		};
		private Dictionary<string, string> phoneNumbers = new Dictionary<string, string> () {
				{"Hoseok", "467365"},
				{"Jimin", "54646"},
				{"Jungkook", "58645665"},
				{"Namjoon", "6265666"},
				{"Seokjin", "7365546"},
				{"Taehyung", "82349864"},
				{"Yoongi", "966644"}
		};
		private Dictionary<string, string> formattedNumbers = new Dictionary<string, string> () {
				{"Hoseok", "#467-365"},
				{"Jimin", "#546-46"},
				{"Jungkook", "#586-456-65"},
				{"Namjoon", "#626-566-6"},
				{"Seokjin", "#736-554-6"},
				{"Taehyung", "#823-498-64"},
				{"Yoongi", "#966-644"}
		};
		public Text useHeartsTexts;
		public Text hearts;
		public GameObject useHeartsScreen;
		public GameObject useHeartsButtons;
		public SerializeData serializeData;


		// Use this for initialization
		private void Start ()
		{
				SetUpPhone ();
		}

		private void SetUpPhone ()
		{
				useHeartsScreen.SetActive (false);
				memberPreview.SetActive (false);
				DisableHearts ();
				SetUnknownNumberPopup (false);
		}

		private void DisableHearts ()
		{
				Image[] allHearts = new Image[] {
						heart1,
						heart2,
						heart3,
						heart4,
						heart5,
						heart6,
						heart7,
						heart8,
						heart9,
						heart0
				};
				for (int i = 0; i < allHearts.Length; i++) {
						allHearts [i].enabled = false;
				}
		}

		public void OnNumber (Image heart)
		{
				dialSound.Play ();
				// The name of the pressed button's GameObject is used as the digit, so each button
				// must be named after its digit.
				numberDialed.text = numberDialed.text + EventSystem.current.currentSelectedGameObject.name;
				StartCoroutine (ShowHeart (heart));
				SimulatePhone ();
		}

		private void SimulatePhone ()
		{
				MakeMatches ();
				SetPreview ();
		}

		private void SetPreview ()
		{
				if (matches.Count != 0) {
						SetupPreview ();
				} else {
						DeactivatePreview ();
				}
		}

		public void MakeMatches ()
		{
				// The list is rebuilt from scratch on every change, so a backspace can widen the
				// matches again.
				matches = new List<string> ();
				AddMatches ();
				matches.Sort ();
		}

		private void SetupPreview ()
		{
				memberPreview.SetActive (true);
				SetMemberPreview ();
		}

		private void DeactivatePreview ()
		{
				// Black dialed text means there is no match; SetMemberPreview turns the text
				// white.
				numberDialed.color = new Color32 (0, 0, 0, 255);
				memberPreview.SetActive (false);
		}

		private void AddMatches ()
		{
				foreach (KeyValuePair<string, string> number in phoneNumbers) {
						// This is a prefix match: dialing "54" matches only "54646", because
						// "58645665" differs at the second digit. The length check keeps Substring
						// in range.
						if (numberDialed.text.Length <= number.Value.Length &&
								number.Value.Substring (0, numberDialed.text.Length) == numberDialed.text) {
								
								matches.Add (number.Key);
						}
				}
		}

		private void SetMemberPreview ()
		{
				numberDialed.color = new Color32 (255, 255, 255, 255);
				memberName.text = names [matches [0]];
				memberNumber.text = formattedNumbers [matches [0]];
				currentDial.text = "(" + matches [0].Substring (0, numberDialed.text.Length) + ")";
				// Loads a sprite from Resources by the member key, so an asset named after each
				// key is expected.
				memberImage.sprite = Resources.Load<Sprite> (matches [0]);
		}

		public void OnBackSpace ()
		{
				if (numberDialed.text.Length != 0) {
						RemoveLastNumberFromNumberDialed ();
				}

				// Once the field is empty, the preview is hidden instead of matching, because an
				// empty prefix would match every number.
				if (numberDialed.text.Length != 0) {
						SimulatePhone ();
				} else {
						DeactivatePreview ();
				}
		}

		private void RemoveLastNumberFromNumberDialed ()
		{
				numberDialed.text = numberDialed.text.Substring (0, numberDialed.text.Length - 1);
		}

		public void SetUseHearts ()
		{
				useHeartsScreen.SetActive (true);
				// A count of 100000 or more is shown as unlimited; RemoveHearts also skips the
				// deduction in that case.
				if (serializeData.hearts >= 100000) {
						hearts.text = serializeData.playerName + "'s hearts: ∞";
				} else {
						hearts.text = serializeData.playerName + "'s hearts: " + serializeData.hearts.ToString ();
				}
				useHeartsButtons.SetActive (true);
				Debug.Log (matches [0]);
				// The prompt text depends on whether this member's code name is already in
				// membersCalled; matches must be non-empty here.
				if (serializeData.membersCalled.Contains (codeNames [matches [0]])) {
						if (matches [0] == "Seokjin") {
								useHeartsTexts.text = "(REPEAT CALL)\nCALL JIN\n♡ FOR 3 HEARTS? ♡";
						} else {
								useHeartsTexts.text = "(REPEAT CALL)\nCALL " + matches [0].ToUpper () + "\n♡ FOR 3 HEARTS ? ♡";
						}
		} else {
				if (matches [0] == "Seokjin") {
						useHeartsTexts.text = "CALL JIN\n♡ FOR 5 HEARTS? ♡";
				} else {
						useHeartsTexts.text = "CALL " + matches [0].ToUpper () + "\n♡ FOR 3 HEARTS ? ♡";
				}
		}
		}

		private bool EnoughHearts ()
		{
				// A call costs 3 hearts, which matches the deduction in RemoveHearts.
				if (serializeData.hearts >= 3) {
						return true;
				} else {
						return false;
				}
		}

		private void RemoveHearts ()
		{
				if (serializeData.hearts < 100000) {
						serializeData.hearts = serializeData.hearts - 3;
				}
				// Saves even when nothing was deducted.
				serializeData.Save ();
		}

		private IEnumerator NotEnoughHearts ()
		{
				useHeartsButtons.SetActive (false);
				useHeartsTexts.text = "NOT\nENOUGH\nHEARTS :(\nBuy some in the shop app\n----------OR----------\nWin some through the game app♡";
				yield return new WaitForSeconds (3.9f);
				useHeartsScreen.SetActive (false);
		}

		public void OnCall ()
		{
				// Both call managers read these static fields after the scene loads, so they must
				// be set before LoadScene.
				InOutCallManager.comingFromContacts = true;
				InOutCallManager.member = codeNames [matches [0]];
				OnPhoneManager.comingFromContacts = true;
				OnPhoneManager.member = codeNames [matches [0]];
				SceneManager.LoadScene ("InOutCall");
		}

		public void OnHeartsCall ()
		{
				if (EnoughHearts ()) {
						// Each code name is added to membersCalled only once; its presence later
						// switches the prompt to the repeat-call text.
						if (!serializeData.membersCalled.Contains (codeNames [matches [0]])) {
								serializeData.membersCalled.Add (codeNames [matches [0]]);
						}
						RemoveHearts ();
						InOutCallManager.comingFromContacts = true;
						InOutCallManager.member = codeNames [matches [0]];
						OnPhoneManager.comingFromContacts = true;
						OnPhoneManager.member = codeNames [matches [0]];
						SceneManager.LoadScene ("InOutCall");
						
				} else {
						StartCoroutine (NotEnoughHearts ());
				}
		}

		public void OnNeverMind ()
		{
				useHeartsScreen.SetActive (false);
		}

		public void OnCallClick ()
		{
				// With no match, a non-empty number shows the error popup; an empty field does
				// nothing on either branch.
				if (matches.Count == 0) {
						if (numberDialed.text != string.Empty) {
								SetUnknownNumberText ();
								SetUnknownNumberPopup (true);
								errorSound.Play ();
						}
				} else if (numberDialed.text != string.Empty) {
						OnCall ();
				}
		}

		private void SetUnknownNumberText ()
		{
				// The number "911" gets an emergency notice instead of the error text.
				if (numberDialed.text != "911") {
						unknownNumberText.text = "E R R O R:\nUnknown number: \"" + FormattedNumberDialed () + "\"\n(x﹏x)";
				} else {
						unknownNumberText.text = "If there is an emergency, exit the app and use a real phone immediately.";
				}
		}

		private string FormattedNumberDialed ()
		{
				// Numbers of up to 10 characters are shown whole; longer ones are cut to their
				// first 11 characters plus "...".
				if (numberDialed.text.Length <= 10) {
						return numberDialed.text;
				} else {
						return numberDialed.text.Substring (0, 11) + "...";
				}
		}

		private void SetUnknownNumberPopup (bool active)
		{
				piggyGifUnknownNumber.SetActive (active);
				unknownNumberPopup.SetActive (active);
		}

		public void OnUnknownNumberOKClick ()
		{
				SetUnknownNumberPopup (false);
		}

		/// <summary>
		/// Shows the heart for half a second; each press starts its own coroutine.
		/// </summary>
		private IEnumerator ShowHeart (Image heart)
		{
				heart.enabled = true;
				yield return new WaitForSeconds (0.5f);
				heart.enabled = false;
		}

		public void OnBack ()
		{
				phoneScreen.SetActive (false);
		}
}
