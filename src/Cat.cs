/*
 * A clickable cat that passes clicks to its onCatPress listener until it is disabled, then shows a
 * result: a win hides the yarn and floats a "+amount" label, a loss switches to the "cat" sprite.
 */
using UnityEngine;
using System;

public class Cat : MonoBehaviour
{
    public Action<Cat> onCatPress;

    public tk2dUIItem catItem;
    public tk2dSprite catSprite;
    public GameObject yarn;
    public tk2dTextMesh scoreText;

    bool isDisabled = false;

    void Start()
    {
        scoreText.gameObject.SetActive(false);
        // onCatPress must be assigned before the first enabled click, since HandleOnClick invokes
        // it without a null check.
        catItem.OnClick += HandleOnClick;
    }

    public void Disable()
    {
        isDisabled = true;
    }

    public void Enable()
    {
        isDisabled = false;
    }

    public void Display(bool win, int winAmount)
    {
        // Revealing locks the cat, so later clicks are ignored until Enable is called.
        isDisabled = true;
        if (win) {
            yarn.gameObject.SetActive(false);
            ShowWin(winAmount);
        } else {
            catSprite.SetSprite("cat");
        }
    }

    void ShowWin(int amount)
    {
        scoreText.gameObject.SetActive(true);
        scoreText.text = "+" + amount;
        var config = new GoTweenConfig().setEaseType(GoEaseType.ExpoInOut).
            addTweenProperty(new PositionTweenProperty(new Vector3(0, 100, 0), true, true)).
            setEaseType(GoEaseType.Linear);

        // The label tweens by (0, 100, 0) over 2 seconds and is hidden when the tween completes.
        var tween = new GoTween(scoreText.transform, 2f, config, 
            (tween_) => {
                scoreText.gameObject.SetActive(false);
        });
        Go.addTween(tween);
    }

    void HandleOnClick()
    {
        if (isDisabled == false) {
            onCatPress(this);
        }
    }

    void Update()
    {

    }

}
