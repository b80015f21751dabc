/*
 * Moves this object along a chain of points as a queued action, draws a trail behind it, and
 * spawns particle effects at each bounce and at the final stop. ExecutePath turns a
 * ClueBulletPath's points into Line segments and adds a BulletTrailAction to the action list the
 * caller passes in, so that list's updates drive the motion. Each time the action passes a segment
 * end it calls OnHitPoint. Inner corners shake the camera, spawn a reflection effect and raise
 * onBulletReflection, while the last point spawns an impact effect.
 */
using Actions;
using System;
using System.Collections.Generic;
using Unity.Mathematics;
using UnityEngine;
using static UnityEngine.ParticleSystem;
using static UnityEngine.Rendering.DebugUI;

namespace ClueSelection
{
    public class ClueBulletTrail : MonoBehaviour
    {
        private static ClueBulletTrail Instance;

        private TrailRenderer TrailRenderer;
        /// <summary>
        /// GetComponentInChildren checks this object before its children, so this is the first
        /// ParticleSystem found on either.
        /// </summary>
        private ParticleSystem SparkParticleSystem;
        Actions.ActionList ActionList = new Actions.ActionList();

        public ParticleSystem TrailParticleSystem;

        public ParticleSystem ReflectionParticlePrefab;
        public ParticleSystem ImpactParticlePrefab;
        /// <summary>
        /// Raised once per inner corner, with that corner's world position; it is not raised for
        /// the final point.
        /// </summary>
        public event OnBulletReflection onBulletReflection;

        public delegate void OnBulletReflection(Vector3 position);

        public float Width = 1;
        /// <summary>
        /// Units per second at the start and end of the path; the action blends between them by
        /// eased progress.
        /// </summary>
        public float StartBulletSpeed = 8;
        public float EndBulletSpeed = 20;

        private void Awake()
        {
            Instance = this;

            TrailRenderer = GetComponent<TrailRenderer>();
            SparkParticleSystem = GetComponentInChildren<ParticleSystem>();

            SparkParticleSystem.Stop();
            TrailParticleSystem.Stop();
        }

        private void LateUpdate()
        {
            ActionList.Update();
        }

        public void SetSparks(bool enabled)
        {
            if (enabled)
                SparkParticleSystem.Play();
            else
                SparkParticleSystem.Stop();
        }

        public void SetTrail(bool enabled)
        {
            if (enabled)
                TrailParticleSystem.Play(true);
            else
                TrailParticleSystem.Stop(true, ParticleSystemStopBehavior.StopEmitting);
        }

        public void ExecutePath(ClueBulletPath clueBulletPath, Actions.ActionList actionList, float delay = 0, bool isBlocking = false)
        {
            TrailRenderer.enabled = false;
            // With fewer than two points there is no segment to travel, so nothing is queued and the
            // trail renderer stays disabled.
            if (clueBulletPath.Path.Length < 2)
                return;

            // The jump to the first point happens while the trail renderer is disabled, and the
            // renderer is switched back on only after the segments are built.
            gameObject.transform.position = clueBulletPath.Path[0].position;
            // A path of N points gives N-1 segments.
            List<Line> path = new List<Line>(clueBulletPath.Path.Length - 1);
            for (int i = 0; i < clueBulletPath.Path.Length - 1; i++)
                path.Add(new Line(clueBulletPath.Path[i].transform.position, clueBulletPath.Path[i + 1].transform.position));

            TrailRenderer.enabled = true;
            // Speed ramps from StartBulletSpeed to EndBulletSpeed along an out-quart curve of
            // progress; delay and isBlocking are handed to the action unchanged.
            BulletTrailAction action = new BulletTrailAction()
            {
                ActionObject = gameObject,
                Path = path,
                StartSpeed = StartBulletSpeed,
                EndSpeed = EndBulletSpeed,
                Delay = delay,
                Blocking = isBlocking,
                Easing = new EasingOutQuart()
            };
            action.OnHitPoint += OnHitPoint;
            actionList.AddAction(action);
        }


        private void OnHitPoint(int lineIndex, float3 position, bool isLastLine)
        {
            if (!isLastLine)
            {
                CustomCamera.Instance.AddTrauma(0.2f);

                Instantiate(ReflectionParticlePrefab,
                    position,
                    quaternion.identity);

                onBulletReflection?.Invoke(position);
            }
            else
            {
                Instantiate(ImpactParticlePrefab,
                    position,
                    quaternion.identity);
            }


        }

        protected struct Line
        {
            public float3 Start;
            public float3 End;

            public float Distance { get; private set; }
            public Line(float3 start, float3 end)
            {
                Start = start;
                End = end;
                Distance = math.distance(Start, End);
            }
        }

        protected class BulletTrailAction : Actions.Action
        {
            public List<Line> Path = new List<Line>();

            public float StartSpeed;
            public float EndSpeed;

            private float CurrentDistance;
            private float TotalDistance;
            /// <summary>
            /// Segment the bullet was on at the previous update; corners between it and the current
            /// segment are reported as hits.
            /// </summary>
            private int LineIndex;
            public delegate void OnHitPointEvent(int lineIndex, float3 position, bool isLastLine);
            public event OnHitPointEvent OnHitPoint;

            /// <summary>
            /// TotalDistance is the sum of segment lengths, e.g. segments of 3 and 5 give 8.
            /// </summary>
            public override void OnStart()
            {
                foreach (Line line in Path)
                    TotalDistance += line.Distance;
            }

            /// <summary>
            /// Walks cumulative lengths and returns the first segment whose end reaches distance,
            /// along with that segment's start and end as path distances. With lengths 3 and 5 and
            /// distance 4 this returns 1, with start 3 and end 8. Past the total it returns the
            /// last index.
            /// </summary>
            int GetLineIndex(float distance, out float startLineDistance, out float endLineDistance)
            {
                startLineDistance = 0;
                endLineDistance = 0;

                for (int i = 0; i < Path.Count; i++)
                {
                    Line line = Path[i];
                    endLineDistance += line.Distance;
                    if (distance <= endLineDistance)
                        return i;
                    startLineDistance += line.Distance;
                }
                return Path.Count - 1;
            }

            public override bool OnUpdate(float dt)
            {
                if (IsActionObjectNull)
                    return false;

                var progress = CurrentDistance / TotalDistance;
                int lineIndex = GetLineIndex(CurrentDistance, out float startLineDistance, out float endLineDistance);

                // Reports every corner crossed since last frame, so a fast bullet that skips
                // several segments in one frame still fires each hit in order.
                for (int i = LineIndex; i < lineIndex; i++)
                {
                    Line line = Path[i];
                    ActionObject.transform.position = line.End;
                    OnHitPoint?.Invoke(i, line.End, false);
                }

                LineIndex = lineIndex;

                // Snaps to the end once 99% of the total is covered, e.g. at 7.92 of 8.
                if (progress >= 0.99f)
                {
                    ActionObject.transform.position = Path[^1].End;
                    OnHitPoint?.Invoke(Path.Count - 1, Path[^1].End, true);
                }
                else
                {
                    // Fraction along the current segment; distance 4 on a segment spanning 3 to 8
                    // gives t = 0.2.
                    float t = (CurrentDistance - startLineDistance) / (endLineDistance - startLineDistance);
                    ActionObject.transform.position = math.lerp(Path[LineIndex].Start, Path[LineIndex].End, t);
                }

                // Advanced after positioning, so the first frame shows the path start and the
                // progress used here is the value from before this move.
                CurrentDistance += math.lerp(StartSpeed, EndSpeed, Easing.Ease(progress)) * Time.deltaTime;
                // The action ends on the frame it snaps to the end, so the last-line hit is reported
                // once.
                return progress < 0.99f;
            }
        }

        /// <summary>
        /// Runs in the editor, where Awake may not have run, so the TrailRenderer is fetched
        /// directly; width is clamped to zero or more.
        /// </summary>
        private void OnValidate()
        {
            Width = math.max(Width, 0);
            GetComponent<TrailRenderer>().widthMultiplier = Width;
        }
    }
}
