using UnityEngine;
using System.Collections.Generic;

namespace ClueSelection.Tools
{
	/// <summary>
	/// ExecuteAlways keeps the path preview drawn in edit mode; baking runs from OnDrawGizmos, so
	/// it also happens only while gizmos are being drawn.
	/// </summary>
	[ExecuteAlways]
	public class ClueBulletTrajectoryGizmo : MonoBehaviour
	{
		[Header("Trajectory Settings")]
		public int maxReflections = 10;
		public bool drawGizmos = true;
		public float finalPointDistance = 1;

		public GameObject startReflectionPoint;
		public GameObject finalReflectionPoint;

		[Header("Baking Settings")]
		public bool bakePath = false;

		/// <summary>
		/// Traces the bullet from the start point along this object's up axis, bouncing off the
		/// main camera's orthographic view rectangle until it passes within finalPointDistance of
		/// the final point or maxReflections segments have been drawn.
		/// </summary>
		private void OnDrawGizmos()
		{
			if (!drawGizmos)
				return;

			Gizmos.color = Color.red;
			Gizmos.DrawWireSphere(startReflectionPoint.transform.position, 0.1f);

			Gizmos.color = Color.green;
			Gizmos.DrawWireSphere(finalReflectionPoint.transform.position, finalPointDistance);

			// get a list of the positions of the reflection points
			List<Vector3> reflectionPoints = new List<Vector3>();
			reflectionPoints.Add(startReflectionPoint.transform.position);

			// Start with the initial direction of the bullet's upward direction
			Vector2 direction = transform.up.normalized;

			// We'll visualize the reflection path with Gizmos
			Gizmos.color = Color.yellow;

			// Get the camera's orthographic bounds
			Camera mainCamera = Camera.main;
			// orthographicSize is half the view height, so size 5 at aspect 1.6 gives a 10 x 16
			// world-unit rectangle centred on the camera.
			float cameraHeight = mainCamera.orthographicSize * 2;
			float cameraWidth = cameraHeight * mainCamera.aspect;

			float leftBound = mainCamera.transform.position.x - cameraWidth / 2;
			float rightBound = mainCamera.transform.position.x + cameraWidth / 2;
			float bottomBound = mainCamera.transform.position.y - cameraHeight / 2;
			float topBound = mainCamera.transform.position.y + cameraHeight / 2;

			// Simulate the bullet's reflections
			for (int i = 0; i < maxReflections; i++)
			{
				// Each segment starts at the previous hit point, so the list always holds one more
				// point than the segments drawn.
				Vector3 lastReflectionPoint = reflectionPoints[reflectionPoints.Count - 1];
				// Calculate the next reflection point by raycasting in the current direction
				float t1 = Mathf.Infinity, t2 = Mathf.Infinity;

				// Calculate how far we need to raycast to hit the screen edges
				if (direction.x > 0)
					t1 = (rightBound - lastReflectionPoint.x) / direction.x;
				else if (direction.x < 0)
					t1 = (leftBound - lastReflectionPoint.x) / direction.x;

				// A zero component leaves its t at infinity, so a purely vertical or horizontal
				// shot only ever meets the other pair of walls.
				if (direction.y > 0)
					t2 = (topBound - lastReflectionPoint.y) / direction.y;
				else if (direction.y < 0)
					t2 = (bottomBound - lastReflectionPoint.y) / direction.y;

				// Find the smallest "t" value, which corresponds to the closest screen edge
				float t = Mathf.Min(t1, t2);
				// Moving by the smaller t lands exactly on the nearer wall; from (0,0) heading
				// (0.6,0.8) with walls at x=8, y=5, t is min(13.3, 6.25) = 6.25, giving (3.75, 5).
				Vector3 nextReflectionPoint = lastReflectionPoint + (Vector3)(direction * t);
				Vector3 closestPoint = ClosestPoint(lastReflectionPoint, nextReflectionPoint, finalReflectionPoint.transform.position);
				// Once the segment passes close enough to the target, the path is cut at the
				// nearest point on that segment and the trace stops there.
				if (Vector3.Distance(closestPoint, finalReflectionPoint.transform.position) < finalPointDistance)
				{
					nextReflectionPoint = closestPoint;
					Gizmos.color = Color.green;

					// Draw a line segment for this bounce
					Gizmos.DrawLine(lastReflectionPoint, nextReflectionPoint);
					reflectionPoints.Add(nextReflectionPoint);
					break;
				}

				// Draw a line segment for this bounce
				Gizmos.DrawLine(lastReflectionPoint, nextReflectionPoint);
				reflectionPoints.Add(nextReflectionPoint);

				// Reflect the direction based on the side of the screen it hits
				if (Mathf.Approximately(t1, t2))
				{
					// If it's a corner, reflect both x and y directions
					direction = new Vector2(-direction.x, -direction.y);
				}
				else if (t1 < t2)
				{
					// Bounce off the vertical (left/right) sides
					direction = new Vector2(-direction.x, direction.y);
				}
				else
				{
					// Bounce off the horizontal (top/bottom) sides
					direction = new Vector2(direction.x, -direction.y);
				}
			}

			// bakePath acts as a one-shot button: it is cleared after one bake so the path is not
			// recreated on every gizmo redraw.
			if (bakePath)
			{
				GameObject clueBulletPath = new GameObject("ClueBulletPath");
				clueBulletPath.AddComponent<ClueBulletPath>();

				for(int i = 0; i < reflectionPoints.Count; i++)
				{
					Vector3 pos = reflectionPoints[i];
					// Points are numbered in travel order, with ReflectionPoint0 being the start
					// point.
					GameObject reflectionPoint = new GameObject($"ReflectionPoint{i}");
					reflectionPoint.transform.position = pos;
					reflectionPoint.transform.SetParent(clueBulletPath.transform);
				}

				bakePath = false;
			}
		}

		/// <summary>
		/// Projects point onto the segment start-end and clamps to its length, so the result never
		/// lies beyond either end.
		/// </summary>
		public static Vector3 ClosestPoint(Vector3 start, Vector3 end, Vector3 point)
		{
			Vector3 lineDirection = (end - start);
			float magnitude = lineDirection.magnitude;
			lineDirection.Normalize();

			float dotProduct = Vector3.Dot(point - start, lineDirection);

			dotProduct = Mathf.Clamp(dotProduct, 0.0f, magnitude);

			return start + lineDirection * dotProduct;
		}
	}
}
