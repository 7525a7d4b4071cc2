/*
 * Rune bar for battle: boot creates it hidden in XUI.Runes, and activate and deactivate slide it
 * in and out vertically. beginBattle shows each of the three rune buttons when the player is
 * premium or owns at least one of that rune. Using a rune asks Battle.Field to cast it. Only on
 * success is the button hidden and its consume animation played; for non-premium players one rune
 * is also spent and saved. A flashing arrow can be shown or hidden on demand.
 */
using UnityEngine;

public class uiRunes : uiWidget {
    GameObject Rune1;
    GameObject Rune2;
    GameObject Rune3;
    uiSprite Consume1;
    uiSprite Consume2;
    uiSprite Consume3;
    uiWidget Arrow;

    public static void boot() {
        XUI.Runes = Game.UI.activate(Game.UI.RUNES, -480, 50) as uiRunes;
        XUI.Runes.init();
        XUI.Runes.gameObject.SetActive(false);
    }

    public static void activate() {
        // Only activate guards against repeats, so a second call while shown does not replay the
        // slide; deactivate slides out every time.
        if (XUI.Runes.Active) return;
        XUI.Runes.slideInY(-50, 40, 0.5f);
        XUI.Runes.Active = true;
    }

    public static void deactivate() {
        XUI.Runes.slideInY(40, -50, 0.5f);
        XUI.Runes.Active = false;
    }

    void init() {
        Rune1 = getObj("Rune1");
        Rune2 = getObj("Rune2");
        Rune3 = getObj("Rune3");
        Consume1 = transform.Find("Comsume1").GetComponent<uiSprite>();
        Consume2 = transform.Find("Comsume2").GetComponent<uiSprite>();
        Consume3 = transform.Find("Comsume3").GetComponent<uiSprite>();
        // Consume animations start hidden, and the rune buttons are set per battle by beginBattle.
        Consume1.gameObject.SetActive(false);
        Consume2.gameObject.SetActive(false);
        Consume3.gameObject.SetActive(false);
        Arrow = transform.Find("Arrow").GetComponent<uiWidget>();
        Arrow.gameObject.SetActive(false);
    }

    public void beginBattle() {
        Rune1.SetActive(Game.API.Data.Premium || Game.API.Data.Runes[1] > 0);
        Rune2.SetActive(Game.API.Data.Premium || Game.API.Data.Runes[2] > 0);
        Rune3.SetActive(Game.API.Data.Premium || Game.API.Data.Runes[3] > 0);
    }

    public void useRune1() {
        if (Battle.Field.castRune1()) {
            Rune1.SetActive(false);
            Consume1.play();
            // Premium runes are never used up, but the button still hides after a cast, so each
            // rune works once until the next beginBattle.
            if (!Game.API.Data.Premium) {
                Game.API.Data.Runes[1]--;
                Game.API.save();
            }
        }
    }

    public void useRune2() {
        if (Battle.Field.castRune2()) {
            Rune2.SetActive(false);
            Consume2.play();
            if (!Game.API.Data.Premium) {
                Game.API.Data.Runes[2]--;
                Game.API.save();
            }
        }
    }

    public void useRune3() {
        if (Battle.Field.castRune3()) {
            Rune3.SetActive(false);
            Consume3.play();
            if (!Game.API.Data.Premium) {
                Game.API.Data.Runes[3]--;
                Game.API.save();
            }
        }
    }

    public void showArrow() {
        Arrow.gameObject.SetActive(true);
        Arrow.flashScale(0.2f, 0.4f);
    }

    public void hideArrow() {
        Arrow.stopFlashScale();
        Arrow.gameObject.SetActive(false);
    }
}
