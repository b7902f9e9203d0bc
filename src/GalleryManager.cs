/*
 * Lets the player preview and set the home wallpaper. Picking a thumbnail loads the sprite named
 * after the button onto the home screen and switches to confirm mode. Cancel reloads the saved
 * wallpaper name, and set saves the new name and plays a sound.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class GalleryManager : MonoBehaviour {
    public GameObject galleryScreen, setwpButton, cancelButton, goBackButton, borders, scrollRect;
    public Image homeScreenwp;
    public string currentwp;
    public AudioSource set;
    public SerializeData serializeData;

    void Start () {
        SetupGallery();
    }
    
    public void SetupGallery() {
        borders.SetActive(false);
        setwpButton.SetActive(false);
    }

    public void OnWallpaper() {
        // The button's name is the Resources sprite name; it is kept in currentwp until set or
        // replaced.
        currentwp = EventSystem.current.currentSelectedGameObject.name;
        SetHomeWallpaper();
        borders.SetActive(true);
        scrollRect.SetActive(false);
        setwpButton.SetActive(true);
        cancelButton.SetActive(true);
        goBackButton.SetActive(false);
    }

    public void OnCancel() {
        // Reverts the preview to the wallpaper name stored in SerializeData.
        homeScreenwp.sprite = Resources.Load<Sprite>(serializeData.homeWallpaper);
        ReverseScreen();
    }

    void ReverseScreen() {
        setwpButton.SetActive(false);
        cancelButton.SetActive(false);
        scrollRect.SetActive(true);
        goBackButton.SetActive(true);
        borders.SetActive(false);
    }

    public void OnSetWallpaper() {
        // The name is saved before the sprite is applied, so the home screen loads it on the next
        // Start.
        serializeData.homeWallpaper = currentwp;
        serializeData.Save();
        SetHomeWallpaper();
        set.Play();
        ReverseScreen();
    }

    void SetHomeWallpaper() {
        homeScreenwp.sprite = Resources.Load<Sprite>(currentwp);
    }

    public void OnGoBack() {
        galleryScreen.SetActive(false);
        SetupGallery();
    }
}
