/*
 * Plays UITweener components on a list of target objects when a chosen input event reaches this
 * object, then runs a list of delegates once they have finished. Each UIPlayTweenData names a
 * target, a tween group and whether child objects are searched. Play fills that entry's mTweens
 * with the target's tweeners and starts those in the group. Each started tweener calls back
 * OnFinished, which counts mActive down to zero. Update watches the cached arrays and deactivates
 * targets whose group has stopped in the direction that disableWhenFinished names.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class UIPlayTweenData
{
    public UnityEngine.GameObject tweenTarget = null;
    /// <summary>
    /// Only tweeners whose tweenGroup equals this value are played or watched for this target.
    /// </summary>
    public int tweenGroup = 0;
    public bool includeChildren = false;

    /// <summary>
    /// Filled by Play and set back to null by Update once the group has stopped; while null, Update
    /// skips the entry.
    /// </summary>
    public UITweener[] mTweens = null;
}

[AddComponentMenu("NGUI/Interaction/Play Tweens")]
public class UIPlayTweens : MonoBehaviour
{
    /// <summary>
    /// Non-null only while the onFinished delegates run, so they can read which component fired;
    /// while it is set, any other OnFinished that reaches zero skips the delegates.
    /// </summary>
    static public UIPlayTweens current;

    /// <summary>
    /// Input event that will initiate the tweening process.
    /// </summary>

    public AnimationOrTween.Trigger trigger = AnimationOrTween.Trigger.OnClick;

    /// <summary>
    /// Whether the tweeners will be reset to beginning at the start of play.
    /// </summary>
    public bool resetOnPlay = false;

    /// <summary>
    /// Entries with a null tweenTarget are skipped by Play.
    /// </summary>
    public List<UIPlayTweenData> m_UIPlayTweenDatas = new List<UIPlayTweenData>();

    /// <summary>
    /// Reset to the full disabled state before playing if not all tweeners are playing.
    /// </summary>

    public bool resetIfDisabled = false;

    /// <summary>
    /// What to do if the target game object is disabled.
    /// </summary>

    public AnimationOrTween.EnableCondition ifDisabledOnPlay = AnimationOrTween.EnableCondition.DoNothing;

    /// <summary>
    /// What to do with the target game object after the tweens have finished playing.
    /// </summary>

    public AnimationOrTween.DisableCondition disableWhenFinished = AnimationOrTween.DisableCondition.DoNotDisable;

    /// <summary>
    /// Direction tweens should be played.
    /// </summary>
    public AnimationOrTween.Direction playDirection = AnimationOrTween.Direction.Forward;

    /// <summary>
    /// Whether the tweens were last played forward or in reverse.
    /// </summary>

    public bool forward = false;

    /// <summary>
    /// Delegates to call once all tweens have finished.
    /// </summary>

    public List<EventDelegate> onFinished = new List<EventDelegate>();

    /// <summary>
    /// Set in Start so OnEnable replays the hover state only on re-enables after the first Start.
    /// </summary>
    bool mStarted = false;
    /// <summary>
    /// Number of tweeners started by the last Play; Play resets it, and OnFinished decrements it.
    /// </summary>
    int mActive = 0;
    /// <summary>
    /// True after a two-way hover, press or select trigger played forward, so OnDragOut knows to
    /// play back in reverse.
    /// </summary>
    bool mActivated = false;

    void Start()
    {
        mStarted = true;
        OnStart();
    }

    protected virtual void OnStart() { }

    void OnEnable()
    {
        // Re-enabling replays the current hover state, which puts the tweens back in step with the
        // pointer.
        if (mStarted) OnHover(UICamera.IsHighlighted(gameObject));
        if (UICamera.currentTouch != null)
        {
            // Brings mActivated in line with whatever the current touch is already pressing or
            // hovering over.
            if (trigger == AnimationOrTween.Trigger.OnPress || trigger == AnimationOrTween.Trigger.OnPressTrue)
                mActivated = (UICamera.currentTouch.pressed == gameObject);

            if (trigger == AnimationOrTween.Trigger.OnHover || trigger == AnimationOrTween.Trigger.OnHoverTrue)
                mActivated = (UICamera.currentTouch.current == gameObject);
        }

        var toggle = GetComponent<UIToggle>();
        // OnDisable removes this subscription, so the toggle holds at most one live listener from
        // this component.
        if (toggle != null) EventDelegate.Add(toggle.onChange, OnToggle);
    }

    void OnDisable()
    {
        var toggle = GetComponent<UIToggle>();
        if (toggle != null) EventDelegate.Remove(toggle.onChange, OnToggle);
    }

    /// <summary>
    /// Dragging over counts as a hover only for the two-way OnHover trigger.
    /// </summary>
    void OnDragOver() { if (trigger == AnimationOrTween.Trigger.OnHover) OnHover(true); }
    void OnHover(bool isOver)
    {
        if (enabled)
        {
            if (trigger == AnimationOrTween.Trigger.OnHover ||
                (trigger == AnimationOrTween.Trigger.OnHoverTrue && isOver) ||
                (trigger == AnimationOrTween.Trigger.OnHoverFalse && !isOver))
            {
                // For example, with OnHoverTrue and isOver true the tweens play forward but
                // mActivated stays false, so a later drag-out does not reverse them.
                mActivated = isOver && (trigger == AnimationOrTween.Trigger.OnHover);
                Play(isOver);
            }
        }
    }

    /// <summary>
    /// Undoes a two-way activation by playing in reverse; it clears the flag first so a second
    /// drag-out does nothing.
    /// </summary>
    void OnDragOut() { if (enabled && mActivated) { mActivated = false; Play(false); } }
    void OnPress(bool isPressed)
    {
        if (enabled)
        {
            if (trigger == AnimationOrTween.Trigger.OnPress ||
                (trigger == AnimationOrTween.Trigger.OnPressTrue && isPressed) ||
                (trigger == AnimationOrTween.Trigger.OnPressFalse && !isPressed))
            {
                // Only the two-way OnPress trigger arms mActivated, so OnDragOut reverses only
                // that kind of press.
                mActivated = (isPressed && trigger == AnimationOrTween.Trigger.OnPress);
                Play(isPressed);
            }
        }
    }

    void OnClick() { if (enabled && trigger == AnimationOrTween.Trigger.OnClick) Play(true); }
    void OnDoubleClick() { if (enabled && trigger == AnimationOrTween.Trigger.OnDoubleClick) Play(true); }

    void OnSelect(bool isSelected)
    {
        if (enabled)
        {
            if (trigger == AnimationOrTween.Trigger.OnSelect ||
                (trigger == AnimationOrTween.Trigger.OnSelectTrue && isSelected) ||
                (trigger == AnimationOrTween.Trigger.OnSelectFalse && !isSelected))
            {
                mActivated = isSelected && (trigger == AnimationOrTween.Trigger.OnSelect);
                Play(isSelected);
            }
        }
    }

    void OnToggle()
    {
        // UIToggle.current tells which toggle changed; the tweens play forward when it turned on
        // and in reverse when it turned off.
        if (!enabled || UIToggle.current == null) return;

        if (trigger == AnimationOrTween.Trigger.OnActivate ||
            (trigger == AnimationOrTween.Trigger.OnActivateTrue && UIToggle.current.value) ||
            (trigger == AnimationOrTween.Trigger.OnActivateFalse && !UIToggle.current.value))
        {
            Play(UIToggle.current.value);
        }
    }

    void Update()
    {
        // With DoNotDisable the cached arrays are never checked or cleared here.
        if (disableWhenFinished != AnimationOrTween.DisableCondition.DoNotDisable && m_UIPlayTweenDatas != null)
        {
            for (int i = 0; i < m_UIPlayTweenDatas.Count; i++)
            {
                UIPlayTweenData mUIPlayTweenData = m_UIPlayTweenDatas[i];
                if (mUIPlayTweenData.mTweens == null) continue;

                bool isFinished = true;
                bool properDirection = true;

                if (mUIPlayTweenData.tweenTarget != null && mUIPlayTweenData.mTweens != null)
                {
                    for (int ii = 0, imax = mUIPlayTweenData.mTweens.Length; ii < imax; ii++)
                    {
                        UITweener mUIPlayTweenTweener = mUIPlayTweenData.mTweens[ii];

                        // Tweeners outside the group are ignored; a single enabled tweener in the
                        // group means the group is still running.
                        if (mUIPlayTweenTweener.tweenGroup == mUIPlayTweenData.tweenGroup)
                        {
                            if (mUIPlayTweenTweener.enabled)
                            {
                                isFinished = false;
                                break;
                            }
                            else if (mUIPlayTweenTweener.direction != (AnimationOrTween.Direction)disableWhenFinished)
                            {
                                properDirection = false;
                            }
                        }
                    }
                }

                if (isFinished)
                {
                    if (properDirection)
                    {
                        NGUITools.SetActive(mUIPlayTweenData.tweenTarget, false);
                    }
                    // The array is cleared whether or not the target was deactivated, so each Play
                    // is checked only once.
                    mUIPlayTweenData.mTweens = null;
                }
            }
        }
    }

    public void Play(bool forward)
    {
        // Records the requested direction before any Reverse flip is applied.
        this.forward = forward;

        // The count starts again on every Play, so tweeners still running from an earlier Play can
        // drive it below zero when they finish.
        mActive = 0;
        for (int i = 0; i < m_UIPlayTweenDatas.Count; i++)
        {
            // Reset for each entry so the Reverse flip below applies once per target rather than
            // building up.
            bool mForward = forward;
            UIPlayTweenData mUIPlayTweenData = m_UIPlayTweenDatas[i];

            if (mUIPlayTweenData.tweenTarget == null) continue;

            GameObject go = mUIPlayTweenData.tweenTarget;
            // An inactive target is skipped unless ifDisabledOnPlay is EnableThenPlay, in which
            // case it is activated first.
            if (!NGUITools.GetActive(go))
            {
                if (ifDisabledOnPlay != AnimationOrTween.EnableCondition.EnableThenPlay)
                    continue;
                NGUITools.SetActive(go, true);
            }

            mUIPlayTweenData.mTweens = mUIPlayTweenData.includeChildren ? go.GetComponentsInChildren<UITweener>() : go.GetComponents<UITweener>();

            // A target with no tweeners adds nothing to mActive, so it never triggers onFinished
            // by itself.
            if (mUIPlayTweenData.mTweens.Length == 0)
            {
                // No tweeners found -- should we disable the object?
                if (disableWhenFinished != AnimationOrTween.DisableCondition.DoNotDisable)
                    NGUITools.SetActive(mUIPlayTweenData.tweenTarget, false);
            }
            else
            {
                bool activated = false;

                if (playDirection == AnimationOrTween.Direction.Reverse)
                    mForward = !mForward;

                // Run through all located tween components
                for (int ii = 0, imax = mUIPlayTweenData.mTweens.Length; ii < imax; ii++)
                {
                    UITweener mUIPlayTweenTweener = mUIPlayTweenData.mTweens[ii];

                    // If the tweener's group matches, we can work with it
                    if (mUIPlayTweenTweener.tweenGroup == mUIPlayTweenData.tweenGroup)
                    {
                        // Ensure that the game objects are enabled
                        if (!activated && !NGUITools.GetActive(go))
                        {
                            activated = true;
                            NGUITools.SetActive(go, true);
                        }

                        ++mActive;

                        // In Toggle mode each tweener turns its own direction around, and mForward
                        // is not used.
                        if (playDirection == AnimationOrTween.Direction.Toggle)
                        {
                            // Listen for tween finished messages
                            EventDelegate.Add(mUIPlayTweenTweener.onFinished, OnFinished, true);
                            mUIPlayTweenTweener.Toggle();
                        }
                        else
                        {
                            // Reset the tweener before playing if requested
                            if (resetOnPlay || (resetIfDisabled && !mUIPlayTweenTweener.enabled))
                            {
                                // Playing first sets the direction, so ResetToBeginning rewinds to
                                // the start of that direction: forward rewinds to the from value
                                // and reverse rewinds to the to value.
                                mUIPlayTweenTweener.Play(mForward);
                                mUIPlayTweenTweener.ResetToBeginning();
                            }

                            // Listen for tween finished messages
                            EventDelegate.Add(mUIPlayTweenTweener.onFinished, OnFinished, true);
                            mUIPlayTweenTweener.Play(mForward);
                        }
                    }
                }
            }
        }
    }

    void OnFinished()
    {
        // For example, after three tweeners start, mActive is 3; the third OnFinished brings it to
        // 0 and runs the delegates once.
        if (--mActive == 0 && current == null)
        {
            current = this;

            // Notify the event listener target
            EventDelegate.Execute(onFinished);

            current = null;
        }
    }
}
