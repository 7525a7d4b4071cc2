using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Language choice. Each button is labelled with its language's own name, since no language may
/// have been chosen yet.
/// </summary>
public class uiLang : uiWidget {
    static readonly string[] Codes = { "en", "fr", "pt", "es", "de", "ru", "cn" };
    static readonly string[] Names = { "English", "Français", "Português", "Español", "Deutsch", "Русский", "中文" };

    Handlers.Simple OutHandler;

    public static void activate(Handlers.Simple outhandler) {
        uiLang UI = Game.UI.activate(Game.UI.LANG) as uiLang;
        UI.init(outhandler);
    }

    void init(Handlers.Simple outhandler) {
        OutHandler = outhandler;
        for (int i = 0; i < Codes.Length; i++) {
            getText(Codes[i].ToUpper() + "/Text").text = Names[i];
        }
        popIn();
    }

    /// <summary>
    /// Active is cleared by popOut, so a second tap during the pop-out is ignored.
    /// </summary>
    void choose(string lang) {
        if (!Active) return;
        Game.API.Data.Language = lang;
        Game.API.save();
        popOut(true, OutHandler);
    }

    public void btnEN() {
        choose("en");
    }

    public void btnFR() {
        choose("fr");
    }

    public void btnPT() {
        choose("pt");
    }

    public void btnES() {
        choose("es");
    }

    public void btnDE() {
        choose("de");
    }

    public void btnRU() {
        choose("ru");
    }

    public void btnCN() {
        choose("cn");
    }
}
