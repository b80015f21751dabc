/*
 * Places a ring of note sprites around the enemy and spins them. During windup the spin speed
 * ramps up. When the attack starts, several fading afterimage layers are spawned on top of the
 * notes, and during the attack the whole ring also starts to widen. One helper moves every note
 * and afterimage: it rotates each one about the enemy, then snaps it to a shared radius. Interrupt
 * destroys the notes and the afterimages.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "tempNotes", menuName = "Scriptable Objects/Themed Attacks/Spiralling Notes", order = 3)]
public class NotesSpiral : ThemedAttackBase
{
    [SerializeField]
    private GameObject notePrefab;
    
    #region Public Fields (Tweak Values via Inspector)

    [SerializeField]
    private float noteMaxRotationalSpeed = 120.0f;
    
    [SerializeField]
    private float noteMaxOutwardSpeed = 0.3f;
    
    [SerializeField]
    private int numNotes = 8;
    
    [SerializeField]
    private int afterImagesPerNote = 3;

    /// <summary>
    /// The alpha drop per afterimage layer: layer i gets 1 - delta * (i + 1), so three layers at
    /// 0.2 get 0.8, 0.6 and 0.4.
    /// </summary>
    [SerializeField]
    private float afterImageDeltaAlpha = 0.2f;

    /// <summary>
    /// Each later afterimage layer spins this many degrees per second slower than the notes.
    /// </summary>
    [SerializeField]
    private float afterImageDeltaSpeed = 2.0f;

    [SerializeField]
    private float startingRadius = 2.0f;
    
    [SerializeField]
    private Sprite[] noteSprites;

    [SerializeField]
    private AudioClip attackSound;
    [SerializeField]
    private float attackVolume;
    #endregion

    #region Private Modules

    /// <summary>
    /// The radius is shared by the notes and all afterimages, so every object stays on one circle.
    /// </summary>
    private float currentRadius = 0.0f;
    private float currentRotationalSpeed = 0.0f;
    private float currentOutwardSpeed = 0.0f;
    
    private List<GameObject> notes = new List<GameObject>();
    private List<List<GameObject>> afterImages = new List<List<GameObject>>();
    
    // Stuff to grab from scene
    private GameObject enemy;

    #endregion

    #region ThemedAttackBase Overrides

    protected override void StartWindup()
    {
        currentRadius = startingRadius;
        currentRotationalSpeed = 0.0f;
        currentOutwardSpeed = 0.0f;

        // The enemy reference is kept between runs of this asset, and the scene is only searched
        // when the reference is missing.
        if (enemy == null)
        {
            EnemyController enemyController = Object.FindAnyObjectByType<EnemyController>();
            if (enemyController != null)
                enemy = enemyController.gameObject;
        }
        
        if (enemy == null)
        {
            Debug.LogError("Notes Spiral Themed Attack could not find EnemyController in scene.");
            // Returning here creates no notes for this run and leaves the afterimage layers as
            // they were.
            return;
        }
        
        notes.Clear();
        
        // Initialize the notes in circular pattern
        for (int i = 0; i < numNotes; i++)
        {
            // Notes are parented to the enemy so they follow it, which means the positions set
            // below are local.
            GameObject note = Instantiate(
                notePrefab,
                enemy.transform);
            
            // The angles are evenly spaced. With 8 notes they are 45 degrees apart, and at radius
            // 2 the first two sit at (2, 0) and about (1.41, 1.41) relative to the enemy.
            float angle = i * (360.0f / numNotes);
            Vector2 spawnPos = new Vector2(
                Mathf.Cos(angle * Mathf.Deg2Rad),
                Mathf.Sin(angle * Mathf.Deg2Rad)
                ) * currentRadius;
            note.transform.localPosition = spawnPos;
            
            // Set a random sprite
            note.GetComponent<SpriteRenderer>().sprite = noteSprites[Random.Range(0, noteSprites.Length)];
            
            notes.Add(note);
        }

        // Creates one empty list per afterimage layer; StartAttack fills them.
        afterImages.Clear();
        for (int i = 0; i < afterImagesPerNote; i++)
        {
            afterImages.Add(new List<GameObject>());
        }

        AudioManager.instance.PlaySound(attackSound, AudioType.SFX, false, attackVolume);
    }

    protected override void UpdateWindup()
    {
        // stateTimer counts down from windupDuration, so the fraction rises from 0 to 1 and the
        // spin ramps from 0 up to noteMaxRotationalSpeed. Halfway through a 2 s windup with the
        // default 120, the spin is 60 degrees per second.
        currentRotationalSpeed = Mathf.Lerp(0,
            noteMaxRotationalSpeed,
            1.0f - stateTimer / windupDuration);
        
        UpdateNoteMovement();
    }

    protected override void StartAttack()
    {
        // Instantiate the afterimages
        for (int i = 0; i < afterImagesPerNote; i++)
        {
            for (int j = 0; j < numNotes; j++)
            {
                var afterImage = Instantiate(notePrefab);
                // Afterimages are not parented to the enemy and start exactly on top of their
                // note; only their slower spin pulls them apart over time.
                afterImage.transform.position = notes[j].transform.position;

                SpriteRenderer sr = afterImage.GetComponent<SpriteRenderer>();
                if (sr != null)
                {
                    Color color = sr.color;
                    color.a = 1.0f - (afterImageDeltaAlpha * (i + 1));
                    sr.color = color;
                    sr.sprite = notes[j].GetComponent<SpriteRenderer>().sprite;
                }
                
                // Disable the damage collider for all but the first afterimage layer
                DamageCollider dc = afterImage.GetComponent<DamageCollider>();
                if (dc != null && i > 0) dc.enabled = false;
                
                afterImages[i].Add(afterImage);
            }
        }
    }

    protected override void UpdateAttack()
    {
        // The spin speed is not changed here, so it stays where the windup left it while the
        // outward speed ramps from 0 up to noteMaxOutwardSpeed.
        currentOutwardSpeed = Mathf.Lerp(0,
            noteMaxOutwardSpeed,
            1.0f - stateTimer / attackDuration);
        
        UpdateNoteMovement();
    }

    protected override void StartRecovery()
    {
        
    }

    /// <summary>
    /// Both speeds keep their final attack values, so the ring keeps spinning and widening.
    /// </summary>
    protected override void UpdateRecovery()
    {
        UpdateNoteMovement();
    }

    #region Helpers

    private void UpdateNoteMovement()
    {
        // The radius grows by outward speed times delta, for example 0.3 units per second at the
        // default full outward speed.
        currentRadius += currentOutwardSpeed * CombatManager.instance.GetCombatDt();
        
        foreach (GameObject note in notes)
        {
            if (note == null) continue;
            
            // Rotate notes around enemy (angle + distance 0)
            note.transform.RotateAround(
                enemy.transform.position, Vector3.forward,
                currentRotationalSpeed * CombatManager.instance.GetCombatDt()
            );
            // Resetting rotation cancels the spin that RotateAround adds to the object itself,
            // which keeps the sprites upright.
            note.transform.rotation = Quaternion.Euler(0, 0, 0);
            
            Vector2 dirFromEnemy = (note.transform.position - enemy.transform.position).normalized;
            // Re-projecting along the direction from the enemy pins each note to currentRadius,
            // which also applies the radius growth.
            note.transform.position = enemy.transform.position + (Vector3)(dirFromEnemy * currentRadius);
        }

        int i = 1;
        foreach (var imageList in afterImages)
        {
            // i starts at 1, so at a full 120 degrees per second the layers spin at 118, 116 and
            // 114. After one second the third layer is therefore 6 degrees behind its note.
            float layerRotationalSpeed = currentRotationalSpeed - (i * afterImageDeltaSpeed);
            foreach (GameObject note in imageList)
            {
                if (note == null) continue;
            
                // Rotate notes around enemy (angle + distance 0)
                note.transform.RotateAround(
                    enemy.transform.position, Vector3.forward,
                    layerRotationalSpeed * CombatManager.instance.GetCombatDt()
                );
                note.transform.rotation = Quaternion.Euler(0, 0, 0);
            
                Vector2 dirFromEnemy = (note.transform.position - enemy.transform.position).normalized;
                note.transform.position = enemy.transform.position + (Vector3)(dirFromEnemy * currentRadius);
            }

            i++;
        }
        
    }

    #endregion
    
    /// <summary>
    /// Destroys the notes and afterimages. The outer afterimage list keeps its emptied inner lists
    /// until StartWindup rebuilds it.
    /// </summary>
    public override void Interrupt()
    {
        foreach (GameObject note in notes)
        {
            Destroy(note);
        }
        notes.Clear();
        foreach (var list in afterImages)
        {
            foreach (var image in list)
            {
                if (image == null) continue;
                Destroy(image);
            }
            list.Clear();
        }
    }

    #endregion
}
