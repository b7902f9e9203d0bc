/*
 * Runs the rewarded-ad popup. OnWatchAd opens it in its question state, and OnYes shows a Unity
 * Ads rewarded video if one is ready. HandleShowResult shows the outcome for 3.6 seconds, then
 * closes the popup.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class RewardedAd : MonoBehaviour
{
    public SerializeData serializeData;
    public GameObject watchAdScreen;
    public GameObject textWithButtonsScreen;
    public GameObject faiulreSuccessScreen;
    public Text varText;

    public void OnWatchAd()
    {
        faiulreSuccessScreen.SetActive(false);
        textWithButtonsScreen.SetActive(true);
        watchAdScreen.SetActive(true);
    }

    public void OnYes()
    {
        // If no ad is ready, the tap does nothing and the popup stays open.
        if(Advertisement.IsReady("rewardedVideo"))
        {
            ShowOptions options = new ShowOptions { resultCallback = HandleShowResult};
            Advertisement.Show("rewardedVideo", options);
        }
    }

    public void OnNo()
    {
        watchAdScreen.SetActive(false);
    }
    
    public void OnOuterClick()
    {
        watchAdScreen.SetActive(false);
    }

    IEnumerator ShowFailureSuccess()
    {
        textWithButtonsScreen.SetActive(false);
        faiulreSuccessScreen.SetActive(true);
        yield return new WaitForSeconds(3.6f);
        watchAdScreen.SetActive(false);
    }

    void HandleShowResult(ShowResult result)
    {
        switch(result)
        {
            // Only a finished view adds three hearts, saved at once so the reward persists; a
            // skipped or failed view only shows its message.
            case ShowResult.Finished:
                varText.text = "♥ SUCCESS! ♥\nYou've earned 3 hearts\n♥ ♥ ♥";
                StartCoroutine(ShowFailureSuccess());
                serializeData.hearts += 3;
                serializeData.Save();
                break;
            case ShowResult.Skipped:
                varText.text = "FAILURE:\nAD SKIPPED\n</3";
                StartCoroutine(ShowFailureSuccess());
                break;
            case ShowResult.Failed:
                varText.text = "FAILURE:\nYou've either watched\nthe max number of ads\nOR\nYou don't have connection\nto the internet";
                StartCoroutine(ShowFailureSuccess());
                break;
        }
    }
}
