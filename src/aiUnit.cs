/*
 * Gives each battlefield unit its shared state and visual behaviour: position and health fields,
 * animation switching with one delayed callback, a hit flash, a fade-out that ends in
 * self-destruction, and empty damage hooks for subclasses to override. init must run first, since
 * it caches the Animator and SpriteRenderer that the other methods use. Timed work runs through
 * Clock and Easing callbacks that can fire after the unit is gone, so those callbacks check
 * Destroyed first.
 */
using UnityEngine;

public class aiUnit : MonoBehaviour
{
    public Vector3 BarOffset;

    [HideInInspector]
    public bool Alive;
    [HideInInspector]
    public bool Destroyed;

    /// <summary>
    /// Working copy of the position, filled from transform.localPosition in init; subclasses move
    /// it and write it back to the transform.
    /// </summary>
    [HideInInspector]
    public Vector3 Pos;
    [HideInInspector]
    public float HP;
    [HideInInspector]
    public float TotalHP;

    [HideInInspector]
    public uiHP ActiveBar;

    public float Size = 1f;

    //////////////////////////////////

    protected Animator Rig;
    /// <summary>
    /// Name of the animator state last played; playMotion does not restart the animation when given
    /// the same name.
    /// </summary>
    string CurrentMotion;

    protected SpriteRenderer sRenderer;

    // hit flash

    bool HitFlash;
    int HitCount;
    int HitCountMax;

    Color SpriteColor;
    Color HitColor;

    /// <summary>
    /// Per-channel difference between the hit color and white, set in hitFlash and used by both
    /// flash steps.
    /// </summary>
    float dRed;
    float dGreen;
    float dBlue;

    Color FadeColor;

    /// <summary>
    /// Only one motion callback is pending at a time; mTimer is the Clock event that will fire it.
    /// </summary>
    Handlers.Simple mCallback;
    ClockEvent mTimer;

    //////////////////////////////////

    public virtual void init()
    {
        this.Rig = this.gameObject.GetComponent<Animator>();

        this.sRenderer = this.gameObject.GetComponent<SpriteRenderer>();

        this.Alive = true;
        this.Destroyed = false;

        this.CurrentMotion = string.Empty;

        this.HitFlash = false;
        this.SpriteColor = new Color(1f, 1f, 1f, 1f);
        this.HitColor = new Color(1f, 1f, 1f, 1f);
        this.dRed = 0f;
        this.dGreen = 0f;
        this.dBlue = 0f;

        this.Pos = transform.localPosition;
    }

    //  motion

    protected bool playMotion(string motion, Handlers.Simple callback = null, float delay = 1f)
    {
        if (this.Destroyed)
        {
            return false;
        }

        if (motion == string.Empty)
        {
            return false;
        }

        // Returns true only when the animator actually switched state. Replaying the current
        // motion keeps it running but still replaces the callback.
        bool changed = false;
        if (motion != this.CurrentMotion)
        {
            this.Rig.Play(motion, 0, 0f);
            this.CurrentMotion = motion;
            changed = true;
        }

        // Any pending callback from an earlier motion is dropped here, with its timer, so only the
        // latest motion's callback fires, after its own delay.
        this.mCallback = null;
        if (this.mTimer != null)
        {
            this.mTimer.cancel();
        }

        if (callback != null)
        {
            this.mCallback = callback;
            this.mTimer = Clock.evt(this.fireCallback, delay);
        }

        return changed;
    }

    protected void playMotionAt(string motion, float attime)
    {
        if (this.Destroyed)
        {
            return;
        }

        if (motion == string.Empty)
        {
            return;
        }

        if (motion != this.CurrentMotion)
        {
            this.Rig.Play(motion, 0, attime);
            this.CurrentMotion = motion;
        }

        // mTimer is not cancelled here, but clearing mCallback is enough: fireCallback returns
        // when it finds null.
        this.mCallback = null;
    }

    private void fireCallback()
    {
        if (this.mCallback == null || this.Destroyed)
        {
            return;
        }
        // The field is cleared before the call, so a callback that starts a new motion with its
        // own callback keeps that new callback.
        Handlers.Simple callback = this.mCallback;
        this.mCallback = null;
        callback();
    }

    //  HitFlashes

    protected void hitFlash(float r = 1f, float g = 0.3f, float b = 0.3f, int count = 5)
    {
        if (Game.TrailerMode)
        {
            return;
        }

        // A flash that is already running is not restarted or extended; further hits are ignored
        // until it finishes.
        if (this.HitFlash)
        {
            return;
        }
        this.HitFlash = true;
        this.HitCount = 0;

        this.HitColor = new Color(r, g, b, 1f);
        this.HitCountMax = count;

        this.SpriteColor.r = 1f;
        this.SpriteColor.g = 1f;
        this.SpriteColor.b = 1f;

        this.sRenderer.color = this.SpriteColor;

        // With the default hit color (1, 0.3, 0.3) this gives 0, -0.7 and -0.7.
        this.dRed = this.HitColor.r - this.SpriteColor.r;
        this.dGreen = this.HitColor.g - this.SpriteColor.g;
        this.dBlue = this.HitColor.b - this.SpriteColor.b;

        Easing.motion(Easing.quadOut, this.flashToColor, 1f, 0f, 0.1f);
    }

    void flashToColor(float val, bool done)
    {
        if (this.Destroyed)
        {
            return;
        }

        // The color is HitColor - d * val: at val 1 this is white, at val 0 the hit color, e.g.
        // green 0.3 + 0.7 * 1 = 1.
        this.SpriteColor.r = this.HitColor.r - this.dRed * val;
        this.SpriteColor.g = this.HitColor.g - this.dGreen * val;
        this.SpriteColor.b = this.HitColor.b - this.dBlue * val;

        this.sRenderer.color = this.SpriteColor;

        if (done)
        {
            // Chains the way back toward white, easing from 0 to 1.
            Easing.motion(Easing.quadOut, this.flashToWhite, 0f, 1f, 0.1f);
        }
    }

    void flashToWhite(float val, bool done)
    {
        if (this.Destroyed)
        {
            return;
        }

        this.SpriteColor.r = this.HitColor.r - this.dRed * val;
        this.SpriteColor.g = this.HitColor.g - this.dGreen * val;
        this.SpriteColor.b = this.HitColor.b - this.dBlue * val;

        this.sRenderer.color = this.SpriteColor;

        if (done)
        {
            // A cycle counts once the sprite is back at white; with count 5 it flashes five times
            // before HitFlash is released.
            this.HitCount += 1;
            if (this.HitCount < this.HitCountMax)
            {
                Easing.motion(Easing.quadOut, this.flashToColor, 1f, 0f, 0.1f);
            }
            else
            {
                this.HitFlash = false;
            }
        }
    }

    //  FadeOut

    protected void fadeOut()
    {
        this.FadeColor = new Color(1f, 1f, 1f, 1f);
        Easing.motion(Easing.quadOut, this.fadeOutSome, 1f, 0f, 2f);
    }

    void fadeOutSome(float alpha, bool done)
    {
        if (this.Destroyed)
        {
            return;
        }

        // Alpha is written onto plain white, so any hit tint is replaced; when the easing reports
        // done, the unit destroys itself.
        this.FadeColor.a = alpha;
        this.sRenderer.color = this.FadeColor;

        if (done)
        {
            this.destroy();
        }
    }

    //  combat

    public virtual void takeMeleeDamage(float damage)
    {
    }

    /// <summary>
    /// These hooks are empty, so a unit that does not override one ignores that damage. aiWarrior
    /// overrides melee and magic only, so poison and projectile hits do nothing to it.
    /// </summary>
    public virtual void takeMagicDamage(float damage)
    {
    }

    public virtual void takePoisonDamage(float damage)
    {
    }

    public virtual void takeProjectileDamage(float damage)
    {
    }

    public void destroy()
    {
        // Repeat calls return here, so the GameObject is destroyed at most once.
        if (this.Destroyed)
        {
            return;
        }

        this.Destroyed = true;
        // Alive is cleared as well, so the collection queries skip the unit at once; Destroyed
        // lets the owners' clean drop it.
        this.Alive = false;

        // Unity's Destroy removes the GameObject at the end of the frame, so callbacks queued for
        // later rely on the Destroyed check.
        Destroy(this.gameObject);
    }
}
