#pragma warning disable
#if !DISABLE_VISUAL_SCRIPTING

using System;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.UI;
using Unity.VisualScripting;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Audio;
using UnityEngine.Playables;
using UnityEngine.Video;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        #region UnityEngine_Timeline_TimelineAsset_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_TimelineAsset_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_TimelineAsset_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_TrackAsset_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_TrackAsset_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_TrackAsset_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_AudioPlayableAsset_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_AudioPlayableAsset_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_AudioPlayableAsset_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_AudioTrack_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_AudioTrack_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_AudioTrack_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_ControlPlayableAsset_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_ControlPlayableAsset_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_ControlPlayableAsset_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_ControlTrack_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_ControlTrack_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_ControlTrack_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_Marker_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_Marker_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_Marker_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_Marker_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_Marker_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_Marker_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_MarkerTrack_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_MarkerTrack_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_MarkerTrack_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_MarkerTrack_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalAsset_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalAsset_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalAsset_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_SignalAsset_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalEmitter_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalEmitter_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalEmitter_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_SignalEmitter_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalReceiver_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_SignalReceiver_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalReceiver_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_SignalReceiver_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalReceiver_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_SignalReceiver_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalTrack_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_SignalTrack_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalTrack_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_SignalTrack_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_SignalTrack_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_SignalTrack_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_GroupTrack_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_GroupTrack_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_GroupTrack_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_GroupTrack_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_GroupTrack_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_GroupTrack_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_PlayableTrack_op_Implicit

        [Preserve]
        public static void UnityEngine_Timeline_PlayableTrack_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_PlayableTrack_op_Equality

        [Preserve]
        public static void UnityEngine_Timeline_PlayableTrack_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region UnityEngine_Timeline_PlayableTrack_op_Inequality

        [Preserve]
        public static void UnityEngine_Timeline_PlayableTrack_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region TimelinePreferences_op_Implicit

        [Preserve]
        public static void TimelinePreferences_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region TimelinePreferences_op_Equality

        [Preserve]
        public static void TimelinePreferences_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region TimelinePreferences_op_Inequality

        [Preserve]
        public static void TimelinePreferences_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region TimelineProjectSettings_op_Implicit

        [Preserve]
        public static void TimelineProjectSettings_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region TimelineProjectSettings_op_Equality

        [Preserve]
        public static void TimelineProjectSettings_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region TimelineProjectSettings_op_Inequality

        [Preserve]
        public static void TimelineProjectSettings_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region Unity_VisualScripting_AnimatorMessageListener_op_Implicit

        [Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region Unity_VisualScripting_AnimatorMessageListener_op_Equality

        [Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region Unity_VisualScripting_AnimatorMessageListener_op_Inequality

        [Preserve]
        public static void Unity_VisualScripting_AnimatorMessageListener_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region Unity_VisualScripting_LudiqBehaviour_op_Implicit

        [Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region Unity_VisualScripting_LudiqBehaviour_op_Equality

        [Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region Unity_VisualScripting_LudiqBehaviour_op_Inequality

        [Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region Unity_VisualScripting_LudiqScriptableObject_op_Implicit

        [Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Implicit()
        {
            UnityEngine.Object p0 = default;
            bool r0 = (bool)p0;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0);
            f0.Invoke(null);
        }

        #endregion

        #region Unity_VisualScripting_LudiqScriptableObject_op_Equality

        [Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Equality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 == p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion

        #region Unity_VisualScripting_LudiqScriptableObject_op_Inequality

        [Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Inequality()
        {
            UnityEngine.Object p0 = default;
            UnityEngine.Object p1 = default;
            bool r0 = p0 != p1;

            var f0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); // Warmup
            f0.Invoke(null, p0, p1);
            f0.Invoke(null);
        }

        #endregion
    }
}

#endif
