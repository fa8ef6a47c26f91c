/*
 * Names the kinds of canvas, with ScreenEffect as the sole member.
 */
namespace ST.LossScenes.Installer;

public enum CanvasType
{
	ScreenEffect
}
