using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A unit's health bar. Each unit gets one on its first health change; it lives under Root.HP,
/// follows the unit at BarOffset and destroys itself once the unit is dead or gone.
/// </summary>
public class uiHP : uiWidget {
    aiUnit Unit;
    Image Bar;

    /// <summary>
    /// A unit already dead gets no bar; its existing bar goes on the next frame.
    /// </summary>
    public static void activate(aiUnit unit) {
        if (!unit.Alive) return;
        if (unit.ActiveBar == null) {
            GameObject obj = Instantiate(Game.UI.HP);
            obj.transform.SetParent(Root.HP);
            unit.ActiveBar = obj.GetComponent<uiHP>();
            unit.ActiveBar.Unit = unit;
            unit.ActiveBar.Bar = unit.ActiveBar.getImage("Bar");
            unit.ActiveBar.Update();
        }
        unit.ActiveBar.Bar.transform.localScale = new Vector3(unit.HP / unit.TotalHP, 1, 1);
    }

    void Update() {
        if (Unit == null || !Unit.Alive) Destroy(gameObject);
        else transform.position = Unit.transform.position + Unit.BarOffset;
    }
}
