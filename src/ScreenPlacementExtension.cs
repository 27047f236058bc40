/*
 * Moves a GameObject or Transform to one of nine screen anchors, seen through a given camera or
 * Camera.main and optionally inset by a pixel offset. Every public overload passes its arguments
 * to DoScreenPlacement. That method turns the anchor's screen point into a world point at the
 * target's current depth and assigns it to the target's position.
 */
using UnityEngine;

public enum ScreenPosition
{
	UpperLeft,
	UpperMiddle,
	UpperRight,
	Left,
	Middle,
	Right,
	LowerLeft,
	LowerMiddle,
	LowerRight
}
public static class ScreenPlacementExtension
{
	public static void ScreenPlacement (this GameObject target, ScreenPosition position)
	{
		DoScreenPlacement (target.transform, position, Vector2.zero, Camera.main);
	}
		 
	public static void ScreenPlacement (this GameObject target, ScreenPosition position, Camera renderingCamera)
	{
		DoScreenPlacement (target.transform, position, Vector2.zero, renderingCamera);
	}
	
	public static void ScreenPlacement (this GameObject target, ScreenPosition position, Vector2 pixelsFromEdge)
	{
		DoScreenPlacement (target.transform, position, pixelsFromEdge, Camera.main);
	}

	public static void ScreenPlacement (this GameObject target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
	{
		DoScreenPlacement (target.transform, position, pixelsFromEdge, renderingCamera);
	}

	public static void ScreenPlacement (this Transform target, ScreenPosition position)
	{
		DoScreenPlacement (target.transform, position, Vector2.zero, Camera.main);
	}
		 
	public static void ScreenPlacement (this Transform target, ScreenPosition position, Camera renderingCamera)
	{
		DoScreenPlacement (target.transform, position, Vector2.zero, renderingCamera);
	}
	
	public static void ScreenPlacement (this Transform target, ScreenPosition position, Vector2 pixelsFromEdge)
	{
		DoScreenPlacement (target.transform, position, pixelsFromEdge, Camera.main);
	}

	public static void ScreenPlacement (this Transform target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
	{
		DoScreenPlacement (target.transform, position, pixelsFromEdge, renderingCamera);
	}


	private static void DoScreenPlacement (this Transform target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
	{
		Vector3 resultPosition = default(Vector3);
		// ScreenToWorldPoint takes the target's z distance in front of the camera as depth, so the
		// target keeps its z. For example, a camera at z -10 and a target at z 0 give a depth of
		// 10.
		float cameraDistance = -renderingCamera.transform.position.z + target.position.z;
		switch (position) {
		case ScreenPosition.UpperLeft:
			// Upper anchors measure pixelsFromEdge.y down from the top edge, and left anchors
			// measure x in from the left edge.
			resultPosition = renderingCamera.ScreenToWorldPoint (new Vector3 (pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, cameraDistance));
			break;
		case ScreenPosition.UpperMiddle:
			// Middle anchors add x, so a positive x shifts the target right of centre.
			// Screen.width / 2 is integer division, so a screen 1081 pixels wide gives 540.
			resultPosition = renderingCamera.ScreenToWorldPoint (new Vector3 (Screen.width / 2 + pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, cameraDistance));
			break;
		case ScreenPosition.UpperRight:
			// Right anchors subtract x, so a positive x moves the target inward from the right
			// edge.
			resultPosition = renderingCamera.ScreenToWorldPoint (new Vector3 (Screen.width - pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, cameraDistance));
			break;
		case ScreenPosition.Left:
			// Vertically centred anchors subtract y, so a positive y moves the target below the
			// centre line.
			resultPosition = renderingCamera.ScreenToWorldPoint (new Vector3 (pixelsFromEdge.x, Screen.height / 2 - pixelsFromEdge.y, cameraDistance));
			break;
		case ScreenPosition.Middle:
			resultPosition = renderingCamera.ScreenToWorldPoint (new Vector3 (Screen.width / 2 + pixelsFromEdge.x, Screen.height / 2 - pixelsFromEdge.y, cameraDistance));
			break;
		case ScreenPosition.Right:
			resultPosition = renderingCamera.ScreenToWorldPoint (new Vector3 (Screen.width - pixelsFromEdge.x, Screen.height / 2 - pixelsFromEdge.y, cameraDistance));
			break;
		case ScreenPosition.LowerLeft:
			// Lower anchors add y and measure up from the bottom edge. For example, (20, 30)
			// places the target 20 px right of and 30 px above the lower-left corner.
			resultPosition = renderingCamera.ScreenToWorldPoint (new Vector3 (pixelsFromEdge.x, pixelsFromEdge.y, cameraDistance));
			break;
		case ScreenPosition.LowerMiddle:
			resultPosition = renderingCamera.ScreenToWorldPoint (new Vector3 (Screen.width / 2 + pixelsFromEdge.x, pixelsFromEdge.y, cameraDistance));
			break;
		case ScreenPosition.LowerRight:
			resultPosition = renderingCamera.ScreenToWorldPoint (new Vector3 (Screen.width - pixelsFromEdge.x, pixelsFromEdge.y, cameraDistance));
			break;
		}
		// An enum value outside the nine cases leaves resultPosition at the zero vector, which
		// puts the target at the world origin.
		target.position = resultPosition;
	}
}
