/*
 * Notice shown when no ad can be played; closing it destroys the widget and then runs the optional
 * callback so the caller can carry on.
 */
using UnityEngine;

public class uiNoAds : uiWidget {
    private Handlers.Simple Callback;

    public static void activate(Handlers.Simple callback=null) {
        var inst = Game.UI.activate(Game.UI.NOADS, 0, 0) as uiNoAds;
        inst.init(callback);
    }

    void init(Handlers.Simple callback) {
        Callback = callback;
    }

    public void btnClose() {
        Destroy(gameObject);
        if (Callback != null) Callback();
    }
}
