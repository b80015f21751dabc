/*
 * Fades a TextMeshProUGUI one character at a time. Character i starts delayBetweenCharacters·i
 * into ActiveTime and takes characterFadeTime to go from startAlpha to endAlpha. Each update
 * rebuilds the mesh, writes alpha into the vertex colors of each visible character and uploads
 * only the color data.
 */
using TMPro;
using UnityEngine;

namespace Actions
{
    public class TextRollingFadeAction : Action 
    {
        public TextMeshProUGUI Text;
        private float startAlpha;
        private float endAlpha;
        private float characterFadeTime;
        private float delayBetweenCharacters;

        public TextRollingFadeAction(TextMeshProUGUI text, float startAlpha, float endAlpha, float characterFadeTime, float delayBetweenCharacters, float delay = 0f)
        {
            Text = text;
            this.startAlpha = startAlpha;
            this.endAlpha = endAlpha;
            this.characterFadeTime = characterFadeTime;
            this.delayBetweenCharacters = delayBetweenCharacters;
            Delay = delay;
            ActionObject = text.gameObject;
            
            // Fixed from the character count at construction. For example, 10 characters spaced
            // 0.05 apart with a 0.3 fade give 0.8.
            Duration = text.textInfo.characterCount * delayBetweenCharacters + characterFadeTime;
            Easing = new EasingLinear();
        }
        public override bool OnUpdate(float dt)
        {
            if (IsActionObjectNull)
            {
                return false;
            }
            // Rebuilds textInfo so that character, vertex and color indices match the current
            // text.
            Text.ForceMeshUpdate();
            var textInfo = Text.textInfo;
            
            // An empty text has nothing to fade, so the action ends at once.
            var keepRunning = textInfo.characterCount > 0;
            for (int i = 0; i < textInfo.characterCount; ++i)
            {
                var charInfo = textInfo.characterInfo[i];
                
                int materialIndex = charInfo.materialReferenceIndex;
                int vertexIndex = charInfo.vertexIndex;

                var colors = textInfo.meshInfo[materialIndex].colors32;

                float charTimeOffset = delayBetweenCharacters * i;

                // Uses ActiveTime rather than AnimationPercent, so the easing has no effect. For
                // example, with spacing 0.05 and fade 0.3, character 2 at 0.25 gives (0.25 - 0.1)
                // / 0.3 = 0.5.
                float alpha = Mathf.Clamp01((ActiveTime - charTimeOffset) / characterFadeTime );
                var alphaValue = Mathf.Lerp(startAlpha, endAlpha, alpha);

                // Each visible character is a quad of four vertices, and all four get the same
                // alpha. Spaces and other invisible characters have no quad of their own.
                if (charInfo.isVisible)
                {
                    colors[vertexIndex + 0].a = (byte)Mathf.Clamp(alphaValue * 255, 0, 255);
                    colors[vertexIndex + 1].a = (byte)Mathf.Clamp(alphaValue * 255, 0, 255);
                    colors[vertexIndex + 2].a = (byte)Mathf.Clamp(alphaValue * 255, 0, 255);
                    colors[vertexIndex + 3].a = (byte)Mathf.Clamp(alphaValue * 255, 0, 255);
                }

                // With positive spacing the last character starts fading last, so the action ends
                // when that character reaches endAlpha.
                if (i == textInfo.characterCount - 1 && Mathf.Approximately(alphaValue, endAlpha))
                {
                    keepRunning = false;
                }
            }

            Text.UpdateVertexData(TMP_VertexDataUpdateFlags.Colors32);

            return keepRunning;
        }
    }
}
