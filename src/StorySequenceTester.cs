/*
 * Sequence player subtype that adds no behaviour of its own.
 */
using UnityEngine;

public class StorySequenceTester : StorySequencePlayer
{
}
