/*
 * Checks the Contacts and dial-pad apps. It covers a member's profile, renaming and resetting his
 * saved name, and paying hearts for a call or text. A call or text costs 3 hearts, and with fewer
 * the offer becomes a not-enough message; 100000 hearts show as ∞ and are never spent. The dial
 * pad previews a member as digits come in, answers unknown and emergency numbers, and offers a
 * paid call to a matching member.
 */
using Xunit;

public class ContactsTests
{
    [Fact]
    public void ProfileRenameResetAndACallForThreeHearts()
    {
        Phone.SetUp();
        ContactsManager contacts = Phone.Get<ContactsManager>();
        Phone.Do("tap HomeManager.OnContacts", "tap ContactsManager.OnContact JK", "wait 1");
        Assert.Equal("MOBILE #: 586-456-65", contacts.mobile.text);
        Assert.Equal("BIRTHDAY: 09/01/1997", contacts.birthdayText.text);
        Assert.Equal("전정국", contacts.hangulText.text);
        Assert.Equal("J E O N\nJ U N G K O O K", contacts.nameText.text);
        Assert.True(contacts.profileScreen.activeSelf);

        // The new name is saved under JK and shown on the profile, the contact list and the
        // message list.
        Phone.Do("tap ContactsManager.OnEdit", "set ContactsManager.inputText Kookie", "tap ContactsManager.OnEnter");
        Assert.Equal("Kookie", Phone.Saved().savedNames["JK"]);
        Assert.Equal(("Kookie", "Kookie"), (contacts.p1.text, contacts.nameText.text));
        Assert.Equal("Kookie (1)", Phone.Get<MessageManager>().name2.text);
        // Resetting removes the saved name, so the full name comes back.
        Phone.Do("tap ContactsManager.OnReset");
        Assert.False(Phone.Saved().savedNames.ContainsKey("JK"));
        Assert.Equal(("Jeon Jungkook", "J E O N\nJ U N G K O O K"), (contacts.p1.text, contacts.nameText.text));

        // With no hearts the offer is replaced by the not-enough message and the player stays
        // Home.
        Phone.Do("tap ContactsManager.OnProfileCall", "tap ContactsManager.OnHeartsCall");
        Assert.StartsWith("NOT\nENOUGH\nHEARTS :(", contacts.useHeartsTexts.text);
        Assert.False(contacts.useHeartsButtons.activeSelf);
        Assert.Equal("Home", Phone.Scene);

        // OnYes earns exactly the 3 hearts one call costs, so the call leaves 0.
        Phone.Do("wait 4", "tap RewardedAd.OnYes", "tap ContactsManager.OnProfileCall");
        Assert.Equal("CALL JUNGKOOK\n♡ FOR 3 HEARTS? ♡", contacts.useHeartsTexts.text);
        Assert.Equal("Ana's hearts: 3", contacts.hearts.text);
        Phone.Do("tap ContactsManager.OnHeartsCall");
        Assert.Equal(0, Phone.Saved().hearts);
        Assert.Equal("InOutCall", Phone.Scene);
        Assert.True(Phone.Get<InOutCallManager>().ringing.isPlaying);
    }

    [Fact]
    public void UnlimitedHeartsAreNeverSpentAndASecondCallIsARepeat()
    {
        Phone.Start(Phone.Save(data => data.hearts = 100000));
        Phone.Do("tap ContactsManager.OnContact JK", "tap ContactsManager.OnProfileCall");
        Assert.Equal("Ana's hearts: ∞", Phone.Get<ContactsManager>().hearts.text);
        // After a cancelled call, a second call to the same member is marked as a repeat, while a
        // text offer is not.
        Phone.Do("tap ContactsManager.OnHeartsCall", "tap InOutCallManager.OnCancel",
            "tap ContactsManager.OnContact JK", "tap ContactsManager.OnProfileCall");
        Assert.Equal(100000, Phone.Saved().hearts);
        Assert.StartsWith("(REPEAT CALL)\nCALL JUNGKOOK", Phone.Get<ContactsManager>().useHeartsTexts.text);
        Phone.Do("tap ContactsManager.OnProfileText");
        Assert.Equal("TEXT JUNGKOOK\n♡ FOR 3 HEARTS? ♡", Phone.Get<ContactsManager>().useHeartsTexts.text);
    }

    [Fact]
    public void DialPadPreviewsMembersAndKnowsNoOtherNumber()
    {
        Phone.Start(Phone.Save(data => data.hearts = 3));
        PhoneManager phone = Phone.Get<PhoneManager>();
        // The name in parentheses is the PhoneManager field selected as the pressed object before
        // OnNumber runs, and the digit is its argument.
        Phone.Do("tap HomeManager.OnPhone", "tap PhoneManager.OnNumber(heart5) 5");
        Assert.Equal(("J I M I N", "#546-46", "(J)"), (phone.memberName.text, phone.memberNumber.text, phone.currentDial.text));
        Assert.True(phone.heart5.enabled);
        // Dialling 58 narrows the preview to Jungkook; by the time 580 is dialled, no member
        // matches, so the preview and heart5 are off.
        Phone.Do("tap PhoneManager.OnNumber(heart8) 8");
        Assert.Equal(("J U N G K O O K", "(Ju)"), (phone.memberName.text, phone.currentDial.text));
        Phone.Do("wait 1", "tap PhoneManager.OnNumber(heart0) 0");
        Assert.False(phone.heart5.enabled);
        Assert.False(phone.memberPreview.activeSelf);

        Phone.Do("tap PhoneManager.OnCallClick");
        Assert.Equal("E R R O R:\nUnknown number: \"580\"\n(x﹏x)", phone.unknownNumberText.text);
        Assert.True(phone.unknownNumberPopup.activeSelf);
        // The fourth backspace comes on an empty number and leaves it empty.
        Phone.Do("tap PhoneManager.OnUnknownNumberOKClick", "tap PhoneManager.OnBackSpace", "tap PhoneManager.OnBackSpace",
            "tap PhoneManager.OnBackSpace", "tap PhoneManager.OnBackSpace");
        Assert.Equal("", phone.numberDialed.text);
        Phone.Do("tap PhoneManager.OnNumber(heart9) 9", "tap PhoneManager.OnNumber(heart1) 1", "tap PhoneManager.OnNumber(heart1) 1",
            "tap PhoneManager.OnCallClick");
        Assert.StartsWith("If there is an emergency", phone.unknownNumberText.text);

        // Two backspaces turn 911 into 9, which is enough to offer Yoongi a call that takes the 3
        // hearts and rings SUGA.
        Phone.Do("tap PhoneManager.OnBackSpace", "tap PhoneManager.OnBackSpace", "tap PhoneManager.SetUseHearts");
        Assert.Equal("CALL YOONGI\n♡ FOR 3 HEARTS ? ♡", phone.useHeartsTexts.text);
        Phone.Do("tap PhoneManager.OnHeartsCall");
        Assert.Equal(("InOutCall", "SUGA"), (Phone.Scene, InOutCallManager.member));
        Assert.Equal(0, Phone.Saved().hearts);
    }
}
