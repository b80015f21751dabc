/*
 * Manages the two dialogue portraits and a full screen image through one replaceable instance.
 * SetPortrait turns a character's pose and expression into body and face textures, resizes and
 * mirrors the chosen side's images, and tells ShowPortrait which parts changed so it can fade them
 * in. SetHighlight enlarges and whitens the speaking side while greying the other. The hide, pulse
 * and full screen methods all queue their fades, scales and callbacks on ActionList. HidePortraits
 * fades everything out, clears the shared instance and destroys this object through a queued
 * callback.
 */
using UnityEngine;
using UnityEngine.UI;

public class PortraitManager : MonoBehaviour
{
    public static PortraitManager instance { get; private set; }

    public enum Side
    {
        Left,
        Right,
        None
    }

    /// <summary>
    /// Starts as None, so the first SetHighlight with Left or Right always runs; a repeated call
    /// with the same side returns early.
    /// </summary>
    private Side currentSide = Side.None;

    [SerializeField] private CharacterDefSO leftCharacter;
    [SerializeField] private CharacterDefSO rightCharacter;
    
    [SerializeField] private GameObject leftPortraitSprite;
    [SerializeField] private GameObject rightPortraitSprite;
    [SerializeField] private GameObject leftFaceSprite;
    [SerializeField] private GameObject rightFaceSprite;

    [SerializeField] private GameObject fullscreenImage;

    void Awake()
    {
        // A newer manager replaces an older one; Destroy(instance) removes only the old component,
        // not its GameObject.
        if (instance != null && instance != this)
        {
            Destroy(instance);
        }

        instance = this;
    }

    public void SetHighlight(Side side)
    {
        GameObject highlighted, highlightedFace, otherSide, otherFace;

        // None falls into the default branch, so the objects are picked as for the right side; the
        // None branch below then greys both sides alike.
        switch (side)
        {
            case Side.Left:
                highlighted = leftPortraitSprite;
                highlightedFace = leftFaceSprite;
                otherSide = rightPortraitSprite;
                otherFace = rightFaceSprite;
                break;
            default:
                highlighted = rightPortraitSprite;
                highlightedFace = rightFaceSprite;
                otherSide = leftPortraitSprite;
                otherFace = leftFaceSprite;
                break;
        }

        if (currentSide == side)
        {
            return;
        }

        if (side == Side.None)
        {
            // Mathf.Sign keeps each portrait's mirroring, so the right portrait, which SetPortrait
            // gives a negative x scale, targets -1 rather than 1.
            ActionList.instance.Add(new ActionList.ScaleAction(otherSide, new Vector2(1f * Mathf.Sign(otherSide.transform.localScale.x), 1f), 1f, ActionList.EaseOut));
            ActionList.instance.Add(new ActionList.ScaleAction(highlighted, new Vector2(1f * Mathf.Sign(highlighted.transform.localScale.x), 1f), 1f, ActionList.EaseOut));

            ActionList.instance.Add(new ActionList.RawImageColorFadeAction(otherSide, Color.grey, 0.5f));
            ActionList.instance.Add(new ActionList.RawImageColorFadeAction(otherFace, Color.grey, 0.5f));

            ActionList.instance.Add(new ActionList.RawImageColorFadeAction(highlighted, Color.grey, 0.5f));
            ActionList.instance.Add(new ActionList.RawImageColorFadeAction(highlightedFace, Color.grey, 0.5f));
        }
        else
        {
            // Example: highlighting Right when its x scale is -1 targets (-1.1, 1.1), while the
            // left portrait goes back to (1, 1).
            ActionList.instance.Add(new ActionList.ScaleAction(highlighted, new Vector2(1.1f * Mathf.Sign(highlighted.transform.localScale.x), 1.1f), 1f, ActionList.EaseOut));
            ActionList.instance.Add(new ActionList.ScaleAction(otherSide, new Vector2(1f * Mathf.Sign(otherSide.transform.localScale.x), 1f), 1f, ActionList.EaseOut));
            
            ActionList.instance.Add(new ActionList.RawImageColorFadeAction(highlighted, new Color(1, 1, 1, 1), 0.5f));
            ActionList.instance.Add(new ActionList.RawImageColorFadeAction(highlightedFace, new Color(1, 1, 1, 1), 0.5f));
            
            ActionList.instance.Add(new ActionList.RawImageColorFadeAction(otherSide, Color.grey, 0.5f));
            ActionList.instance.Add(new ActionList.RawImageColorFadeAction(otherFace, Color.grey, 0.5f));
        }

        currentSide = side;
    }

    public void SetPortrait(Side side, CharacterDefSO character, string poseId, string expressionId)
    {
        // A null character only hides the side and does not clear its textures, so the old images
        // stay on the faded objects.
        if (character == null)
        {
            HidePortrait(side);
            return;
        }

        CharacterDefSO.Pose pose = character.GetPose(poseId);

        if (pose == null)
        {
            HidePortrait(side);
            Debug.LogWarning($"Pose '{poseId}' not found for character '{character.displayName}'. Hiding portrait.");
            return;
        }

        // The expression may be null; faceSprite is then null and the face is not shown, while the
        // body still is.
        CharacterDefSO.Expression expression = character.GetExpression(poseId, expressionId);

        Sprite sprite = pose.baseSprite;
        Sprite faceSprite = expression?.faceSprite;

        bool bodyChanged = false;
        bool faceChanged = false;

        if (side == Side.Left)
        {
            //set the body sprite and face sprite for the left image
            if (leftPortraitSprite != null)
            {
                var rawImage = leftPortraitSprite.GetComponent<RawImage>();
                if (rawImage != null)
                {
                    // Textures are compared before assigning, so bodyChanged is true only for a
                    // new image; ShowPortrait uses it to decide whether to restart the fade.
                    if(rawImage.texture != sprite.texture)
                    {
                        bodyChanged = true;
                    }

                    rawImage.texture = sprite.texture;

                    // Width follows the texture's shape at the current height: a 512 x 1024
                    // texture gives 0.5, so a height of 800 becomes a width of 400.
                    float textureAspectRatio = (float)sprite.texture.width / sprite.texture.height;

                    RectTransform rectTransform = leftPortraitSprite.GetComponent<RectTransform>();
                    rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.y * textureAspectRatio, rectTransform.sizeDelta.y);

                    // The left side keeps its x and y scale, including any sign, and only z is
                    // forced to 1.
                    rectTransform.localScale = new Vector3(rectTransform.localScale.x, rectTransform.localScale.y, 1);
                }
            }

            if (leftFaceSprite != null)
            {
                var rawImage = leftFaceSprite.GetComponent<RawImage>();
                if (rawImage != null)
                {
                    // With no face sprite, the left face keeps its previous texture and
                    // faceChanged stays false.
                    if (faceSprite != null && rawImage.texture != faceSprite.texture)
                    {
                        faceChanged = true;
                    }

                    if (faceSprite != null)
                    {
                        rawImage.texture = faceSprite.texture;
                    }

                    RectTransform rectTransform = leftFaceSprite.GetComponent<RectTransform>();

                    if (rectTransform != null)
                    {
                        rectTransform.localScale = new Vector3(1, 1, 1);
                    }
                }
            }
        }
        else
        {
            //set the body sprite and face sprite for the right image
            if (rightPortraitSprite != null)
            {
                var rawImage = rightPortraitSprite.GetComponent<RawImage>();
                if (rawImage != null)
                {
                    if (rawImage.texture != sprite.texture)
                    {
                        bodyChanged = true;
                    }

                    rawImage.texture = sprite.texture;

                    float textureAspectRatio = (float)sprite.texture.width / sprite.texture.height;

                    RectTransform rectTransform = rightPortraitSprite.GetComponent<RectTransform>();
                    rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.y * textureAspectRatio, rectTransform.sizeDelta.y);

                    // Mirrors the right body by forcing a negative x scale, whatever its sign was,
                    // and a positive y scale.
                    rectTransform.localScale = new Vector3(-Mathf.Abs(rectTransform.localScale.x), Mathf.Abs(rectTransform.localScale.y), 1);
                }
            }

            // Unlike the left side, a null face sprite skips the right face block entirely,
            // leaving its texture and scale as they were.
            if (rightFaceSprite != null && faceSprite != null)
            {
                var rawImage = rightFaceSprite.GetComponent<RawImage>();
                if (rawImage != null)
                {
                    if (rawImage.texture != faceSprite.texture)
                    {
                        faceChanged = true;
                    }

                    rawImage.texture = faceSprite.texture;

                    RectTransform rectTransform = rightFaceSprite.GetComponent<RectTransform>();

                    if (rectTransform != null)
                    {
                        // The face gets an x scale of -1 to match the mirrored body.
                        rectTransform.localScale = new Vector3(-1, 1, 1);
                    }
                }
            }
        }

        ShowPortrait(side, bodyChanged, faceChanged, faceSprite != null);
    }

    public void ShowPortrait(Side side, bool updateBody, bool updateFace, bool showFace)
    {
        GameObject portrait;
        GameObject face;
        if (side == Side.Left)
        {
            portrait = leftPortraitSprite;
            face = leftFaceSprite;
        }
        else
        {
            portrait = rightPortraitSprite;
            face = rightFaceSprite;
        }

        // A body counts as hidden when its CanvasGroup alpha is 0, as after HidePortrait's fade,
        // so a hidden portrait fades in again even when its texture is unchanged.
        if (updateBody || portrait.GetComponent<CanvasGroup>().alpha == 0) //fade if updated or not visible
        {
            portrait.GetComponent<CanvasGroup>().alpha = 0;
            ActionList.instance.Add(new ActionList.CanvasFadeAction(portrait, 1f, 0.5f, ActionList.EaseOut));
        }
        
        portrait.SetActive(true);

        // This reads as (showFace && updateFace) || alpha == 0, so a face at alpha 0 is faded even
        // when showFace is false, and is then deactivated below.
        if (showFace && updateFace || face.GetComponent<CanvasGroup>().alpha == 0)
        {
            // A face already active in the hierarchy starts the fade from 0.5 rather than 0, so an
            // expression change dips only to half opacity instead of vanishing.
            face.GetComponent<CanvasGroup>().alpha = face.activeInHierarchy ? 0.5f : 0;
            ActionList.instance.Add(new ActionList.CanvasFadeAction(face, 1f, 0.5f, ActionList.EaseOut));
        }

        face.SetActive(showFace);
    }

    public void HidePortrait(Side side)
    {
        if (side == Side.Left)
        {
            // Only the alpha is faded and the object stays active; ShowPortrait's alpha check
            // fades it back in later.
            ActionList.instance.Add(new ActionList.CanvasFadeAction(leftPortraitSprite, 0f, 0.5f, ActionList.EaseOut));
        }
        else
        {
            ActionList.instance.Add(new ActionList.CanvasFadeAction(rightPortraitSprite, 0f, 0.5f, ActionList.EaseOut));
        }
    }

    public void HidePortraits()
    {
        ActionList.instance.Add(new ActionList.CanvasFadeAction(leftPortraitSprite, 0f, 0.5f, ActionList.EaseOut));
        ActionList.instance.Add(new ActionList.CanvasFadeAction(rightPortraitSprite, 0f, 0.5f, ActionList.EaseOut));
        ActionList.instance.Add(new ActionList.CanvasFadeAction(fullscreenImage, 0f, 0.5f, ActionList.EaseOut));

        // The instance is cleared at once below, so callers see no manager while the fades run;
        // the queued callback later deactivates both portraits and destroys this object.
        ActionList.instance.Add(new ActionList.CallbackAction(gameObject, DestroyPortraits, 0.5f));

        instance = null;
    }

    public void DestroyPortraits()
    {
        leftPortraitSprite.SetActive(false);
        rightPortraitSprite.SetActive(false);
        Destroy(gameObject);
    }

    public void ShowFullscreenImage(Sprite sprite)
    {
        //stop showing the image
        if (sprite == null)
        {
            // Only fades out and leaves the object active, so the next call takes the cross-fade
            // branch instead of the fade-in one.
            ActionList.instance.Add(new ActionList.CanvasFadeAction(fullscreenImage, 0f, 0.5f));
            return;
        }

        //if the image isn't active already, fade it in and set the texture
        if (!fullscreenImage.activeInHierarchy)
        {
            fullscreenImage.SetActive(true);
            ActionList.instance.Add(new ActionList.CanvasFadeAction(fullscreenImage, 1f, 0.5f));
        }
        else //otherwise duplicate it and fade the duplicate out over the original with its new texture
        {
            // Instantiate copies the current texture and places the copy last among its siblings,
            // so it draws over the original while fading; the callback destroys it afterwards.
            GameObject duplicate = Instantiate(fullscreenImage, fullscreenImage.transform.parent);
            ActionList.instance.Add(new ActionList.CanvasFadeAction(duplicate, 0f, 0.5f));
            ActionList.instance.Add(new ActionList.CallbackAction(duplicate, () => Destroy(duplicate), 0.5f));
        }
        fullscreenImage.GetComponent<RawImage>().texture = sprite.texture;
    }

    public void PulseAnimation(bool left, float scale, float pulseTime, float easeTime)
    {
        // Example: when left is false the right portrait is used; with its parent at (1, 1) and
        // scale 1.2, the parent grows to (1.2, 1.2) and then returns to (1, 1).
        GameObject focusObj = rightPortraitSprite;
        if (left)
        {
            focusObj = leftPortraitSprite;
        }

        // Scales the portrait's parent and returns it to the scale read now; the second step waits
        // pulseTime before running.
        Vector2 originalScale = focusObj.transform.parent.localScale;
        //scale up
        ActionList.instance.Add(new ActionList.ScaleAction(focusObj.transform.parent.gameObject, originalScale * scale, pulseTime, ActionList.EaseIn));
        //scale back
        ActionList.instance.Add(new ActionList.ScaleAction(focusObj.transform.parent.gameObject, originalScale, easeTime, ActionList.EaseOut, pulseTime));
    }
}
