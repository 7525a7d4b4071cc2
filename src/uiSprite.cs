/*
 * Plays a frame animation on the sibling Image, picking each sprite from the time elapsed since
 * Awake or play(); it either wraps forever or ends by destroying or hiding the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiSprite : MonoBehaviour {

   public float Speed;
   public bool AutoDestroy;
   public bool Loop = true;
   public Sprite[] Sprites;

   Image IMG;
   float StartTime;

   void Awake() {
      StartTime = Time.time;
      IMG = gameObject.GetComponent<Image>();
   }

   public void play() {
      StartTime = Time.time;
      gameObject.SetActive(true);
   }

   void Update() {
      if(Speed > 0f) {
         float elapsed = Time.time - StartTime;
         // The frame follows time, not frame count: with Speed 10 and 0.26 s elapsed, round(2.6)
         // gives frame 3.
         int index = Mathf.RoundToInt(Speed * elapsed);
         if(Loop) {
            IMG.sprite = Sprites[index % Sprites.Length];
            IMG.SetNativeSize();
         }else {
            // Past the last frame, a one-shot animation ends; play() restarts the clock and
            // reactivates the object.
            if(index >= Sprites.Length) {
               if(AutoDestroy) {
                  Destroy(gameObject);
               } else {
                  gameObject.SetActive(false);
               }
            } else {
               IMG.sprite = Sprites[index];
               IMG.SetNativeSize();   
            }
         }
      }
   }

   public void setSprite(int index) {
      IMG.sprite = Sprites[index];
   }

}
