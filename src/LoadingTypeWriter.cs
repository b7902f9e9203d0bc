/*
 * Types "LOADING..." onto loadingText one character every 0.2 seconds, then starts again from
 * empty, repeating for as long as the component runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class LoadingTypeWriter : MonoBehaviour
{

    public Text loadingText;

    void Start()
    {
        StartCoroutine(Typewriter());
    }


    IEnumerator Typewriter()
    {
        string copyText = "LOADING...";

        for (int i = 0; i < copyText.Length + 1; i++)
        {
            loadingText.text = copyText.Substring(0, i);
            yield return new WaitForSeconds(0.2f);
        }

        StartCoroutine(Typewriter());
    }
}
