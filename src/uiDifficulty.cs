/*
 * Shows the difficulty panel with translated captions. A button stores the chosen level in the
 * profile, saves it and pops the panel out, handing control to the handler given at activation.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Difficulty choice: 1 easy, 2 normal, 3 hard.
/// </summary>
public class uiDifficulty : uiWidget {
    Handlers.Simple OutHandler;

    public static void activate(Handlers.Simple outhandler) {
        uiDifficulty UI = Game.UI.activate(Game.UI.DIFFICULTY) as uiDifficulty;
        UI.init(outhandler);
    }

    void init(Handlers.Simple outhandler) {
        OutHandler = outhandler;
        getText("Header/Caption").text = Lang.fetch("difficulty");
        getText("Easy/Text").text = Lang.fetch("easy");
        getText("Normal/Text").text = Lang.fetch("normal");
        getText("Hard/Text").text = Lang.fetch("hard");
        popIn();
    }

    /// <summary>
    /// Ignored while inactive. The level is saved before popOut, so the handler runs with it
    /// already stored.
    /// </summary>
    void choose(int difficulty) {
        if (!Active) return;
        Game.API.Data.Difficulty = difficulty;
        Game.API.save();
        popOut(true, OutHandler);
    }

    public void btnEasy() {
        choose(1);
    }

    public void btnNormal() {
        choose(2);
    }

    public void btnHard() {
        choose(3);
    }
}
