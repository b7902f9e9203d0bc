/*
 * Plays a scripted phone call with one member. Each tap advances to the next recorded clip and its
 * subtitle, and a line starting with "*" pauses the call for a two-button reply. Start loads saved
 * data and picks the clip and subtitle lists through Setup, using the static member and
 * comingFromContacts values. After a short intro it starts the call timer and the first line.
 * OnNextSubtitles, the button handlers and the WaitAudio and EndConvoText coroutines share
 * subtitleIndex, audioIndex, userResponse, selectedButtonOne and done, which together decide the
 * next line. Update fades the background, line and photo toward whatever end colours the other
 * methods set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class OnPhoneManager : MonoBehaviour
{
    public GameObject loadingScreen;
    /// <summary>
    /// Start and end colours for the fades in Update. Start overwrites any Inspector values, later
    /// steps change only the end colours, and Update moves each start to its end once reached.
    /// </summary>
    public Color bgStartColor;
    public Color bgEndColor;
    public Color lineStartColor;
    public Color lineEndColor;
    /// <summary>
    /// Time the current fades began; resetting it restarts all three fades from zero progress.
    /// </summary>
    private float startTime;

    /// <summary>
    /// RGBA byte values, cast to Color32 wherever a fade target is set.
    /// </summary>
    int[] green = {88, 255, 8, 255};
    int[] red = {255, 8, 8, 255};
    int[] grey = {180, 180, 180, 255};
    int[] pink = {255, 71, 159, 255};
    int[] darkGrey = {73, 73, 73, 255};

    public Text subtitles;
    public Text onThePhone;
    public Text xxx;
    public Image triangle;
    public Image soundIcon;
    public Text wait;
    public GameObject button1;
    public GameObject button2;
    public Text buttonText1;
    public Text buttonText2;
    public Image memberPhoto;
    public Color photoEndColor;
    public Color photoStartColor;
    public Image bg;
    public Image line;

    /// <summary>
    /// Call state: 0 while lines advance on tap, 1 while a "*" prompt's clip plays, and 2 while the
    /// two reply buttons are shown and taps on the line are ignored.
    /// </summary>
    private int userResponse = 0;

    public AudioSource subtitleAudio;
    public AudioSource pickUp;
    /// <summary>
    /// Both start at -1 so the first OnNextSubtitles raises them to 0. audioIndex counts clips
    /// started, and subtitleIndex runs three lines further ahead after each answered prompt.
    /// </summary>
    private int subtitleIndex = -1;
    private int audioIndex = -1;
    private string currentMessage;

    /// <summary>
    /// True from a "*" prompt until a reply button is pressed; it blocks the normal advance in
    /// OnNextSubtitles.
    /// </summary>
    private bool userResponding = false;
    /// <summary>
    /// 0 normally. It is 1 right after the first choice is picked and 2 once that choice's reply
    /// has shown, which tells the next advance to jump over the unused second reply line.
    /// </summary>
    private int selectedButtonOne = 0;
    /// <summary>
    /// Set once the last clip has started; it stops the timer and blocks any further advance.
    /// </summary>
    private bool done = false;
    private int seconds = 0;
    private int minutes = 0;

    public Text timer;
    private string[] audioClips;
    private string[] subtitlesString;

    /// <summary>
    /// Both maps use the same keys, and a key ending in "1" holds the alternate call. Each "*"
    /// prompt is followed by two choice lines and two reply lines, and both replies share one clip.
    /// So a subtitle list has three more lines than its clip list per prompt: 11 clips with 2
    /// prompts gives 17 lines.
    /// </summary>
    private Dictionary<string, string[]> memberAudioClips = new Dictionary<string, string[]>();
    private Dictionary<string, string[]> memberSubtitles = new Dictionary<string, string[]>();

    /// <summary>
    /// Set before this scene loads. It must be a key of memberNames and fullNames. When
    /// comingFromContacts is false it must also be "JK", "JM" or "V", the only codes with a "1"
    /// entry.
    /// </summary>
    public static string member;
    /// <summary>
    /// Setup resets this to false, so each load must set it again to get the contacts call and its
    /// pick-up sound.
    /// </summary>
    public static bool comingFromContacts = false;
    public SerializeData serializeData;

    // If select #jk1: 11 clips
    private readonly string[] jungkookAudio1 = {"JK1", "JK2", "JK3", "JK4", "JK5", "JK6", "JK7", "JK8", "JK9", "JK10", "JK11"};
    private readonly string[] jungkookSubtitles1 = {
        "Oh, you actually picked up!",
        "I was a little bored, and I wanted to talk to you",
        "*Guess I miss you... Is that okay?",
        "Yeah, I love talking to you",
        "Actually I can't talk for too long",
        "[sigh] That's what I hoped you'd say... I have time since practice is over",
        "[sigh] That's okay only for a little... I have some time now",
        "Not that I'm bored, but I've been really curious how you've been",
        "I was curious because every time I ask B/W he doesn't tell me anything",
        "You should tell me too! Me...",
        "*Just calling, texting, or talking, I still think you should visit for real tho",
        "You want me to visit?",
        "[laugh] What do you mean, Jungkook?",
        "Yeah, I guess I'm getting a little distracted",
        "Yeah, I guess I'm getting a little distracted",
        "Oh, looks like I have to go",
        "Talk to you later!"};

    private readonly string[] taehyungAudio = { "V1", "V2", "V3", "V4", "V5", "V6", "V7", "V8", "V9", "V10", "V11", "V12"};
    private readonly string[] taehyungSubtitles = {
        "Hey it's been a while",
        "You should call more!",
        "*I got lonely without your calls",
        "[laugh] Ah, so cheesy, Taehyung",
        "Okay, I'll call more then",
        "B/W told me that he talked to you",
        "B/W told me that he talked to you",
        "Honestly, I got jealous - when B/W told me that",
        "It's the right reaction! I with you talked to me too!",
        "The truth is, among all the members, I talk about you a lot",
        "*It's only natural. Really, you're too cute~",
        "Ah, too much!",
        "You're making me shy...",
        "Well, I've been wanting to see you!",
        "Well, I've been wanting to see you!",
        "I think I really need to see you soon!",
        "So I'll be waiting for you, waiting here!",
        "Then see ya~ bye bye"};

    private readonly string[] jiminAudio = { "JM1", "JM2", "JM3", "JM4", "JM5", "JM6", "JM7", "JM8", "JM9", "JM10", "JM11", "JM12"};
    private readonly string[] jiminSubtitles = {
        "*Mm? What's up? Did you miss me?",
        "I only wanted to talk to you...",
        "Yeah, that's why I called!",
        "I was really missing your cute voice~",
        "I was really missing your cute voice~", 
        "Have you been thinking of me?",
        "*Mmm... We just finished practice. What are you doing?",
        "Talking to you",
        "I'm bored",
        "Oh, right. Today was kinda tiring, so honestly I was hoping you'd call",
        "Today was kinda tiring, so honestly I was hoping you'd call",
        "But since you don't really call, I wasn't expecting it",
        "*Good thing you did. Now I feel less tired, Y/N",
        "Really? I should call more often",
        "[laugh] Are you sure?",
        "I know you should. Let's make it a thing!",
        "Yeah definitely. Let's make it a thing!",
        "But anyway, since I'm resting, you should too",
        "*Just, let's chill",
        "Whoa, sounds nice",
        "No time for rest!",
        "Then let's keep going now",
        "Of course there is!",
        "Relax well!~"
    };

    // If select #jungkook: 12 clips
    private readonly string[] jungkookAudio = {"JK12", "JK13", "JK14", "JK15", "JK16", "JK17", "JK18", "JK19", "JK20", "JK21", "JK22", "JK23"};
    private readonly string[] jungkookSubtitles = {
        "Ah yeah! How're you doing?",
        "*Guess you missed me too much, huh?",
        "Hmm, not really!",
        "Wow, how'd you know?",
        "Are you sure? I know these things well, Y/N. Even the hyungs say they miss you",
        "Y/N, I know these things! Even the hyungs say they miss you",
        "What to do? It make me a little jealous",
        "*Aigoo... Did you know we have a concert coming up?",
        "Yeah, that's why you're all working so hard",
        "A concert?",
        "Yeah, so if you come to the concert, we could hang after",
        "Yeah, so if you come to the concert, we could hang after",
        "*If you're there, we'll perform better. Hurry, you have to say you'll come!",
        "[laugh] Ok maybe I could go",
        "Oh, umm I'm not sure...",
        "Good, I think I need you there",
        "Please, I think I need you there",
        "But honestly, if you aren't there, how can I do my best?",
        "*So if you can't, I'll be sad!",
        "Aww, no don't be sad about it! I can go",
        "Ok, I'll do my best",
        "Then I hope to see you there!",
        "Then I hope to see you there!",
        "I'll see you then, Y/N"};

    private readonly string[] namjoonAudio = {"RM1", "RM2", "RM3", "RM4", "RM5", "RM6", "RM7", "RM8", "RM9", "RM10", "RM11"};
    private readonly string[] namjoonSubtitles = {
        "How's it going? Uh, you okay?",
        "*You don't really call, so everything alright?",
        "Yeah I just wanted to talk to you", "Everything's good",
        "It's a first! You should call more",
        "It's a first! You should call more",
        "Because we've been so busy, we don't really get to talk, huh?",
        "You should visit more!",
        "*I know we have busy schedules, but I'd rather make time for you",
        "No, Namjoon you should put work first!",
        "That's so sweet...",
        "Maybe you're right, but it's not just me! It's B/W too",
        "It's the truth. But it's not just me! It's B/W too",
        "Yoongi was also telling me you help him write",
        "It's the same for me. I guess talking to you helps us both",
        "*Anyway, I should get back to work then",
        "Oh, okay good luck then!",
        "Ok, let me listen later!",
        "Alright, talk to you later",
        "Alright, talk to you later"};

    private readonly string[] jinAudio = {"JIN1", "JIN2", "JIN3", "JIN4", "JIN5", "JIN6", "JIN7", "JIN8", "JIN9", "JIN10", "JIN11", "JIN12", "JIN13"};
    private readonly string[] jinSubtitles = {
        "Darling, it's been a while",
        "*Missed talking to your handsome friend?",
        "Heck yes",
        "[laugh] I don't know",
        "I knew it! It's been a long time since we talked", "It's okay! It's been a long time since we talked",
        "I've been thinking about you. You should call more!",
        "*Although I can't see you often, my heart's with you",
        "AH! TOO cheesy Jin!",
        "So strange [laugh]",
        "So come visit me fast",
        "So come visit me fast",
        "Well, first of all, I've been lonely without you",
        "*My heart can't take it, Y/N!",
        "AH [laugh] plase stop Jin!",
        "Oh my gosh...",
        "How can you reject me like this?",
        "How can you reject me like this?",
        "No one can resist this charm~ (✧･ﾟ:*)",
        "It's only a matter of time",
        "Mmm~ see you soon",
        "Think of me often!~"};

    private readonly string[] jhopeAudio = {"JH1", "JH2", "JH3", "JH4", "JH5", "JH6", "JH7", "JH8", "JH9", "JH10"};
    private readonly string[] jhopeSubtitles = {"My Y/N called me?",
        "*Ah, it's difficult to stay away, right?",
        "Maybe a little",
        "[laugh] You wish",
        "It's been a long time!",
        "It's been a long time!",
        "*Almost a whole day! Right, Y/N?",
        "Ok, maybe it hasn't been a whole day [laugh]",
        "Yeah, so long!",
        "It's because even B/W talks about you a lot",
        "It's because even B/W talks about you a lot",
        "*So I'm always thinking of you too",
        "That's so sweet",
        "Only because of B/W?",
        "Well, it's 'cause of you Y/N",
        "Honestly, no it's 'cause of you",
        "I kinda wish you were here",
        "*Well, soon enough! Right?",
        "Yup",
        "Not soon enough",
        "Ok well I'll talk to you later! Let's see each other soon",
        "Ok well I'll talk to you later! Let's see each other soon"};

    private readonly string[] yoongiAudio = {"SUGA1", "SUGA2", "SUGA3", "SUGA4", "SUGA5", "SUGA6", "SUGA7", "SUGA8", "SUGA9", "SUGA10", "SUGA11", "SUGA12"};
    private readonly string[] yoongiSubtitles = {
        "Y/N, you called!",
        "*What's up?",
        "I just wanted to talk to you!",
        "I missed you, Yoongi",
        "Oh you did?",
        "Oh you did?",
        "That's good 'cause I was thinking about you too",
        "Honestly, I was hoping you'd call",
        "*How are you?",
        "I'm good, now",
        "I'm alright, I guess",
        "That's good, then",
        "Alright? Are you okay?",
        "So, I was thinking the other day...",
        "*You should stop by",
        "At your studio?",
        "Yeah!",
        "Yeah, that way you can listen to my new music",
        "Good, that way you can listen to my new music",
        "Okay, until then",
        "Bye, Y/N"};

    private readonly string[] jiminAudio1 = {"JM13", "JM14", "JM15", "JM16", "JM17", "JM18", "JM19", "JM20", "JM21", "JM22", "JM23", "JM24", "JM25"};
    private readonly string[] jiminSubtitles1 = {
        "Ah, I really didn't think you would pick up!",
        "*I guess it's a little random, me calling you like this?",
        "I'm so happy you called, Jimin",
        "[laugh] Maybe a little",
        "Today, I found myself thinking about you a lot", "Today, I found myself thinking about you a lot",
        "*Do you think about me too... I wonder",
        "What? You're weird Jimin [laugh]",
        "Yeah, all the time",
        "Am I? You know the last time you were saying how B/W is such a gentleman...",
        "You do? You know last time you were saying how B/W is such a gentleman...",
        "Won't you see me this way too?",
        "*Anyway, such a random thought, huh?",
        "No, that's so cute",
        "You already are a gentleman tho!",
        "Well, I guess it is random, but it's only natural for me to feel that way!",
        "Well, I guess it is random, but it's only natural for me to feel that way!",
        "So, I hope you could see me how you see B/W", 
        "Just, ah I don't know what I mean",
        "Anyway, this must be so random to you. Just ignore me",
        "I guess I'll talk to you later",
        "Talk to you later! Yea"};

    private readonly string[] taehyungAudio1 = {"V13", "V14", "V15", "V16", "V17", "V18", "V19", "V20"};
    private readonly string[] taehyungSubtitles1 = {
        "You picked up?",
        "*Now I feel really happy",
        "Me too",
        "[laugh] Because I picked up?",
        "You always make me feel this way. Ah, I think I like it tho",
        "You always make me feel this way. Ah, I think I like it tho",
        "Now we have such busy schedules. Really, I wish I could see you more", 
        "If I'm being real about it, it seems like B/W feels the same way",
        "*So, there's not a lot of time to waste. Do you know what I mean, Y/N?",
        "Huh? Not really...",
        "Uh... Yeah?",
        "It seems you're kinda far, but it shouldn't be too long, hoepfully!",
        "It seems you're kinda far, but it shouldn't be too long, hoepfully!",
        "Soon enough then. Bye, Y/N!"};

    /// <summary>
    /// Maps each member code to the name used for the B/W placeholder and as the Resources sprite
    /// name for the photo.
    /// </summary>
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

    /// <summary>
    /// Longer names, used only in the "On the Phone" header.
    /// </summary>
    private Dictionary<string, string> fullNames = new Dictionary<string, string>
    {
        { "JK", "Jeon Jungkook" },
        { "JIN", "Kim Seokjin" },
        { "JH", "Jung Hoseok" },
        { "RM", "Kim Namjoon" },
        { "SUGA", "Min Yoongi" },
        { "V", "Kim Taehyung" },
        { "JM", "Park Jimin" }
    };



    public Slider slider;

    // Start is called before the first frame update
    void Start()
    {
        // Loaded first because Setup and every placeholder replacement read playerName, bias and
        // biasWrecker from it.
        serializeData.Load();

        // Built here rather than in field initializers, because a C# field initializer cannot
        // refer to other instance fields such as these arrays.
        memberAudioClips = new Dictionary<string, string[]>()
        {
            { "JK1", jungkookAudio1 },
            { "JM1", jiminAudio1 },
            { "V1", taehyungAudio1 },

            { "JK", jungkookAudio },
            { "JM", jiminAudio },
            { "V", taehyungAudio },
            { "JIN", jinAudio },
            { "RM", namjoonAudio },
            { "JH", jhopeAudio },
            { "SUGA", yoongiAudio }
        };

        memberSubtitles = new Dictionary<string, string[]>()
        {
            { "JK1", jungkookSubtitles1 },
            { "JM1", jiminSubtitles1 },
            { "V1", taehyungSubtitles1 },

            { "JK", jungkookSubtitles },
            { "JM", jiminSubtitles },
            { "V", taehyungSubtitles },
            { "JIN", jinSubtitles },
            { "RM", namjoonSubtitles },
            { "JH", jhopeSubtitles },
            { "SUGA", yoongiSubtitles }
        };

        // Runs after both maps are filled, because Setup reads from them.
        Setup();

        // Each start and end pair is equal, so nothing fades until IntroWait sets new targets; the
        // call opens with a grey background, a red line and a dark photo.
        bgStartColor = new Color32((byte)grey[0], (byte)grey[1], (byte)grey[2], (byte)grey[3]);
        bgEndColor = new Color32((byte)grey[0], (byte)grey[1], (byte)grey[2], (byte)grey[3]);
        lineStartColor = new Color32((byte)red[0], (byte)red[1], (byte)red[2], (byte)red[3]);
        lineEndColor = new Color32((byte)red[0], (byte)red[1], (byte)red[2], (byte)red[3]);
        photoStartColor = new Color32(28, 28, 28, 255);
        photoEndColor = new Color32(28, 28, 28, 255);
        StartCoroutine(IntroWait());
    }

    IEnumerator IntroWait()
    {
        // Keeps the timer hidden for 0.8 seconds. It then restarts the fade so the photo lightens
        // and the line turns from red to green, starts the once-a-second timer and plays the first
        // line.
        timer.enabled = false;
        yield return new WaitForSeconds(0.8f);
        timer.enabled = true;
        startTime = Time.time;
        photoEndColor = new Color32(66, 66, 66, 255);
        lineEndColor = new Color32((byte)green[0], (byte)green[1], (byte)green[2], (byte)green[3]);
        StartCoroutine(Timer());
        OnNextSubtitles();
    }

    void Setup()
    {
        // Without contacts the alternate set is used and no pick-up sound plays; for example
        // member "V" reads the "V1" entries. From contacts, the pick-up sound plays and the plain
        // key is used.
        if (!comingFromContacts)
        {
            audioClips = memberAudioClips[member + "1"];
            subtitlesString = memberSubtitles[member + "1"];
        }
        else
        {
            pickUp.Play();
            audioClips = memberAudioClips[member];
            subtitlesString = memberSubtitles[member];
        }

        comingFromContacts = false;

        onThePhone.text = "✆ On the Phone: " + fullNames[member] + " ✆";
        // The sprite is found in Resources under the member's name from memberNames.
        memberPhoto.sprite = Resources.Load<Sprite>(memberNames[member]);
        timer.text = "0:00";
        subtitles.text = string.Empty;
        // Reply buttons and xxx stay hidden until a prompt or the end of the call.
        button1.SetActive(false);
        button2.SetActive(false);
        xxx.enabled = false;
    }

    void Update()
    {
        // The sound icon follows whether a clip is playing, checked every frame.
        if (subtitleAudio.isPlaying)
        {
            soundIcon.enabled = true;
        }
        else
        {
            soundIcon.enabled = false;
        }
        // Once a colour reaches its target, the start is moved onto it. A later change of target
        // then fades from the current colour instead of jumping back to the old start.
        if (bg.color == bgEndColor)
        {
            bgStartColor = bgEndColor;
        }
        if (line.color == lineEndColor)
        {
            lineStartColor = lineEndColor;
        }
        if (memberPhoto.color == photoEndColor)
        {
            photoStartColor = photoEndColor;
        }

        // Progress is elapsed time times 2.5, so each fade finishes 0.4 seconds after startTime
        // was reset; Color.Lerp clamps progress above 1.
        bg.color = Color.Lerp(bgStartColor, bgEndColor, (Time.time - startTime) * 2.5f);
        line.color = Color.Lerp(lineStartColor, lineEndColor, (Time.time - startTime) * 2.5f);
        memberPhoto.color = Color.Lerp(photoStartColor, photoEndColor, (Time.time - startTime) * 2.5f);
    }

    public void OnButtonOne()
    {
        // Moves subtitleIndex from the prompt to the first choice, and the advance adds one more
        // to reach that choice's reply. With a prompt at 2, the index becomes 4 and reply 5 is
        // shown; selectedButtonOne then makes the next advance skip 6 and land on 7.
        selectedButtonOne = 1;
        subtitleIndex += 2;
        userResponse = 0;
        userResponding = false;
        OnNextSubtitles();
        DoneResponding();
    }

    public void OnButtonTwo()
    {
        // Adds three so the advance lands on the second reply. With a prompt at 2, the index
        // becomes 5 and reply 6 is shown, and the next line is 7, as on the first path.
        subtitleIndex += 3;
        userResponse = 0;
        userResponding = false;
        OnNextSubtitles();
        DoneResponding();
    }

    void DoneResponding()
    {
        xxx.enabled = false;
        wait.enabled = true;
        triangle.enabled = true;
        button1.SetActive(false);
        button2.SetActive(false);
        // Restarts the fade from the choice screen's pink and red back to a grey background and a
        // green line.
        startTime = Time.time;
        bgEndColor = new Color32((byte)grey[0], (byte)grey[1], (byte)grey[2], (byte)grey[3]);
        lineEndColor = new Color32((byte)green[0], (byte)green[1], (byte)green[2], (byte)green[3]);
    }

    IEnumerator Timer()
    {
        // Each run waits a second, updates the display and starts a fresh run, so counting stops
        // at the first check after done is set. At 0:59 the next tick sets seconds to 60, which
        // rolls over to 1:00.
        if (!done)
        {
            yield return new WaitForSeconds(1);
            seconds += 1;
            if (seconds == 60)
            {
                minutes += 1;
                seconds = 0;
            }
            timer.text = minutes + ":" + FormatSeconds();
            StartCoroutine(Timer());
        }
    }

    string FormatSeconds()
    {
        // Pads single digits, so 7 seconds shows as "07".
        if (seconds < 10)
        {
            return "0" + seconds.ToString();
        }
        else
        {
            return seconds.ToString();
        }
    }
    
    IEnumerator EndConvoText()
    {
        // Waits for the final clip to finish before the line fades to red and xxx appears; the
        // hang-up hint follows two seconds later.
        yield return new WaitWhile(() => subtitleAudio.isPlaying);
        startTime = Time.time;
        lineEndColor = new Color32((byte)red[0], (byte)red[1], (byte)red[2], (byte)red[3]);
        xxx.enabled = true;
        triangle.enabled = false;

        yield return new WaitForSeconds(2);
        subtitles.text = "[Hang up to return home]";
    }

    void UpdateScene()
    {
        // Stops the prompt clip in case the player tapped before it ended, so the choices appear
        // at once.
        subtitleAudio.Stop();
        userResponse = 2;
        triangle.enabled = false;
        xxx.enabled = true;
        wait.enabled = false;
        startTime = Time.time;
        bgEndColor = new Color32((byte)pink[0], (byte)pink[1], (byte)pink[2], (byte)pink[3]);
        lineEndColor = new Color32((byte)red[0], (byte)red[1], (byte)red[2], (byte)red[3]);
        // The two lines after the prompt are the choices, with placeholders filled the same way as
        // subtitles.
        buttonText1.text = subtitlesString[subtitleIndex + 1].Replace("Y/N", serializeData.playerName).Replace("B/W", GetBiasOrBiasWrecker());
        buttonText2.text = subtitlesString[subtitleIndex + 2].Replace("Y/N", serializeData.playerName).Replace("B/W", GetBiasOrBiasWrecker());
        button1.SetActive(true);
        button2.SetActive(true);
        userResponse = 2;
    }

    IEnumerator WaitAudio(int currentIndex)
    {
        yield return new WaitWhile(() => subtitleAudio.isPlaying);
        // Opens the choices only if they are not already open and no later clip has started since
        // this wait began, so a stale wait cannot reopen them.
        if (userResponse != 2 && currentIndex == audioIndex)
        {
            UpdateScene();
        }
    }

    public void OnEndCall()
    {
        StartCoroutine(LoadScene());
    }

    IEnumerator LoadScene()
    {
        AsyncOperation operation = SceneManager.LoadSceneAsync("Home");
        loadingScreen.SetActive(true);

        while (!operation.isDone) 
        {
            // Async loading reports at most 0.9 until the scene activates, so dividing by 0.9 lets
            // the slider reach 1.
            float progress = Mathf.Clamp01(operation.progress / 0.9f);
            slider.value = progress;
            yield return null;
        }
    }

    string GetBiasOrBiasWrecker()
    {
        // B/W names the player's bias, unless the caller is the bias, in which case it names the
        // biasWrecker. With bias "JK" and biasWrecker "V", caller "JK" gives memberNames["V"] and
        // caller "JM" gives memberNames["JK"].
        if (serializeData.bias == member)
        {
            return memberNames[serializeData.biasWrecker];
        }
        return memberNames[serializeData.bias];
    }
    

    public void OnNextSubtitles()
    {
        // A tap while a prompt's clip is playing skips straight to the choices.
        if (userResponse == 1 && !done)
        {
            UpdateScene();
        } else if (!userResponding && !done && userResponse != 2)
        {
            // Normal advance: stop any playing clip, move both indices on by one and play the next
            // clip, loaded from Resources by name.
            subtitleAudio.Stop();
            audioIndex += 1;
            subtitleIndex += 1;
            AudioClip audio = Resources.Load<AudioClip>(audioClips[audioIndex]);
            subtitleAudio.PlayOneShot(audio);
            
            // if selectedButtonOne == 1, skip 1 subtitle and auto select 2nd choice
            if (selectedButtonOne == 1)
            {
                selectedButtonOne = 2;
            } else if (selectedButtonOne == 2) // if 2nd choice still plays, skip 2 subtitles
            {
                subtitleIndex += 1;
                selectedButtonOne = 0;
            }

            currentMessage = subtitlesString[subtitleIndex];

            // A leading "*" marks a prompt, shown without the star, and WaitAudio opens the
            // choices once its clip ends. Lines must not be empty, because Substring(0, 1) throws
            // on an empty string.
            if (currentMessage.Substring(0, 1) == "*")
            {
                subtitles.text = currentMessage.Substring(1, currentMessage.Length - 1).Replace("Y/N", serializeData.playerName).Replace("B/W", GetBiasOrBiasWrecker());
                userResponse = 1;
                userResponding = true;
                StartCoroutine(WaitAudio(audioIndex));
            } else
            {
                subtitles.text = currentMessage.Replace("Y/N", serializeData.playerName).Replace("B/W", GetBiasOrBiasWrecker());
            }
            

            // When the clip just started is the last one, the call is marked done, and
            // EndConvoText waits for that clip to finish.
            if (audioIndex + 1 == audioClips.Length)
            {
                done = true;
                StartCoroutine(EndConvoText());
            }
        }
    }
}
