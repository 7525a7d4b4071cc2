/*
 * Keeps one lazily created start-button panel that slides up from -200 into place on activate and
 * back down on deactivate, while the Active flag makes the button handlers ignore presses when it
 * is hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiStartButtons : uiWidget {
   static uiStartButtons Instance;

   public static void activate() {
      if(Instance == null) {
         Instance = Game.UI.activate(Game.UI.STARTBUTTONS, 0, 0, -1) as uiStartButtons;
      }
      Instance.show();
   }

   public static void deactivate() {
      // Instance is set only by activate, so activate must run before this.
      if(!Instance.Active) {
         return;
      }
      Instance.Active = false;
      Instance.slideInY(0f, -200f, 0.5f);
   }


   void show() {
      if(Active) {
         return;
      }
      Active = true;
      slideInY(-200f, 0f, 0.5f);
   }


   public void btnUpgrades() {
      if (!Active) {
         return;
      }
      Battle.Field.toUpgrades();
   }

   public void btnOptions() {
      if (!Active) {
         return;
      }
      Battle.Field.toOptions();
   }

   public void btnPedia() {
      if (!Active) {
         return;
      }
      Battle.Field.toPedia();
   }


}
