using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Battle footer: the wave counter and the pause button.
/// </summary>
public class uiFooter : uiWidget {
    Text Wave;

    public static void boot() {
        XUI.Footer = Game.UI.activate(Game.UI.FOOTER, 0, 0) as uiFooter;
        XUI.Footer.Wave = XUI.Footer.getText("Wave");
        XUI.Footer.gameObject.SetActive(false);
    }

    public static void activate() {
        XUI.Footer.slideInY(-100, 0, 0.5f);
        XUI.Footer.Active = true;
    }

    public static void deactivate() {
        XUI.Footer.slideInY(0, -100, 0.5f);
        XUI.Footer.Active = false;
    }

    /// <summary>
    /// Shows e.g. "Wave 2 / 5".
    /// </summary>
    public static void setWave(int n, int total) {
        XUI.Footer.Wave.text = Lang.fetch("wave") + " " + n + " / " + total;
    }

    /// <summary>
    /// Ignored while the footer is hidden, so a second tap cannot open a second pause panel.
    /// </summary>
    public void btnPause() {
        if (!Active) return;
        Battle.Field.pauseBattle();
    }
}
