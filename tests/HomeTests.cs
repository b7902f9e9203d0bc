/*
 * Checks the home screen and the chat schedule. A first run saves the player's name, bias and bias
 * wrecker and schedules ten chats. For a returning player the due chats are listed newest first
 * and the rest stay in convoOrder, and with nothing left the game is over. The clock, date and
 * rate screen are checked too, and the Phone host prints a message for any command, component,
 * method or field it can't find, then carries on. The last test calls
 * ScheduleConversations.ConvoTimes for each of the 42 bias and wrecker pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Assets.SimpleAndroidNotifications;
using Xunit;

public class HomeTests
{
    [Fact]
    public void FirstRunSavesThePlayerSchedulesTenChatsAndListsTheIntroMessages()
    {
        Phone.Start();
        Assert.True(Phone.Get<Initialize>().setupScreen.activeSelf);
        Phone.Do("set Initialize.inputText Ana", "tap Initialize.OnEnter", "tap Initialize.OnMemberClick JK");
        // The member picked first is hidden, so he can't be picked again.
        Assert.Contains("JK is inactive", Phone.Printed("tap Initialize.OnMemberClick JK"));
        // V, picked second, becomes the bias wrecker.
        Phone.Do("tap Initialize.OnMemberClick V");

        SerializeData saved = Phone.Saved();
        Assert.Equal(("Ana", "JK", "V"), (saved.playerName, saved.bias, saved.biasWrecker));
        Assert.Equal(10, saved.conversations.Count);
        Assert.Equal(10, saved.convoOrder.Distinct().Count());

        // After eight seconds V-0 and JK-0 are due and listed newest first; each preview is cut to
        // 29 characters plus "...".
        Phone.Do("wait 8");
        MessageManager messages = Phone.Get<MessageManager>();
        Assert.Equal(new[] { "V-0", "JK-0" }, messages.currentMembers);
        Assert.Equal("Taehyung (1)", messages.name1.text);
        Assert.Equal("I think Yeontan misses youu A...", messages.mp1.text);
        Assert.Equal("hey Ana did you hear about th...", messages.mp2.text);
        Assert.False(messages.message3.activeSelf);
        Assert.Equal("2", Phone.Get<HomeManager>().messageNotif.text);
        // The eight chats not yet due each wait as a notification, Jimin's first.
        Assert.Equal(8, NotificationManager.pending.Count);
        Assert.Equal("💌 Jimin (1)", NotificationManager.pending[0].title);
        Assert.False(Phone.Get<Initialize>().setupScreen.activeSelf);
    }

    [Fact]
    public void ReturningPlayerSeesTheDueChatsNewestFirst()
    {
        Phone.Start(Phone.Save(data =>
        {
            // RM-0 is due but already used and not in convoOrder, so it isn't listed; JM-0 lies
            // ahead and stays in convoOrder.
            data.conversations = Phone.Times(("JK-0", Phone.Ago(3)), ("RM-0", Phone.Ago(2.5)), ("JK-1", Phone.Ago(2)),
                ("V-0", Phone.Ago(0.01)), ("JM-0", Phone.Ago(-1)));
            data.convoOrder = new List<string> { "JK-0", "JK-1", "V-0", "JM-0" };
            data.usedConvos = new List<string> { "RM-0" };
        }));

        MessageManager messages = Phone.Get<MessageManager>();
        Assert.False(Phone.Get<Initialize>().setupScreen.activeSelf);
        // Due chats are taken out of convoOrder as they are listed.
        Assert.Equal(new[] { "V-0", "JK-1", "JK-0" }, messages.currentMembers);
        Assert.Equal(new[] { "JM-0" }, Phone.Get<SerializeData>().convoOrder);
        // A short preview is kept whole.
        Assert.Equal("Miss me yet Ana?~", messages.mp2.text);
        Assert.False(messages.message4.activeSelf);
        // The dot is green for a chat under 4 minutes old, grey after.
        Assert.Equal(new UnityEngine.Color32(0, 233, 18, 255), messages.onlineOffline1.color);
        Assert.Equal(new UnityEngine.Color32(178, 178, 178, 255), messages.onlineOffline2.color);
        Assert.Equal("", messages.noNewMessages.text);
    }

    [Fact]
    public void GameIsOverWhenNoChatIsLeft()
    {
        Phone.Start(Phone.Save());
        // The default save schedules no chat, so the game-over text shows and the full
        // notification is hidden.
        Assert.StartsWith("X  G A M E  O V E R  X", Phone.Get<MessageManager>().noNewMessages.text);
        Assert.False(Phone.Get<HomeManager>().fullMessageNotif.activeSelf);
    }

    [Fact]
    public void HomeScreenShowsClockDateBatteryAndTheRateLink()
    {
        Phone.Start(Phone.Save());
        HomeManager home = Phone.Get<HomeManager>();
        // The home clock uses 24-hour time and the status bar a 12-hour time with AM or PM.
        Assert.Matches(new Regex(@"^\d{2}:\d{2}$"), home.time.text);
        Assert.Matches(new Regex(@"^\d{1,2}:\d{2} (AM|PM)$"), home.barTime.text);
        Assert.Equal(DateTime.Now.ToString("MM/dd"), home.date.text);
        Assert.Equal("-100%", home.battery.text);

        Phone.Do("tap HomeManager.OnStar");
        Assert.True(home.rateScreen.activeSelf);
        Assert.Contains("opens https://play.google.com/store/apps/details?id=com.example.messenger", Phone.Printed("tap HomeManager.OnRate"));
        Phone.Do("tap HomeManager.OnOuterClick");
        Assert.False(home.rateScreen.activeSelf);
    }

    [Fact]
    public void ThePlayerSaysWhatItDoesNotKnowAndGoesOn()
    {
        Phone.Start(Phone.Save());
        // Each line that can't be run is printed and skipped, and the valid tap at the end still
        // opens the rate screen.
        string printed = Phone.Printed("dance", "tap Nobody.OnThing", "tap HomeManager.OnNothing",
            "set HomeManager.nothing 1", "tap PhoneManager.OnNumber(nothing) 5", "tap HomeManager.OnStar");
        Assert.Contains("Unknown command: dance", printed);
        Assert.Contains("Unknown component: Nobody", printed);
        Assert.Contains("Unknown method: HomeManager.OnNothing", printed);
        Assert.Contains("Unknown field: HomeManager.nothing", printed);
        // The field named in parentheses is reported without its class.
        Assert.Contains("Unknown field: nothing", printed);
        Assert.True(Phone.Get<HomeManager>().rateScreen.activeSelf);
    }

    [Fact]
    public void EveryBiasAndWreckerGetTenDistinctChatsWithFiveOtherMembers()
    {
        string[] members = { "JK", "V", "JM", "RM", "JH", "SUGA", "JIN" };
        foreach (string bias in members)
        {
            foreach (string wrecker in members.Where(m => m != bias))
            {
                SerializeData data = new SerializeData { bias = bias, biasWrecker = wrecker };
                // ConvoTimes also fills data.convoOrder with the same ten chats it times.
                Dictionary<string, DateTime> times = new ScheduleConversations { serializeData = data }.ConvoTimes();
                Assert.Equal(10, times.Count);
                Assert.Equal(times.Keys.OrderBy(k => k), data.convoOrder.OrderBy(k => k));
                // Seven members less the bias and wrecker leave five, and the chats involve all
                // five.
                Assert.Equal(5, times.Keys.Select(k => k.Split('-')[0]).Distinct().Count(m => m != bias && m != wrecker));
            }
        }
    }
}
