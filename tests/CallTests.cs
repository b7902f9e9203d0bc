/*
 * Checks outgoing and incoming calls. An outgoing call paid for from Contacts shows the member's
 * name and number, rings, and after nine seconds moves to the OnPhone scene. An incoming call is
 * raised by setting TextManager's static member and phoneCall before restarting through
 * Player.Start, as Ring does. On the phone, OnNextSubtitles steps through the lines and the two
 * reply buttons pick which answer follows.
 */
using Xunit;

public class CallTests
{
    [Fact]
    public void CallingOutRingsThenPutsTheMemberOnThePhoneOrCancelsHome()
    {
        // Six hearts cover the call paid below and the second one later in the test.
        Phone.Start(Phone.Save(data => data.hearts = 6));
        Phone.Do("tap ContactsManager.OnContact JK", "tap ContactsManager.OnHeartsCall");
        InOutCallManager call = Phone.Get<InOutCallManager>();
        Assert.Equal(("Jeon Jungkook", "Mobile: +586-456-65"), (call.memberName.text, call.number.text));
        Assert.True(call.ringing.isPlaying);
        Assert.False(call.leftButton.activeSelf);
        // After nine seconds of ringing the member answers and the scene becomes OnPhone.
        Phone.Do("wait 9");
        Assert.Equal("OnPhone", Phone.Scene);
        Assert.Equal("✆ On the Phone: Jeon Jungkook ✆", Phone.Get<OnPhoneManager>().onThePhone.text);

        // A call cancelled while ringing goes home, and the later 9-second wait shows the answer
        // never comes.
        Phone.Do("tap OnPhoneManager.OnEndCall", "tap ContactsManager.OnContact JK", "tap ContactsManager.OnHeartsCall",
            "tap InOutCallManager.OnCancel");
        Assert.Equal("Home", Phone.Scene);
        Phone.Do("wait 9");
        Assert.Equal("Home", Phone.Scene);
    }

    [Fact]
    public void OnThePhoneTapsAdvanceTheSubtitlesAndEachReplyGetsItsAnswer()
    {
        Phone.Start(Phone.Save(data => data.hearts = 3));
        // The first wait lets the call be answered and the second lets the opening line appear.
        Phone.Do("tap ContactsManager.OnContact JH", "tap ContactsManager.OnHeartsCall", "wait 9", "wait 1");
        OnPhoneManager call = Phone.Get<OnPhoneManager>();
        Assert.Equal("My Ana called me?", call.subtitles.text);
        Phone.Do("tap OnPhoneManager.OnNextSubtitles");
        Assert.Equal("Ah, it's difficult to stay away, right?", call.subtitles.text);
        // The reply buttons stay hidden while a line is still being said.
        Assert.False(call.button1.activeSelf);
        // The replies come when the line has been said.
        Phone.Do("wait 1.1");
        Assert.Equal(("Maybe a little", "[laugh] You wish"), (call.buttonText1.text, call.buttonText2.text));
        // Each reply button leads to its own answer, shown on the next OnNextSubtitles.
        Phone.Do("tap OnPhoneManager.OnButtonTwo", "tap OnPhoneManager.OnNextSubtitles");
        Assert.Equal("Almost a whole day! Right, Ana?", call.subtitles.text);
        // A tap brings them at once.
        Phone.Do("tap OnPhoneManager.OnNextSubtitles", "tap OnPhoneManager.OnButtonOne");
        Assert.Equal("It's because even Jungkook talks about you a lot", call.subtitles.text);
        Phone.Do("tap OnPhoneManager.OnNextSubtitles", "tap OnPhoneManager.OnNextSubtitles");
        Assert.Equal("Only because of Jungkook?", call.buttonText2.text);
        Phone.Do("tap OnPhoneManager.OnButtonOne");
        Assert.Equal("Well, it's 'cause of you Ana", call.subtitles.text);
        Phone.Do("tap OnPhoneManager.OnNextSubtitles");
        Assert.Equal("I kinda wish you were here", call.subtitles.text);
        Phone.Do("tap OnPhoneManager.OnNextSubtitles", "tap OnPhoneManager.OnNextSubtitles", "tap OnPhoneManager.OnButtonTwo");
        Assert.Equal("Ok well I'll talk to you later! Let's see each other soon", call.subtitles.text);
        // After the closing line and 3.5 seconds, one more tap shows the hang-up hint and enables
        // xxx.
        Phone.Do("wait 3.5", "tap OnPhoneManager.OnNextSubtitles");
        Assert.Equal("[Hang up to return home]", call.subtitles.text);
        Assert.True(call.xxx.enabled);
        Phone.Do("tap OnPhoneManager.OnEndCall");
        Assert.Equal("Home", Phone.Scene);
    }

    [Fact]
    public void IncomingCallRingsWithTheRingtoneAndIsAcceptedDeclinedMissedOrCalledBack()
    {
        // With a saved ringtone the incoming call plays fakeLove instead of the plain ringing
        // sound.
        string folder = Phone.Save(data => data.ringtone = "Fake Love");
        TextManager.member = "JK";
        Ring(folder);
        InOutCallManager call = Phone.Get<InOutCallManager>();
        Assert.True(call.fakeLove.isPlaying);
        Assert.False(call.ringing.isPlaying);
        Phone.Do("tap InOutCallManager.OnAccept", "wait 1");
        OnPhoneManager onPhone = Phone.Get<OnPhoneManager>();
        Assert.Equal("Oh, you actually picked up!", onPhone.subtitles.text);
        Phone.Do("tap OnPhoneManager.OnNextSubtitles", "tap OnPhoneManager.OnNextSubtitles", "tap OnPhoneManager.OnNextSubtitles",
            "tap OnPhoneManager.OnButtonTwo");
        Assert.Equal("[sigh] That's okay only for a little... I have some time now", onPhone.subtitles.text);
        Phone.Do("tap OnPhoneManager.OnNextSubtitles", "tap OnPhoneManager.OnNextSubtitles");
        Assert.Equal("I was curious because every time I ask Taehyung he doesn't tell me anything", onPhone.subtitles.text);

        // The same save rings again for each case, and declining goes home with a missed-call
        // notice showing the member's number.
        Ring(folder);
        Phone.Do("tap InOutCallManager.OnDecline");
        Assert.Equal("Home", Phone.Scene);
        Assert.StartsWith("MISSED CALL FROM JUNGKOOK\n(+586-456-65)", Phone.Get<MessageManager>().declinedText.text);

        Ring(folder);
        // Left unanswered for 15.5 seconds, the call counts as missed, and OnCallBack then rings
        // out as an outgoing call.
        Phone.Do("wait 15.5");
        Assert.Equal("Home", Phone.Scene);
        Assert.True(Phone.Get<MessageManager>().declinedScreen.activeSelf);
        Assert.StartsWith("MISSED CALL FROM JUNGKOOK", Phone.Get<MessageManager>().declinedText.text);
        Phone.Do("tap MessageManager.OnCallBack");
        Assert.True(Phone.Get<InOutCallManager>().ringing.isPlaying);
        Phone.Do("wait 9", "wait 1");
        Assert.Equal("Oh, you actually picked up!", Phone.Get<OnPhoneManager>().subtitles.text);
    }

    static void Ring(string folder)
    {
        // As the way back from the member's first chat does
        TextManager.phoneCall = true;
        Player.Start(folder);
        // The 0.6-second wait lets the scene switch to the incoming call.
        Phone.Do("wait 0.6");
    }
}
