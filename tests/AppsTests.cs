/*
 * Drives the gallery, shop, rewarded ad, settings, MP3 player, background music and mini-game
 * through Phone. Each test starts the game from a save folder made by Phone.Save and sends tap,
 * wait and set commands through Phone.Do or Phone.Printed. It then checks the managers' UI fields
 * and the data read back by Phone.Saved. Tests that change a static switch of a stub,
 * UnityPurchasing.ApprovePayments or Advertisement.result, put it back in a finally block so later
 * tests see declined payments and finished ads. The helpers at the end read the mini-game's tile
 * fields by reflection to find and clear matching pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class AppsTests
{
    [Fact]
    public void GalleryCancelKeepsTheSavedWallpaperAndSetSavesTheNewOne()
    {
        // The folder is kept so the game can start a second time from the same save at the end,
        // which shows a set wallpaper outlives a restart.
        string folder = Phone.Save();
        Phone.Start(folder);
        GalleryManager gallery = Phone.Get<GalleryManager>();
        // Tapping a wallpaper only previews it: the home screen shows wp3 and the set button
        // appears, while the save still holds wp8, which OnCancel restores.
        Phone.Do("tap HomeManager.OnGallery", "tap GalleryManager.OnWallpaper wp3");
        Assert.Equal("wp3", gallery.homeScreenwp.sprite.name);
        Assert.True(gallery.setwpButton.activeSelf);
        Phone.Do("tap GalleryManager.OnCancel");
        Assert.Equal("wp8", gallery.homeScreenwp.sprite.name);
        Assert.Equal("wp8", Phone.Saved().homeWallpaper);

        Phone.Do("tap GalleryManager.OnWallpaper wp3", "tap GalleryManager.OnSetWallpaper");
        Assert.Equal("wp3", Phone.Saved().homeWallpaper);
        Assert.False(gallery.setwpButton.activeSelf);
        Phone.Start(folder);
        Assert.Equal("wp3", Phone.Get<HomeManager>().homeWallpaper.sprite.name);
    }

    [Fact]
    public void ShopUnlocksTheNextChatForTwentyFiveHeartsAndSellsHeartsOnlyWhenPaid()
    {
        // Negative Ago values put both chats ahead of now, JM-0 by half an hour as the 30-minute
        // wait below shows, so Jimin is the next member to unlock.
        Phone.Start(Phone.Save(data =>
        {
            data.hearts = 30;
            data.conversations = Phone.Times(("JM-0", Phone.Ago(-0.5)), ("JIN-0", Phone.Ago(-2)));
            data.convoOrder = new List<string> { "JM-0", "JIN-0" };
        }));
        ShopManager shop = Phone.Get<ShopManager>();
        Phone.Do("tap HomeManager.OnShop");
        Assert.Equal("30", shop.hearts.text);
        Assert.Equal("2 conversation(s) left!", shop.nConversationsLeft.text);
        Assert.StartsWith("♡ Member: JIMIN\n♡ Wait: 30 MINUTES", shop.nextMemberInfo.text);

        // The unlock takes the earliest locked chat: JM-0 becomes current and the hearts fall from
        // 30 to 5, a price of 25, so the next member shown is Seokjin.
        Phone.Do("tap ShopManager.OnFifteenHearts");
        Assert.Equal(new[] { "JM-0" }, Phone.Get<MessageManager>().currentMembers);
        Assert.Equal(5, Phone.Saved().hearts);
        Assert.StartsWith("♡ Member: SEOKJIN", shop.nextMemberInfo.text);
        // Five hearts are too few for a second unlock, so the failure popup shows until the
        // 2-second wait hides it.
        Phone.Do("tap ShopManager.OnFifteenHearts");
        Assert.Equal("N O T \nE N O U G H\nH E A R T S  : (", shop.failure.text);
        Assert.True(shop.notEnoughHearts.activeSelf);
        Phone.Do("wait 2");
        Assert.False(shop.notEnoughHearts.activeSelf);

        // On100Hearts only warns how many locked chats remain, one here (JIN-0); the purchase
        // starts from OnOk.
        Phone.Do("tap ShopManager.On100Hearts");
        Assert.Equal("Please note:\nThere is 1 conversation\nremaining.", shop.convoRemaining.text);
        Assert.Contains("PaymentDeclined", Phone.Printed("tap ShopManager.OnOk"));
        Assert.Equal(5, Phone.Saved().hearts);
        // The approval flag is static, so it is switched off in finally; left on, purchases in
        // every later test would succeed.
        UnityPurchasing.ApprovePayments(true);
        try
        {
            Phone.Do("tap ShopManager.OnOk");
        }
        finally
        {
            UnityPurchasing.ApprovePayments(false);
        }
        // An approved purchase adds 100 hearts, 5 + 100 = 105, both in the save and on the
        // counter.
        Assert.Equal(105, Phone.Saved().hearts);
        Assert.Equal("105", shop.hearts.text);
    }

    [Fact]
    public void ShopHasNothingToUnlockWhenNoChatIsLeft()
    {
        // This save schedules no chat, so the unlock finds nothing and the 30 hearts are
        // untouched.
        Phone.Start(Phone.Save(data => data.hearts = 30));
        Phone.Do("tap HomeManager.OnShop", "tap ShopManager.OnFifteenHearts");
        ShopManager shop = Phone.Get<ShopManager>();
        Assert.Equal("♡ No more conversations\n available ♡", shop.nextMemberInfo.text);
        Assert.StartsWith("N O  M O R E", shop.failure.text);
        Assert.Equal(30, Phone.Get<SerializeData>().hearts);
    }

    [Fact]
    public void RewardedAdGivesThreeHeartsOnlyForAFinishedVideo()
    {
        Phone.Start(Phone.Save());
        RewardedAd ad = Phone.Get<RewardedAd>();
        Phone.Do("tap RewardedAd.OnWatchAd", "tap RewardedAd.OnYes");
        Assert.StartsWith("♥ SUCCESS! ♥", ad.varText.text);
        Assert.Equal(3, Phone.Saved().hearts);
        Phone.Do("wait 4");
        Assert.False(ad.watchAdScreen.activeSelf);

        // Advertisement.result sets what the next ad reports, and it is reset to Finished in
        // finally so later tests still get rewarded videos.
        Advertisement.result = ShowResult.Skipped;
        try
        {
            Phone.Do("tap RewardedAd.OnWatchAd", "tap RewardedAd.OnYes");
        }
        finally
        {
            Advertisement.result = ShowResult.Finished;
        }
        Assert.Equal("FAILURE:\nAD SKIPPED\n</3", ad.varText.text);
        // A skipped video pays nothing, so the hearts stay at the 3 from the first ad.
        Assert.Equal(3, Phone.Saved().hearts);
    }

    [Fact]
    public void SettingsTabsAnswersNameChangeAndResetThatKeepsHearts()
    {
        Phone.SetUp();
        SettingsManager settings = Phone.Get<SettingsManager>();
        Phone.Do("tap HomeManager.OnSettings", "tap SettingsManager.OnAboutClick");
        Assert.True(settings.about.activeSelf);
        Assert.False(settings.faq.activeSelf);
        Assert.Equal(new UnityEngine.Color32(255, 255, 255, 255), settings.faqBg.color);
        Phone.Do("tap SettingsManager.OnFAQClick", "tap SettingsManager.OnWhatHappens");
        Assert.True(settings.answerScreen.activeSelf);
        Assert.StartsWith("You can buy hearts in the shop", settings.answerText.text);

        // The new name is saved and also used in the chat previews, so mp2 now greets Bo.
        Phone.Do("set SettingsManager.inputText Bo", "tap SettingsManager.OnEnter");
        Assert.Equal("Bo", Phone.Saved().playerName);
        Assert.Equal("hey Bo did you hear about the...", Phone.Get<MessageManager>().mp2.text);
        Phone.Do("wait 2.1");
        Assert.False(settings.confirmReset.activeSelf);

        // OnYes first earns 3 hearts so the reset can be seen to keep them while it empties the
        // bias and chat order and brings back the setup screen.
        Phone.Do("tap RewardedAd.OnYes", "tap SettingsManager.OnResetGame", "tap SettingsManager.OnResetButton",
            "tap SettingsManager.OnYesReset");
        SerializeData saved = Phone.Saved();
        Assert.Equal(("", 3, 0), (saved.bias, saved.hearts, saved.convoOrder.Count));
        Assert.True(Phone.Get<Initialize>().setupScreen.activeSelf);
    }

    [Fact]
    public void Mp3PlayerShowsLyricsAndSetsTheRingtone()
    {
        Phone.Start(Phone.Save());
        MP3Manager mp3 = Phone.Get<MP3Manager>();
        Assert.True(mp3.rtText1.enabled);
        Phone.Do("tap HomeManager.OnMP3", "tap MP3Manager.OnSong Fake Love");
        Assert.Equal("\" L o v e  Y o u  S o\nB a d \"", mp3.lyricsText.text);
        Assert.True(mp3.setRingtoneButton.activeSelf);
        Assert.True(mp3.fakeLove.isPlaying);
        // Pausing keeps the position: half a second played and a second paused leaves the time
        // near 0.5, not 1.5.
        Phone.Do("wait 0.5", "tap MP3Manager.OnPause", "wait 1", "tap MP3Manager.OnPlay");
        Assert.InRange(mp3.fakeLove.time, 0.5f, 0.6f);
        Phone.Do("tap MP3Manager.OnSetRingtone");
        Assert.Equal("Fake Love", Phone.Saved().ringtone);
        Assert.True(mp3.rtText2.enabled);
        Assert.False(mp3.rtText1.enabled);
        Assert.False(mp3.setRingtoneButton.activeSelf);
    }

    [Fact]
    public void BackgroundMusicWrapsAroundAndPauses()
    {
        Phone.Start(Phone.Save());
        MusicManager music = Phone.Get<MusicManager>();
        // Switching while the title's padding waits on its last tick.
        Phone.Do("wait 1.25", "tap MusicManager.PreviousSong");
        // PreviousSong from the first song wraps to index 2, the last of three, and starts song3;
        // NextSong below wraps from 2 back to 0.
        Assert.Equal(2, music.currentSong);
        Assert.True(music.song3.isPlaying);
        Phone.Do("wait 1");
        Assert.StartsWith("Quok", music.song.text);
        Phone.Do("tap MusicManager.NextSong");
        Assert.Equal(0, music.currentSong);
        // While paused, NextSong moves to index 1 without playing, and PressPlay then starts
        // song2, the song at that index.
        Phone.Do("tap MusicManager.PressPause", "tap MusicManager.NextSong");
        Assert.False(music.song1.isPlaying || music.song2.isPlaying);
        Assert.True(music.play.enabled);
        Phone.Do("tap MusicManager.PressPlay");
        Assert.True(music.song2.isPlaying);
        Assert.False(music.play.enabled);
    }

    [Fact]
    public void MiniGameClearsPairsPaysTheSecondsLeftAndLosesOnTime()
    {
        Phone.Start(Phone.Save());
        Game game = Phone.Get<Game>();
        Phone.Do("tap HomeManager.OnGame", "tap Game.OnPlay");
        (string first, string second) = Pair(game);
        Phone.Do("tap Game.OnImage " + first, "tap Game.OnImage " + second);
        // A matched pair is cleared by taking both sprites away, which is also how Tiles tells a
        // cleared tile.
        Assert.Null(Image(game, first).sprite);
        Assert.Null(Image(game, second).sprite);

        // Win clears the board well inside the time limit, so the seconds left, paid as hearts,
        // come to 8 to 10.
        Win(game);
        int hearts = Phone.Saved().hearts;
        Assert.InRange(hearts, 8, 10);
        Assert.Equal("YOU WON " + hearts + " HEARTS!", game.timer.text);

        // After the 3-second pause a new game is left alone for 11 seconds, past its limit, so it
        // is lost and pays nothing.
        Phone.Do("wait 3", "tap Game.OnPlay", "wait 11");
        Assert.Equal("TIME'S UP! YOU LOSE :(", game.timer.text);
        Assert.Equal(hearts, Phone.Saved().hearts);
    }

    [Fact]
    public void MiniGameKeepsAMismatchAndUnselectsATileTappedTwice()
    {
        Phone.Start(Phone.Save());
        Game game = Phone.Get<Game>();
        Phone.Do("tap Game.OnPlay");
        string[] names = Tiles(game).ToArray();
        string other = names.First(n => Image(game, n).sprite.name != Image(game, names[0]).sprite.name);
        // Tapping the same tile twice unselects it and its colour goes back to white; the mismatch
        // below clears neither tile.
        Phone.Do("tap Game.OnImage " + names[0], "tap Game.OnImage " + names[0]);
        Assert.Equal(new UnityEngine.Color32(255, 255, 255, 255), Image(game, names[0]).color);
        Phone.Do("tap Game.OnImage " + names[0], "tap Game.OnImage " + other);
        Assert.NotNull(Image(game, names[0]).sprite);
        Assert.NotNull(Image(game, other).sprite);
    }

    [Fact]
    public void EveryFifthGameShowsAnAdUnlessAdsWereRemoved()
    {
        Phone.Start(Phone.Save());
        Game game = Phone.Get<Game>();
        List<int> ads = new List<int>();
        for (int played = 1; played <= 15; played++)
        {
            // From game 11 adsDisabled is set on the live data, so of 15 games only 5 and 10 show
            // an ad after the 3.1-second wait.
            if (played == 11) Phone.Get<SerializeData>().adsDisabled = true;
            Phone.Do("tap Game.OnPlay");
            Win(game);
            if (Phone.Printed("wait 3.1").Contains("(ad) video shown")) ads.Add(played);
        }
        Assert.Equal(new[] { 5, 10 }, ads);
    }

    /// <summary>
    /// Reads the public Image field of Game named image1 to image24.
    /// </summary>
    static Image Image(Game game, string name) => (Image)typeof(Game).GetField(name).GetValue(game);

    static IEnumerable<string> Tiles(Game game) =>
        Enumerable.Range(1, 24).Select(i => "image" + i).Where(n => Image(game, n).sprite != null);

    static (string, string) Pair(Game game)
    {
        // Tiles are grouped by sprite name, and the first two tiles of the first group holding
        // more than one are taken.
        string[] pair = Tiles(game).GroupBy(n => Image(game, n).sprite.name).First(g => g.Count() > 1).Take(2).ToArray();
        return (pair[0], pair[1]);
    }

    /// <summary>
    /// Clears pairs until none is left; then the board is cleared.
    /// </summary>
    static void Win(Game game)
    {
        // Twelve rounds cover 24 tiles in pairs.
        for (int pairs = 0; pairs < 12 && Tiles(game).Any(); pairs++)
        {
            (string first, string second) = Pair(game);
            Phone.Do("tap Game.OnImage " + first, "tap Game.OnImage " + second);
        }
    }
}
