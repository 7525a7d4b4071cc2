/*
 * Full-screen black shade reached through static members: Awake registers the instance and its
 * Image, then hides it, so Awake must run before any static call. show enables it and moves it to
 * last sibling so it draws over its siblings. fadeIn shows it and eases alpha from 0 to 1; fadeOut
 * eases from 1 to 0 and hides it once the easing reports done.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiShade : uiWidget {
    static uiShade Instance;
    static Image Img;

    void Awake() {
        gameObject.SetActive(false);
        Instance = this;
        Img = GetComponent<Image>();
    }

    public static void show() {
        Instance.gameObject.SetActive(true);
        Instance.transform.SetAsLastSibling();
    }

    public static void hide() {
        Instance.gameObject.SetActive(false);
    }

    public static void fadeIn() {
        show();
        Easing.motion(Easing.quadOut, fadeInSome, 0, 1, 1, 0);
    }

    static void fadeInSome(float alpha, bool done) {
        Img.color = new Color(0, 0, 0, alpha);
    }

    public static void fadeOut() {
        Easing.motion(Easing.quadOut, fadeOutSome, 1, 0, 1, 0);
    }

    static void fadeOutSome(float alpha, bool done) {
        Img.color = new Color(0, 0, 0, alpha);
        if (done) hide();
    }
}
