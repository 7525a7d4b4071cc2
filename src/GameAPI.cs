using UnityEngine;

/// <summary>
/// Player profile storage in PlayerPrefs, the cross-promotion settings and the event log.
/// </summary>
public class GameAPI {

	public PlayerData Data;

	// Cross-promotion settings; empty when unset, which keeps uiCross off.
	public string CP1;
	public string CP2;
	public string CP3;
	public string CP4;

	public GameAPI() {
		if (PlayerPrefs.HasKey("PlayerData")) {
			Data = JsonUtility.FromJson<PlayerData>(PlayerPrefs.GetString("PlayerData"));
		} else {
			Data = new PlayerData();
		}

		CP1 = prefString("CP1");
		CP2 = prefString("CP2");
		CP3 = prefString("CP3");
		CP4 = prefString("CP4");
	}

	static string prefString(string key) {
		if (!PlayerPrefs.HasKey(key)) {
			return string.Empty;
		}
		return PlayerPrefs.GetString(key);
	}

	public void save() {
		PlayerPrefs.SetString("PlayerData", JsonUtility.ToJson(Data));
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Starts over as a new player, keeping the settings and the purchase.
	/// </summary>
	public void resetData() {
		PlayerData old = Data;
		Data = new PlayerData();
		Data.Language = old.Language;
		Data.Difficulty = old.Difficulty;
		Data.Music = old.Music;
		Data.Sound = old.Sound;
		Data.Premium = old.Premium;
		save();
	}

	public string adProvider() {
		return "unity";
	}

	public void logEvtBattle() {
		Debug.Log("Event: battle, day " + Data.Day);
	}

	public void logEvtVictory() {
		Debug.Log("Event: victory, day " + Data.Day);
	}

	public void logEvtDefeat() {
		Debug.Log("Event: defeat, day " + Data.Day);
	}

	public void logEvtWatchAd() {
		Debug.Log("Event: watch ad, day " + Data.Day);
	}

	public void logEvtRewarded() {
		Debug.Log("Event: rewarded, day " + Data.Day);
	}
}
