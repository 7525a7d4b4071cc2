/*
 * Reward notice that pops in with localized text; a Clock event with a 4.0 delay then calls
 * deactivate to pop it out, and Instance lets that static call reach it.
 */
using UnityEngine;

public class uiRewarded : uiWidget {
    static uiRewarded Instance;

    public static void activate() {
        Instance = Game.UI.activate(Game.UI.REWARDED, 0, 0) as uiRewarded;
        Instance.init();
        Clock.evt(deactivate, 4.0f, true);
    }

    public static void deactivate() {
        Instance.popOut(true, null);
        Instance = null;
    }

    void init() {
        getText("Header/Caption").text = Lang.fetch("reward");
        getText("What").text = Lang.fetch("you_earned");
        popIn();
    }
}
