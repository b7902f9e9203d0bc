/*
 * Drives the call screen for the contact held in the static member key. Start loads saved data and
 * shows the contact's photo, number and either a saved or a default name. It then runs the
 * incoming flow, or the outgoing flow when comingFromContacts is set. Incoming rings, vibrates and
 * types a caption until the player accepts into the OnPhone scene or declines, or until fifteen
 * seconds pass; declining or timing out returns to Home. Outgoing rings and connects to OnPhone
 * after a random delay unless cancelled, and Update animates the background and the accept label
 * every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class InOutCallManager : MonoBehaviour
{
    public static string member = null;

    public GameObject loadingScreen;

    float startTime;
    Color startColor, endColor, textStartColor, textEndColor;

    public Text accept;

    public Image bg;

    // colors
    int[] pink = { 233, 162, 175, 255 }, grey = { 114, 114, 114, 255 };

    /// <summary>
    /// Default display names keyed by the static member value, used when saved data has no custom
    /// name, so member must be one of these keys.
    /// </summary>
    Dictionary<string, string> savedNames = new Dictionary<string, string>
    {
        {"JK", "Jeon Jungkook" },
        {"V", "Kim Taehyung" },
        {"JM", "Park Jimin" },
        {"RM", "Kim Namjoon" },
        {"JH", "Jung Hoseok" },
        {"SUGA", "Min Yoongi" },
        {"JIN", "Kim Seokjin" }
    };

    Dictionary<string, string> phoneNumbers = new Dictionary<string, string>
    {
        {"JH", "+467-365" },
        {"JM", "+546-46" },
        {"JK", "+586-456-65" },
        {"RM", "+626-566-6" },
        {"JIN", "#+736-554-6" },
        {"V", "+823-498-64" },
        {"SUGA", "+966-644" }
    };

    // Incoming Call

    public Text incomingCall;

    public AudioSource ringtone, ringing;

    // Outgoing Call

    public static bool comingFromContacts;


    public Image photo;
    public Text memberName, number;

    public GameObject leftButton, rightButton, centerButton;

    // ringtones
    Dictionary<string, AudioSource> ringtones;
    public AudioSource piedPiper, justDance, idol, ddaeng, fakeLove, weOn;

    /// <summary>
    /// Static, so it survives scene loads until Start resets it. Once set, it stops the vibration
    /// loop and blocks both OnAccept and the missed-call timeout.
    /// </summary>
    public static bool declined;

    bool cancelled = false;

    public SerializeData serializeData;

    public Slider slider;

    private void Start()
    {
        ringtones = new Dictionary<string, AudioSource>{
            { "Just Dance", justDance },
            { "We On", weOn },
            { "IDOL", idol },
            { "Pied Piper", piedPiper },
            { "Fake Love", fakeLove },
            { "Ddaeng", ddaeng }
        };


        serializeData.Load();

        declined = false;
        cancelled = false;
        photo.sprite = Resources.Load<Sprite>(member);
        if (serializeData.savedNames.ContainsKey(member))
            memberName.text = serializeData.savedNames[member];
        else
            memberName.text = savedNames[member];
        number.text = "Mobile: " + phoneNumbers[member];

        if (!comingFromContacts)
            IncomingCall();
        else
            OutgoingCall();
        

        startColor = new Color32(111, 111, 111, 255);
        endColor = new Color32(145, 118, 146, 255);

        // text colors
        textStartColor = new Color32(255, 255, 255, 255);
        textEndColor = new Color32(0, 255, 12, 255);

        startTime = Time.time;
    }

    void IncomingCall()
    {
        // An empty saved ringtone falls back to weOn; any other value must be one of the six keys
        // in ringtones.
        if (serializeData.ringtone == string.Empty)
            weOn.Play();
        else
            ringtones[serializeData.ringtone].Play();

        StartCoroutine(Vibrate());
        StartCoroutine(AnimateText("I n c o m i n g  C a l l . . ."));
        StartCoroutine(MissedCall());
    }

    IEnumerator MissedCall()
    {
        yield return new WaitForSeconds(15);

        // miss call
        if (!declined)
        {
            declined = true;
            StartCoroutine(LoadScene());
        }
    }

    void OutgoingCall()
    {
        ringing.Play();

        leftButton.SetActive(false);
        rightButton.SetActive(false);
        centerButton.SetActive(true);

        StartCoroutine(AnimateText("C a l l i n g . . ."));

        StartCoroutine(WaitForRinging());
    }

    IEnumerator WaitForRinging()
    {
        float[] randTimes = { 6.7f, 7.3f, 5.4f, 8.3f };
        yield return new WaitForSeconds(randTimes[Random.Range(0, randTimes.Length)]);

        if(!cancelled)
            SceneManager.LoadScene("OnPhone");
    }

    #region INCOMING

    IEnumerator Vibrate()
    {
        Handheld.Vibrate();
        yield return new WaitForSeconds(1.6f);

        if (!declined)
            StartCoroutine(Vibrate());
    }

    public void OnAccept()
    {
        // dont load if missed
        if(!declined)
            SceneManager.LoadScene("OnPhone");
    }

    public void OnDecline()
    {
        StartCoroutine(LoadScene());
        declined = true;
    }

    #endregion

    public void OnCancel()
    {
        cancelled = true;
        StartCoroutine(LoadScene());
    }


    private void Update()
    {
        // Color.Lerp clamps t, so the background lands exactly on endColor after about 1.43
        // seconds (1 / 0.7). Swapping the two colors and restarting the clock then fades it back,
        // giving a continuous back-and-forth.
        if (bg.color == endColor)
        {
            Color tempColor = startColor;
            startColor = endColor;
            endColor = tempColor;

            startTime = Time.time;
        }

        bg.color = Color.Lerp(startColor, endColor, (Time.time - startTime) * 0.7f);

        // text
        accept.color = Color.Lerp(textStartColor, textEndColor, Mathf.PingPong(Time.time, 1));
    }

    public IEnumerator AnimateText(string message)
    {
        // Runs to Length inclusive so the last step shows the whole message, then restarts from
        // empty, repeating until the object goes away.
        for (int i = 0; i < message.Length + 1; i++)
        {
            incomingCall.text = message.Substring(0, i);
            yield return new WaitForSeconds(0.08f);
        }
        StartCoroutine(AnimateText(message));
    }

    private IEnumerator LoadScene()
    {
        AsyncOperation operation = SceneManager.LoadSceneAsync("Home");

        loadingScreen.SetActive(true);

        while (!operation.isDone)
        {
            // Unity reports async load progress only up to 0.9 before activation, so dividing by
            // 0.9 maps 0.45 to 0.5 and fills the slider at 0.9.
            float progress = Mathf.Clamp01(operation.progress / 0.9f);
            slider.value = progress;

            yield return null;
        }
    }
}
