/*
 * Reveals a string in a UI Text one character at a time as a coroutine, and can restart itself to
 * loop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Typewriter : MonoBehaviour
{



    // Animates the passed text one letter at a time
    public IEnumerator AnimateText(Text screenText, string message, bool repeat = false, float speed = 0.04f)
    {
        // The loop runs to Length inclusive, so it shows the empty prefix first and the full
        // message last. For "Hi" it shows "", "H", then "Hi".
        for (int i = 0; i < message.Length + 1; i++)
        {
            screenText.text = message.Substring(0, i);
            yield return new WaitForSeconds(speed);
        }
        if (repeat == true)
            StartCoroutine(AnimateText(screenText, message, true, speed));
    }
}
