/*
 * Runs a timed pair-matching round on a grid of 24 tile images. Start registers the tiles as board
 * keys and blanks them. OnPlay deals a random sprite name to every tile and starts a one-second
 * countdown coroutine. Tile clicks go to OnImage, which pairs two picks, clears matched tiles and
 * ends the round as a win once no name appears twice. The countdown ends it as a loss; GameOver
 * awards and saves hearts, and three seconds later SetGame restores the idle state and may show an
 * ad.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;  
using System.Linq;
using Debug = UnityEngine.Debug;

public class Game : MonoBehaviour
{
    public UnityEngine.GameObject gameScreen;

    public  Image image1, image2, image3, image4, image5, image6, image7, image8,
    image9, image10, image11, image12, image13, image14, image15, image16, image17, image18, image19, image20, image21, image22, image23, image24;

    public Text timer;
    public int secondsRemaining;
    bool playing = false;

    Image[] images = new Image[0];

    public GameObject playButton;

    int matchNum = 0;
    Image firstMatch, secondMatch;

    public AudioSource correct, incorrect, heartSound;

    int gameCount;

    public GameObject heart;

    /// <summary>
    /// Keys are the 24 tiles and the values stay empty; the name dealt to each tile is kept in
    /// currentBoard instead.
    /// </summary>
    Dictionary<Image, string> board = new Dictionary<Image, string> { };
    Dictionary<Image, string> currentBoard = new Dictionary<Image, string> { };
    string[] members = new[] { "Jungkook", "Jimin", "Yoongi", "Hoseok", "Namjoon", "Taehyung", "Seokjin" }; 
    /// <summary>
    /// Holds one entry per dealt tile, and each matched pair removes two, so the duplicates here
    /// are exactly the pairs still to find.
    /// </summary>
    List<string> membersOnBoard = new List<string> { };


    public SerializeData serializeData;

    void Start()
    {
        heart.SetActive(false);
        images = new[] { image1, image2, image3, image4, image5, image6, image7, image8, image9, image10, image11, image12, image13, image14, image15, image16, image17, image18, image19, image20, image21, image22, image23, image24 };
        // SetBlankBoard must run first, because SetImagesBlank walks the board keys and would find
        // nothing while the dictionary is still empty.
        SetBlankBoard();
        SetImagesBlank();
    }

    public void OnImage()
    {


        // The clicked tile is read from the event system's selected object, so this handler must
        // be bound to a tile's button. A null sprite marks an already matched tile, which is
        // ignored.
        if (playing && (EventSystem.current.currentSelectedGameObject.GetComponent<Image>().sprite != null))
        {

            // matchNum is 0 while waiting for the first pick and 1 while waiting for the second;
            // each picked tile is dimmed to grey.
            switch (matchNum)
            {
                case 0:


                    firstMatch = EventSystem.current.currentSelectedGameObject.GetComponent<Image>();
                    firstMatch.color = new Color32(80, 80, 80, 255);

                    matchNum = 1;

                    break;

                case 1:
                    if (EventSystem.current.currentSelectedGameObject.GetComponent<Image>() != firstMatch)
                    {
                        secondMatch = EventSystem.current.currentSelectedGameObject.GetComponent<Image>();
                        secondMatch.color = new Color32(80, 80, 80, 255);

                        if (currentBoard[firstMatch] == currentBoard[secondMatch])
                        {
                            Correct();
                            // Called twice to drop both entries of the matched name, one per tile.
                            // Clearing the sprite does not touch currentBoard, so firstMatch still
                            // gives the name.
                            RemoveItem(currentBoard[firstMatch]);
                            RemoveItem(currentBoard[firstMatch]);
                            
                        }
                            
                        else
                        {
                            Incorrect();
                        }

                        matchNum = 0;

                        // The win check runs after every second pick. StopAllCoroutines halts the
                        // countdown so it cannot also call GameOver as a loss.
                        if (!MatchesLeft())
                        {
                            StopAllCoroutines();
                            GameOver(true);
                        }
                            
                    }
                    else
                    {
                        matchNum = 0;
                        RevertColor();
                        firstMatch = null;
                    }

                    

                    break;
            }
        }
    }


    /// <summary>
    /// The caller must pass a name that is in the list, otherwise q ends equal to Count and
    /// RemoveAt throws. Only the first occurrence is removed.
    /// </summary>
    void RemoveItem(string member)
    {
        int q = 0;
        for (; q < membersOnBoard.Count; q++)
        {
            if (membersOnBoard[q] == member)
            {
                break;
            }
        }
        membersOnBoard.RemoveAt(q);
    }

    void Correct()
    {
        RevertColor();
        
        correct.Play();

        firstMatch.sprite = null;
        secondMatch.sprite = null;
    }

    void RevertColor()
    {
        if(firstMatch != null)
            firstMatch.color = new Color32(255, 255, 255, 255);

        if (secondMatch != null)
            secondMatch.color= new Color32(255, 255, 255, 255);
    }

    void Incorrect()
    {

        RevertColor();


        incorrect.Play();
    }

    void SetImagesBlank()
    {
        foreach (KeyValuePair<Image, string> kvp in board)
        {
            kvp.Key.sprite = null;
        }
    }

    public void SetGame()
    {
        heart.SetActive(false);
        RevertColor();
        SetImagesBlank();
        membersOnBoard.Clear();
        playing = false;
        firstMatch = null;
        secondMatch = null;
        matchNum = 0;
        playButton.SetActive(true);
    }

    void SetBoard()
    {

        foreach (KeyValuePair<Image, string> kvp in board)
        {
            // Names are drawn independently, so a name can land on any number of tiles, including
            // an odd count that leaves one tile without a partner. With 24 tiles and 7 names, at
            // least one name always repeats.
            string mem = members[UnityEngine.Random.Range(0, members.Length)];
            kvp.Key.sprite = Resources.Load<Sprite>(mem);
            currentBoard[kvp.Key] = mem;
            membersOnBoard.Add(mem);
        }
    }

    bool MatchesLeft()
    {
        // True while some name appears at least twice. For example, entries A, B, A give 3 against
        // 2 distinct, so a pair remains; A, B give 2 against 2, so the round is won even though
        // two tiles still show.
        if (membersOnBoard.Count != membersOnBoard.Distinct().Count())
            return true;
        return false;
    }


    public void OnPlay()
    {
        // gameCount cycles from 1 to 5: at 5 it wraps to 0 and is raised to 1, so ResetGame's ad
        // check fires on every fifth round.
        if (gameCount >= 5)
            gameCount = 0;
        gameCount++;

        playing = true;
        secondsRemaining = 10;
        playButton.SetActive(false);

        StartGame();
    }

    void StartGame()
    {

        StopAllCoroutines();

        SetBoard();

        StartCoroutine(StartCountdown());
    }

    void GameOver(bool won)
    {

        RevertColor();
        SetImagesBlank();
        membersOnBoard.Clear();
        playing = false;
        firstMatch = null;
        secondMatch = null;
        matchNum = 0;

        if (won)
        {
            // One second or less left still pays one heart; otherwise the reward equals the
            // seconds left, so 7 seconds left gives 7 hearts.
            if (secondsRemaining <= 0 || secondsRemaining == 1)
            {
                serializeData.hearts += 1;

                timer.text = "YOU WON 1 HEART!";
            }
                

            else
            {
                serializeData.hearts += secondsRemaining;
                timer.text = "YOU WON " + secondsRemaining + " HEARTS!";
            }
                

            serializeData.Save();

            StartCoroutine(ShowHeart());
        }
        else
        {
            timer.text = "TIME'S UP! YOU LOSE :(";
            incorrect.Play();
        }

        StartCoroutine(ResetGame());
    }

    IEnumerator ShowHeart()
    {
        heartSound.Play();
        heart.SetActive(true);
        
        yield return new WaitForSeconds(3);

        heart.SetActive(false);
    }

    IEnumerator ResetGame()
    {
        yield return new WaitForSeconds(3);

        SetGame();

        if (gameCount == 5 && !serializeData.adsDisabled)
        {
            Advertisement.Show("video");
        }
    }

    IEnumerator StartCountdown()
    {
        // Pads single digits so 9 shows as 0:09. Starting from 10, the coroutine restarts itself
        // each second, shows 10 down to 0, and calls GameOver(false) when the count reaches -1,
        // about eleven seconds after the start.
        if (secondsRemaining < 10)
            timer.text = "0:0" + secondsRemaining + " ♡ MATCH EACH BTS MEMBER";
        else
            timer.text = "0:" + secondsRemaining + " ♡ MATCH EACH BTS MEMBER";
        yield return new WaitForSeconds(1);
        secondsRemaining--;
        if (secondsRemaining != -1)
            StartCoroutine(StartCountdown());
        else
            GameOver(false);
    }


    void SetBlankBoard()
    {
        board = new Dictionary<Image, string>
        {
            {image1, string.Empty},
            {image2, string.Empty},
            {image3, string.Empty},
            {image4, string.Empty},
            {image5, string.Empty},
            {image6, string.Empty},
            {image7, string.Empty},
            {image8, string.Empty},
            {image9, string.Empty},
            {image10, string.Empty},
            {image11, string.Empty},
            {image12, string.Empty},
            {image13, string.Empty},
            {image14, string.Empty},
            {image15, string.Empty},
            {image16, string.Empty},
            {image17, string.Empty},
            {image18, string.Empty},
            {image19, string.Empty},
            {image20, string.Empty},
            {image21, string.Empty},
            {image22, string.Empty},
            {image23, string.Empty},
            {image24, string.Empty}
        };
    }

    /// <summary>
    /// Stopping coroutines first keeps a pending countdown or ResetGame from acting on the hidden
    /// screen.
    /// </summary>
    public void OnGoBack()
    {
        StopAllCoroutines();
        SetGame();
        gameScreen.SetActive(false);
    }
}
