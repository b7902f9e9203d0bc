/*
 * Builds the call schedule from the player's bias and biasWrecker codes. ConvoTimes first picks
 * five other members, one from each row of nonBiasBiasWrecker. It then stores a start time for
 * each conversation key and appends the same keys to serializeData.convoOrder in time order. Each
 * key is a member code plus "-" and one digit, which Notifications relies on when it strips the
 * last two characters.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScheduleConversations : MonoBehaviour
{
    public SerializeData serializeData;

    private Dictionary<string, System.DateTime> conversations = new Dictionary<string, System.DateTime>();
    private List<string> nonBBWOrder = new List<string>();

    private string[][] nonBiasBiasWrecker = {
            new string[] {"JM", "JK", "V"},
            new string[] {"JIN", "JH", "V"},
            new string[] {"V", "SUGA", "RM"},
            new string[] {"JK", "JM", "JIN", "SUGA", "JH"},
            new string[] {"RM", "SUGA", "JH"}
        };
    
    public Dictionary<string, System.DateTime> ConvoTimes()
    {
        string convo = string.Empty;
        bool checkDone = false;

        // From each row, the first code that is neither already picked nor the bias or biasWrecker
        // is taken. A row with no such code adds nothing, and then the lookups of nonBBWOrder[0]
        // to [4] below would fail.
        for (int i = 0; i < nonBiasBiasWrecker.Length; i++)
        {
            checkDone = false;
            for (int j = 0; j < nonBiasBiasWrecker[i].Length; j++)
            {
                if (!checkDone)
                {
                    convo = nonBiasBiasWrecker[i][j];
                    if (!nonBBWOrder.Contains(convo) && convo != serializeData.bias && convo != serializeData.biasWrecker)
                    {
                        nonBBWOrder.Add(convo);
                        checkDone = true;
                    }
                }
            }
        }

        // Bias and biasWrecker calls are due at once. The rest follow at 30 minutes, then every
        // two hours from 2 to 14 hours; bias calls fall at 4 and 14 hours and the biasWrecker's
        // second call at 12.
        conversations[serializeData.bias + "-0"] = System.DateTime.Now;
        conversations[serializeData.biasWrecker + "-0"] = System.DateTime.Now;
        conversations[nonBBWOrder[0] + "-0"] = System.DateTime.Now.AddMinutes(30);

        conversations[nonBBWOrder[1] + "-0"] = System.DateTime.Now.AddHours(2);
        conversations[serializeData.bias + "-1"] = System.DateTime.Now.AddHours(4);
        conversations[nonBBWOrder[2] + "-0"] = System.DateTime.Now.AddHours(6);

        conversations[nonBBWOrder[3] + "-0"] = System.DateTime.Now.AddHours(8);
        conversations[nonBBWOrder[4] + "-0"] = System.DateTime.Now.AddHours(10);
        conversations[serializeData.biasWrecker + "-3"] = System.DateTime.Now.AddHours(12);

        conversations[serializeData.bias + "-2"] = System.DateTime.Now.AddHours(14);

        // Neither list is cleared here, so each call of ConvoTimes appends ten more keys to
        // convoOrder.
        serializeData.convoOrder.Add(serializeData.bias + "-0");
        serializeData.convoOrder.Add(serializeData.biasWrecker + "-0");
        serializeData.convoOrder.Add(nonBBWOrder[0] + "-0");

        serializeData.convoOrder.Add(nonBBWOrder[1] + "-0");
        serializeData.convoOrder.Add(serializeData.bias + "-1");
        serializeData.convoOrder.Add(nonBBWOrder[2] + "-0");

        serializeData.convoOrder.Add(nonBBWOrder[3] + "-0");
        serializeData.convoOrder.Add(nonBBWOrder[4] + "-0");
        serializeData.convoOrder.Add(serializeData.biasWrecker + "-3");

        serializeData.convoOrder.Add(serializeData.bias + "-2");

        return conversations;
    }
}
