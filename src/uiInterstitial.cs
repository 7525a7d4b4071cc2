using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Full-screen ad between battles. It has no prefab: the ad service draws it.
/// </summary>
public class uiInterstitial : uiWidget {

    /// <summary>
    /// Premium players never see it. The result is not used: nothing is granted for watching.
    /// </summary>
    public static void watch() {
        if (Game.API.Data.Premium) return;
        Advertisement.Show("video", new ShowOptions());
    }
}
