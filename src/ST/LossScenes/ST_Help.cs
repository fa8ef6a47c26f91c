using Zenject;

namespace ST.LossScenes
{
	public static class ST_Help
	{
		/// <summary>
		/// The T bound in the game-wide container, or null where none is.
		/// </summary>
		public static T GetOptBindObj<T>() where T : class => ProjectContext.Instance.Container.TryResolve<T>();
	}
}
