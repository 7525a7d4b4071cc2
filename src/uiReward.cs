/*
 * Manages one rewarded-video button, created hidden at boot and shown or hidden through static
 * calls; for premium players show and hide do nothing. Watching hides the button, clears
 * AllowReward until battlePlayed sets it again, and stores the callback statically so the static
 * ad-result handler can reach it. A finished ad grants one rune each of types 1 to 3, saves, logs
 * and runs the callback. A skip runs only the callback, and a failure opens the no-ads notice,
 * which runs the callback when closed.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class uiReward : uiWidget {
    static uiReward Instance;
    static Handlers.Simple Callback;
    private static bool AllowReward = true;

    public static void boot() {
        Instance = Game.UI.activate(Game.UI.REWARD, 0, 60) as uiReward;
        Instance.flashScale(0.1f, 0.6f);
        Instance.gameObject.SetActive(false);
    }

    public static void show() {
        if (Game.API.Data.Premium) return;
        // Visibility follows AllowReward, so after one watch the button stays hidden until
        // battlePlayed; rewardAllowed exposes the same flag.
        Instance.gameObject.SetActive(AllowReward);
        Instance.getText("Button/Line1").text = Lang.fetch("watch_video");
        Instance.getText("Button/Line2").text = Lang.fetch("earn_runes");
    }

    public static void hide() {
        if (Game.API.Data.Premium) return;
        Instance.gameObject.SetActive(false);
    }

    public static bool rewardAllowed() {
        return AllowReward;
    }

    public static void battlePlayed() {
        AllowReward = true;
    }

    public void btnWatch() {
        watch();
    }

    public static void watchAd(Handlers.Simple callback=null) {
        // Does nothing if boot has not created the button yet.
        if (Instance == null) return;
        Instance.watch(callback);
    }

    public void watch(Handlers.Simple callback=null) {
        hide();
        Game.API.logEvtWatchAd();
        Callback = callback;
        var provider = Game.API.adProvider();
        if (provider == "unity") {
            playUnityAd();
        } else {
            playUnityAd();
        }
        uiCross.hide();
        AllowReward = false;
    }

    void playEnhanceAd() {
        FGLEnhance.ShowRewardedAd("NEUTRAL", OnRewardGranted, OnRewardDeclined, OnRewardUnavailable);
    }

    /// <summary>
    /// Grants the same reward as a finished ad in unityAdResult: one rune each of types 1, 2 and 3.
    /// </summary>
    void OnRewardGranted(FGLEnhance.RewardType rewardType, int count) {
        uiRewarded.activate();
        Game.API.Data.Runes[1]++;
        Game.API.Data.Runes[2]++;
        Game.API.Data.Runes[3]++;
        Game.API.save();
        Game.API.logEvtRewarded();
        if (Callback != null) Callback();
    }

    void OnRewardDeclined() {
        if (Callback != null) Callback();
    }

    void OnRewardUnavailable() {
        uiNoAds.activate(Callback);
    }

    void playUnityAd() {
        var opts = new ShowOptions();
        opts.resultCallback = unityAdResult;
        Advertisement.Show("rewardedVideo", opts);
    }

    static void unityAdResult(ShowResult res) {
        if (res == ShowResult.Finished) {
            uiRewarded.activate();
            Game.API.Data.Runes[1]++;
            Game.API.Data.Runes[2]++;
            Game.API.Data.Runes[3]++;
            Game.API.save();
            Game.API.logEvtRewarded();
            if (Callback != null) Callback();
        }
        // A skip gives no runes but still returns control through the callback.
        if (res == ShowResult.Skipped && Callback != null) Callback();
        if (res == ShowResult.Failed) {
            uiNoAds.activate(Callback);
        }
    }
}
