/*
 * Checks chats. A chat opens when TextManager's static member, convo and convoName are set, as
 * Open does in place of MessageManager. Reply taps a reply button and then waits in half-second
 * steps while the typing indicator shows. Each chat line is added to chat.text as "Name: text",
 * with the script's markers replaced by names and IMG lines shown as pictures. Whether leaving a
 * chat will ring is read from the static TextManager.phoneCall.
 */
using System.Linq;
using Xunit;

public class ChatTests
{
    [Fact]
    public void ScheduledChatPlaysTheAnswerToEachReplyAndHisFirstChatEndsInACall()
    {
        Phone.SetUp();
        // The 1.1-second wait lets the first message arrive, and opening the chat already records
        // JK-0 as used.
        Phone.Do("tap MessageManager.OnMessage message2", "wait 1.1");
        Assert.Equal("Message", Phone.Scene);
        Assert.Contains("JK-0", Phone.Saved().usedConvos);
        TextManager chat = Phone.Get<TextManager>();
        Assert.Equal("Jungkook", chat.memberName.text);
        // Choosing reply 2 twice takes one branch, so the answer to the other reply ("ye") never
        // appears.
        Reply(2);
        Reply(2);
        string[] lines = chat.chat.text.Split('\n');
        Assert.Equal("Jungkook: hey Ana did you hear about the party this weekend?", lines[0]);
        Assert.Contains("Ana: is Taehyung gonna be there?", lines);
        Assert.Contains("Jungkook: not sure", lines);
        Assert.DoesNotContain("Jungkook: ye", lines);
        while (Reply(1)) { }
        Assert.Equal("Jungkook: bye then Ana~", chat.chat.text.Split('\n').Last());
        // Playing a scheduled chat pays no hearts.
        Assert.Equal(0, Phone.Saved().hearts);

        // Jungkook's first chat set phoneCall, so going back leads to the incoming call from JK
        // with ddaeng playing.
        Phone.Do("tap TextManager.OnGoBack", "wait 0.6");
        Assert.Equal(("InOutCall", "JK"), (Phone.Scene, InOutCallManager.member));
        Assert.True(Phone.Get<InOutCallManager>().ddaeng.isPlaying);
    }

    [Fact]
    public void ChatFromContactsOpensWithTheRepliesAndStarredAnswersWinHearts()
    {
        // Three hearts pay for the text, leaving 0, and each reply below then earns one heart.
        Phone.Start(Phone.Save(data => data.hearts = 3));
        Phone.Do("tap ContactsManager.OnContact JK", "tap ContactsManager.OnHeartsText");
        TextManager chat = Phone.Get<TextManager>();
        Assert.Equal(("Jungkook~~", "Hey ;)"), (chat.buttonText1.text, chat.buttonText2.text));
        Assert.Equal("", chat.chat.text);
        Assert.Equal(0, Phone.Saved().hearts);
        Reply(1);
        Assert.Contains("Jungkook: Oh, hey Ana", chat.chat.text.Split('\n'));
        Assert.Equal(1, Phone.Saved().hearts);
        Reply(1);
        Assert.Contains("Jungkook: And I don't wanna lose", chat.chat.text.Split('\n'));
        Assert.Equal(2, Phone.Saved().hearts);
        Phone.Do("tap TextManager.OnGoBack");
        Assert.Equal("Home", Phone.Scene);
    }

    [Theory]
    [InlineData("JH", "V", "JH", "I told me; JH to Taehyung")]
    [InlineData("JM", "JK", "JH", "Jungkook told Jungkook; JH to Jimin")]
    [InlineData("V", "JK", "JH", "Taehyung told Taehyung; JH to Taehyung")]
    public void NamesAreReplacedAsSeenByTheMemberChatting(string bias, string wrecker, string member, string said)
    {
        Phone.Start(Phone.Save(data => (data.bias, data.biasWrecker) = (bias, wrecker)));
        // In these rows B/W reads as the bias unless the bias is the member chatting, then as the
        // wrecker; NONJIMINB/BW reads as the bias unless Jimin, then the wrecker, and becomes I/me
        // when that is the member chatting.
        Open(member, new[] { new[] { "NONJIMINB/BWI told NONJIMINB/BWME; " + member + " to B/W" } });
        Assert.Equal(Name(member) + ": " + said, Phone.Get<TextManager>().chat.text);
    }

    [Fact]
    public void ThreeRepliesPicturesAndStarsOutsideContacts()
    {
        Phone.Start(Phone.Save());
        // IMG shows a picture, BIAS? becomes the bias's name with "?", the star is dropped from
        // *C, and Y/N becomes the player's name; none of it pays hearts outside Contacts.
        Open("V", new[] { new[] { "IMGyeontan" }, new[] { "a", "b", "BIAS?" }, new[] { "A", "B", "*C", "Y/N, end" } });
        TextManager chat = Phone.Get<TextManager>();
        Assert.Equal("yeontan", chat.picture.sprite.name);
        Assert.Equal("Taehyung?", chat.buttonText3.text);
        Reply(3);
        Assert.Equal("Taehyung: [yeontan]\nAna: Taehyung?\nTaehyung: C\nTaehyung: Ana, end", chat.chat.text);
        Assert.Equal(0, Phone.Saved().hearts);
        Assert.False(TextManager.phoneCall);
    }

    [Theory]
    [InlineData("JK-1", false)]
    [InlineData("JH-0", false)]
    [InlineData("JM-0", true)]
    public void OnlyTheFirstChatWithAMemberWhoHasAFirstCallRings(string convoName, bool rings)
    {
        // Only convoName decides: JM-0 rings, JK-1 is not a first chat, and Hoseok's first chat
        // doesn't ring.
        Phone.Start(Phone.Save());
        Open(convoName.Split('-')[0], new[] { new[] { "hi" } }, convoName);
        Assert.Equal(rings, TextManager.phoneCall);
    }

    /// <summary>
    /// Gives Hoseok for JH and Taehyung for any other member, enough for the rows above, which chat
    /// only as JH.
    /// </summary>
    static string Name(string member) => member == "JH" ? "Hoseok" : "Taehyung";

    /// <summary>
    /// Opens a chat as MessageManager hands it on and plays its first step.
    /// </summary>
    static void Open(string member, string[][] convo, string convoName = "")
    {
        (TextManager.member, TextManager.convo, TextManager.convoName) = (member, convo, convoName);
        Phone.Do("tap HomeManager.OnHeart2", "wait 1.1");
    }

    /// <summary>
    /// Picks a reply and waits while the member types his step; false when the chat has ended.
    /// </summary>
    static bool Reply(int reply)
    {
        TextManager chat = Phone.Get<TextManager>();
        // The reply buttons are hidden once the chat has ended.
        if (!chat.button1.activeSelf) return false;
        string[] handlers = { "OnButtonOne", "OnButtonTwo", "OnButtonThree" };
        Phone.Do("tap TextManager." + handlers[reply - 1] + " button" + reply);
        // Waits at most 60 half-second steps, 30 seconds, for the member to finish typing.
        for (int waited = 0; waited < 60 && chat.typing.activeSelf; waited++) Phone.Do("wait 0.5");
        return true;
    }
}
