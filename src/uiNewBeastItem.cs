/*
 * One icon slot in the new-minion popup: it pulses its scale on wake and shows a given sprite at
 * native size.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiNewBeastItem : uiWidget {
    void Awake() {
        flashScale(0.2f, 0.4f);
    }

    public void reset(Sprite icon) {
        getImage("Icon").sprite = icon;
        getImage("Icon").SetNativeSize();
    }
}
