/*
 * Shows the five most recent logged messages on screen, with the newest in Line1.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiTrace : uiWidget {
   static uiTrace Instance;
   Text Line1, Line2, Line3, Line4, Line5;
   string Msg1, Msg2, Msg3, Msg4, Msg5;

   void Start() {
      Instance = this;
      Line1 = getText("Line1");
      Line2 = getText("Line2");
      Line3 = getText("Line3");
      Line4 = getText("Line4");
      Line5 = getText("Line5");
      Msg1 = string.Empty;
      Msg2 = string.Empty;
      Msg3 = string.Empty;
      Msg4 = string.Empty;
      Msg5 = string.Empty;
   }

   public static void log(string msg) {
      // Instance is set only in Start, so calls before that widget starts are dropped.
      if (Instance != null) Instance._log(msg);
   }

   void _log(string msg) {
      // Shifting from oldest to newest copies each message before it is overwritten; after logging
      // A then B, Line1 shows B, Line2 shows A and the rest stay empty.
      Msg5 = Msg4;
      Msg4 = Msg3;
      Msg3 = Msg2;
      Msg2 = Msg1;
      Msg1 = msg;
      Line1.text = Msg1;
      Line2.text = Msg2;
      Line3.text = Msg3;
      Line4.text = Msg4;
      Line5.text = Msg5;
   }
}
