using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Screen after winning the last day. It stays hidden until the delay has passed.
/// </summary>
public class uiFinalVictory : uiWidget {

    public static void activate(float delay) {
        uiFinalVictory UI = Game.UI.activate(Game.UI.FINALVICTORY) as uiFinalVictory;
        UI.gameObject.SetActive(false);
        Clock.evt(UI.init, delay);
    }

    void init() {
        popIn();
        getText("Msg").text = Lang.fetch("you_have_defeated");
        getText("Reset/Text").text = Lang.fetch("reset_game");
        getText("Replay/Text").text = Lang.fetch("play_final");
    }

    public void btnReset() {
        if (!Active) return;
        popOut(true, Battle.Field.resetGame);
    }

    public void btnReplay() {
        if (!Active) return;
        popOut(true, Battle.Field.replayFinal);
    }
}
