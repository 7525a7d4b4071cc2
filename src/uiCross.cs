using UnityEngine;

/// <summary>
/// Side tab that loads an icon and a banner image from the web and, once both arrive, can slide in
/// from the right to open the banner. load starts both requests, and Update polls them each frame
/// and builds the sprites. show and hide move the tab between x 300 and x 0. When CP1 is empty the
/// tab is switched off and never loads.
/// </summary>
public class uiCross : uiWidget {

	static uiCross Instance;
    UnityEngine.UI.Image Icon;
    WWW IconRequest;
    WWW BannerRequest;
    public Sprite Sprite1;
    bool Loaded;
    bool Disabled;
	bool Visited;
    /// <summary>
    /// Static so that uiCrossBanner can show the image loaded here.
    /// </summary>
    public static Sprite Banner;

    public static void load() {
        Instance = Game.UI.activate(Game.UI.CROSS) as uiCross;
		Instance.init();
	}

    void init() {
        Loaded = false;
        Disabled = false;
        Visited = false;

        Icon = getImage("Icon");
        if (Game.API.CP1 == string.Empty) {
            Debug.Log("Cross-promotion disabled");
            Disabled = true;
            gameObject.SetActive(false);
            return;
        }
        
        IconRequest = new WWW("https://promo-api.example/" + Game.API.CP1 + "/" + Game.API.CP2);
        BannerRequest = new WWW("https://promo-api.example/" + Game.API.CP1 + "/" + Game.API.CP3);
        initWidget();
        Active = false;
        // Starts off screen at x 300 and counts as hidden until show slides it in.
        RT.anchoredPosition = new Vector2(300, 0);
    }

    /// <summary>
    /// Ignored until both images have loaded, after the banner link has been followed, or while the
    /// tab is already shown.
    /// </summary>
    public static void show() {
        if (Instance == null) return;
        if (!Instance.Loaded) return;
		if (Instance.Visited) return;
        if (Instance.Active) return;
        Instance.Active = true;
        Instance.slideInX(300, 0, 0.5f);
    }

    public static void hide() {
        if (Instance == null) return;
        if (!Instance.Loaded) return;
        if (!Instance.Active) return;
        Instance.Active = false;
        Instance.slideInX(0, 300, 0.5f);
    }

	public static void setVisited() {
		Instance.Visited = true;
	}

    public void Update() {
        // Runs once, because setting Loaded stops further polling after both requests finish.
        if (!Loaded && !Disabled && IconRequest.isDone && BannerRequest.isDone) {
            Loaded = true;
            var r = new Rect(0, 0, IconRequest.texture.width, IconRequest.texture.height);
            // Pivot at the lower-left corner, at 100 pixels per unit.
            Sprite1 = Sprite.Create(IconRequest.texture, r, new Vector2(0.0f, 0.0f), 100);
            var r2 = new Rect(0, 0, BannerRequest.texture.width, BannerRequest.texture.height);
            Banner = Sprite.Create(BannerRequest.texture, r2, new Vector2(0.0f, 0.0f), 100);
            Icon.sprite = Sprite1;
            Icon.SetNativeSize();
        }
    }

    public void btnClick() {
        uiCrossBanner.activate();
	}

}
