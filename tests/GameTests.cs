/*
 * Runs xUnit checks on each game part, building objects through Program's MakeCat,
 * MakeDropDownItem and MakeReels and advancing tweens with Program.Step. Lifecycle calls and taps
 * are delivered the same way the example does, so timings here match what it prints. The mute test
 * imitates a restart by nulling the settings singleton, which makes sharedManager build a fresh
 * one that reads the saved choice back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelriRia;
using UnityEngine;
using Xunit;

// Go, AudioListener, the settings singleton and PlayerPrefs are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    [Fact]
    public void BonusScoreIsEachMultipleOfTheDenominatorFrom75To600AndZeroThrows()
    {
        var generator = new BonusScoreGenerator(25);
        // The test is random: 2000 draws are expected to hit all 22 possible values, which are m *
        // 25 for m from 3 to 24, that is 75 to 600.
        var scores = Enumerable.Range(0, 2000).Select(i => generator.GenerateBonusScore()).Distinct().OrderBy(s => s);
        Assert.Equal(Enumerable.Range(3, 22).Select(m => m * 25), scores);
        // Passing 0 to the constructor does not fail; the division by zero only happens when a
        // score is generated.
        Assert.Throws<DivideByZeroException>(() => new BonusScoreGenerator(0).GenerateBonusScore());
    }

    [Fact]
    public void TappedWinningCatShowsItsScoreOnceThenTheLabelRisesAndHides()
    {
        Cat cat = Program.MakeCat();
        Assert.False(cat.scoreText.gameObject.activeSelf);
        int presses = 0;
        cat.onCatPress = c => { presses++; c.Display(true, 150); };
        cat.catItem.Click();
        // The second tap comes after Display has run, so it must not reach onCatPress.
        cat.catItem.Click();
        Assert.Equal(1, presses);
        Assert.Equal("+150", cat.scoreText.text);
        Assert.False(cat.yarn.activeSelf);
        // After 1 s the label is partway up, between 40 and 60. After a further 1.1 s it must sit
        // exactly at 100 and be hidden.
        Program.Step(1f);
        Assert.InRange(cat.scoreText.transform.localPosition.y, 40f, 60f);
        Assert.True(cat.scoreText.gameObject.activeSelf);
        Program.Step(1.1f);
        Assert.Equal(100f, cat.scoreText.transform.localPosition.y);
        Assert.False(cat.scoreText.gameObject.activeSelf);
    }

    [Fact]
    public void DisabledCatIgnoresTapsUntilEnabledAndAMissShowsThePlainCat()
    {
        Cat cat = Program.MakeCat();
        var pressed = new List<Cat>();
        cat.onCatPress = pressed.Add;
        // Taps are dropped while the cat is disabled and are delivered again once Enable is
        // called.
        cat.Disable();
        cat.catItem.Click();
        Assert.Empty(pressed);
        cat.Enable();
        cat.catItem.Click();
        Assert.Same(cat, Assert.Single(pressed));
        // A miss shows the plain "cat" sprite with the yarn visible, and later taps are still
        // ignored.
        cat.Display(false, 150);
        cat.catItem.Click();
        Assert.Single(pressed);
        Assert.Equal("cat", cat.catSprite.spriteName);
        Assert.True(cat.yarn.activeSelf);
    }

    [Fact]
    public void ToggledMuteSetsTheVolumeAndLastsToTheNextStart()
    {
        bool muted = GameSettingsManager.sharedManager().getMuteSetting();
        GameSettingsManager.sharedManager().toggleMute();
        Assert.Equal(muted ? 1f : 0f, AudioListener.volume);
        // Volume is set to 0.5 before the new manager is built, so the final assert shows that
        // building it reapplies the saved volume.
        GameSettingsManager.instance = null;
        AudioListener.volume = 0.5f;
        Assert.Equal(!muted, GameSettingsManager.sharedManager().getMuteSetting());
        Assert.Equal(muted ? 1f : 0f, AudioListener.volume);
    }

    [Fact]
    public void SynchedTextCopiesItsSourceOnEachUpdate()
    {
        var source = new GameObject().AddComponent<tk2dTextMesh>();
        var copy = new GameObject();
        var target = copy.AddComponent<tk2dTextMesh>();
        copy.AddComponent<SynchedText>().textToCopy = source;
        copy.SendMessage("Start");
        source.text = "first";
        copy.SendMessage("Update");
        Assert.Equal("first", target.text);
        source.text = "second";
        copy.SendMessage("Update");
        Assert.Equal("second", target.text);
    }

    [Fact]
    public void EnabledDropDownItemReportsItsClicksAndADisabledOneNothing()
    {
        tk2dUIDropDownItem item = Program.MakeDropDownItem(2, "Two");
        Assert.Equal("Two", item.label.text);
        // This click happens before any handler is subscribed, so it must leave nothing in
        // selected.
        item.uiItem.Click();
        var selected = new List<int>();
        item.OnItemSelected += i => selected.Add(i.Index);
        item.uiItem.Click();
        item.gameObject.SendMessage("OnDisable");
        item.uiItem.Click();
        // Only the enabled click after subscribing is recorded; the click after OnDisable adds
        // nothing.
        Assert.Equal(new[] { 2 }, selected);
    }

    [Fact]
    public void PlatformIsValidOnlyWithANameAndACollectionAndCopiesBoth()
    {
        // Valid needs both a non-empty name and a collection. CopyFrom takes the name and the very
        // same collection reference.
        var source = new tk2dSpriteCollectionPlatform { name = "2x", spriteCollection = new GameObject().AddComponent<tk2dSpriteCollection>() };
        var platform = new tk2dSpriteCollectionPlatform { name = "1x" };
        Assert.False(platform.Valid);
        platform.CopyFrom(source);
        Assert.True(platform.Valid);
        Assert.Equal("2x", platform.name);
        Assert.Same(source.spriteCollection, platform.spriteCollection);
        platform.name = "";
        Assert.False(platform.Valid);
    }

    [Fact]
    public void SideExperienceWinsReportTheirTypesAndAmountsAndTheDragonsSymbolsComeAsACopy()
    {
        var dragon = new WildDragonSideExperienceWin(300, new List<WildDragonSideExperienceSymbolData> { new WildDragonSideExperienceSymbolData() });
        var wins = new ISideExperienceWin[] { new PuzzleSideExperienceWin(null, "piece", "atlas", 50), dragon };
        Assert.All(wins, win => Assert.Equal(WIN_TYPE.SIDE_EXPERIENCE, win.getWinType()));
        Assert.Equal(new[] { SIDE_WIN_TYPE.PUZZLE_WIN, SIDE_WIN_TYPE.WILD_DRAGON_WIN }, wins.Select(win => win.getSideWinType()));
        Assert.Equal(new[] { 50L, 300L }, wins.Select(win => win.getWinAmount()));
        // Clearing the returned list leaves the win's own single symbol in place, which shows the
        // getter returns a copy.
        dragon.getSymbolsSideExperienceData().Clear();
        Assert.Single(dragon.getSymbolsSideExperienceData());
    }

    [Fact]
    public void SpinMovesTheReelsThenEndsOnceWithTheReelsBack()
    {
        Transform[] reels = Program.MakeReels(3);
        var starts = reels.Select(reel => reel.localPosition).ToArray();
        ISpinAnimator spinAnimator = new ClassicSpinAnimator(new ReelSystem(reels), new MachineTableDimensions { numOfColumns = 3 });
        var spinningAtEnd = new List<bool>();
        spinAnimator.onAnimationEnd = () => spinningAtEnd.Add(spinAnimator.f_isAnimatingSpin);
        spinAnimator.startSpinAnimation();
        // At 1.2 s the spin is still running, reel 0 is exactly 1000 below its start, and reel 2
        // has moved.
        Program.Step(1.2f);
        Assert.True(spinAnimator.f_isAnimatingSpin);
        Assert.Equal(starts[0].y - 1000, reels[0].localPosition.y);
        Assert.NotEqual(starts[2], reels[2].localPosition);
        // About 2.2 s in total. The end callback fires exactly once, already sees
        // f_isAnimatingSpin as false, and the reels are back at their starting positions.
        Program.Step(1f);
        Assert.Equal(new[] { false }, spinningAtEnd);
        Assert.Equal(starts, reels.Select(reel => reel.localPosition));
    }
}
