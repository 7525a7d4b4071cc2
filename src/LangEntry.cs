using UnityEngine;

/// <summary>
/// One translation: the text Tr of key Key in locale Loc.
/// </summary>
public class LangEntry {

	public string Key;
	public string Loc;
	public string Tr;

	public LangEntry(string key, string locale, string tr) {
		Key = key;
		Loc = locale;
		Tr = tr;
	}
}
