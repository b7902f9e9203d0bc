/*
 * Manages the message inbox screen, which shows conversations whose scheduled time has passed in
 * seven panel slots, adds new ones as they come due, and opens the one the player selects in the
 * Message scene. Start first reacts to static flags left by other scenes: a pending phone call or
 * a declined call. It then loads the conversation scripts and, once serializeData.intro is set,
 * fills currentMembers from the saved schedule and draws the panels. CheckForNewMessage and
 * SetOnlineOffline are polled with InvokeRepeating. NewMessage keeps currentMembers,
 * serializeData.convoOrder, the panels and the saved data in step, and other scenes receive state
 * through static fields on TextManager, InOutCallManager and OnPhoneManager.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class MessageManager : MonoBehaviour
{
    public GameObject messageScreen;

    //declinedScreen
    [Header ("Declined Screen")]
    public GameObject declinedScreen;
    public Image declinedPhoto;
    public Text declinedText;
    public Text noNewMessages; //Only for displaying out of messages (no new messages) -> Updates everytime scene is reloaded
  
    //Managing Panels
    [Header ("Message Panels")]
    public GameObject message1;
    public GameObject message2;
    public GameObject message3;
    public GameObject message4;
    public GameObject message5;
    public GameObject message6;
    public GameObject message7;
    
    [Header ("Photos")]
    public Image photo1;
    public Image photo2;
    public Image photo3;
    public Image photo4;
    public Image photo5;
    public Image photo6;
    public Image photo7;


    [Header ("Names")]
    public Text name1;
    public Text name2;
    public Text name3;
    public Text name4;
    public Text name5;
    public Text name6;
    public Text name7;

    [Header ("Message Previews")]
    public Text mp1;
    public Text mp2;
    public Text mp3;
    public Text mp4;
    public Text mp5;
    public Text mp6;
    public Text mp7;

    [Header ("How ~long ago")]
    public Text time1;
    public Text time2;
    public Text time3;
    public Text time4;
    public Text time5;
    public Text time6;
    public Text time7;

    //Online/Offline
    public Image onlineOffline1;
    public Image onlineOffline2;
    public Image onlineOffline3;
    public Image onlineOffline4;
    public Image onlineOffline5;
    public Image onlineOffline6;
    public Image onlineOffline7;


    /// <summary>
    /// Default display name for each member code; SetPanels uses it only when the player has not
    /// saved a name of their own.
    /// </summary>
    private Dictionary<string, string> savedNames = new Dictionary<string, string>{{"JK", "Jungkook"}, {"V", "Taehyung"}, {"JM", "Jimin"}, {"RM", "Namjoon"}, {"JH", "Hoseok"}, {"SUGA", "Yoongi"}, {"JIN", "Jin"}};
    private Dictionary<string, string> phoneNumbers = new Dictionary<string, string>{{"JH", "+467-365"}, {"JM", "+546-46"}, {"JK", "+586-456-65"}, {"RM", "+626-566-6"}, {"JIN", "#+36-554-6"}, {"V", "+823-498-64"}, {"SUGA", "+966-644"}};
    private GameObject[] panels;
    private Image[] photos;
    private Text[] names;
    private Text[] mps;
    private Text[] times;
    public GameObject lightUp1;
    public AudioSource notification;
    
    /// <summary>
    /// Separate from serializeData.usedConvos, which is the list the filters actually check.
    /// </summary>
    private List<string> usedConvos = new List<string>();  
    /// <summary>
    /// Conversation keys currently shown, newest first; index i matches panel slot i in the
    /// parallel arrays.
    /// </summary>
    public List<string> currentMembers = new List<string>();
    /// <summary>
    /// Maps a panel GameObject to its conversation key, so OnMessage can resolve which panel was
    /// pressed.
    /// </summary>
    private Dictionary<GameObject, string> panelConvos = new Dictionary<GameObject, string>();
    
    //Managers
    public ScheduleConversations scheduleConversations;
    public StorylineConversations storyLineConversations;   
    public SerializeData serializeData;
    public HomeManager homeManager;
    public Notifications notifications;
    private Dictionary<string, string[][]> convos = new Dictionary<string, string[][]>();
    
    void Start () {
        //IF PHONE CALL
        if(TextManager.phoneCall) {
            // The flag is cleared after the coroutine starts, so a later reload does not fire the
            // call again.
            StartCoroutine(PhoneCall());
            TextManager.phoneCall = false;
        }
        //Declined
        else if(InOutCallManager.declined) {
            declinedPhoto.sprite = Resources.Load<Sprite>(InOutCallManager.member);
            // Builds the missed-call card from the member code: the upper-cased default name, the
            // number, the long date, and the time in invariant "h:mm tt" form, such as 3:07 PM.
            declinedText.text = "MISSED CALL FROM " + savedNames[InOutCallManager.member].ToUpper() + "\n(" + phoneNumbers[InOutCallManager.member] + ")\n" + DateTime.Now.ToString("D").ToUpper() + "\n" + DateTime.Now.ToString("h:mm tt", CultureInfo.InvariantCulture);
            declinedScreen.SetActive(true);
            InOutCallManager.declined = false;
        } 

        //Set convos
        convos = storyLineConversations.SetConvos();
    
        // These five arrays are parallel, so index i in each belongs to the same on-screen panel.
        panels = new GameObject[]{message1, message2, message3, message4, message5, message6, message7};
        photos = new Image[]{photo1, photo2, photo3, photo4, photo5, photo6, photo7};
        names = new Text[]{name1, name2, name3, name4, name5, name6, name7};
        mps = new Text[]{mp1, mp2, mp3, mp4, mp5, mp6, mp7};
        times = new Text[]{time1, time2, time3, time4, time5, time6, time7};
        lightUp1.SetActive(false);

        if(serializeData.intro) {
            if(serializeData.convoOrder.Count == 0) {
                noNewMessages.text = "X  G A M E  O V E R  X\n♡  Reset in settings  ♡\n(to try different routes/replay)";
                Debug.Log("in start");
            }

            SetCurrentMembers();
            SetPanels();

            InvokeRepeating("CheckForNewMessage", 5f, 5f);
      
        }
        // Hides the unused trailing slots; for example 3 members disables slots 6, 5, 4 and 3.
        DisableMessagePanels(7-currentMembers.Count);

        //Online/Offline
        InvokeRepeating("SetOnlineOffline", 60f, 60f);

    }

    /// <summary>
    /// A member is shown grey once 4 or more minutes have passed since their conversation's
    /// scheduled time, and green otherwise. The same threshold sets TextManager.memberOffline in
    /// OnMessage.
    /// </summary>
    private void SetOnlineOffline() {
        Image[] onlineOfflines = new Image[]{onlineOffline1, onlineOffline2, onlineOffline3, onlineOffline4, onlineOffline5, onlineOffline6, onlineOffline7};

        for(int i=0; i < currentMembers.Count; i++) {
            if((DateTime.Now).Subtract(serializeData.conversations[currentMembers[i]]).TotalMinutes >= 4) {
                onlineOfflines[i].color = new Color32(178, 178, 178, 255); 
            }
            else {
                onlineOfflines[i].color = new Color32(0, 233, 18, 255); 
            }
        }
    }

    /// <summary>
    /// Walks conversations from earliest to latest due time and announces each one that is due, not
    /// yet opened, and not already listed.
    /// </summary>
    private void CheckForNewMessage() {
        foreach(KeyValuePair<string, DateTime> i in serializeData.conversations.OrderBy(i => i.Value)) {        
            {
                if(i.Value <= DateTime.Now && !serializeData.usedConvos.Contains(i.Key)  && !currentMembers.Contains(i.Key)) {
                   //New Message
                   NewMessage(i.Key);
                }
            }
        }
    }

    /// <summary>
    /// Applies the same filter as CheckForNewMessage without sound or vibration. Because each due
    /// item is inserted at index 0 in ascending time order, the latest ends up first; for example A
    /// at 9:00 and B at 9:05 give [B, A]. Each added key is removed from convoOrder.
    /// </summary>
    public void SetCurrentMembers() {
        foreach(KeyValuePair<string, DateTime> i in serializeData.conversations.OrderBy(i =>i.Value)) {        
            {
                if(i.Value <= DateTime.Now && !serializeData.usedConvos.Contains(i.Key)  && !currentMembers.Contains(i.Key)) {
                   currentMembers.Insert(0, i.Key);
                   serializeData.convoOrder.Remove(i.Key);
                }
            }
        }
    }

    private void DisableMessagePanels(int numOfInactivePanels) {
        for(int i=0; i < numOfInactivePanels; ++i) {
            panels[6-i].SetActive(false);
        }
    }

    public void SetPanels() {
        // An empty convoOrder after the intro means no conversations remain to schedule, so the
        // game-over notice replaces the empty-inbox text.
        if(serializeData.convoOrder.Count == 0 && serializeData.intro) { //Times up
            noNewMessages.text = "X  G A M E  O V E R  X\n♡  Reset in settings  ♡\n(to try different routes/replay)";

        }


        //Messages
        for(int i=0; i < currentMembers.Count; ++i) {
            // The first line of the conversation's first entry becomes the preview text.
            string text = convos[currentMembers[i]][0][0]; //foreach convo
            panelConvos[panels[i]] = currentMembers[i]; //set panel
            // The member code is the key with its last two characters removed; for example "JK-0"
            // becomes "JK", matching the "-0" suffix that IntroMessage appends.
            string member = currentMembers[i].Substring(0,currentMembers[i].Length-2);
            photos[i].sprite = Resources.Load<Sprite>(member);
            if(serializeData.savedNames.ContainsKey(member)) {
                names[i].text = serializeData.savedNames[member] + " (1)";
            }
            else {
                names[i].text = savedNames[member] + " (1)";
            }
            // After "Y/N" is replaced with the player's name, text longer than 29 characters is
            // cut to 29 and followed by "...". A 40-character line therefore becomes 32
            // characters, and shorter lines are shown whole.
            if(text.Replace("Y/N", serializeData.playerName).Length > 29) {
                mps[i].text = text.Replace("Y/N", serializeData.playerName).Substring(0,29) + "...";
            }
            else {
                mps[i].text = text.Replace("Y/N", serializeData.playerName).Substring(0,text.Replace("Y/N", serializeData.playerName).Length);
            }
            times[i].text =  serializeData.conversations[currentMembers[i]].ToString("h:mm tt", CultureInfo.InvariantCulture);
            panels[i].SetActive(true);
        }
        
        SetOnlineOffline();

    }

    /// <summary>
    /// The conversation is marked used and saved before the scene changes, so the filters skip it
    /// on later loads. The key, its script lines and the member code are passed to the Message
    /// scene through TextManager's static fields.
    /// </summary>
    public void OnMessage () {
        GameObject panel = EventSystem.current.currentSelectedGameObject;
        string convoName = panelConvos[panel];
   
        if((DateTime.Now).Subtract(serializeData.conversations[convoName]).TotalMinutes >= 4) {
            TextManager.memberOffline = true;
        }
        else {
             TextManager.memberOffline = false;
        }

        serializeData.usedConvos.Add(convoName);
        serializeData.Save();
        TextManager.convoName = convoName;
        TextManager.convo = convos[convoName];
        TextManager.member = convoName.Substring(0,convoName.Length-2);
        SceneManager.LoadScene("Message");
    }

    //BUTTONS FOR INOUTCALL
    public void OnIgnore () {
        declinedScreen.SetActive(false);
    }

    public void OnCallBack () {
        Call(true);
    }

    //PHONE CALL (incoming or incoming from outgoing)
    private void Call(bool callingBack = false) {
        InOutCallManager.comingFromContacts = callingBack;
        InOutCallManager.member = TextManager.member;

        OnPhoneManager.comingFromContacts = false;
        OnPhoneManager.member = TextManager.member;
        SceneManager.LoadScene("InOutCall");
    }

    private IEnumerator PhoneCall() {
        yield return new WaitForSeconds(0.5f);
        Call(false);
    }

    //New Message
    public void NewMessage (string currentMember, bool setNotifs=false) {
        notification.Play();
        Handheld.Vibrate();
        currentMembers.Insert(0, currentMember);

        if(setNotifs) {
            notifications.SetNotifications();
        }
        serializeData.convoOrder.Remove(currentMember);
        homeManager.UpdateNotifs();
        SetPanels();
        StartCoroutine(LightUp());
        serializeData.Save();
    }

    /// <summary>
    /// Delivers the two opening conversations 1.5 s and then 2.2 s apart, with keys built from
    /// serializeData.bias and serializeData.biasWrecker plus the "-0" suffix; notifications are
    /// refreshed with the second one.
    /// </summary>
    public IEnumerator IntroMessage() {
        yield return new WaitForSeconds(1.5f);
        NewMessage(serializeData.bias + "-0");
        yield return new WaitForSeconds(2.2f);
        NewMessage(serializeData.biasWrecker + "-0", true);
        notifications.SetNotifications();
    }
    
    private IEnumerator LightUp() {
        
        lightUp1.SetActive(true);
        yield return new WaitForSeconds(1.4f);
        lightUp1.SetActive(false);
        
    }

    public void OnGoBack () {
        messageScreen.SetActive(false);
    }
}
