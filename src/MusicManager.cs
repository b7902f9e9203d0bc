/*
 * Shows and controls a three-track music player, with one shared index, currentSong, that picks
 * both the title and the audio source. A coroutine types the title into the label and then scrolls
 * it as a looping ticker. The next, previous, play and pause handlers change the index, the
 * playback and which button image is visible.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class MusicManager : MonoBehaviour
{

		public Image pause;
		public Image play;
		public AudioSource song1;
		public AudioSource song2;
		public AudioSource song3;
		public AudioSource[] songs;

		public string[] allSongs;
		public int currentSong = 0;
		public bool paused = false;
		public Text song;
		public string currentText;
		private bool displayedOnce = false;


		// Use this for initialization
		private void Start ()
		{
				play.enabled = false;
				allSongs = new string[] {
						"Tsundere Lab, Inc - Tsundere Jazz",
						"✧･ﾟMira's Pick *✧: Cold - existence",
						"Quok - Atariwave"
				};
				// The order here must match allSongs, because the same currentSong index selects
				// both the title and the source.
				songs = new AudioSource[] {song1, song2, song3};
				song.text = allSongs [currentSong];
				currentText = allSongs [currentSong];
				StartCoroutine (AnimateText ());
		}

		private IEnumerator AnimateText ()
		{
				// Each step waits 0.1 seconds, and the coroutine restarts itself after the loop so
				// the animation keeps running.
				for (int i = 0; i < currentText.Length + 1; i++) {
						if (song.text.Length == currentText.Length) { //Whole text visible
								displayedOnce = true;
								for (int j = 0; j < "             ".Length; j++) {
										yield return new WaitForSeconds (.1f);
										song.text += " ";
								}
								// Moves the first character to the end, so "ABC" becomes "BCA";
								// repeating this scrolls the title.
								song.text = song.text.Substring (1, song.text.Length - 1) + song.text [0];
						} else if (displayedOnce) { //Text longer than space
								song.text = song.text.Substring (1, song.text.Length - 1) + song.text [0];
						} else { //Typing animation when first viewing
								// Shows the first i characters, so the title appears one letter
								// per step.
								song.text = currentText.Substring (0, i);
						}

						yield return new WaitForSeconds (.1f);
				}
				StartCoroutine (AnimateText ());
		}

		public void NextSong ()
		{
				// Clearing the flag and the label makes the animation type the new title from the
				// start.
				displayedOnce = false;
				song.text = string.Empty;
				songs [currentSong].Stop ();
				// Wraps from the last index back to 0; PreviousSong wraps the other way.
				if (currentSong == (songs.Length - 1)) {
						currentSong = 0;
				} else {
						currentSong++;
				}
				currentText = allSongs [currentSong];
				if (!paused) {
						songs [currentSong].Play ();
				}
		}

		public void PreviousSong ()
		{
				displayedOnce = false;
				song.text = string.Empty;
				songs [currentSong].Stop ();
				if (currentSong == 0) {
						currentSong = songs.Length - 1;
				} else {
						currentSong--;
				}
				currentText = allSongs [currentSong];
				if (!paused) {
						songs [currentSong].Play ();
				}
		}

		public void PressPlay ()
		{
				paused = false;
				play.enabled = false;
				pause.enabled = true;
				songs [currentSong].Play ();
		}

		public void PressPause ()
		{
				paused = true;
				play.enabled = true;
				pause.enabled = false;
				songs [currentSong].Pause ();
		}
}
