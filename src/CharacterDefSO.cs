/*
 * Defines a character asset: a display name and name colour, typing-sound settings, and a list of
 * poses, each with a base sprite and its own face expressions. Poses and expressions are looked up
 * by string id, and the id lists can be read back as arrays.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Character", menuName = "Scriptable Objects/New Character")]
public class CharacterDefSO : ScriptableObject
{
    [Serializable]
    public class Expression
    {
        public string id;
        public Sprite faceSprite;
    }

    [Serializable]
    public class Pose
    {
        public string id;
        public Sprite baseSprite;
        public List<Expression> expressions = new();
    }

    public string displayName;
    public Color nameColor = Color.white;
    public List<Pose> poses = new();

    public AudioClip typeSound;
    public float typeSoundVolume = 1f;
    public float typeSoundPitch = 1f;

    /// <summary>
    /// This is a linear search that returns the first pose with a matching id, or null if none
    /// matches. If two poses share an id, the later one is never found.
    /// </summary>
    public Pose GetPose(string poseId) => poses.Find(p => p.id == poseId);

    public Expression GetExpression(string poseId, string exprId)
    {
        var pose = GetPose(poseId);
        // A missing pose makes the result null without searching. Otherwise it returns the first
        // matching expression in that pose, or null.
        return pose?.expressions.Find(e => e.id == exprId);
    }

    public string[] GetPoseIds()
    {
        return poses.ConvertAll(p => p.id).ToArray();
    }

    public string[] GetExpressionIds(string poseId)
    {
        var pose = GetPose(poseId);
        // An unknown pose gives an empty array rather than null, so callers can loop over the
        // result directly.
        return pose != null ? pose.expressions.ConvertAll(e => e.id).ToArray() : Array.Empty<string>();
    }
}
