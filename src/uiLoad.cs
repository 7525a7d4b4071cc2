using UnityEngine;

/// <summary>
/// Loading screen, shown at once and removed after the delay.
/// </summary>
public class uiLoad : uiWidget {

    /// <summary>
    /// The removal survives Clock.clear, which the callers run right around the loading screen.
    /// </summary>
    public static void activate(float delay) {
        uiLoad UI = Game.UI.activate(Game.UI.LOAD) as uiLoad;
        Clock.evt(UI.hide, delay, true);
    }

    void hide() {
        Destroy(gameObject);
    }
}
