/*
 * Starts up the messenger scene. It loads saved data, and if no bias is stored it runs a
 * first-time setup: prompt for a name, pick a bias, then a bias wrecker. Prompts type out one
 * character at a time, and the background fades toward a new colour after each pick. After the
 * second pick it saves a conversation schedule and flags the intro. Four seconds later it shows
 * the messages screen and starts MessageManager's intro.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class Initialize : MonoBehaviour {
    public GameObject contactsScreen, phoneScreen, messagesScreen, setupScreen, galleryScreen,
        shopScreen, profileScreen, settingsScreen, mp3Screen, gameScreen;
    public MessageManager messageManager;
    public Image jk, v, jm, jh, rm, suga, jin;
    public Text message, topBoxMessage;
    public GameObject inputBox;
    public Text inputText;
    public GameObject members;
    public Image bg;
    Color startColor;
    Color endColor;
    float startTime;
    /// <summary>
    /// Counts member picks: the first sets the bias, the second the bias wrecker, and later clicks
    /// do nothing.
    /// </summary>
    int memberClicked = 0;
    /// <summary>
    /// Each AnimateText call takes the next number; an older loop stops once its number no longer
    /// matches.
    /// </summary>
    int typingRun = 0;
    public AudioSource memberSelected;
    public SerializeData serializeData;
    public ScheduleConversations scheduleConvos;

    void Start () {
        // Load must come before SetScreen, which checks the loaded bias.
        serializeData.Load();
        SetScreen();
    }

    void OnReset() {
        serializeData.DeleteFile();
    }

    void SetScreen()
    {
        // An empty bias means setup never finished. Default wallpaper and ringtone are set, and
        // only the messages and setup screens stay active.
        if (serializeData.bias == string.Empty) {
            serializeData.homeWallpaper = "wp8";
            serializeData.ringtone = "Ddaeng";
            DisableAllScreens();
            members.SetActive(false);
            PreventColorTransition();
            StartCoroutine(AnimateText("Hi ARMY~!\n What's your name?"));
            messagesScreen.SetActive(true);
            setupScreen.SetActive(true);
        } else {
            DisableAllScreens();
            messagesScreen.SetActive(true);
        }
    }

    void Update() 
    {
        if (bg.color == endColor) startColor = endColor;
        // With factor 2.5 a fade takes 0.4 s after startTime.
        bg.color = Color.Lerp(startColor, endColor, (Time.time - startTime) * 2.5f);
    }

    void PreventColorTransition () 
    {
        // Both ends use the same pink, so Update holds the background still until
        // SetColorTransition sets a new target.
        startColor = new Color32(246, 163, 209, 255);
        endColor = new Color32(246, 163, 209, 255);
    }

    void SetColorTransition(Color newEndColor) 
    {
        startTime = Time.time;
        endColor = newEndColor;
    }

    void DisableAllScreens() 
    {
        GameObject[] allScreens = {contactsScreen, phoneScreen, messagesScreen, setupScreen, galleryScreen,
        shopScreen, profileScreen, settingsScreen, mp3Screen, gameScreen};
        // Deactivates all ten screens before SetScreen turns on the ones it needs.
        for (int i = 0; i < allScreens.Length; i++) allScreens[i].SetActive(false);
    }

    public void OnEnter()
    {
        serializeData.playerName = inputText.text;
        inputBox.SetActive(false);
        // Clears the info box so the name line starts it, then bias lines are appended.
        topBoxMessage.text = string.Empty;
        UpdatePlayerInfoText("PLAYER INFO\nNAME: "+inputText.text.ToUpper());
        StartCoroutine(AnimateText("Please select your bias"));
        members.SetActive(true);
        StartCoroutine(DisplayMembers());
    }

    public void OnMemberClick()
    {
        memberClicked++;
        if (memberClicked == 1) {
            memberSelected.Play();
            UpdatePlayerInfoText("\n♥*♡+:｡.｡BIAS: "+EventSystem.current.currentSelectedGameObject.name+".｡:+♡*♥");
            serializeData.bias = EventSystem.current.currentSelectedGameObject.name;
            UnityEngine.Debug.Log("BIAS: " + serializeData.bias);
            SetColorTransition(new Color32(152, 74, 131, 255));
            // Hides the clicked member so the bias wrecker can't be the same member.
            EventSystem.current.currentSelectedGameObject.SetActive(false);
            StartCoroutine(AnimateText("Please select your bias *wrecker*"));
        } else if (memberClicked == 2) {
            memberSelected.Play();
            UpdatePlayerInfoText("\n☆.｡.:*BIAS WRECKER: "+EventSystem.current.currentSelectedGameObject.name+".｡.:*☆");
            serializeData.biasWrecker = EventSystem.current.currentSelectedGameObject.name;
            UnityEngine.Debug.Log("BIAS WRECKER: " + serializeData.biasWrecker);
            SetColorTransition(new Color32(238, 163, 246, 255));
            EventSystem.current.currentSelectedGameObject.SetActive(false);
            StartCoroutine(AnimateText("Got it! I hope you enjoy the game~"));
            // The conversation schedule, intro flag and picks are saved together only after the
            // second pick.
            serializeData.conversations = scheduleConvos.ConvoTimes();
            serializeData.intro = true;
            serializeData.Save();
            StartCoroutine(Intro());
        }
    }

    IEnumerator Intro() {
        // Waits 4 s so the closing message finishes before the setup screen closes.
        yield return new WaitForSeconds(4f);
        messagesScreen.SetActive(true);
        setupScreen.SetActive(false);
        StartCoroutine(messageManager.IntroMessage());
    }

    public IEnumerator AnimateText(string messageString)
    {
        float[] randSec = {0.02f, 0.06f, 0.09f, 0.12f};
        // Goes up to Length inclusive so the final step shows the full string; each character
        // waits a random 0.02–0.12 s. A newer prompt stops the one still typing.
        int run = ++typingRun;
        for (int i = 0; i < (messageString.Length + 1) && run == typingRun; ++i)
        {
            // i runs 0 to Length, so "Hi" shows "", "H", then "Hi".
            message.text = messageString.Substring(0, i);
            yield return new WaitForSeconds(randSec[Random.Range(0, randSec.Length)]);
        }
    }

    IEnumerator DisplayMembers() 
    {
        // Each image blinks off then on, 0.2 s per step, so the seven-image sequence takes 2.8 s.
        Image[] membersArray = {jk, v, jm, rm, jh, suga, jin};
        for (int i = 0; i < membersArray.Length; i++) {
            membersArray[i].enabled = false;
            yield return new WaitForSeconds(0.2f);
            membersArray[i].enabled = true;
            yield return new WaitForSeconds(0.2f);
        }        
    }

    void UpdatePlayerInfoText(string newMessage) 
    {
        topBoxMessage.text +=  newMessage;
    }
}
