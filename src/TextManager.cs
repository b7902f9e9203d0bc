using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Message scene: plays one conversation. The member's lines and the player's replies take turns;
/// the member's step after a replies step opens with one answer per reply, and only the answer to
/// the picked reply is said.
/// </summary>
public class TextManager : MonoBehaviour
{
    // Set by MessageManager and ContactsManager before they load this scene
    public static bool comingFromContacts;
    public static string member;
    public static string[][] convo;
    public static string convoName;
    public static bool memberOffline;
    // Read back by MessageManager in "Home" to ring the player
    public static bool phoneCall;

    public Text memberName;
    public Image photo;
    public Image onlineOffline;
    public Text chat;
    public Image picture;
    public GameObject typing;
    public GameObject button1;
    public GameObject button2;
    public GameObject button3;
    public Text buttonText1;
    public Text buttonText2;
    public Text buttonText3;
    public SerializeData serializeData;

    private bool fromContacts;
    private int step = 0;

    private Dictionary<string, string> memberNames = new Dictionary<string, string>
    {
        { "JK", "Jungkook" },
        { "JIN", "Seokjin" },
        { "JH", "Hoseok" },
        { "RM", "Namjoon" },
        { "SUGA", "Yoongi" },
        { "V", "Taehyung" },
        { "JM", "Jimin" }
    };

    // Members with a first call in OnPhoneManager ("JK1", "JM1", "V1")
    private List<string> firstCallMembers = new List<string> { "JK", "JM", "V" };

    void Start()
    {
        serializeData.Load();

        // Cleared once read, so the next chat is a scheduled one unless contacts set it again.
        fromContacts = comingFromContacts;
        comingFromContacts = false;

        if (serializeData.savedNames.ContainsKey(member))
            memberName.text = serializeData.savedNames[member];
        else
            memberName.text = memberNames[member];
        photo.sprite = Resources.Load<Sprite>(member);
        if (memberOffline)
            onlineOffline.color = new Color32(178, 178, 178, 255);
        else
            onlineOffline.color = new Color32(0, 233, 18, 255);

        chat.text = string.Empty;
        typing.SetActive(false);
        SetButtons(0);

        // A chat from contacts opens with the player's replies; the others with the member's lines.
        if (fromContacts)
            ShowReplies();
        else
            StartCoroutine(MemberStep(-1));
    }

    /// <summary>
    /// Each line comes after a short typing pause. reply is the picked reply of the step before,
    /// or -1 when there was none.
    /// </summary>
    IEnumerator MemberStep(int reply)
    {
        string[] lines = convo[step];
        int answers = reply < 0 ? 0 : convo[step - 1].Length;
        for (int i = 0; i < lines.Length; i++)
        {
            if (i < answers && i != reply)
                continue;
            typing.SetActive(true);
            yield return new WaitForSeconds(1f);
            typing.SetActive(false);
            AddMemberLine(lines[i]);
        }

        step++;
        if (step < convo.Length)
            ShowReplies();
        else
            EndConvo();
    }

    void AddMemberLine(string line)
    {
        // "IMGyeontan" is the picture "yeontan"
        if (line.StartsWith("IMG"))
        {
            picture.sprite = Resources.Load<Sprite>(line.Substring(3));
            AddLine(memberName.text, "[" + line.Substring(3) + "]");
            return;
        }
        // A star marks an answer the member likes: through contacts it wins a heart.
        if (line.StartsWith("*"))
        {
            line = line.Substring(1);
            if (fromContacts)
            {
                serializeData.hearts += 1;
                serializeData.Save();
            }
        }
        AddLine(memberName.text, line);
    }

    void AddLine(string speaker, string line)
    {
        if (chat.text != string.Empty)
            chat.text += "\n";
        chat.text += speaker + ": " + ReplaceNames(line);
    }

    void ShowReplies()
    {
        Text[] buttonTexts = { buttonText1, buttonText2, buttonText3 };
        for (int i = 0; i < convo[step].Length; i++)
            buttonTexts[i].text = ReplaceNames(convo[step][i]);
        SetButtons(convo[step].Length);
    }

    void SetButtons(int shown)
    {
        button1.SetActive(shown > 0);
        button2.SetActive(shown > 1);
        button3.SetActive(shown > 2);
    }

    public void OnButtonOne()
    {
        OnReply(0);
    }

    public void OnButtonTwo()
    {
        OnReply(1);
    }

    public void OnButtonThree()
    {
        OnReply(2);
    }

    void OnReply(int reply)
    {
        AddLine(serializeData.playerName, convo[step][reply]);
        SetButtons(0);
        step++;
        StartCoroutine(MemberStep(reply));
    }

    /// <summary>
    /// After a member's first scheduled chat, "Home" rings with his first call.
    /// </summary>
    void EndConvo()
    {
        if (!fromContacts && convoName == member + "-0" && firstCallMembers.Contains(member))
            phoneCall = true;
    }

    /// <summary>
    /// NONJIMINB/BWI and NONJIMINB/BWME name the bias, or the bias wrecker when the bias is Jimin,
    /// and read "I" and "me" when that is the member chatting. They go before B/W, which they hold.
    /// </summary>
    string ReplaceNames(string line)
    {
        string nonJimin = serializeData.bias == "JM" ? serializeData.biasWrecker : serializeData.bias;
        return line.Replace("NONJIMINB/BWI", nonJimin == member ? "I" : memberNames[nonJimin])
            .Replace("NONJIMINB/BWME", nonJimin == member ? "me" : memberNames[nonJimin])
            .Replace("B/W", GetBiasOrBiasWrecker())
            .Replace("BIAS", memberNames[member])
            .Replace("Y/N", serializeData.playerName);
    }

    /// <summary>
    /// Names a member other than the one chatting: the bias, or the bias wrecker if the bias is
    /// chatting.
    /// </summary>
    string GetBiasOrBiasWrecker()
    {
        if (serializeData.bias == member)
        {
            return memberNames[serializeData.biasWrecker];
        }
        return memberNames[serializeData.bias];
    }

    public void OnGoBack()
    {
        SceneManager.LoadScene("Home");
    }
}
