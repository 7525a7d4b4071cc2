/*
 * Options menu that toggles music and sound, resets saved data and opens the difficulty and
 * language menus. Each toggle flips its flag in Game.API.Data, saves, tells Juke.Box, then
 * repaints the tab and icon sprites from the stored flags. Submenus open after popOut, with
 * popReset as their return handler, so the labels are fetched again and the panel pops back in.
 * Closing uses popOut(true, ...) with the handler given at activation.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiOptions : uiWidget {
    public Sprite TabOn;
    public Sprite TabOff;
    public Sprite IconSoundOn;
    public Sprite IconSoundOff;

    private Handlers.Simple OutHandler;

    public static void activate(Handlers.Simple outhandler) {
        var inst = Game.UI.activate(Game.UI.OPTIONS, 0, 0) as uiOptions;
        inst.init(outhandler);
    }

    void init(Handlers.Simple outhandler) {
        OutHandler = outhandler;
        resetMusicSound();
        popReset();
    }

    /// <summary>
    /// Labels are fetched again on every return from a submenu, so a newly chosen language shows at
    /// once.
    /// </summary>
    void popReset() {
        getText("Header/Caption").text = Lang.fetch("options");
        getText("Music/Text").text = Lang.fetch("music");
        getText("Sound/Text").text = Lang.fetch("soundfx");
        getText("Reset/Text").text = Lang.fetch("reset_data");
        getText("Difficulty/Text").text = Lang.fetch("difficulty");
        getText("Lang/Text").text = Lang.fetch("language");
        popIn();
    }

    void resetMusicSound() {
        getImage("Music").sprite = Game.API.Data.Music ? TabOn : TabOff;
        getImage("Sound").sprite = Game.API.Data.Sound ? TabOn : TabOff;
        getImage("Music/Icon").sprite = Game.API.Data.Music ? IconSoundOn : IconSoundOff;
        getImage("Sound/Icon").sprite = Game.API.Data.Sound ? IconSoundOn : IconSoundOff;
        getImage("Music/Icon").SetNativeSize();
        getImage("Sound/Icon").SetNativeSize();
    }

    public void btnResetData() {
        uiConfirm.activate(confirmResetData, Lang.fetch("reset_data_q"), Lang.fetch("progress_lost"));
    }

    /// <summary>
    /// Only a confirmed reset acts: data is reset and the panel closes through btnClose so the
    /// outer handler still runs. A declined prompt leaves the panel open.
    /// </summary>
    void confirmResetData(bool reset) {
        if (reset) {
            Game.API.resetData();
            btnClose();
        }
    }

    public void btnToggleMusic() {
        Game.API.Data.Music = !Game.API.Data.Music;
        Game.API.save();
        Juke.Box.toggleMusic(Game.API.Data.Music);
        resetMusicSound();
    }

    public void btnToggleSound() {
        Game.API.Data.Sound = !Game.API.Data.Sound;
        Game.API.save();
        Juke.Box.toggleSound(Game.API.Data.Sound);
        resetMusicSound();
    }

    public void btnDifficulty() {
        popOut(false, popDifficulty);
    }

    void popDifficulty() {
        uiDifficulty.activate(popReset);
    }

    public void btnLang() {
        popOut(false, popLang);
    }

    void popLang() {
        uiLang.activate(popReset);
    }

    public void btnClose() {
        popOut(true, OutHandler);
    }
}
