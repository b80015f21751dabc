using System.Linq;
using ClueSelection;
using ClueSelection.Tools;
using UnityEngine;
using Xunit;

/// <summary>
/// Job 16: ClueBulletTrajectoryGizmo draws the bullet's bounces off the camera's view as gizmos and bakes them into
/// a ClueBulletPath.
/// </summary>
public class GizmoTests : EngineTest
{
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True(Vector3.Distance(expected, actual) < 1e-3f, $"expected {expected}, got {actual}");
    }

    [Fact]
    public void GizmoDrawsTheBouncesUpToTheFinalPointAndBakesThePath()
    {
        // A 16 x 10 view around the origin; the shot leaves (0, 0) heading (0.6, 0.8).
        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.transform.position = new Vector3(0, 0, -10);
        var view = camera.AddComponent<Camera>();
        view.orthographicSize = 5;
        view.aspect = 1.6f;
        var go = new GameObject("Trajectory");
        go.transform.rotation = Quaternion.Euler(0, 0, -Mathf.Atan2(0.6f, 0.8f) * Mathf.Rad2Deg);
        var gizmo = go.AddComponent<ClueBulletTrajectoryGizmo>();
        gizmo.startReflectionPoint = new GameObject("Start");
        gizmo.finalReflectionPoint = new GameObject("Final");
        gizmo.finalReflectionPoint.transform.position = new Vector3(5.5f, -4, 0);

        gizmo.bakePath = true;
        EngineHost.Send(go, "OnDrawGizmos");
        var points = new[] { Vector3.zero, new Vector3(3.75f, 5, 0), new Vector3(8, -2f / 3, 0), new Vector3(5.5f, -4, 0) };
        var lines = EngineHost.GizmoLines;
        Assert.Equal(3, lines.Count);
        for (int i = 0; i < 3; i++)
        {
            Near(points[i], lines[i].from);
            Near(points[i + 1], lines[i].to);
        }
        Assert.Equal(new[] { Color.yellow, Color.yellow, Color.green }, lines.Select(l => l.color));
        Assert.Equal(new[] { (Vector3.zero, 0.1f, Color.red), (new Vector3(5.5f, -4, 0), 1f, Color.green) }, EngineHost.GizmoSpheres);

        // The bake is one shot: a ClueBulletPath whose points, once the scene holding it loads, are the bounces.
        Assert.False(gizmo.bakePath);
        var baked = Object.Instantiate(GameObject.Find("ClueBulletPath")).GetComponent<ClueBulletPath>();
        Assert.Equal(4, baked.Path.Length);
        for (int i = 0; i < 4; i++)
        {
            Assert.Equal("ReflectionPoint" + i, baked.Path[i].name);
            Near(points[i], baked.Path[i].position);
        }

        // Out of reach of the final point, the trace stops after maxReflections bounces; drawGizmos off draws nothing.
        gizmo.finalReflectionPoint.transform.position = new Vector3(-20, 0, 0);
        gizmo.maxReflections = 4;
        EngineHost.Step();
        EngineHost.Send(go, "OnDrawGizmos");
        Assert.Equal(4, EngineHost.GizmoLines.Count(l => l.color == Color.yellow));
        Assert.Equal(4, EngineHost.GizmoLines.Count);
        gizmo.drawGizmos = false;
        EngineHost.Step();
        EngineHost.Send(go, "OnDrawGizmos");
        Assert.Empty(EngineHost.GizmoLines);
    }
}
