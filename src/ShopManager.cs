/*
 * Manages the shop screen. SetScreen shows the saved heart count and, when conversations are
 * queued, the first queued member and the minutes until it unlocks. Spending hearts unlocks the
 * first queued conversation at once through the message and home managers. Each store item sets
 * currentItem and shows a notice of the remaining conversations; OK then forwards the item to the
 * IAP manager, and the GiveHearts variants add hearts, save and refresh the display.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;


public class ShopManager : MonoBehaviour
{

		public GameObject shopScreen;
		public GameObject newMessageScreen;
		public GameObject notEnoughHearts;
		public GameObject failureScreen;
		public GameObject informative;
		public Text convoRemaining;
		public Text failure;
		public Text hearts;
		public Text nextMemberInfo;
		public Text nConversationsLeft;
		public Text aboveBorderText;
		public SerializeData serializeData;
		public HomeManager homeManager;
		public MessageManager messageManager;
		private Dictionary<string, string[][]> convos = new Dictionary<string, string[][]> ();

		/// <summary>
		/// Maps code names to the display names shown in the next-member line.
		/// </summary>
		private Dictionary<string, string> defaultNames = new Dictionary<string, string> () {
				{"JK", "JUNGKOOK"},
				{"V", "TAEHYUNG"},
				{"JM", "JIMIN"},
				{"RM", "NAMJOON"},
				{"JH", "HOSEOK"},
				{"SUGA", "YOONGI"},
				{"JIN", "SEOKJIN"}
		};

		private string currentItem;
		public IAPManager iapManager;
	
		public void OnGoBack ()
		{
				shopScreen.SetActive (false);
				serializeData.Save ();
		}

		public void SetScreen ()
		{
				Debug.Log("HEARTS IN SETSCREEN: " + serializeData.hearts);
				if (serializeData.hearts >= 100000) {
						hearts.text = "∞";
				} else {
						hearts.text = serializeData.hearts.ToString ();
				}

				if (serializeData.convoOrder.Count != 0) {
						aboveBorderText.enabled = true;
						nConversationsLeft.enabled = true;
						nConversationsLeft.text = serializeData.convoOrder.Count.ToString () + " conversation(s) left!";
						// Drops the last two characters of the first queued id to get its code
						// name, so "SUGA12" would look up "SUGA". The wait is the minutes from now
						// until its unlock time, rounded away from zero: 14.5 becomes 15, and a
						// time already passed gives a negative number.
						nextMemberInfo.text = "♡ Member: " + defaultNames [serializeData.convoOrder [0].Substring (0, serializeData.convoOrder [0].Length - 2)] +
						"\n♡ Wait: " + Math.Round (serializeData.conversations [serializeData.convoOrder [0]].Subtract (DateTime.Now).TotalMinutes, 0, MidpointRounding.AwayFromZero) +
						" MINUTES (" + serializeData.conversations [serializeData.convoOrder [0]].ToString ("h:mm tt", CultureInfo.InvariantCulture) + ")";
				} else {
						aboveBorderText.enabled = false;
						nConversationsLeft.enabled = false;
						nextMemberInfo.text = "♡ No more conversations\n available ♡";
				}
		}

		/// <summary>
		/// Besides answering, this shows the failure popup when the queue is empty.
		/// </summary>
		private bool ConversationsAvailable ()
		{
				if (serializeData.convoOrder.Count != 0) {
						return true;
				} else {
						failure.text = "N O  M O R E\nC O N V E R S A T I O N S\n: (";
						notEnoughHearts.SetActive (true);
						StartCoroutine (Failure ());
						return false;
				}
		}

		public void OnFifteenHearts ()
		{
				if (ConversationsAvailable ()) {
						// A count of 100000 or more is treated as unlimited, so nothing is
						// deducted; otherwise the unlock costs 25 hearts.
						if (serializeData.hearts >= 100000) {
								OnUnluck ();
						} else if (serializeData.hearts >= 25) {
								serializeData.hearts = serializeData.hearts - 25;
								OnUnluck ();
						} else {
								failure.text = "N O T \nE N O U G H\nH E A R T S  : (";
								notEnoughHearts.SetActive (true);
								StartCoroutine (Failure ());
						}
				}
	}

		public void Give100Hearts()
		{
				serializeData.hearts += 100;
				serializeData.Save();
				SetScreen();
		}

		public void On100Hearts() {
				currentItem = "100_hearts";
				OnPurchase();
		}

		public void On1000Hearts() {
				currentItem = "1000_hearts";
				OnPurchase();
		}

		public void OnUnlimitedHearts() {
				currentItem = "unlimited_hearts";
				OnPurchase();
		}

		public void OnRemoveAds() {
				iapManager.BuyRemoveAds();
		}

		public void OnPurchase() {
				failureScreen.SetActive(false);
				// Uses singular wording for exactly one conversation.
				if (serializeData.convoOrder.Count == 1) {
						convoRemaining.text = "Please note:\nThere is 1 conversation\nremaining.";
				} else {
						convoRemaining.text = "Please note:\nThere are " + serializeData.convoOrder.Count.ToString() + " conversations\nremaining.";
				}
				informative.SetActive(true);
				notEnoughHearts.SetActive(true);
		}

		public void OnOk() {
				notEnoughHearts.SetActive(false);
				failureScreen.SetActive(true);
				informative.SetActive(false);
				// Any value other than the two hearts items buys unlimited hearts.
				if (currentItem == "100_hearts") {
						iapManager.Buy100Hearts();
				} else if (currentItem == "1000_hearts") {
						iapManager.Buy1000Hearts();
				} else {
						iapManager.BuyUnlimitedHearts();
				}
		}

		public void GiveHearts(int numOfHearts)
		{
	    serializeData.hearts += numOfHearts;
		Debug.Log("Gave " + serializeData.hearts + " hearts");
	    serializeData.Save();
		SetScreen();
		}

		public void GiveUnlimitedHearts() {
				// 100000 is the threshold that the rest of the code treats as unlimited.
				GiveHearts(100000);
		}
		public void GiveOneHundredHearts() {
				GiveHearts(100);
		}

		public void GiveOneThousandHearts() {
				GiveHearts(1000);
		}

	public void RemoveAds()
	{
	    serializeData.hearts = 0;
	    serializeData.Save();
		SetScreen();
	}

		IEnumerator Failure ()
		{
				// Hides the failure popup after 1.6 seconds.
				yield return new WaitForSeconds (1.6f);
				notEnoughHearts.SetActive (false);
		}

		public void OnUnluck ()
		{
				// Setting the unlock time to now makes the conversation due immediately;
				// NewMessage then delivers it, and the notifications and shop text are refreshed.
				serializeData.conversations [serializeData.convoOrder [0]] = DateTime.Now;
				messageManager.NewMessage (serializeData.convoOrder [0], true);
				homeManager.UpdateNotifs ();
				SetScreen ();
		}

		public void OnMessage ()
		{
				shopScreen.SetActive (false);
				newMessageScreen.SetActive (false);
				homeManager.OnMessage ();
		}
}
