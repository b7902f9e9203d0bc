/*
 * Drives an MP3 player screen that previews songs, lets the player save one as the ringtone, and
 * animates the screen around that choice. Pressing a song button runs OnSong, which uses the
 * button's name as the key into several parallel dictionaries to pick the lyrics, scrolling title,
 * highlight layer, background color and AudioSource. OnSetRingtone writes that key to
 * serializeData and moves the visible ringtone marker. Every frame, Update keeps the slider,
 * timer, play/pause icons and equalizer in step with the current AudioSource and fades the
 * background toward endColor. The slider callbacks share the sliding and paused flags to
 * coordinate seeking, and AnimateText is a self-restarting coroutine that types or scrolls
 * currentText into songText.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using System;

public class MP3Manager : MonoBehaviour
{
    
    //Ringtone Select
    private Dictionary<string, string> songs = new Dictionary<string, string>{
        {"Fake Love", "F a k e  L o v e"},
        {"Ddaeng", "D d a e n g"},
        {"Just Dance", "J u s t  D a n c e"},
        {"IDOL", "I D O L"},
        {"We On", "W e  O n"},
        {"Pied Piper", "P i e d  P i p e r"}
        };

    /// <summary>
    /// Lyric line shown in lyricsText when the song is picked; keys must match the songs dictionary
    /// and the button names exactly.
    /// </summary>
    private Dictionary<string, string> lyrics = new Dictionary<string, string>{
        {"Fake Love", "\" L o v e  Y o u  S o\nB a d \""},
        {"Ddaeng", "\"눈씻고 세수한 뒤 거울을 봐\""},
        {"Just Dance", "\"느꼈어  b a b y\""},
        {"IDOL", "\" Y o u  C a n ' t  S t o p\nM e  L o v i n g  M y s e l f \""},
        {"We On", "\"나는 걱정 마, 좋아 너보다\""},
        {"Pied Piper", "\"넌 나 없인 못 사니까\""}
        };

    //This draws animation effect
    public Color startColor;
    public Color endColor;
    /// <summary>
    /// Time of the last color change; Update measures the background fade from here.
    /// </summary>
    private float startTime;
    
    public GameObject mp3Screen;
    public GameObject setRingtoneButton;
    public Text setRingtoneButtonText;
    public AudioSource music;
    public Text lyricsText;
    public Text songText;
    private string currentSong;
    /// <summary>
    /// Text that AnimateText types into songText; it is reset to this idle title whenever no song
    /// is selected.
    /// </summary>
    private string currentText = "MP3 PLAYER";
    public Text rtText1;
    public Text rtText2;
    public Text rtText3;
    public Text rtText4;
    public Text rtText5;
    public Text rtText6;
    private Text currentRt;
    /// <summary>
    /// Built in Start. Each key maps to a marker Text, and only the saved ringtone's marker is kept
    /// enabled.
    /// </summary>
    private Dictionary<string, Text> rtTexts;
    
    public Image layer1;
    public Image layer2;
    public Image layer3;
    public Image layer4;
    public Image layer5;
    public Image layer6;
    public Image currentLayer;
    /// <summary>
    /// Built in Start. Maps each song to its highlight image, which is painted black while that
    /// song is selected and white otherwise.
    /// </summary>
    private Dictionary<string, Image> layers;
    
    /// <summary>
    /// Set once the full title has been typed out; after that AnimateText scrolls the text instead
    /// of retyping it.
    /// </summary>
    private bool displayedOnce;
    
    //Music
    public AudioSource fakeLove;
    public AudioSource ddaeng;
    public AudioSource justDance;
    public AudioSource idol;
    public AudioSource weOn;
    public AudioSource piedPiper;
    
    /// <summary>
    /// Built in Start. OnSong swaps music to the entry for the picked song, so music is a different
    /// AudioSource per song.
    /// </summary>
    private Dictionary<string, AudioSource> audioSources;

    //Colors
    private int[] fakeLoveColors = {208, 90, 151, 255};
    private int[] ddaengColors = {255, 142, 0, 255};
    private int[] piedPiperColors = {188, 132, 168, 255};
    private int[] idolColors = {246, 137, 160, 255};
    private int[] justDanceColors = {91, 251, 225, 255};
    private int[] weOnColors = {110, 169, 204, 255};

    /// <summary>
    /// Valid ringtone keys; Start checks the saved ringtone against this list before using it as a
    /// dictionary key.
    /// </summary>
    private List<string> ringtones = new List<string>{"Fake Love", "Ddaeng", "Just Dance", "IDOL", "We On", "Pied Piper"};
    private Dictionary<string, int []> colors;

    public Animator equalizer;

    //Play Button / music balance stuff
    public MusicManager musicManager;

    public AudioSource onSet; //played when SET RINGTONE button is pressed

    public Image bg;

    public SerializeData serializeData;
    public Slider slider;
    private AudioClip song;
    /// <summary>
    /// True while the slider handle is held, so Update stops overwriting slider.value with the
    /// playback position.
    /// </summary>
    private bool sliding;
    /// <summary>
    /// Set by OnPause and cleared by Update whenever music is playing; OnSliderIE checks it so that
    /// a seek does not resume a paused song.
    /// </summary>
    private bool paused;
    public Image play;
    public Image pause;
    public Text timer;
    public GameObject audioPlayer;

    void Start () {
        startColor = new Color32(197, 171, 192, 255);
        endColor = new Color32(197, 171, 192, 255);

        //Set rtTexts
        rtTexts = new Dictionary<string, Text>{{"Ddaeng", rtText1}, {"Fake Love", rtText2}, {"IDOL", rtText3}, {"Just Dance", rtText4}, {"Pied Piper", rtText5}, {"We On", rtText6} };
        foreach(KeyValuePair<string, Text> i in rtTexts) {
            rtTexts[i.Key].enabled = false;
        }

        if(!ringtones.Contains(serializeData.ringtone)) {
            serializeData.ringtone = "Ddaeng";
            serializeData.Save();
        }
        // This lookup needs a valid key, so an unknown saved value is replaced by the fixed
        // default and saved first.
        currentRt = rtTexts[serializeData.ringtone];
        currentRt.enabled = true;
        colors = new Dictionary<string, int[]>{{"Fake Love", fakeLoveColors}, {"Just Dance", justDanceColors}, {"IDOL", idolColors}, {"Ddaeng", ddaengColors}, {"Pied Piper", piedPiperColors}, {"We On", weOnColors}};
        layers = new Dictionary<string, Image>{{"Fake Love", layer2}, {"Ddaeng", layer1}, {"IDOL", layer3}, {"Just Dance", layer4}, {"Pied Piper", layer5}, {"We On", layer6}};

        audioSources = new Dictionary<string, AudioSource>{{"Fake Love", fakeLove}, {"Ddaeng", ddaeng}, {"Just Dance", justDance}, {"IDOL", idol}, {"We On", weOn}, {"Pied Piper", piedPiper}};

        // Starts the endless title animation; it runs for the lifetime of the component.
        StartCoroutine(AnimateText());
    
        InitialSetUp();
    }

    public void OnSlider () {
        StartCoroutine(OnSliderIE());
    }

    /// <summary>
    /// Only acts while music is stopped or paused. It waits until the Slider input is released,
    /// then seeks to the slider fraction of the clip, e.g. 0.5 of a 180 s clip gives 90 s, and
    /// replays unless the user paused.
    /// </summary>
    private IEnumerator OnSliderIE() {
        if(!music.isPlaying) {
            yield return new WaitWhile(() => Input.GetButton("Slider"));
            music.time = slider.value * song.length;
            if(!paused) {
                music.Play();
            }
        }
    }

    public void OnSliderClick () {
        sliding = true;
    }

    /// <summary>
    /// A slider at exactly 1 seeks to 0.1 s before the clip's end, which keeps the position inside
    /// the clip.
    /// </summary>
    public void OnSliderRelease() {
        sliding = false; 
        if(slider.value == 1) {
            music.time = song.length - 0.1f;
        }
        else {
            music.time = slider.value * song.length;
        }
        
    }

    void Update(){

        if(song != null) {
            // The clip length times the slider fraction, rounded, gives whole seconds; for example
            // 7 shows "0:07" and 45 shows "0:45", with no separate minutes field.
            int elapsedSec = Mathf.RoundToInt(song.length * slider.value);
            if(elapsedSec < 10) {
                timer.text = "0:0" + elapsedSec.ToString();
            }

            else {
                timer.text = "0:" + elapsedSec.ToString();
            }
        }

        if(music.isPlaying) {
            paused = false;
            play.enabled = false;
            pause.enabled = true;
            if(!sliding) {
                // Shows the playback position as a 0 to 1 fraction of the clip; skipped while
                // dragging so it does not fight the user.
                slider.value = music.time / song.length;
            }
            
            equalizer.enabled = true;
        }
        else {
            pause.enabled = false;
            play.enabled = true;
            equalizer.enabled = false;
        }

        //Animate BG color
        if(bg.color == endColor) {
            startColor = endColor;
        }

        // The lerp factor reaches 1 after 0.4 s (1 / 2.5) from startTime; Color.Lerp clamps it
        // there, so the color then holds.
        bg.color = Color.Lerp(startColor, endColor, (Time.time - startTime) * 2.5f);
    }

    private void InitialSetUp() {        
        lyricsText.enabled = false;
        equalizer.enabled = false;
        DisableButton();
    }

    /// <summary>
    /// Resets the screen to its idle state on entry: the idle color, the idle title, no lyrics and
    /// no highlighted layer. It also pauses the background music through musicManager, which
    /// OnGoBack resumes.
    /// </summary>
    public void SetUpMP3()
    {
        audioPlayer.SetActive(false);

        lyricsText.enabled = false;

        startColor = new Color32(197, 171, 192, 255);
        endColor = new Color32(197, 171, 192, 255);
        
        musicManager.PressPause();
        DisableButton();

        currentText = "MP3 PLAYER";
        displayedOnce = false;

        if(currentLayer != null) {
            currentLayer.color = new Color32(255,255,255,255);
        }
    }

    private void DisableButton() {
        setRingtoneButton.SetActive(false);
    }

    public void OnPlay () {
        music.Play();
    }

    public void OnPause () {
        paused = true;
        music.Pause();
    }

    /// <summary>
    /// The selected button's GameObject name is the key for every per-song lookup below, so a name
    /// missing from any of the dictionaries throws KeyNotFoundException. The previous highlight is
    /// cleared before currentLayer is reassigned, and music is stopped before it is swapped to the
    /// new song's AudioSource.
    /// </summary>
    public void OnSong () {
        audioPlayer.SetActive(true);
        slider.value = 0;
        songText.text = string.Empty;
        displayedOnce = false;

        music.Stop();
        EnableRingtoneButton();

        if(currentLayer != null) {
            currentLayer.color = new Color32(255,255,255,255);
        }

        currentSong = EventSystem.current.currentSelectedGameObject.name;
        lyricsText.text = lyrics[currentSong];
        lyricsText.enabled = true;
        startTime = Time.time;
        endColor = new Color32((byte)colors[currentSong][0], (byte)colors[currentSong][1], (byte)colors[currentSong][2], (byte)colors[currentSong][3]);
        currentLayer = layers[currentSong];
        currentLayer.color = new Color32(0,0,0,255);
        currentText = songs[currentSong];
        // The clip is loaded from Resources under the song key and is used only for its length in
        // the slider and timer math.
        song = Resources.Load<AudioClip>(currentSong);
        music = audioSources[currentSong];
        music.time = 0;
        music.Play();
    }

    /// <summary>
    /// Depends on OnSong having run first, because currentSong and currentLayer are set there. It
    /// saves the choice, moves the enabled marker, plays the confirmation sound and fades back to
    /// the idle color.
    /// </summary>
    public void OnSetRingtone () {
        audioPlayer.SetActive(false);
        serializeData.ringtone = currentSong;
        serializeData.Save();
        songText.text = string.Empty;
        displayedOnce = false;
        lyricsText.enabled = false;
        currentRt.enabled = false;
        currentRt = rtTexts[currentSong];
        currentRt.enabled = true;

        startTime = Time.time;
        endColor = new Color32(197, 171, 192, 255);
        onSet.Play();
        currentText = "MP3 PLAYER";

        currentLayer.color = new Color32(255,255,255,255);

        music.Stop();
        equalizer.enabled = false;
        DisableButton();
    }

     private void EnableRingtoneButton() {
        setRingtoneButtonText.text = "S E T  R I N G T O N E";
        setRingtoneButton.SetActive(true);
    }

    //글자 하나씩 천천히 등장
    IEnumerator AnimateText()
    {
        // Runs Length + 1 steps of 0.1 s. Before the title is complete, step j shows the first j
        // characters, e.g. a 7-character title grows over 8 steps. When the text length equals the
        // title length, it pads with one space per character of the blank literal and then rotates
        // the first character to the end, making a marquee.
        for (int j = 0; j < currentText.Length+1; j++)
        {
                if (songText.text.Length == currentText.Length)
                {
                    displayedOnce = true;
                    for (int i = 0; i < "             ".Length; i++)
                    {
                        yield return new WaitForSeconds(0.1f);
                        songText.text = songText.text + " ";
                    }

                    songText.text = songText.text.Substring(1, songText.text.Length - 1) + songText.text[0];
                }

                else
                {
                    if (displayedOnce)
                    {
                        // Left rotation: "ABC " becomes "BC A", so the title scrolls one character
                        // per step.
                        songText.text = songText.text.Substring(1, songText.text.Length - 1) + songText.text[0];
                    }

                    else
                    {
                        songText.text = currentText.Substring(0, j);
                    }
                }
      

            yield return new WaitForSeconds(0.1f);
            
        }
        // Starts a fresh copy of itself before this one ends, so j restarts from 0 and the
        // animation never stops.
        StartCoroutine(AnimateText());
    }

    /// <summary>
    /// Clears song so Update stops driving the timer, stops preview playback, and resumes the
    /// background music that SetUpMP3 paused.
    /// </summary>
    public void OnGoBack () {
        song = null;
        songText.text = string.Empty;
        displayedOnce = false;

        music.Stop();
        musicManager.PressPlay();
        mp3Screen.SetActive(false);
    }
}
