/*
 * Runs the contacts app. A contact button's name picks a member key, and that key indexes fixed
 * profile tables, saved custom names and the per-member call, text and heart records. The profile
 * opens from OnContact, and every later action (edit, reset, call, text, hearts prompt) uses the
 * member it stored. Edit mode sets a target tint and a start time, and Update fades the blurred
 * background toward that tint. Calls and texts load another scene after setting static fields on
 * the manager there.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ContactsManager : MonoBehaviour {
    public GameObject contactsScreen, profileScreen, editScreen, useHeartsScreen, useHeartsButtons, callButton, textButton;
    public Text useHeartsTexts, hearts;
    public Typewriter typeWriter;
    public Text nameText;
    public Text hangulText, birthdayText, roleText, mobile;
    public Image photo, blurbg, cherryGif;
    /// <summary>
    /// startColor, endColor and startTime drive the background fade in Update; setting endColor and
    /// startTime starts a new fade from the current startColor.
    /// </summary>
    Color startColor = new Color32(255, 255, 255, 255);
    Color endColor = new Color32(255, 255, 255, 255);
    float startTime;
    // Panels
    public Text p1, p2, p3, p4, p5, p6, p7, inMood;
    // Names
    Dictionary<string, string> defaultNames = new Dictionary<string, string> {
        {"JK", "Jeon Jungkook"}, {"V", "Kim Taehyung"}, {"JM", "Park Jimin"}, {"RM", "Kim Namjoon"},
        {"JH", "Jung Hoseok"}, {"SUGA", "Min Yoongi"}, {"JIN", "Kim Seokjin"}
    };
    /// <summary>
    /// All the tables below use the same seven keys, and those keys are also the contact buttons'
    /// GameObject names; any other name throws KeyNotFoundException on lookup.
    /// </summary>
    Dictionary<string, string> superDefaultNames = new Dictionary<string, string> {
        {"JK", "JUNGKOOK"}, {"JH", "JUNGHOSEOK"}, {"RM", "KIMNAMJOON"}, {"V", "KIMTAEHYUNG"},
        {"JIN", "KIMSEOKJIN"}, {"SUGA", "MINYOONGI"}, {"JM", "PARKJIMIN"}
    };
    /// <summary>
    /// Letter-spaced default name shown in the profile header when no custom name is saved.
    /// </summary>
    Dictionary<string, string> names = new Dictionary<string, string> {
        {"JK", "J E O N\nJ U N G K O O K"}, {"JH", "J U N G\nH O S E O K"},
        {"RM", "K I M\nN A M J O O N"}, {"V", "K I M\nT A E H Y U N G"},
        {"JIN", "K I M\nS E O K J I N"}, {"SUGA", "M I N\nY O O N G I"},
        {"JM", "P A R K\nJ I M I N"}

    };
    Dictionary<string, string> birthdays = new Dictionary<string, string> {
        {"JK", "09/01/1997"}, {"JH", "02/18/1994"}, {"RM", "09/12/1994"},
        {"V", "12/30/1995"}, {"JIN", "12/04/1992"}, {"SUGA", "03/09/1993"}, {"JM", "10/13/1995"}
    };
    Dictionary<string, string> roles = new Dictionary<string, string> {
        {"JK", "BTS VOCALIST"}, {"JH", "BTS DANCER/RAPPER"}, {"RM", "BTS LEADER/RAPPER"},
        {"V", "BTS VOCALIST"}, {"JIN", "BTS VOCALIST"}, {"SUGA", "BTS RAPPER"},
        {"JM", "BTS VOCALIST/DANCER"}
    };
    Dictionary<string, string> hangul = new Dictionary<string, string> {
        {"JK", "전정국"}, {"JH", "정호석"}, {"RM", "김남준"}, {"V", "김태형"},
        {"JIN", "김석진"}, {"SUGA", "민윤기"}, {"JM", "박지민"}
    };
    Dictionary<string, string> mobileNumber = new Dictionary<string, string> {
        {"JK", "586-456-65"}, {"JH", "467-365"}, {"RM", "626-566-6"}, {"V", "823-498-64"},
        {"JIN", "736-554-6"}, {"SUGA", "966-644"}, {"JM", "546-46"}
    };
    /// <summary>
    /// Built in Start, so it is null until Start runs. Maps each key to the same list label that
    /// SetNames fills, so rename and reset can update the label by key.
    /// </summary>
    Dictionary<string, Text> panelText;
    /// <summary>
    /// Set only by OnContact; reset, edit, call, text and hearts handlers index tables with it, so
    /// a contact must be opened first.
    /// </summary>
    string member;
    // Edit
    public Text inputText;
    // scripts
    public StorylineConversations storyLineConversations;
    public SerializeData serializeData;
    public MessageManager messageManager;

    void Start () {
        // set use hearts screen set active false
        useHeartsScreen.SetActive(false);
        // Set names
        SetNames();
        // set names gameobject => text
        panelText = new Dictionary<string, Text> {
            {"JK", p1}, {"JH", p2}, {"RM", p3}, {"V", p4}, {"JIN", p5}, {"SUGA", p6}, {"JM", p7}
        };
        // Edit inactive
        editScreen.SetActive(false);
    }

    /// <summary>
    /// A saved custom name replaces a list label; keys with no saved name keep the label text set
    /// in the scene.
    /// </summary>
    void SetNames() {
        if (serializeData.savedNames.ContainsKey("JK")) p1.text = serializeData.savedNames["JK"];
        if (serializeData.savedNames.ContainsKey("JH")) p2.text = serializeData.savedNames["JH"];
        if (serializeData.savedNames.ContainsKey("RM")) p3.text = serializeData.savedNames["RM"];
        if (serializeData.savedNames.ContainsKey("V")) p4.text = serializeData.savedNames["V"];
        if (serializeData.savedNames.ContainsKey("JIN")) p5.text = serializeData.savedNames["JIN"];
        if (serializeData.savedNames.ContainsKey("SUGA")) p6.text = serializeData.savedNames["SUGA"];
        if (serializeData.savedNames.ContainsKey("JM")) p7.text = serializeData.savedNames["JM"];
    }

    void Update () {
        // When the fade reaches its target, it becomes the start of the next fade, so a later
        // OnEdit or OnCancel fades from the current tint.
        if (blurbg.color == endColor) startColor = endColor;
        // Lerp clamps t to 0..1, and the factor 1.5 finishes a fade in about 0.67 s after
        // startTime.
        blurbg.color = Color.Lerp(startColor, endColor, (Time.time - startTime) * 1.5f);    
    }

    /// <summary>
    /// Fades the background back to white, shows the mood text and animated image again, and hides
    /// the edit panel.
    /// </summary>
    public void OnCancel() {
        inMood.enabled = true;
        cherryGif.enabled = true;
        endColor = new Color32(255, 255, 255, 255);
        startTime = Time.time;
        editScreen.SetActive(false);
    }

    public void OnContact() {
        // The clicked button's name is the member key used by every lookup below.
        member = EventSystem.current.currentSelectedGameObject.name;
        mobile.text = "MOBILE #: " + mobileNumber[member];
        birthdayText.text = "BIRTHDAY: " + birthdays[member];
        roleText.text = roles[member];
        hangulText.text = hangul[member];
        // The sprite must be a Resources asset named exactly like the key.
        photo.sprite = Resources.Load<Sprite>(member);
        // Types out the saved custom name if there is one, otherwise the spaced default, at 0.04 s
        // per character.
        if (serializeData.savedNames.ContainsKey(member)) StartCoroutine(typeWriter.AnimateText(nameText, serializeData.savedNames[member], false, 0.04f));
        else StartCoroutine(typeWriter.AnimateText(nameText, names[member], false, 0.04f));
        profileScreen.SetActive(true);
    }

    /// <summary>
    /// The header gets the spaced default and the list label gets the full default name. The saved
    /// entry is removed and the change saved before the edit panel closes.
    /// </summary>
    public void OnReset() {
        nameText.text = names[member];
        panelText[member].text = defaultNames[member];
        if (serializeData.savedNames.ContainsKey(member)) serializeData.savedNames.Remove(member);
        serializeData.Save();
        OnCancel();
    }

    public void OnEdit() {
        inMood.enabled = false;
        cherryGif.enabled = false;
        startTime = Time.time;
        // Dims the background to grey over about 0.67 s while the edit panel is open.
        endColor = new Color32(77, 73, 73, 255);
        editScreen.SetActive(true);
    }

    public void OnEnter() {
        // The indexer adds or overwrites the member's custom name, and the name is saved before
        // the labels change.
        serializeData.savedNames[member] = inputText.text;
        serializeData.Save();
        panelText[member].text = inputText.text;
        nameText.text = inputText.text;
        OnCancel();
        // MessageManager rebuilds its panels after the rename.
        messageManager.SetPanels();
    }

    ///////////////////// CALL STUFF /////////////////////
    public void OnProfileCall() {
        SetUseHearts(true);
    }

    public void OnCall() {
        InOutCallManager.comingFromContacts = true;
        // These fields are static, so they keep their values across SceneManager.LoadScene; both
        // call managers get the member.
        InOutCallManager.member = member;
        OnPhoneManager.comingFromContacts = true;
        OnPhoneManager.member = member;
        SceneManager.LoadScene("InOutCall");
    }

    ///////////////////// CALL END /////////////////////

    ///////////////////// TEXT STUFF /////////////////////
    public void OnText() {
        TextManager.comingFromContacts = true;
        TextManager.member = member;
        // Conversation keys are the member key plus "-4", e.g. "JK" gives "JK-4".
        TextManager.convo = storyLineConversations.SetConvos()[member+"-4"];
        SceneManager.LoadScene("Message");
    }
    ///////////////////// TEXT END /////////////////////

    ///////////////////// HEARTS /////////////////////
    public void OnHeartsCall() {
        if (EnoughHearts()) {
            // The member is added to membersCalled once; repeat calls only change the prompt to
            // "(REPEAT CALL)".
            if (!serializeData.membersCalled.Contains(member)) serializeData.membersCalled.Add(member);
            RemoveHearts();
            InOutCallManager.comingFromContacts = true;
            InOutCallManager.member = member;
            OnPhoneManager.comingFromContacts = true;
            OnPhoneManager.member = member;
            SceneManager.LoadScene("InOutCall");
        } else StartCoroutine(NotEnoughHearts());
    }

    public void OnHeartsText() {
        if (EnoughHearts()) {
            // Same as the call path, but records the member in membersTexted and opens the Message
            // scene.
            if (!serializeData.membersTexted.Contains(member)) serializeData.membersTexted.Add(member);
            RemoveHearts();
            TextManager.comingFromContacts = true;
            TextManager.member = member;
            TextManager.convo = storyLineConversations.SetConvos()[member+"-4"];
            SceneManager.LoadScene("Message");
        } else StartCoroutine(NotEnoughHearts());
    }

    bool EnoughHearts() {
        // A call or text costs 3 hearts, so 3 is the minimum.
        if (serializeData.hearts >= 3) return true;
        return false;
    }

    void RemoveHearts() {
        // 100000 or more counts as unlimited and is not spent: 5 hearts become 2, 100000 stays
        // 100000. The new count is saved before the scene load.
        if (serializeData.hearts < 100000) serializeData.hearts -= 3;
        serializeData.Save();
    }

    public void OnNeverMind() {
        useHeartsScreen.SetActive(false);
    }

    /// <summary>
    /// true builds the call prompt and shows only the call button; false does the same for text.
    /// 100000 or more hearts shows as ∞.
    /// </summary>
    public void SetUseHearts(bool call) {
        useHeartsScreen.SetActive(true);
        if (serializeData.hearts >= 100000) hearts.text = serializeData.playerName+"'s hearts: ∞";
        else hearts.text = serializeData.playerName+"'s hearts: "+serializeData.hearts.ToString();
        useHeartsButtons.SetActive(true);
        if (call) {
            if (serializeData.membersCalled.Contains(member)) useHeartsTexts.text = "(REPEAT CALL)\nCALL "+superDefaultNames[member]+"\n♡ FOR 3 HEARTS? ♡";
            else useHeartsTexts.text = "CALL "+superDefaultNames[member]+"\n♡ FOR 3 HEARTS? ♡";
            DisableEnableCallTextButton(true, false);
        } else {
            Debug.Log(serializeData.membersTexted);
            if (serializeData.membersTexted.Contains(member)) useHeartsTexts.text = "(REPEAT CONVO)\nTEXT "+superDefaultNames[member]+"\n♡ FOR 3 HEARTS? ♡";
            else useHeartsTexts.text = "TEXT "+superDefaultNames[member]+"\n♡ FOR 3 HEARTS? ♡";
            DisableEnableCallTextButton(false, true);
        }
    }

    void DisableEnableCallTextButton(bool call, bool text) {
        callButton.SetActive(call);
        textButton.SetActive(text);
    }
    IEnumerator NotEnoughHearts() {
        // Hides the confirm buttons, shows the message for 3.9 s, then closes the hearts screen.
        useHeartsButtons.SetActive(false);
        useHeartsTexts.text = "NOT\nENOUGH\nHEARTS :(\nBuy some in the shop app\n----------OR----------\nWin some through the game app♡";
        yield return new WaitForSeconds(3.9f);
        useHeartsScreen.SetActive(false);
    }
    
    ///////////////////// HEARTS END /////////////////////
    public void OnProfileText() {
        SetUseHearts(false);
    }

    public void OnProfileBack() {
        // Sets the tint and both fade ends to white at once, so closing the profile leaves no fade
        // running.
        blurbg.color = new Color32(255, 255, 255, 255);
        startColor = new Color32(255, 255, 255, 255);
        endColor = new Color32(255, 255, 255, 255);
        OnCancel();
        editScreen.SetActive(false);
        profileScreen.SetActive(false);
    }

    public void OnGoBack() {
        contactsScreen.SetActive(false);
    }
}
