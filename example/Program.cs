// The start: a short program that plays Unity's part. It makes the GameObjects, adds the
// components, calls Start, OnEnable, OnDisable and Update by name as the engine does, steps frames,
// delivers taps, and prints what each of the game's parts shows.
using System;
using System.Linq;
using MelriRia;
using UnityEngine;

/// <summary>
/// Plays the engine's part for each of the game's parts in turn: GameObjects are built and wired
/// first, lifecycle methods are sent by name, taps go through Click, and Step advances tweens in
/// fixed 1/60 s ticks.
/// </summary>
public static class Program
{
    public static void Main()
    {
        // Cat pick: the preset score bonus hands its denominator on to the score generator.
        var bonus = new GameObject().AddComponent<AbstractPresetScoreBonus>();
        // Per GameTests, a denominator of 25 makes the generator return one of the multiples of 25
        // from 75 to 600.
        bonus.SetBonusDenominator(25);
        int score = new BonusScoreGenerator(bonus.LOWEST_BONUS_DENOMINATOR).GenerateBonusScore();
        Console.WriteLine("Bonus score: " + score);
        Cat winner = MakeCat(), other = MakeCat();
        // One handler serves both cats, so it tells them apart by reference. The tapped cat gets
        // Display(true, score) only if it is the winner; any other cat gets Display(false, score).
        winner.onCatPress = other.onCatPress = cat => {
            Console.WriteLine("onCatPress: " + (cat == winner ? "winner" : "other"));
            cat.Display(cat == winner, score);
        };
        winner.catItem.Click();
        Console.WriteLine("Winner: label " + winner.scoreText.text + " shown " + winner.scoreText.gameObject.activeSelf + ", yarn shown " + winner.yarn.activeSelf);
        Console.WriteLine("Tap the winner again (ignored)");
        // GameTests shows that a cat that has already displayed ignores further taps, so
        // onCatPress does not fire again here.
        winner.catItem.Click();
        other.catItem.Click();
        Console.WriteLine("Other: sprite " + other.catSprite.spriteName);
        // The label's rise and hide take about 2 s per GameTests, so 2.1 s leaves a margin of a
        // few ticks.
        Step(2.1f);
        Console.WriteLine("After 2 s: label at " + winner.scoreText.transform.localPosition + ", shown " + winner.scoreText.gameObject.activeSelf);

        // Sound setting: a second run shows the choice that this one saved.
        var settings = GameSettingsManager.sharedManager();
        // The manager is a shared singleton and the choice survives restarts, so the value printed
        // here depends on earlier runs.
        Console.WriteLine("Muted at start: " + settings.getMuteSetting());
        settings.toggleMute();
        // Muted gives volume 0 and unmuted gives 1, as GameTests checks.
        Console.WriteLine("Toggled: muted " + settings.getMuteSetting() + ", volume " + AudioListener.volume);

        // Synched text.
        var source = new GameObject().AddComponent<tk2dTextMesh>();
        var copy = new GameObject();
        copy.AddComponent<tk2dTextMesh>();
        copy.AddComponent<SynchedText>().textToCopy = source;
        // Start is sent by name before any Update, as the engine would do, after textToCopy has
        // been assigned.
        copy.SendMessage("Start");
        source.text = "Hello";
        // Update copies the source's current text, so the copy prints "Hello".
        copy.SendMessage("Update");
        Console.WriteLine("Synched copy: " + copy.GetComponent<tk2dTextMesh>().text);

        // Drop-down: the disabled item's click reports nothing.
        tk2dUIDropDownItem first = MakeDropDownItem(0, "First"), second = MakeDropDownItem(1, "Second");
        Console.WriteLine("Drop-down items: " + first.LabelText + ", " + second.LabelText);
        Action<tk2dUIDropDownItem> onItemSelected = item => Console.WriteLine("Selected index " + item.Index);
        first.OnItemSelected += onItemSelected;
        second.OnItemSelected += onItemSelected;
        // The first item is enabled, so this prints "Selected index 0".
        first.uiItem.Click();
        second.gameObject.SendMessage("OnDisable");
        Console.WriteLine("Click the disabled second item (nothing selected)");
        second.uiItem.Click();

        // Reel spin.
        Transform[] reels = MakeReels(3);
        // numOfColumns matches the three reels handed to the reel system.
        ISpinAnimator spinAnimator = new ClassicSpinAnimator(new ReelSystem(reels), new MachineTableDimensions { numOfColumns = 3 });
        spinAnimator.onAnimationEnd = () => Console.WriteLine("onAnimationEnd: spin in progress " + spinAnimator.f_isAnimatingSpin);
        spinAnimator.startSpinAnimation();
        Step(2f);
        Console.WriteLine("Reels at " + string.Join(", ", reels.Select(reel => reel.localPosition)));
    }

    /// <summary>
    /// The loop sums float steps, so rounding can add one extra tick. Step(1f) runs 60 or 61 calls
    /// of Go.update(1/60), and Step(2.1f) runs about 126.
    /// </summary>
    public static void Step(float seconds)
    {
        for (float time = 0; time < seconds; time += 1f / 60)
            Go.update(1f / 60);
    }

    /// <summary>
    /// Every field is set before Start is sent, so Start sees the item, sprite, yarn and label in
    /// place. GameTests checks that the label starts hidden.
    /// </summary>
    public static Cat MakeCat()
    {
        var cat = new GameObject().AddComponent<Cat>();
        cat.catItem = cat.gameObject.AddComponent<tk2dUIItem>();
        cat.catSprite = cat.gameObject.AddComponent<tk2dSprite>();
        cat.yarn = new GameObject();
        cat.scoreText = new GameObject().AddComponent<tk2dTextMesh>();
        cat.gameObject.SendMessage("Start");
        return cat;
    }

    /// <summary>
    /// Index and LabelText are set before OnEnable. Setting LabelText also writes label.text, as
    /// GameTests checks.
    /// </summary>
    public static tk2dUIDropDownItem MakeDropDownItem(int index, string text)
    {
        var item = new GameObject().AddComponent<tk2dUIDropDownItem>();
        item.uiItem = item.gameObject.AddComponent<tk2dUIItem>();
        item.label = new GameObject().AddComponent<tk2dTextMesh>();
        item.Index = index;
        item.LabelText = text;
        item.gameObject.SendMessage("OnEnable");
        return item;
    }

    /// <summary>
    /// Reel i sits at x = 200 * i. For example, 3 columns give x = 0, 200 and 400, all at y = 0.
    /// </summary>
    public static Transform[] MakeReels(int columns)
    {
        return Enumerable.Range(0, columns).Select(column => {
            var reel = new GameObject().transform;
            reel.localPosition = new Vector3(200 * column, 0, 0);
            return reel;
        }).ToArray();
    }
}
