/*
 * Full-screen splash that shows either the Logo or the Promo sprite over a black shade. Both start
 * fully transparent and fade in together. After delay (5 by default), a Clock event starts the
 * fade out, and the last step of that fade destroys the widget.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiSplash : uiWidget {
    public Sprite Logo;
    public Sprite Promo;

    Image Shade;
    Image Title;

    public static void activate(float delay=5) {
        var inst = Game.UI.activate(Game.UI.SPLASH, 0, 0) as uiSplash;
        inst.init(delay);
    }

    public static void activatePromo(float delay=5) {
        var inst = Game.UI.activate(Game.UI.SPLASH, 0, 0) as uiSplash;
        inst.initPromo(delay);
    }

    void init(float delay) {
        Shade = getImage("Shade");
        Title = getImage("Title");

        Shade.color = new Color(0, 0, 0, 0);
        Title.color = new Color(1, 1, 1, 0);
        Title.sprite = Logo;
        fadeIn();
        Clock.evt(fadeOut, delay, true);
    }

    void initPromo(float delay) {
        Shade = getImage("Shade");
        Title = getImage("Title");

        Shade.color = new Color(0, 0, 0, 0);
        Title.color = new Color(1, 1, 1, 0);
        Title.sprite = Promo;
        fadeIn();
        Clock.evt(fadeOut, delay, true);
    }

    void fadeIn() {
        Easing.motion(Easing.quadOut, fadeInSome, 0, 1, 1, 0);
    }

    void fadeInSome(float alpha, bool done) {
        Shade.color = new Color(0, 0, 0, alpha);
        Title.color = new Color(1, 1, 1, alpha);
    }

    public void fadeOut() {
        Easing.motion(Easing.quadOut, fadeOutSome, 1, 0, 1, 0);
    }

    /// <summary>
    /// Shade and title share one alpha so they fade together. Destroy waits for the done flag, so
    /// the fade always runs to the end first.
    /// </summary>
    void fadeOutSome(float alpha, bool done) {
        Shade.color = new Color(0, 0, 0, alpha);
        Title.color = new Color(1, 1, 1, alpha);
        if (done) Destroy(gameObject);
    }
}
