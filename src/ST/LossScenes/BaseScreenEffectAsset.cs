using UnityEngine;

namespace ST.LossScenes
{
	/// <summary>
	/// A screen effect as the inspector edits it.
	/// </summary>
	public class BaseScreenEffectAsset : ScriptableObject
	{
	}
}
