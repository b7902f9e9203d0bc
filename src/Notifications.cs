/*
 * Schedules one local notification for each key in serializeData.convoOrder. Each fires when that
 * conversation's stored time in serializeData.conversations arrives. Its title is the caller's
 * name and its body is a shortened preview of the first line of the matching dictionary from
 * SetConvos.
 */
using UnityEngine;
using Assets.SimpleAndroidNotifications;
using Color = UnityEngine.Color;
using System.Collections.Generic;
using System;

public class Notifications : MonoBehaviour
{
    public SerializeData serializeData;
    public StorylineConversations storyLineConversations;

    private Dictionary<string, string> defaultNames = new Dictionary<string, string>
    {
        {"JK", "Jungkook"},
        {"V", "Taehyung"},
        {"JM", "Jimin"},
        {"RM", "Namjoon"},
        {"JH", "Hoseok"},
        {"SUGA", "Yoongi"},
        {"JIN", "Seokjin"}
    };
    
    public void SetNotifications()
    {
        Dictionary<string, string[][]> convos = storyLineConversations.SetConvos();

        // Clears notifications scheduled earlier, so calling this again reschedules the whole list
        // instead of adding a second copy of each.
        NotificationManager.CancelAll();

        string notificationText = "";
        double actualTimeDifferenceInMinutes;

        for (int i = 0; i < serializeData.convoOrder.Count; i++)
        {
            // A time already in the past gets a delay of zero rather than a negative one.
            if (serializeData.conversations[serializeData.convoOrder[i]] < DateTime.Now)
            {
                actualTimeDifferenceInMinutes = 0;
            }
            else
            {
                actualTimeDifferenceInMinutes = (serializeData.conversations[serializeData.convoOrder[i]] - DateTime.Now).TotalMinutes;
            }

            notificationText = convos[serializeData.convoOrder[i]][0][0];

            // The length is checked after Y/N is filled in. A 40-character result keeps its first
            // 29 characters plus "...", and a 20-character one is kept whole.
            if (notificationText.Replace("Y/N", serializeData.playerName).Length >= 29)
            {
                notificationText = notificationText.Replace("Y/N", serializeData.playerName).Substring(0, 29) + "...";
            }
            else
            {
                notificationText = notificationText.Replace("Y/N", serializeData.playerName).Substring(0, notificationText.Replace("Y/N", serializeData.playerName).Length);
            }

            // Keys end in a two-character suffix, so "SUGA-1" becomes "SUGA" for the name lookup;
            // a prefix missing from defaultNames throws KeyNotFoundException.
            NotificationManager.SendWithAppIcon(TimeSpan.FromMinutes(actualTimeDifferenceInMinutes), "💌 " + defaultNames[serializeData.convoOrder[i].Substring(0, serializeData.convoOrder[i].Length - 2)] + " (1)", 
                notificationText + " 💘", Color.black, NotificationIcon.Message);
        }
    }
}
