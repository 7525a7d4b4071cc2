/*
 * Announces newly met minions with up to two icons taken from Minions by index. Instance keeps a
 * single popup: the first activate builds and fills it, and later calls while it exists feed the
 * second slot. Indices collects the shown indices so the button can pass them all to
 * Battle.Field.unseenMinions before the popup destroys itself and clears Instance.
 */
using UnityEngine;

public class uiNewBeast : uiWidget {
    public Sprite[] Minions;

    private static uiNewBeast Instance;

    private System.Collections.Generic.List<int> Indices;

    private uiNewBeastItem Item1;

    private uiNewBeastItem Item2;

    public static void activate(System.Collections.Generic.List<int> indices) {
        if (Instance == null) {
            Instance = Game.UI.activate(Game.UI.NEWBEAST, 70, -230, -1) as uiNewBeast;
            Instance.init(indices);
        } else {
            Instance.add(indices);
        }
    }

    public static void deactivate() {
        if (Instance == null) return;
        Destroy(Instance.gameObject);
        Instance = null;
    }

    public static void show() {
        if (Instance == null) return;
        Instance.gameObject.SetActive(true);
    }

    public static void hide() {
        if (Instance == null) return;
        Instance.gameObject.SetActive(false);
    }

    void init(System.Collections.Generic.List<int> indices) {
        // The caller's list itself is kept, so the indices that add appends go into that same
        // list.
        Indices = indices;
        Item1 = getObj("Item1").GetComponent<uiNewBeastItem>();
        Item2 = getObj("Item2").GetComponent<uiNewBeastItem>();
        Item1.reset(Minions[indices[0]]);
        // With a single index the second slot is hidden until add enables it again.
        if (indices.Count > 1) Item2.reset(Minions[indices[1]]);
        else Item2.gameObject.SetActive(false);
    }

    /// <summary>
    /// Only the first entry of the new list is used, and it replaces whatever Item2 showed. For
    /// example, init with [3] and then add with [5,7] shows 3 and 5, and Indices becomes [3,5].
    /// </summary>
    void add(System.Collections.Generic.List<int> indices) {
        Item2.gameObject.SetActive(true);
        Item2.reset(Minions[indices[0]]);
        Indices.Add(indices[0]);
    }

    public void btnClick() {
        Battle.Field.unseenMinions(Indices);
        Destroy(gameObject);
        Instance = null;
    }
}
