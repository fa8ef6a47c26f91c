// Stand-in for Doozy's UI: the view proxy that LossSceneManagerInstaller wraps.
using System;
using UnityEngine;

namespace Doozy.Engine.UI
{
	public class UIView : MonoBehaviour
	{
		public UIView(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
