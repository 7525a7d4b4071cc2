using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Yes/no dialog; each activate builds a new one showing two message lines. Either button passes
/// its answer to the handler and then destroys the dialog.
/// </summary>
public class uiConfirm : uiWidget {

	Handlers.Bool OutHandler;

	public static void activate (Handlers.Bool outhandler, string msg1, string msg2) {
		uiConfirm UI = Game.UI.activate(Game.UI.CONFIRM) as uiConfirm;
		UI.init(outhandler, msg1, msg2);
	}

	private void init (Handlers.Bool outhandler, string msg1, string msg2) {
		OutHandler = outhandler;
		getText("Msg1").text = msg1;
		getText("Msg2").text = msg2;
	}

	public void btnYes () {
		OutHandler(true);
		// Destroyed right after the handler runs, so each dialog sends exactly one answer.
		Destroy(gameObject);
	}

	public void btnNo () {
		OutHandler(false);
		Destroy(gameObject);
	}
	
}
