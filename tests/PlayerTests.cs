/*
 * Checks the player's movement, dash, shooting and health rules in a combat scene started by
 * CombatScene.Begin, and then the heart display. Input is fed straight to the player's handlers.
 * Hits are simulated with CombatScene.Hit, which returns true when a hit was not taken. Time is
 * advanced to cross invulnerability and cooldown windows.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : EngineTest
{
    [Fact]
    public void PlayerMovesDashesWithIFramesAndShootsTowardTheMouse()
    {
        CombatScene.Begin(CombatScene.Phase(30, 2));
        var player = PlayerManager.Instance;
        var rb = player.GetComponent<Rigidbody2D>();
        var trail = player.GetComponentInChildren<TrailRenderer>();
        Vector3 start = player.transform.position;

        // A (3, 4) input, length 5, moves at about 2 units/s in that direction; the range allows
        // for the speed not quite reached yet.
        player.Movement.Movement(Performed(new Vector2(3, 4)));
        EngineHost.Run(0.5f);
        Assert.InRange(rb.linearVelocity.magnitude, 1.9f, 2.001f);
        Assert.InRange(Vector2.Angle(rb.linearVelocity, new Vector2(3, 4)), 0, 1);
        Assert.True(player.transform.position.y > start.y + 0.5f);

        // With D held, the dash goes right at 10 units/s and a hit during it is dodged.
        EngineHost.Press(KeyCode.D);
        player.Dash.Dash(Started);
        Assert.Equal(new Vector2(10, 0), rb.linearVelocity);
        Assert.True(trail.emitting);
        var dodged = CombatScene.Hit(player.gameObject);
        EngineHost.Step();
        Assert.True(dodged);
        Assert.Equal(3, player.Health.GetHealth());
        // After 0.22 s the dash is over: the trail is off and speed is back to walking. A dash at
        // once is refused and one 0.1 s later works, so the cooldown ends between those two times.
        EngineHost.Run(0.22f);
        Assert.False(trail.emitting);
        Assert.True(rb.linearVelocity.magnitude <= 2.001f);
        player.Dash.Dash(Started);
        Assert.False(trail.emitting);
        EngineHost.Run(0.1f);
        player.Dash.Dash(Started);
        Assert.True(trail.emitting);
        EngineHost.Release(KeyCode.D);

        // Puts the mouse, in screen pixels, on the point 3 units right of the player; the bullet
        // then flies right at 10 units/s.
        Vector3 aim = Camera.main.WorldToViewportPoint(player.transform.position + Vector3.right * 3);
        EngineHost.MoveMouse(new Vector3(aim.x * Screen.width, aim.y * Screen.height, 0));
        player.GetComponent<PlayerShooting>().Shoot(Started);
        var bullet = GameObject.FindWithTag("PlayerBullet");
        Assert.Equal(10, bullet.GetComponent<Rigidbody2D>().linearVelocity.x, 3);
        Assert.Equal(0, bullet.GetComponent<Rigidbody2D>().linearVelocity.y, 3);
    }

    [Fact]
    public void HitsCostHeartsOutsideIFramesAndNotInStoryMode()
    {
        CombatScene.Begin(CombatScene.Phase(30, 2));
        var player = PlayerManager.Instance;
        var hearts = Object.FindFirstObjectByType<HealthContainer>().transform;

        // The first hit takes a heart and a second hit at once is blocked. Hearts are hidden from
        // the end, so index 2 goes and index 1 stays.
        CombatScene.Hit(player.gameObject);
        var blocked = CombatScene.Hit(player.gameObject);
        EngineHost.Run(0.6f);
        Assert.Equal(2, player.Health.GetHealth());
        Assert.True(blocked);
        Assert.False(hearts.GetChild(2).gameObject.activeSelf);
        Assert.True(hearts.GetChild(1).gameObject.activeSelf);

        // Another 1.5 s clears invulnerability. With story mode on, a hit still slows combat but
        // costs no heart.
        EngineHost.Run(1.5f);
        PlayerPrefs.SetInt("StoryMode", 1);
        CombatScene.Hit(player.gameObject);
        EngineHost.Run(0.1f);
        Assert.True(CombatManager.instance.CombatSpeedModifier < 1);
        EngineHost.Run(0.6f);
        Assert.Equal(2, player.Health.GetHealth());
        Assert.True(hearts.GetChild(1).gameObject.activeSelf);
    }

    [Fact]
    public void BulletsAndBodiesHurtOnlyTheOtherSide()
    {
        CombatScene.Begin(CombatScene.Phase(30, 2));
        var player = PlayerManager.Instance;
        var enemy = EnemyController.Instance.gameObject;
        // The enemy gets a collider and a health of 5, set before the Step so it wakes with that
        // maximum.
        enemy.AddComponent<BoxCollider2D>();
        var enemyHealth = enemy.AddComponent<HealthComponent>();
        EngineHost.Set(enemyHealth, "maxHealth", 5);
        EngineHost.Step();

        // Of these hits, only the player bullet striking the enemy is taken, so enemy health goes
        // from 5 to 4.
        var own = CombatScene.Hit(player.gameObject, "PlayerBullet");
        var ownEnemy = CombatScene.Hit(enemy, "EnemyBullet");
        var shot = CombatScene.Hit(enemy, "PlayerBullet");
        EngineHost.Step();
        Assert.True(own && ownEnemy);
        Assert.False(shot);
        Assert.Equal(3, player.Health.GetHealth());
        Assert.Equal(4, enemyHealth.GetHealth());

        // A body touching the enemy does nothing; touching the player costs one heart, from 3 to
        // 2.
        var body = new GameObject("Body");
        body.AddComponent<EnemyHurtPlayer>();
        EngineHost.Send(body, "OnCollisionEnter2D", EngineHost.Collision(enemy.GetComponent<Collider2D>()));
        EngineHost.Send(body, "OnCollisionEnter2D", EngineHost.Collision(player.GetComponent<Collider2D>()));
        Assert.Equal(2, player.Health.GetHealth());
        Assert.Equal(4, enemyHealth.GetHealth());
        // Heal(3) from 4 stops at 5.
        enemyHealth.Heal(3);
        Assert.Equal(5, enemyHealth.GetHealth()); // up to its own maximum

        // Once destroyed, it is no longer told of a standoff.
        Object.Destroy(enemyHealth);
        EngineHost.Step();
        // The Step lets the destroyed component's cleanup run before the event's subscriber list
        // is checked.
        Assert.DoesNotContain(CombatManager.instance.standOffTriggered.GetInvocationList(), d => d.Target == (object)enemyHealth);
    }

    [Fact]
    public void HealthCanvasShowsOneHeartPerLife()
    {
        var go = new GameObject("HealthCanvas");
        go.SetActive(false);
        var canvas = go.AddComponent<HealthCanvas>();
        // Hearts are added while the canvas is inactive, so it sees all three when it wakes and
        // shows them.
        for (int i = 0; i < 3; i++)
        {
            var heart = new GameObject("Heart" + i);
            heart.transform.SetParent(go.transform);
            canvas.hearts.Add(heart);
        }
        go.SetActive(true);
        EngineHost.Step();
        Assert.All(canvas.hearts, h => Assert.True(h.activeSelf));

        // Its graph writes the player's health here.
        canvas.CurrentHealth = 1;
        EngineHost.Step();
        // A health of 1 leaves only the first heart shown.
        Assert.Equal(new[] { true, false, false }, canvas.hearts.ConvertAll(h => h.activeSelf));
    }
}
