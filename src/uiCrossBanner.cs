using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Full banner opened from the side tab, showing the image that uiCross loaded. A click opens the
/// link in CP4, marks the tab visited and hides it; close destroys the banner.
/// </summary>
public class uiCrossBanner : uiWidget {

	static uiCrossBanner Instance;
    Image Banner;

    public static void activate() {
        Instance = Game.UI.activate(Game.UI.CROSSBANNER) as uiCrossBanner;
        Instance.init();
    }

    void init() {
        Banner = getImage("Banner");
        Banner.sprite = uiCross.Banner;
        Banner.SetNativeSize();
    }

    public void btnClick() {
        Application.OpenURL(Game.API.CP4);
		uiCross.setVisited();
		uiCross.hide();
    }

    public void btnClose() {
        Destroy(gameObject);
    }

}
