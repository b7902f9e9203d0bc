/*
 * Runs the phone's home screen. It loads the saved wallpaper, refreshes clock, date and battery
 * text every 60 s, and shows a message badge with MessageManager's count. Each frame it cycles
 * colours on the rate text and line, the unlimited label and the ringtone image. The rate and
 * unlimited labels share one colour index and one fade; the ringtone image has its own. App
 * buttons open their screens, some after asking that app's manager to prepare.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;
using System.Diagnostics;
using UnityEngine.SceneManagement;
using System.Globalization;

public class HomeManager : MonoBehaviour {
    public GameObject homeScreen, contactsScreen, phoneScreen, messagesScreen, galleryScreen, shopScreen, settingsScreen, mp3Screen, rateScreen, gameScreen;
    public Image homeWallpaper;
    public Text time, date, battery, barTime, rate, line, unlimited;
    /// <summary>
    /// RGBA channel values (0–255) turned into colours by FormatColor.
    /// </summary>
    int[] blue = new int[]{0,255,255,227}, darkBlue = new int[]{0,55,255,227}, green = new int[]{19,255,0,227},
        pink = new int[]{251,0,255,227}, red = new int[]{255,0,0,227}, yellow = new int[]{251,255,0,227}, 
        color1 = new int[]{255,73,73,255}, color2 = new int[]{255,73,122,255}, color3 = new int[]{244,73,175,255},
        color4 = new int[]{252,73,255,255}, color5 = new int[]{200,73,255,255};
    Color setRingtoneStartColor, setRingtoneEndColor;
    Color startColor, endColor;
    float setRingtoneStartTime, startTime;
    /// <summary>
    /// Indexes into colors (0–5) and setRingtoneColors (0–4). Start begins both at index 1, the
    /// fade target.
    /// </summary>
    int colorIndex = 1, setRingtoneColorIndex = 1;
    public Text messageNotif;
    public Image message;
    public GameObject fullMessageNotif;
    int[][] colors, setRingtoneColors;
    public SerializeData serializeData;
    public MP3Manager mp3Manager;
    public ShopManager shopManager;
    public MessageManager messageManager;
    public Game game;
    public GameObject setRingtone;
    public Image setRingtoneImage;

    void Start () {
        homeWallpaper.sprite = Resources.Load<Sprite>(serializeData.homeWallpaper);
        rateScreen.SetActive(false);
        // The rate and unlimited cycle runs through six colours, the ringtone cycle through five.
        colors = new int[][] {darkBlue, pink, red, yellow, green, blue};
        setRingtoneColors = new int[][] {color1, color2, color3, color4, color5};
        startTime = Time.time;
        setRingtoneStartTime = Time.time;
        startColor = FormatColor(colors[0]);
        endColor = FormatColor(colors[1]);
        setRingtoneStartColor = FormatColor(setRingtoneColors[0]);
        setRingtoneEndColor = FormatColor(setRingtoneColors[1]);
        // Runs at once, then every 60 s.
        InvokeRepeating("SetDateTimeAndBattery", 0f, 60f);
        UpdateNotifs();
    }

    public void UpdateNotifs() {
        // With no pending members the badge and its image are hidden; otherwise the badge shows
        // the count, e.g. 3.
        if (messageManager.currentMembers.Count == 0) {
            message.enabled = false;
            fullMessageNotif.SetActive(false);
        } else {
            fullMessageNotif.SetActive(true);
            message.enabled = true;
            messageNotif.text = messageManager.currentMembers.Count.ToString();
        }
    }

    void Update() {
        if (rate.enabled) {
            // On reaching the target, the index steps forward and wraps from 5 to 0. The next fade
            // starts from the reached colour.
            if (rate.color == endColor) {
                if (colorIndex == 5) colorIndex = 0;
                else colorIndex++;
                startColor = endColor;
                endColor = FormatColor(colors[colorIndex]);
                startTime = Time.time;
            }
            // Lerp clamps t, so at 0.8 a fade takes 1.25 s; the line uses the same colours as the
            // rate text.
            rate.color = Color.Lerp(startColor, endColor, (Time.time - startTime)*0.8f);
            line.color = Color.Lerp(startColor, endColor, (Time.time - startTime)*0.8f);
        }
        if (unlimited.enabled) {
            // Steps the same index and fade state as the rate block, so when both labels are
            // enabled each frame advances the one shared cycle.
            if (unlimited.color == endColor) {
                if (colorIndex == 5) colorIndex = 0;
                else colorIndex++;
                startColor = endColor;
                endColor = FormatColor(colors[colorIndex]);
                startTime = Time.time;
            }
            // At 0.5 each fade lasts 2 s.
            unlimited.color = Color.Lerp(startColor, endColor, (Time.time - startTime)*0.5f);
        }
        if (setRingtone.activeSelf) {
            if (setRingtoneImage.color == setRingtoneEndColor) {
                // Wraps from 4 to 0 over the five ringtone colours; each fade lasts 2 s.
                if (setRingtoneColorIndex == 4) setRingtoneColorIndex = 0;
                else setRingtoneColorIndex++;
                setRingtoneStartColor = setRingtoneEndColor;
                setRingtoneEndColor = FormatColor(setRingtoneColors[setRingtoneColorIndex]);
                setRingtoneStartTime = Time.time;
            }
            setRingtoneImage.color = Color.Lerp(setRingtoneStartColor, setRingtoneEndColor, (Time.time - setRingtoneStartTime)*0.5f);
        }
    }

    Color FormatColor(int[] color) {
        // Casts each int to byte, so values must be 0–255 to keep their meaning.
        return new Color32((byte)color[0],(byte)color[1],(byte)color[2],(byte)color[3]);
    }

    public void OnAnotherTime() {
        rateScreen.SetActive(false);
    }

    public void OnRate() {
        // Opens an external store page in the system browser.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.messenger");
    }

    public void OnTwitter() {
        Application.OpenURL("https://twitter.com/ExampleDeveloper");
    }

    void SetDateTimeAndBattery() {
        // Invariant culture fixes the AM/PM marker, e.g. "3:07 PM". The date and time below use
        // the current culture.
        barTime.text = DateTime.Now.ToString("h:mm tt", CultureInfo.InvariantCulture);
        date.text = DateTime.Now.ToString("MM/dd");
        time.text = DateTime.Now.ToString("hh:mm");
        // batteryLevel is a fraction, so 0.85 shows as "85%".
        battery.text = (SystemInfo.batteryLevel*100).ToString() + "%";    
    }
    public void OnPhone() {
        phoneScreen.SetActive(true);
    }
    public void OnMessage() {
        messagesScreen.SetActive(true);
    }
    public void OnContacts() {
        contactsScreen.SetActive(true);
    }
    public void OnSettings() {
        settingsScreen.SetActive(true);
    }
    public void OnGallery() {
        galleryScreen.SetActive(true);
    }
    public void OnShop() {
        UnityEngine.Debug.Log(serializeData.hearts);
        // Refreshes the shop's contents before showing it.
        shopManager.SetScreen();
        shopScreen.SetActive(true);
    }
    public void OnMP3() {
        mp3Manager.SetUpMP3();
        mp3Screen.SetActive(true);
    }
    public void OnHeart() {
        UnityEngine.SceneManagement.SceneManager.LoadScene("InOutCall");
    }

    public void OnHeart2() {
        SceneManager.LoadScene("Message");
    }

    public void OnStar() {
        rateScreen.SetActive(true);
    }

    public void OnOuterClick() {
        rateScreen.SetActive(false);
    }

    public void OnGame() {
        game.SetGame();
        gameScreen.SetActive(true);
    }
}
