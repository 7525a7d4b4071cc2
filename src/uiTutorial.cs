/*
 * Walks the player through a seven-step tutorial. activate creates the widget, init localizes its
 * texts, and then each step shows one part plus an arrow on the matching HUD element. btnNext
 * hides the current step's arrow before advancing. btnClose records the tutorial as done, saves,
 * and pops out, passing the caller's handler to popOut.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class uiTutorial : uiWidget {
   public GameObject[] Parts;
   int Index;

   GameObject Next;
   GameObject Close;

   Handlers.Simple OutHandler;

   public static void activate(Handlers.Simple outhandler) {
      uiTutorial tut = Game.UI.activate(Game.UI.TUTORIAL, 0f, -50f, -1) as uiTutorial;
      tut.init(outhandler);
   }

   void init(Handlers.Simple outhandler) {
      OutHandler = outhandler;
      Next = getObj("Next");
      Close = getObj("Close");

      getText("Header/Caption").text = Lang.fetch("how_to_play");
      getText("Part1/Text").text = Lang.fetch("tutorial1");
      getText("Part2/Text").text = Lang.fetch("tutorial2");
      getText("Part3/Text").text = Lang.fetch("tutorial3");
      getText("Part4/Text").text = Lang.fetch("tutorial4");
      getText("Part5/Text").text = Lang.fetch("tutorial5");
      getText("Part6/Text").text = Lang.fetch("tutorial6");

      // Step 0 is set up before popIn starts the widget's entrance.
      Index = 0;
      reset();
      popIn();
   }

   void reset() {
      for(int i = 0; i < Parts.Length; i++) {
         Parts[i].SetActive(i == Index);
      }

      if(Index == 0) {
         XUI.CastleHUD.showArrow();
      }

      if(Index == 1) {
         XUI.Mana.showArrow();
      }

      if(Index == 2) {
         XUI.Deploy.showArrow();
      }

      if(Index == 3) {
         XUI.Spells.showArrow1();
      }

      if(Index == 4) {
         XUI.Spells.showArrow2();
      }

      if(Index == 5) {
         XUI.Runes.showArrow();
      }

      // The step-4 text comes from game setup, so it is refilled each time that step is shown
      // rather than once in init.
      if(Index == 3) {
         getText("Part4/Poison").text = GameSetup.spellDesc(1);
      }

      if(Index == 6) {
         getText("Part7/Desc1").text = GameSetup.runeDesc(1);
         getText("Part7/Desc2").text = GameSetup.runeDesc(2);
         getText("Part7/Desc3").text = GameSetup.runeDesc(3);
      }

      // Next shows for steps 0 to 5 and Close only on step 6, so the buttons stop Index at 6.
      Next.SetActive(Index < 6);
      Close.SetActive(Index == 6);
   }

   public void btnNext() {
      if(Index == 0) {
         XUI.CastleHUD.hideArrow();
      }
      if (Index == 1) {
         XUI.Mana.hideArrow();
      }
      if(Index == 2) {
         XUI.Deploy.hideArrow();
      }
      if(Index == 3) {
         XUI.Spells.hideArrow1();
      }
      if(Index == 4) {
         XUI.Spells.hideArrow2();
      }
      if (Index == 5) {
         XUI.Runes.hideArrow();
      }

      // Index moves only after the old arrow is hidden, because reset shows the arrow for the new
      // value.
      Index++;
      reset();
   }

   public void btnClose() {
      Game.API.Data.Tutorial = true;
      Game.API.save();
      popOut(true, OutHandler);
   }

}
