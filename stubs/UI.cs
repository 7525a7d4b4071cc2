// Stand-in for Unity's UI, EventSystems and Audio modules, for the namespaces the scripts import
// (Events, SceneManagement), for Unity Ads and for the FGLEnhance ad SDK. No ad network is
// reachable: every ad answers that it failed or is unavailable.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);

		public void SetNativeSize() { }
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem
	{
		public static EventSystem current { get; } = new EventSystem();

		/// <summary>
		/// There is no renderer, so a ray meets nothing.
		/// </summary>
		public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults) { raycastResults.Clear(); }
	}

	public class PointerEventData
	{
		public Vector2 position;

		public PointerEventData(EventSystem eventSystem) { }
	}

	public struct RaycastResult
	{
	}
}

namespace UnityEngine.Audio
{
	public class AudioMixer : Object
	{
		readonly Dictionary<string, float> values = new Dictionary<string, float>();

		public bool SetFloat(string name, float value) { values[name] = value; return true; }

		public bool GetFloat(string name, out float value) { return values.TryGetValue(name, out value); }
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		/// <summary>
		/// No ad network is reachable, so every ad fails; only a test sets another result.
		/// </summary>
		public static ShowResult Result = ShowResult.Failed;

		public static void Show(string placementId, ShowOptions options)
		{
			if (options != null && options.resultCallback != null) options.resultCallback(Result);
		}
	}
}

public static class FGLEnhance
{
	public enum RewardType { Coins, Item }

	public delegate void RewardGranted(RewardType rewardType, int count);

	/// <summary>
	/// The ad SDK is not reachable here: it always reports that no rewarded ad is available.
	/// </summary>
	public static void ShowRewardedAd(string placement, RewardGranted granted, Action declined, Action unavailable)
	{
		unavailable();
	}
}
