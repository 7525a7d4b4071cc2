using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pause panel: resume, restart or quit the battle.
/// </summary>
public class uiGamePaused : uiWidget {

    public static void activate() {
        uiGamePaused UI = Game.UI.activate(Game.UI.GAMEPAUSED) as uiGamePaused;
        UI.init();
    }

    void init() {
        getText("Header/Caption").text = Lang.fetch("game_paused");
        getText("Resume/Text").text = Lang.fetch("resume_battle");
        getText("Restart/Text").text = Lang.fetch("restart_battle");
        getText("Quit/Text").text = Lang.fetch("quit");
        popIn();
    }

    /// <summary>
    /// Active is cleared by popOut, so only the first tap reaches the battle.
    /// </summary>
    public void btnResume() {
        if (!Active) return;
        popOut(true, Battle.Field.resumeBattle);
    }

    public void btnRestart() {
        if (!Active) return;
        popOut(true, Battle.Field.retryBattleFromPause);
    }

    public void btnQuit() {
        if (!Active) return;
        popOut(true, Battle.Field.quitBattle);
    }
}
